CREATE TABLE implementchecklist (
    idimplementchecklist integer NOT NULL,
    name text NOT NULL,
    PRIMARY KEY (idimplementchecklist)
);

CREATE TABLE implementchecklistitem (
    idimplementchecklistitem integer NOT NULL,
    idimplementchecklist integer NOT NULL,
    name text NOT NULL,
    PRIMARY KEY (idimplementchecklistitem)
);

CREATE TABLE vehiclechecklist (
    idvehiclechecklist integer NOT NULL,
    name text NOT NULL,
    PRIMARY KEY (idvehiclechecklist)
);

CREATE TABLE vehiclechecklistitem (
    idvehiclechecklistitem integer NOT NULL,
    idvehiclechecklist integer NOT NULL,
    name text NOT NULL,
    PRIMARY KEY (idvehiclechecklistitem)
);
