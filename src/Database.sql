CREATE TABLE INDUSTRIES (
    Name TEXT PRIMARY KEY,
    Code TEXT
);

CREATE TABLE COMPANIES (
    Symbol TEXT PRIMARY KEY,
    Company TEXT,
    Exchange TEXT,
    Industry TEXT
);

INSERT INTO INDUSTRIES VALUES ('Specialty Chemicals', '224');
INSERT INTO INDUSTRIES VALUES ('Application Software', '431');
INSERT INTO INDUSTRIES VALUES ('Diversified Machinery', '812');
INSERT INTO INDUSTRIES VALUES ('Electric Utilities', '913');
INSERT INTO INDUSTRIES VALUES ('Oil & Gas Drilling & Exploration', '121');
INSERT INTO INDUSTRIES VALUES ('Regional Banks', '411');
INSERT INTO INDUSTRIES VALUES ('Biotechnology', '515');
INSERT INTO INDUSTRIES VALUES ('Railroads', '835');

INSERT INTO COMPANIES VALUES ('ACME', 'Acme Gadget Works Inc', 'NYSE', 'Diversified Machinery');
INSERT INTO COMPANIES VALUES ('BLUE', 'Bluewater Softworks Corp', 'NASDAQ', 'Application Software');
INSERT INTO COMPANIES VALUES ('CRNT', 'Currentline Power Co', 'NYSE', 'Electric Utilities');
INSERT INTO COMPANIES VALUES ('DLTA', 'Delta Ridge Chemicals Inc', 'NYSE', 'Specialty Chemicals');
INSERT INTO COMPANIES VALUES ('EVRG', 'Evergrove Micro Systems Inc', 'NASDAQ', 'Application Software');
INSERT INTO COMPANIES VALUES ('MAPL.TO', 'Maple Crest Machinery Ltd', 'TSX', 'Diversified Machinery');
