CREATE TABLE planning (
    idplanning integer NOT NULL,
    name text NOT NULL,
    PRIMARY KEY (idplanning)
);

CREATE TABLE microplanning (
    idmicroplanning integer NOT NULL,
    idplanning integer NOT NULL,
    name text NOT NULL,
    shortname text,
    PRIMARY KEY (idmicroplanning)
);

CREATE TABLE orderservice (
    idorderservice integer NOT NULL,
    idmicroplanning integer NOT NULL,
    name text NOT NULL,
    shortname text,
    datecreate bigint NOT NULL,
    PRIMARY KEY (idorderservice)
);

CREATE TABLE workfront_planning (
    idworkfront integer NOT NULL,
    idplanning integer NOT NULL,
    PRIMARY KEY (idworkfront, idplanning)
);

CREATE TABLE workfront_microplanning (
    idworkfront integer NOT NULL,
    idmicroplanning integer NOT NULL,
    PRIMARY KEY (idworkfront, idmicroplanning)
);

CREATE TABLE workfront_orderservice (
    idworkfront integer NOT NULL,
    idorderservice integer NOT NULL,
    PRIMARY KEY (idworkfront, idorderservice)
);

CREATE TABLE driver (
    idperson integer NOT NULL,
    idvehicle integer NOT NULL,
    datecreate bigint NOT NULL,
    PRIMARY KEY (idperson, idvehicle)
);
