-- ModuloProduto: product categories, product types, products, recipes and their items.

CREATE TABLE productcategory (
    idproductcategory integer NOT NULL,
    name text NOT NULL,
    PRIMARY KEY (idproductcategory)
);

CREATE TABLE producttype (
    idproducttype integer NOT NULL,
    idproductcategory integer NOT NULL,
    name text NOT NULL,
    PRIMARY KEY (idproducttype)
);

CREATE TABLE product (
    idproduct integer NOT NULL,
    idproducttype integer NOT NULL,
    name text NOT NULL,
    unit text,
    PRIMARY KEY (idproduct)
);

CREATE TABLE recipe (
    idrecipe integer NOT NULL,
    name text NOT NULL,
    PRIMARY KEY (idrecipe)
);

CREATE TABLE itemrecipe (
    idrecipe integer NOT NULL,
    idproduct integer NOT NULL,
    concentration real NOT NULL,
    PRIMARY KEY (idrecipe, idproduct)
);
