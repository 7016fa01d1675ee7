-- SOLRONOR database schema (SQLite). The database file is created from this file on first start.

CREATE TABLE D_RolePower (RoleCode TEXT, Power TEXT);
CREATE TABLE D_User (Code TEXT PRIMARY KEY, Name TEXT, RoleCode TEXT);

INSERT INTO D_User VALUES ('001', '管理员', '01');

-- Role powers: the keys the buttons carry in Tag (RoleBLL.CheckRolePower)
INSERT INTO D_RolePower VALUES ('01', 'BillSave');
INSERT INTO D_RolePower VALUES ('01', 'BillPrint');
INSERT INTO D_RolePower VALUES ('01', 'Base');
-- Run log: one row per window opened (DL_Run.Insert) and closed (DL_Run.Update)
CREATE TABLE DL_Run (ID INTEGER PRIMARY KEY, Name TEXT, Oper TEXT, TableNum TEXT, Begin_Time DATETIME, End_Time DATETIME);
-- Vehicles and base data
-- Vehicles; Used: 1 enabled, 0 disabled (停用)
CREATE TABLE D_CarCode (ID INTEGER PRIMARY KEY, Code TEXT, CarCode TEXT, Tare DECIMAL NOT NULL DEFAULT 0, Driver TEXT,
    Used BOOLEAN NOT NULL DEFAULT 1);
-- Base-data categories (Flag is the key the windows pass) and entries; code is unique over all categories,
-- Rank is the 折方比 of Strength and Specs entries
CREATE TABLE D_BaseType (Code TEXT PRIMARY KEY, Flag TEXT, Name TEXT);
INSERT INTO D_BaseType VALUES ('01', 'Item', '货名');
INSERT INTO D_BaseType VALUES ('02', 'Strength', '强度等级');
INSERT INTO D_BaseType VALUES ('03', 'Impervious', '抗渗等级');
INSERT INTO D_BaseType VALUES ('04', 'ConcreteWay', '浇筑方式');
INSERT INTO D_BaseType VALUES ('05', 'ConcretePlace', '浇筑部位');
INSERT INTO D_BaseType VALUES ('06', 'Slump', '现场坍落度');
INSERT INTO D_BaseType VALUES ('07', 'Specs', '规格');
INSERT INTO D_BaseType VALUES ('08', 'Place', '地点');
INSERT INTO D_BaseType VALUES ('09', 'Send', '发货单位');
INSERT INTO D_BaseType VALUES ('10', 'Accept', '收货单位');
INSERT INTO D_BaseType VALUES ('11', 'Carry', '运输单位');
INSERT INTO D_BaseType VALUES ('12', 'Model', '型号');
INSERT INTO D_BaseType VALUES ('13', 'Driver', '司机');
INSERT INTO D_BaseType VALUES ('14', 'Spare', '备注');
CREATE TABLE D_Base (code TEXT PRIMARY KEY, Name TEXT, Type TEXT, Rank DECIMAL NOT NULL DEFAULT 0);
-- Field configuration (WeightBLL.element and the like): per field key its caption, whether it is shown,
-- and whether the weighing screen keeps its value from one weighing to the next
CREATE TABLE D_Element (Code TEXT PRIMARY KEY, Name TEXT, Visible BOOLEAN NOT NULL DEFAULT 1,
    Retain BOOLEAN NOT NULL DEFAULT 0);
INSERT INTO D_Element (Code, Name) VALUES ('Code', '编号');
INSERT INTO D_Element (Code, Name) VALUES ('Plan_Name', '工程名称');
INSERT INTO D_Element (Code, Name) VALUES ('Type', '类型');
INSERT INTO D_Element (Code, Name) VALUES ('State', '状态');
INSERT INTO D_Element (Code, Name) VALUES ('G_Oper', '毛重司磅员');
INSERT INTO D_Element (Code, Name) VALUES ('T_Oper', '皮重司磅员');
INSERT INTO D_Element (Code, Name) VALUES ('G_Time', '毛重时间');
INSERT INTO D_Element (Code, Name) VALUES ('T_Time', '皮重时间');
INSERT INTO D_Element (Code, Name) VALUES ('CarCode', '车号');
INSERT INTO D_Element (Code, Name) VALUES ('Card', '卡号');
INSERT INTO D_Element (Code, Name) VALUES ('Item', '货名');
INSERT INTO D_Element (Code, Name) VALUES ('Specs', '规格');
INSERT INTO D_Element (Code, Name) VALUES ('Place', '地点');
INSERT INTO D_Element (Code, Name) VALUES ('Send', '发货单位');
INSERT INTO D_Element (Code, Name) VALUES ('Accept', '收货单位');
INSERT INTO D_Element (Code, Name) VALUES ('Strength', '强度等级');
INSERT INTO D_Element (Code, Name) VALUES ('Impervious', '抗渗等级');
INSERT INTO D_Element (Code, Name) VALUES ('Slump', '现场坍落度');
INSERT INTO D_Element (Code, Name) VALUES ('ConcreteWay', '浇筑方式');
INSERT INTO D_Element (Code, Name) VALUES ('ConcretePlace', '浇筑部位');
INSERT INTO D_Element (Code, Name) VALUES ('Plan_Code', '工程名称');
INSERT INTO D_Element (Code, Name) VALUES ('Carry', '运输单位');
INSERT INTO D_Element (Code, Name) VALUES ('Cube', '折方');
INSERT INTO D_Element (Code, Name) VALUES ('Model', '型号');
INSERT INTO D_Element (Code, Name) VALUES ('Driver', '司机');
INSERT INTO D_Element (Code, Name) VALUES ('Spare', '备注');
INSERT INTO D_Element (Code, Name) VALUES ('Gross', '毛重');
INSERT INTO D_Element (Code, Name) VALUES ('Tare', '皮重');
INSERT INTO D_Element (Code, Name) VALUES ('Net', '净重');
INSERT INTO D_Element (Code, Name) VALUES ('EndNet', '实际净重');
INSERT INTO D_Element (Code, Name) VALUES ('Price', '单价');
INSERT INTO D_Element (Code, Name) VALUES ('Money', '金额');
INSERT INTO D_Element (Code, Name) VALUES ('DeductWei', '扣重');
INSERT INTO D_Element (Code, Name) VALUES ('DeductRate', '扣重率');
INSERT INTO D_Element (Code, Name) VALUES ('Impurity', '杂质');
INSERT INTO D_Element (Code, Name) VALUES ('InhereWei', '原发重量');
INSERT INTO D_Element (Code, Name) VALUES ('DifferWei', '差重');
INSERT INTO D_Element (Code, Name) VALUES ('ImpurityRate', '杂质率');


-- Plans
-- Plans (projects): the base-data fields hold D_Base codes; Plan_CountWay is a D_CountWay code, and says which limit
-- holds: the weight (Plan_Num, remainder Plan_SpareNum), the money (Plan_Money, Plan_SpareMoney) or the time
-- (Begin_Time to End_Time, text); Remark is the planned volume (计划方量); Plan_Used: 1 voided (作废)
CREATE TABLE D_Plan (ID INTEGER PRIMARY KEY, Plan_Code TEXT, Plan_Name TEXT, Plan_Accept TEXT, Plan_Strength TEXT,
    Plan_Impervious TEXT, Plan_Slump TEXT, Plan_ConcreteWay TEXT, Plan_ConcretePlace TEXT, Plan_CountWay TEXT,
    Plan_Num DECIMAL NOT NULL DEFAULT 0, Plan_SpareNum DECIMAL NOT NULL DEFAULT 0, Plan_Money DECIMAL NOT NULL DEFAULT 0,
    Plan_SpareMoney DECIMAL NOT NULL DEFAULT 0, Begin_Time TEXT, End_Time TEXT, Remark TEXT,
    Plan_Used BOOLEAN NOT NULL DEFAULT 0);
-- Count ways, in the order the plan window takes them: weight, money, time
CREATE TABLE D_CountWay (Code TEXT PRIMARY KEY, Name TEXT);
INSERT INTO D_CountWay VALUES ('01', '重量计量');
INSERT INTO D_CountWay VALUES ('02', '金额计量');
INSERT INTO D_CountWay VALUES ('03', '时间计量');
-- Plans with names for the codes
CREATE VIEW V_Plan AS SELECT p.ID, p.Plan_Used, p.Plan_Code, p.Plan_Name, ifnull(a.Name, '') AS Plan_Accept,
    ifnull(st.Name, '') AS Plan_Strength, ifnull(im.Name, '') AS Plan_Impervious, ifnull(sl.Name, '') AS Plan_Slump,
    ifnull(cw.Name, '') AS Plan_ConcreteWay, ifnull(cp.Name, '') AS Plan_ConcretePlace, ifnull(w.Name, '') AS Plan_CountWay,
    p.Plan_Num, p.Plan_SpareNum, p.Plan_Money, p.Plan_SpareMoney, p.Begin_Time, p.End_Time, p.Remark
    FROM D_Plan p LEFT JOIN D_Base a ON a.code = p.Plan_Accept LEFT JOIN D_Base st ON st.code = p.Plan_Strength
    LEFT JOIN D_Base im ON im.code = p.Plan_Impervious LEFT JOIN D_Base sl ON sl.code = p.Plan_Slump
    LEFT JOIN D_Base cw ON cw.code = p.Plan_ConcreteWay LEFT JOIN D_Base cp ON cp.code = p.Plan_ConcretePlace
    LEFT JOIN D_CountWay w ON w.Code = p.Plan_CountWay;
-- Top-ups of weight and money plans (追加): amount, operator, time
CREATE TABLE DL_PlanAdd (ID INTEGER PRIMARY KEY, Plan_Code TEXT, Plan_Name TEXT, Number DECIMAL NOT NULL DEFAULT 0,
    Oper TEXT, Add_Time DATETIME);


-- Cards, ticket types, field captions
CREATE TABLE D_Type (Code TEXT PRIMARY KEY, Name TEXT);
INSERT INTO D_Type VALUES ('01', '进厂');
INSERT INTO D_Type VALUES ('02', '出厂');
-- Cards (卡号管理): Type (D_Type) and the lookup fields hold codes; State: 1 enabled (启用)
CREATE TABLE D_Card (Card TEXT, CarCode TEXT, Type TEXT, Item TEXT, Specs TEXT, Place TEXT, Send TEXT, Accept TEXT,
    Carry TEXT, Model TEXT, Driver TEXT, Spare TEXT, Tare DECIMAL NOT NULL DEFAULT 0, State BOOLEAN NOT NULL DEFAULT 1);
-- Cards with the names of their type and lookup fields
CREATE VIEW V_Card AS SELECT c.Card, c.CarCode, ifnull(t.Name, '') AS Type, ifnull(i.Name, '') AS Item,
    ifnull(s.Name, '') AS Specs, ifnull(p.Name, '') AS Place, ifnull(se.Name, '') AS Send, ifnull(a.Name, '') AS Accept,
    ifnull(ca.Name, '') AS Carry, ifnull(m.Name, '') AS Model, ifnull(d.Name, '') AS Driver, ifnull(sp.Name, '') AS Spare,
    c.Tare, c.State
    FROM D_Card c LEFT JOIN D_Type t ON t.Code = c.Type LEFT JOIN D_Base i ON i.code = c.Item
    LEFT JOIN D_Base s ON s.code = c.Specs LEFT JOIN D_Base p ON p.code = c.Place LEFT JOIN D_Base se ON se.code = c.Send
    LEFT JOIN D_Base a ON a.code = c.Accept LEFT JOIN D_Base ca ON ca.code = c.Carry LEFT JOIN D_Base m ON m.code = c.Model
    LEFT JOIN D_Base d ON d.code = c.Driver LEFT JOIN D_Base sp ON sp.code = c.Spare;


-- Weighings
CREATE TABLE D_Saver (
    Code TEXT PRIMARY KEY, CarCode TEXT, Type TEXT, Card TEXT, Plan_Code TEXT,
    Item TEXT, Specs TEXT, Strength TEXT, Impervious TEXT, Slump TEXT, ConcreteWay TEXT, ConcretePlace TEXT,
    Place TEXT, Send TEXT, Accept TEXT, Carry TEXT, Model TEXT, Driver TEXT, Spare TEXT,
    Gross DECIMAL DEFAULT 0, Tare DECIMAL DEFAULT 0, Net DECIMAL DEFAULT 0, EndNet DECIMAL DEFAULT 0,
    Price DECIMAL DEFAULT 0, Money DECIMAL DEFAULT 0, Impurity DECIMAL DEFAULT 0, ImpurityRate DECIMAL DEFAULT 0,
    DeductWei DECIMAL DEFAULT 0, DeductRate DECIMAL DEFAULT 0, Cube DECIMAL DEFAULT 0, T_Cube DECIMAL DEFAULT 0,
    T_Count DECIMAL DEFAULT 0, InhereWei DECIMAL DEFAULT 0, DifferWei DECIMAL DEFAULT 0,
    G_Time DATETIME, T_Time DATETIME, N_Time DATETIME, G_Oper TEXT, T_Oper TEXT, G_Table TEXT, T_Table TEXT,
    State BOOLEAN NOT NULL DEFAULT 0, Verify BOOLEAN NOT NULL DEFAULT 0, Used BOOLEAN NOT NULL DEFAULT 0, Updata_Oper TEXT, Updata_Time DATETIME);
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
-- Snapshots of a weighing (Code of D_Saver): camera pictures at the gross (G_) and at the tare (T_) weighing
CREATE TABLE D_SaverImage (Code TEXT PRIMARY KEY, G_Image1 BLOB, G_Image2 BLOB, G_Image3 BLOB, G_Image4 BLOB,
    T_Image1 BLOB, T_Image2 BLOB, T_Image3 BLOB, T_Image4 BLOB);


-- Printing
CREATE TABLE D_Print (Type TEXT PRIMARY KEY, PrintTitle TEXT, BillName TEXT, Preview BOOLEAN NOT NULL DEFAULT 0);
INSERT INTO D_Print VALUES ('01', '进厂', '进厂单', 0);
INSERT INTO D_Print VALUES ('02', '出厂', '出厂单', 0);


-- Data maintenance
-- Maintenance log (数据维护): one row per action on a ticket; WorkCode 001 un-void, 002 edit, 003 add, 004 reprint,
-- 005 approve, 006 un-approve, 007 void
CREATE TABLE DL_Maintenance (ID INTEGER PRIMARY KEY, SaverCode TEXT, OperCode TEXT, TableNum TEXT, WorkCode TEXT, Time DATETIME);
-- The ticket as it was before (Flag 0) and after (Flag 1) the maintenance action ID
CREATE TABLE DL_Modify (ID INTEGER, Flag INTEGER, Code TEXT, Type TEXT, CarCode TEXT, Card TEXT, Plan_Code TEXT,
    Item TEXT, Specs TEXT, Strength TEXT, Impervious TEXT, Slump TEXT, ConcreteWay TEXT, ConcretePlace TEXT,
    Place TEXT, Send TEXT, Accept TEXT, Carry TEXT, Model TEXT, Driver TEXT, Spare TEXT,
    Gross DECIMAL, Tare DECIMAL, Net DECIMAL, EndNet DECIMAL, Price DECIMAL, Money DECIMAL, Impurity DECIMAL, ImpurityRate DECIMAL,
    DeductWei DECIMAL, DeductRate DECIMAL, Cube DECIMAL, InhereWei DECIMAL, DifferWei DECIMAL,
    G_Oper TEXT, T_Oper TEXT, G_Table TEXT, T_Table TEXT, G_Time DATETIME, T_Time DATETIME, N_Time DATETIME,
    State BOOLEAN, Verify BOOLEAN, Used BOOLEAN, Updata_Oper TEXT, Updata_Time DATETIME);

