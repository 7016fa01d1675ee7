-- SOLRONOR database schema (SQLite). The database file is created from this file on first start.

CREATE TABLE D_Role (Code TEXT PRIMARY KEY, Name TEXT);
CREATE TABLE D_RolePower (RoleCode TEXT, Power TEXT);
CREATE TABLE D_User (Code TEXT PRIMARY KEY, Name TEXT, Pass TEXT, RoleCode TEXT);

INSERT INTO D_Role VALUES ('01', '管理员');
INSERT INTO D_User VALUES ('001', '管理员', '', '01');

-- Vehicles and base data


-- Plans


-- Cards, ticket types, field captions


-- Weighings


-- Printing


-- Data maintenance

