CREATE TABLE LOOKUP (
    Symbol TEXT PRIMARY KEY,
    Company TEXT,
    Price REAL,
    Risk TEXT,
    Rating REAL,
    Strength TEXT,
    Projection REAL,
    Recommendation TEXT,
    Growth REAL,
    LastUpdate TEXT,
    AColor INTEGER,
    SColor INTEGER,
    RColor INTEGER,
    GColor INTEGER
);

CREATE TABLE RESULTS (
    Symbol TEXT PRIMARY KEY,
    Company TEXT,
    Price REAL,
    Risk TEXT,
    Rating REAL,
    Strength TEXT,
    Projection REAL,
    Recommendation TEXT,
    Growth REAL,
    LastUpdate TEXT,
    AColor INTEGER,
    SColor INTEGER,
    RColor INTEGER,
    GColor INTEGER
);

CREATE TABLE WATCHLIST (
    Symbol TEXT PRIMARY KEY,
    Company TEXT,
    Price REAL,
    Risk TEXT,
    Rating REAL,
    Strength TEXT,
    Projection REAL,
    Recommendation TEXT,
    Growth REAL,
    LastUpdate TEXT,
    AColor INTEGER,
    SColor INTEGER,
    RColor INTEGER,
    GColor INTEGER,
    StartDate TEXT,
    StartPrice REAL
);
