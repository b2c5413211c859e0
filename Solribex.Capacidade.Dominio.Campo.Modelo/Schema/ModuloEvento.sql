-- ModuloEvento: event types and events (alarm, expense, maintenance, occupation, sensor).

CREATE TABLE alarmeventtype (
    idalarmeventtype integer NOT NULL,
    name text NOT NULL,
    PRIMARY KEY (idalarmeventtype)
);

CREATE TABLE alarmevent (
    idalarmevent integer NOT NULL,
    idalarmeventtype integer NOT NULL,
    name text NOT NULL,
    measurementunit integer NOT NULL,
    defaultvalue real,
    PRIMARY KEY (idalarmevent)
);

CREATE TABLE expenseeventtype (
    idexpenseeventtype integer NOT NULL,
    name text NOT NULL,
    PRIMARY KEY (idexpenseeventtype)
);

CREATE TABLE expenseevent (
    idexpenseevent integer NOT NULL,
    idexpenseeventtype integer NOT NULL,
    name text NOT NULL,
    measurementunit integer NOT NULL,
    defaultvalue real,
    PRIMARY KEY (idexpenseevent)
);

CREATE TABLE maintenanceeventtype (
    idmaintenanceeventtype integer NOT NULL,
    name text NOT NULL,
    PRIMARY KEY (idmaintenanceeventtype)
);

CREATE TABLE maintenanceevent (
    idmaintenanceevent integer NOT NULL,
    idmaintenanceeventtype integer NOT NULL,
    name text NOT NULL,
    measurementunit integer NOT NULL,
    defaultvalue real,
    PRIMARY KEY (idmaintenanceevent)
);

CREATE TABLE ocupationeventtype (
    idocupationeventtype integer NOT NULL,
    name text NOT NULL,
    classification integer NOT NULL,
    PRIMARY KEY (idocupationeventtype)
);

CREATE TABLE ocupationevent (
    idocupationevent integer NOT NULL,
    idocupationeventtype integer NOT NULL,
    name text NOT NULL,
    measurementunit integer NOT NULL,
    PRIMARY KEY (idocupationevent)
);

CREATE TABLE sensoreventtype (
    idsensoreventtype integer NOT NULL,
    name text NOT NULL,
    PRIMARY KEY (idsensoreventtype)
);

CREATE TABLE sensorevent (
    idsensorevent integer NOT NULL,
    idsensoreventtype integer NOT NULL,
    name text NOT NULL,
    measurementunit integer NOT NULL,
    defaultvalue real,
    PRIMARY KEY (idsensorevent)
);
