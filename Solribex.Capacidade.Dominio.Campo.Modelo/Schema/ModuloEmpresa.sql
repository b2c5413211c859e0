CREATE TABLE company (
    idcompany integer NOT NULL,
    name text NOT NULL,
    PRIMARY KEY (idcompany)
);

CREATE TABLE workfront (
    idworkfront integer NOT NULL,
    name text NOT NULL,
    planning_permission text NOT NULL,
    planning_permission_visualization text NOT NULL,
    PRIMARY KEY (idworkfront)
);

CREATE TABLE workshift (
    idworkshift integer NOT NULL,
    idcompany integer NOT NULL,
    name text NOT NULL,
    start real NOT NULL,
    "end" real NOT NULL,
    PRIMARY KEY (idworkshift)
);
