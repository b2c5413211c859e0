CREATE TABLE person (
    idperson integer NOT NULL,
    idcompany integer NOT NULL,
    name text NOT NULL,
    language text,
    access_level text NOT NULL,
    login text NOT NULL,
    password text NOT NULL,
    PRIMARY KEY (idperson)
);
