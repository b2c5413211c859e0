CREATE TABLE farm (
    idfarm integer NOT NULL,
    idcompany integer NOT NULL,
    name text NOT NULL,
    area real,
    boundary bytea,
    PRIMARY KEY (idfarm)
);

CREATE TABLE sector (
    idsector integer NOT NULL,
    idfarm integer NOT NULL,
    name text NOT NULL,
    area real,
    boundary bytea,
    PRIMARY KEY (idsector)
);

CREATE TABLE field (
    idfield integer NOT NULL,
    idsector integer NOT NULL,
    name text NOT NULL,
    area real,
    boundary bytea,
    PRIMARY KEY (idfield)
);
