-- Tables of ModuloAtividade.

CREATE TABLE app (
    idapp integer NOT NULL,
    name text NOT NULL,
    PRIMARY KEY (idapp)
);

CREATE TABLE activitytype (
    idactivitytype integer NOT NULL,
    name text NOT NULL,
    PRIMARY KEY (idactivitytype)
);

CREATE TABLE activity (
    idactivity integer NOT NULL,
    idactivitytype integer NOT NULL,
    idapp integer NOT NULL,
    name text NOT NULL,
    PRIMARY KEY (idactivity)
);

CREATE TABLE fleet_activity (
    idfleet integer NOT NULL,
    idactivity integer NOT NULL,
    PRIMARY KEY (idfleet, idactivity)
);

CREATE TABLE implementtype (
    idimplementtype integer NOT NULL,
    name text NOT NULL,
    idimplementchecklist integer,
    PRIMARY KEY (idimplementtype)
);

CREATE TABLE implement (
    idimplement integer NOT NULL,
    idimplementtype integer NOT NULL,
    idcompany integer NOT NULL,
    name text NOT NULL,
    width real,
    leewaytime real,
    PRIMARY KEY (idimplement)
);

CREATE TABLE operation (
    idoperation integer NOT NULL,
    idactivity integer NOT NULL,
    name text NOT NULL,
    risk text,
    prevention text,
    PRIMARY KEY (idoperation)
);

CREATE TABLE implement_operation (
    idimplement integer NOT NULL,
    idoperation integer NOT NULL,
    minimumrpmtransfer real,
    maximumrpmtransfer real,
    minimumspeedtransfer real,
    maximumspeedtransfer real,
    minimumrpmwork real,
    maximumrpmwork real,
    minimumspeedwork real,
    maximumspeedwork real,
    implement_recommencation text,
    PRIMARY KEY (idimplement, idoperation)
);

CREATE TABLE implementtype_activity (
    idimplementtype integer NOT NULL,
    idactivity integer NOT NULL,
    minimumrpmtransfer real,
    maximumrpmtransfer real,
    minimumspeedtransfer real,
    maximumspeedtransfer real,
    minimumrpmwork real,
    maximumrpmwork real,
    minimumspeedwork real,
    maximumspeedwork real,
    implementtype_recommencation text,
    PRIMARY KEY (idimplementtype, idactivity)
);

CREATE TABLE recipe_operation (
    idrecipe integer NOT NULL,
    idoperation integer NOT NULL,
    PRIMARY KEY (idrecipe, idoperation)
);
