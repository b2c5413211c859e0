-- ModuloContrato: strategic, tactical and operational contracts, and the recipes of operational contracts.
-- Dates are unix times in milliseconds.

CREATE TABLE strategiccontract (
    idplanning integer NOT NULL,
    idactivitytype integer NOT NULL,
    name text,
    startdate bigint,
    enddate bigint,
    isopen boolean NOT NULL,
    PRIMARY KEY (idplanning, idactivitytype)
);

-- idplanning, idactivitytype: the strategic contract this one belongs to.
CREATE TABLE tacticalcontract (
    idmicroplanning integer NOT NULL,
    idactivity integer NOT NULL,
    idplanning integer NOT NULL,
    idactivitytype integer NOT NULL,
    name text,
    startdate bigint,
    enddate bigint,
    isopen boolean NOT NULL,
    PRIMARY KEY (idmicroplanning, idactivity)
);

-- idmicroplanning, idactivity: the tactical contract this one belongs to.
CREATE TABLE operationalcontract (
    idorderservice integer NOT NULL,
    idoperation integer NOT NULL,
    idmicroplanning integer NOT NULL,
    idactivity integer NOT NULL,
    name text,
    startdate bigint,
    enddate bigint,
    isopen boolean NOT NULL,
    applicationmap bytea,
    PRIMARY KEY (idorderservice, idoperation)
);

CREATE TABLE recipe_operationalcontract (
    idrecipe integer NOT NULL,
    idorderservice integer NOT NULL,
    idoperation integer NOT NULL,
    controlling_number smallint,
    dosage real,
    total_product real,
    PRIMARY KEY (idrecipe, idorderservice, idoperation)
);
