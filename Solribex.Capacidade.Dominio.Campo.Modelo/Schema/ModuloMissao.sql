CREATE TABLE mission (
    idorderservice integer NOT NULL,
    idoperation integer NOT NULL,
    idfield integer NOT NULL,
    name text,
    startdate bigint,
    enddate bigint,
    isopen boolean NOT NULL,
    applicationmap bytea,
    PRIMARY KEY (idorderservice, idoperation, idfield)
);

CREATE TABLE recipe_mission (
    idrecipe integer NOT NULL,
    idorderservice integer NOT NULL,
    idoperation integer NOT NULL,
    idfield integer NOT NULL,
    controlling_number smallint,
    dosage real,
    total_product real,
    PRIMARY KEY (idrecipe, idorderservice, idoperation, idfield)
);
