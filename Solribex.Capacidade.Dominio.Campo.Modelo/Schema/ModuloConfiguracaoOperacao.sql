CREATE TABLE operation_configuration (
    idoperationconfiguration integer NOT NULL,
    idoperation integer NOT NULL,
    name text NOT NULL,
    PRIMARY KEY (idoperationconfiguration)
);

CREATE TABLE opeartion_configuration_sensor (
    idoperationconfiguration integer NOT NULL,
    idsensorevent integer NOT NULL,
    name text NOT NULL,
    sensor_number integer NOT NULL,
    PRIMARY KEY (idoperationconfiguration, idsensorevent)
);

CREATE TABLE product_application (
    idproductapplication integer NOT NULL,
    idoperationconfiguration integer NOT NULL,
    name text NOT NULL,
    PRIMARY KEY (idproductapplication)
);

CREATE TABLE application_product_sensor (
    idproductapplication integer NOT NULL,
    idsensorevent integer NOT NULL,
    name text NOT NULL,
    sensor_number integer NOT NULL,
    PRIMARY KEY (idproductapplication, idsensorevent)
);

CREATE TABLE product_application_section (
    idproductapplicationsection integer NOT NULL,
    idproductapplication integer NOT NULL,
    name text NOT NULL,
    x_displacement real NOT NULL,
    y_displacement real NOT NULL,
    width real NOT NULL,
    PRIMARY KEY (idproductapplicationsection)
);

CREATE TABLE application_product_section_sensor (
    idproductapplicationsection integer NOT NULL,
    idsensorevent integer NOT NULL,
    name text NOT NULL,
    sensor_number integer NOT NULL,
    PRIMARY KEY (idproductapplicationsection, idsensorevent)
);

CREATE TABLE controller (
    idcontroller integer NOT NULL,
    idproductapplicationsection integer NOT NULL,
    name text NOT NULL,
    controlling_number smallint NOT NULL,
    PRIMARY KEY (idcontroller)
);

CREATE TABLE controller_section (
    idcontrollersection integer NOT NULL,
    idcontroller integer NOT NULL,
    name text NOT NULL,
    x_displacement real NOT NULL,
    y_displacement real NOT NULL,
    width real NOT NULL,
    PRIMARY KEY (idcontrollersection)
);

CREATE TABLE controller_sensor (
    idcontroller integer NOT NULL,
    idsensorevent integer NOT NULL,
    name text NOT NULL,
    sensor_number integer NOT NULL,
    PRIMARY KEY (idcontroller, idsensorevent)
);
