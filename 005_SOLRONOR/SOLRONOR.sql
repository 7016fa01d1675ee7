-- SOLRONOR database schema (SQLite). The database file is created from this file on first start.

CREATE TABLE D_Role (Code TEXT PRIMARY KEY, Name TEXT);
CREATE TABLE D_RolePower (RoleCode TEXT, Power TEXT);
CREATE TABLE D_User (Code TEXT PRIMARY KEY, Name TEXT, Pass TEXT, RoleCode TEXT);

INSERT INTO D_Role VALUES ('01', '管理员');
INSERT INTO D_User VALUES ('001', '管理员', '', '01');

-- Vehicles and base data


-- Plans


-- Cards, ticket types, field captions
CREATE TABLE D_Type (Code TEXT PRIMARY KEY, Name TEXT);
INSERT INTO D_Type VALUES ('01', '进厂');
INSERT INTO D_Type VALUES ('02', '出厂');


-- Weighings
CREATE TABLE D_Saver (
    Code TEXT PRIMARY KEY, CarCode TEXT, Type TEXT, Card TEXT, Plan_Code TEXT,
    Item TEXT, Specs TEXT, Strength TEXT, Impervious TEXT, Slump TEXT, ConcreteWay TEXT, ConcretePlace TEXT,
    Place TEXT, Send TEXT, Accept TEXT, Carry TEXT, Model TEXT, Driver TEXT, Spare TEXT,
    Gross DECIMAL DEFAULT 0, Tare DECIMAL DEFAULT 0, Net DECIMAL DEFAULT 0, EndNet DECIMAL DEFAULT 0,
    Price DECIMAL DEFAULT 0, Money DECIMAL DEFAULT 0, Impurity DECIMAL DEFAULT 0, ImpurityRate DECIMAL DEFAULT 0,
    DeductWei DECIMAL DEFAULT 0, DeductRate DECIMAL DEFAULT 0, Cube DECIMAL DEFAULT 0, T_Cube DECIMAL DEFAULT 0,
    T_Count DECIMAL DEFAULT 0, InhereWei DECIMAL DEFAULT 0, DifferWei DECIMAL DEFAULT 0,
    G_Time DATETIME, T_Time DATETIME, N_Time DATETIME, G_Oper TEXT, T_Oper TEXT, G_Table TEXT, T_Table TEXT);
CREATE TABLE D_BaseInfo (Id INTEGER PRIMARY KEY, Company TEXT);
INSERT INTO D_BaseInfo VALUES (1, '某某建材有限公司');
-- Digit settings: decimals (Digit) and Round (1 round half away from zero, 0 cut off) per value
CREATE TABLE D_NumDigit (
    Id INTEGER PRIMARY KEY, GrossDigit INTEGER, GrossRound INTEGER, TareDigit INTEGER, TareRound INTEGER,
    NetDigit INTEGER, NetRound INTEGER, EndNetDigit INTEGER, EndNetRound INTEGER, MoneyDigit INTEGER, MoneyRound INTEGER,
    CubeDigit INTEGER, CubeRound INTEGER, DeductRateDigit INTEGER, DeductRateRound INTEGER,
    DeductWeightDigit INTEGER, DeductWeightRound INTEGER);
INSERT INTO D_NumDigit VALUES (1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1);
CREATE TABLE DL_Weight (ID INTEGER PRIMARY KEY, Weight DECIMAL, Time DATETIME);


-- Printing
CREATE TABLE D_Print (Type TEXT PRIMARY KEY, PrintTitle TEXT, BillName TEXT, Preview BOOLEAN NOT NULL DEFAULT 0);
INSERT INTO D_Print VALUES ('01', '进厂', '进厂单', 0);
INSERT INTO D_Print VALUES ('02', '出厂', '出厂单', 0);


-- Data maintenance

