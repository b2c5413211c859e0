CREATE TABLE device (
    iddevice integer NOT NULL,
    name text NOT NULL,
    idcompany integer NOT NULL,
    idworkfront integer,
    PRIMARY KEY (iddevice)
);

CREATE TABLE fleet (
    idfleet integer NOT NULL,
    name text NOT NULL,
    idvehiclechecklist integer,
    PRIMARY KEY (idfleet)
);

CREATE TABLE vehicle (
    idvehicle integer NOT NULL,
    name text NOT NULL,
    idcompany integer NOT NULL,
    idfleet integer NOT NULL,
    idworkfront integer,
    horsepower real,
    width real,
    send_telemetry_interval real,
    register_telemetry_interval real,
    time_to_enter_stop real,
    time_to_exit_stop real,
    minimum_speed_to_enter_stop real,
    PRIMARY KEY (idvehicle)
);
