-- AMS_Dev database schema for SQLite (replaces the Access .mdb the program was written for).
-- Columns are exactly those the program's SQL names. Codes, names, flags and all dates are TEXT
-- (dates as sortable 'yyyy-MM-dd' / 'yyyy-MM-dd HH:mm:ss'); money, rates, counts and figures are
-- NUMERIC so that comparisons such as AssetCost between '100' and '200' are numeric.
-- Load with: sqlite3 AMS.db < schema.sql

PRAGMA foreign_keys = OFF;
BEGIN TRANSACTION;

-- ============================================================================================
-- Assets
-- ============================================================================================

-- Asset: AssetClass.cs, AssetMaintainClass.cs, AssetMoveClass.cs, AssetQuitClass.cs, AssetBorrowClass.cs, AssetRentalClass.cs, AssetServiceClass.cs, DepreciationClass.cs, SearchMaturityAssetClass.cs, InventoryClass.cs, InventoryTasksClass.cs, UserLoginClass.cs, Form_Depreciation.cs, Form_DataClear.cs
CREATE TABLE Asset (
    Asset_code      TEXT PRIMARY KEY,
    Account         TEXT,            -- 帐套 code, e.g. 'A-01'
    Comp_desc       TEXT,
    Nat_desc        TEXT,
    Cate_desc       TEXT,
    Cla_desc        TEXT,
    ItemNo          TEXT,
    Asset_desc      TEXT,
    Asset_Brand     TEXT,
    Asset_style     TEXT,
    Qty             NUMERIC DEFAULT 1,   -- read as 数量, never written by the program
    Dept_desc       TEXT,
    Emp_desc        TEXT,
    Loc_desc        TEXT,
    Star_time       TEXT,
    Use_year        NUMERIC,
    Pur_desc        TEXT,
    Sta_desc        TEXT,
    Attn            TEXT,
    Supp_code       TEXT,
    ProvisionMonth  NUMERIC,
    AssetCost       NUMERIC,
    LeiJiZheJiu     NUMERIC,
    CanZhiLv        NUMERIC,
    DanWeiZheJiu    NUMERIC,
    YueZheJiuE      NUMERIC,
    JingZhi         NUMERIC,
    JingCanZhi      NUMERIC,
    JingE           NUMERIC,
    JianZhiZhunBei  NUMERIC,
    BenYueZheJiu    NUMERIC,
    YueZheJiuLv     NUMERIC,
    Remark          TEXT,
    IsQuit          TEXT DEFAULT '0',    -- '1' once the asset left through 资产退出
    Whether         TEXT DEFAULT '0',    -- depreciation adjustment flag (DepreciationClass)
    IsRecorded      TEXT DEFAULT '0',    -- Form_Depreciation: '0' for 帐套 A-01, '1' for A-02
    AM_Time         TEXT DEFAULT (strftime('%Y-%m-%d %H:%M:%S','now','localtime')),  -- read by AssetMaintainClass.GetList, never written
    AM_Attn         TEXT                 -- read by AssetMaintainClass.GetList, never written
);

-- AssetMaintain: AssetMaintainClass.cs (copy of an Asset row taken before each change)
CREATE TABLE AssetMaintain (
    AM_Time         TEXT,
    AM_Attn         TEXT,
    Account         TEXT,
    Comp_desc       TEXT,
    Nat_desc        TEXT,
    Cate_desc       TEXT,
    Cla_desc        TEXT,
    Asset_code      TEXT,
    ItemNo          TEXT,
    Asset_desc      TEXT,
    Asset_Brand     TEXT,
    Asset_style     TEXT,
    Qty             NUMERIC DEFAULT 1,
    Dept_desc       TEXT,
    Emp_desc        TEXT,
    Loc_desc        TEXT,
    Star_time       TEXT,
    Use_year        NUMERIC,
    Pur_desc        TEXT,
    Sta_desc        TEXT,
    Attn            TEXT,
    Supp_code       TEXT,
    ProvisionMonth  NUMERIC,
    AssetCost       NUMERIC,
    LeiJiZheJiu     NUMERIC,
    CanZhiLv        NUMERIC,
    DanWeiZheJiu    NUMERIC,
    YueZheJiuE      NUMERIC,
    JingZhi         NUMERIC,
    JingCanZhi      NUMERIC,
    JingE           NUMERIC,
    JianZhiZhunBei  NUMERIC,
    Remark          TEXT
);

-- AssetMove_hdr: AssetMoveClass.cs
CREATE TABLE AssetMove_hdr (
    AssetMove_Code  TEXT PRIMARY KEY,
    Attn            TEXT,
    AttnTime        TEXT,
    MoveTime        TEXT,
    MoveReason      TEXT
);

-- AssetMove_lin: AssetMoveClass.cs
CREATE TABLE AssetMove_lin (
    AssetMove_Code  TEXT,
    Asset_code      TEXT,
    Sta_desc        TEXT,
    Move_Company    TEXT,
    Move_Department TEXT,
    Move_Employee   TEXT,
    Move_Location   TEXT
);

-- AssetQuit_hdr: AssetQuitClass.cs
CREATE TABLE AssetQuit_hdr (
    AQuitCode       TEXT PRIMARY KEY,
    Attn            TEXT,
    AttnTime        TEXT,
    Quit_desc       TEXT,
    QuitTime        TEXT,
    QuitReason      TEXT
);

-- AssetQuit_lin: AssetQuitClass.cs
CREATE TABLE AssetQuit_lin (
    AQuitCode       TEXT,
    Asset_code      TEXT,
    Sta_desc        TEXT
);

-- AssetBorrow_hdr: AssetBorrowClass.cs, UserLoginClass.cs (overdue reminder), Form_AB_Look.Designer.cs (via AssetBorrowClass)
CREATE TABLE AssetBorrow_hdr (
    AssetBorrow_Code TEXT PRIMARY KEY,
    BorrowComp_desc TEXT,
    BorrowDept_desc TEXT,
    BorrowEmp_desc  TEXT,
    Borrow_Time     TEXT,
    Return_Time     TEXT,
    Attn            TEXT,
    Attn_Time       TEXT,
    Reason          TEXT,
    Status          TEXT DEFAULT '借用中',  -- not written by Add; UpdateBorrowHdrStatus changes it on return
    Signature       BLOB                    -- signature image bytes, read as byte[]
);

-- AssetBorrow_lin: AssetBorrowClass.cs
CREATE TABLE AssetBorrow_lin (
    AssetBorrow_Code TEXT,
    Asset_code      TEXT,
    Sta_desc        TEXT,                   -- the asset's status before it was lent
    StatusLin       TEXT DEFAULT '借用中'   -- not written by InAssetBorrowLin; set by ReturnBack
);

-- AssetRental_hdr: AssetRentalClass.cs, UserLoginClass.cs (overdue reminder)
CREATE TABLE AssetRental_hdr (
    AssetRental_Code TEXT PRIMARY KEY,
    RentalComp_desc TEXT,
    RentalDept_desc TEXT,
    RentalEmp_desc  TEXT,
    Rental_Time     TEXT,
    Return_Time     TEXT,
    Attn            TEXT,
    Attn_Time       TEXT,
    Reason          TEXT,
    Status          TEXT DEFAULT '租赁中',  -- not written by Add; UpdateRentalHdrStatus changes it
    Signature       BLOB
);

-- AssetRental_lin: AssetRentalClass.cs
CREATE TABLE AssetRental_lin (
    AssetRental_Code TEXT,
    Asset_code      TEXT,
    Fees            NUMERIC,
    Sta_desc        TEXT,
    StatusLin       TEXT DEFAULT '租赁中',  -- GetStatusLin counts StatusLin='租赁中'; set by UpdateFess
    Remark          TEXT
);

-- AssetService_hdr: AssetServiceClass.cs, UserLoginClass.cs (overdue reminder), Form_AS_Search.Designer.cs (via AssetServiceClass)
CREATE TABLE AssetService_hdr (
    AServerCode     TEXT PRIMARY KEY,
    RepairComp_desc TEXT,
    RepairDept_desc TEXT,
    RepairEmp_desc  TEXT,
    RepairTime      TEXT,
    MaintenUnits    TEXT,
    Contact         TEXT,
    ContactPhone    TEXT,
    Attn            TEXT,
    ExpectedTime    TEXT,
    Reason          TEXT,
    Status          TEXT DEFAULT '维修中',  -- not written by Add; UpdateServiceHdrStatus changes it
    Acceptance      TEXT,                   -- read only by GetReportList
    AcceptanceTime  TEXT,                   -- read only by GetReportList
    AcceptanceResults TEXT                  -- read only by GetReportList
);

-- AssetService_lin: AssetServiceClass.cs
CREATE TABLE AssetService_lin (
    AServerCode     TEXT,
    Asset_code      TEXT,
    Sta_desc        TEXT,
    Fees            NUMERIC,
    Damage          TEXT,
    Remark          TEXT,
    StatusLin       TEXT DEFAULT '维修中'   -- GetStatusLin counts StatusLin='维修中'; set by UpdateServiceLin*
);

-- ============================================================================================
-- Stocktake (the handheld's own Trackhht table lives in its separate SqlCe file, not here)
-- ============================================================================================

-- Trackhht_hdr: InventoryTasksClass.cs, InventoryClass.cs, PublicBase.cs
CREATE TABLE Trackhht_hdr (
    track_no        TEXT PRIMARY KEY,
    Attn            TEXT,
    track_desc      TEXT,
    track_time      TEXT DEFAULT (strftime('%Y-%m-%d %H:%M:%S','now','localtime')),  -- not written by Add
    track_done      TEXT DEFAULT '0'     -- '1' after UpLoadTasks
);

-- Trackhht_lin: InventoryTasksClass.cs, InventoryClass.cs
CREATE TABLE Trackhht_lin (
    track_no        TEXT,
    Asset_code      TEXT,
    Asset_desc      TEXT,
    Dept_desc       TEXT,
    New_Dept_desc   TEXT,
    Emp_desc        TEXT,
    New_Emp_desc    TEXT,
    Loc_desc        TEXT,
    New_Loc_desc    TEXT,
    Sta_desc        TEXT,
    New_Sta_desc    TEXT,
    track_status    TEXT DEFAULT '0',    -- '0' not counted (盘亏), '1' counted
    PanYing         TEXT DEFAULT '0',    -- '1' found but not on the task (盘盈)
    Remark          TEXT
);

-- ============================================================================================
-- Basic data (scbj = deleted flag, '0' = in use)
-- ============================================================================================

-- Company: CompanyClass.cs, PublicBase.cs, Form_Depreciation.cs, Form_DataClear.cs
CREATE TABLE Company (
    Comp_code       TEXT PRIMARY KEY,
    Comp_desc       TEXT,
    Contact         TEXT,
    Post            TEXT,
    Fax             TEXT,
    Email           TEXT,
    Website         TEXT,
    Address         TEXT,
    scbj            TEXT DEFAULT '0'
);

-- Department: DepartmentClass.cs, PublicBase.cs, InventoryTasksClass.cs, Form_Depreciation.cs, Form_DataClear.cs
CREATE TABLE Department (
    Dept_code       TEXT PRIMARY KEY,
    Dept_desc       TEXT,
    Comp_code       TEXT,
    Remark          TEXT,
    scbj            TEXT DEFAULT '0'
);

-- Employee: EmployeeClass.cs, PublicBase.cs, InventoryTasksClass.cs, Form_Depreciation.cs, Form_DataClear.cs
CREATE TABLE Employee (
    Emp_code        TEXT PRIMARY KEY,
    Emp_desc        TEXT,
    Dept_code       TEXT,
    Comp_code       TEXT,
    Post            TEXT,
    Sex             TEXT,
    Age             NUMERIC,
    Mobile          TEXT,
    scbj            TEXT DEFAULT '0'
);

-- Location: LocationClass.cs, PublicBase.cs, InventoryTasksClass.cs, Form_Depreciation.cs, Form_DataClear.cs
CREATE TABLE Location (
    Loc_code        TEXT PRIMARY KEY,
    Loc_desc        TEXT,
    Dept_code       TEXT,
    scbj            TEXT DEFAULT '0'
);

-- Nature: PublicBase.cs, Form_Depreciation.cs, Form_DataClear.cs
CREATE TABLE Nature (
    Nat_code        TEXT PRIMARY KEY,
    Nat_desc        TEXT,
    scbj            TEXT DEFAULT '0'
);

-- Category: PublicBase.cs, Form_Depreciation.cs, Form_DataClear.cs
CREATE TABLE Category (
    Cate_code       TEXT PRIMARY KEY,
    Cate_desc       TEXT,
    scbj            TEXT DEFAULT '0'
);

-- AssetClass: PublicBase.cs, Form_Depreciation.cs, Form_DataClear.cs
CREATE TABLE AssetClass (
    Cla_code        TEXT PRIMARY KEY,
    Cla_desc        TEXT,
    Cate_code       TEXT,
    scbj            TEXT DEFAULT '0'
);

-- Status: StatusClass.cs, PublicBase.cs, InventoryTasksClass.cs, Form_Depreciation.cs, Form_DataClear.cs
CREATE TABLE Status (
    Sta_code        TEXT PRIMARY KEY,
    Sta_desc        TEXT,
    scbj            TEXT DEFAULT '0'
);

-- Purchase: PurchaseClass.cs, PublicBase.cs, Form_Depreciation.cs, Form_DataClear.cs
CREATE TABLE Purchase (
    Pur_code        TEXT PRIMARY KEY,
    Pur_desc        TEXT,
    Remark          TEXT,
    scbj            TEXT DEFAULT '0'
);

-- Suppliers: SuppliersClass.cs, PublicBase.cs, Form_Depreciation.cs
CREATE TABLE Suppliers (
    Supp_code       TEXT PRIMARY KEY,
    Supp_desc       TEXT,
    Contact         TEXT,
    Mobile          TEXT,
    Post            TEXT,
    Fax             TEXT,
    Email           TEXT,
    Address         TEXT,
    Website         TEXT,
    Ownership       TEXT,
    SuppLevel       TEXT,
    scbj            TEXT DEFAULT '0'
);

-- Quit_Manner: QuitMannerClass.cs, PublicBase.cs, Form_DataClear.cs
CREATE TABLE Quit_Manner (
    Quit_code       TEXT PRIMARY KEY,
    Quit_desc       TEXT,
    Remark          TEXT,
    scbj            TEXT DEFAULT '0'
);

-- ============================================================================================
-- Users, roles, rights and settings
-- ============================================================================================

-- Role: RoleClass.cs, UserLoginClass.cs, PublicBase.cs
CREATE TABLE Role (
    role_code       TEXT PRIMARY KEY,
    role_name       TEXT
);

-- [Function]: RoleClass.cs (one row per navigation item Name of Form_SystmeMain)
CREATE TABLE [Function] (
    fn_code         TEXT PRIMARY KEY,
    fn_name         TEXT,
    [index]         INTEGER
);

-- RoleRight: RoleClass.cs, Form_SystmeMain.Navigation.cs
CREATE TABLE RoleRight (
    role_code       TEXT,
    fn_code         TEXT,
    isright         INTEGER DEFAULT 0    -- Access yes/no: -1 true, 0 false
);

-- UserLogin: UserLoginClass.cs
CREATE TABLE UserLogin (
    User_code       TEXT PRIMARY KEY,
    User_name       TEXT,
    Password        TEXT,
    Remark          TEXT,
    Role_code       TEXT
);

-- LoginConfig: UserLoginClass.cs
CREATE TABLE LoginConfig (
    StarTime        TEXT,
    EndTime         TEXT,
    IsLogin         TEXT
);

-- Account: PublicBase.cs
CREATE TABLE Account (
    Acc_code        TEXT PRIMARY KEY,
    Acc_Name        TEXT
);

-- PrintConfig: AssetPrintClass.cs
CREATE TABLE PrintConfig (
    Department      TEXT,
    Location        TEXT,
    DeptAndLoc      TEXT
);

-- BarcodeConfig: AssetPrintClass.cs (label positions in printer dots; *_Width = x, *_Height = y)
CREATE TABLE BarcodeConfig (
    AssetNo_Width     NUMERIC,
    AssetNo_Height    NUMERIC,
    AssetName_Whdth   NUMERIC,
    AssetName_Height  NUMERIC,
    AssetStyle_Width  NUMERIC,
    AssetStyle_Height NUMERIC,
    AssetCode_Width   NUMERIC,
    AssetCode_Height  NUMERIC,
    Department_Width  NUMERIC,
    Department_Height NUMERIC,
    Location_Width    NUMERIC,
    Location_Height   NUMERIC
);

-- ============================================================================================
-- Seed rows
-- ============================================================================================

INSERT INTO Role (role_code, role_name) VALUES ('001', '系统管理员');

INSERT INTO UserLogin (User_code, User_name, Password, Role_code, Remark)
VALUES ('001', 'admin', 'admin', '001', '系统管理员');

INSERT INTO [Function] (fn_code, fn_name, [index]) VALUES
    ('navBarItem_资产登记',       '资产登记',       1),
    ('navBarItem_资产变更',       '资产变更',       2),
    ('navBarItem_资产调拨',       '资产调拨',       3),
    ('navBarItem_资产退出',       '资产退出',       4),
    ('navBarItem_资产借用',       '资产借用',       5),
    ('navBarItem_借用归还',       '借用归还',       6),
    ('navBarItem_资产租赁',       '资产租赁',       7),
    ('navBarItem_租赁归还',       '租赁归还',       8),
    ('navBarItem_资产维修',       '资产维修',       9),
    ('navBarItem_维修返还',       '维修返还',       10),
    ('navBarItem_资产折旧',       '资产折旧',       11),
    ('navBarItem_折旧调整',       '折旧调整',       12),
    ('navBarItem_折旧报表',       '折旧报表',       13),
    ('navBarItem_折旧记录',       '折旧记录',       14),
    ('navBarItem_条码打印配置',   '条码打印配置',   15),
    ('navBarItem_资产条码打印',   '资产条码打印',   16),
    ('navBarItem_资产卡片打印',   '资产卡片打印',   17),
    ('navBarItem_盘点任务管理',   '盘点任务管理',   18),
    ('navBarItem_盘点数据报表',   '盘点数据报表',   19),
    ('navBarItem_汇总盘点报表',   '汇总盘点报表',   20),
    ('navBarItem_到期资产查询',   '到期资产查询',   21),
    ('navBarItem_汇总资产查询',   '汇总资产查询',   22),
    ('navBarItem_资产变更查询',   '资产变更查询',   23),
    ('navBarItem_借用记录查询',   '借用记录查询',   24),
    ('navBarItem_租赁记录查询',   '租赁记录查询',   25),
    ('navBarItem_维修记录查询',   '维修记录查询',   26),
    ('navBarItem_消耗品入库',     '消耗品入库',     27),
    ('navBarItem_消耗品领用',     '消耗品领用',     28),
    ('navBarItem_消耗品库存',     '消耗品库存',     29),
    ('navBarItem_消耗品库存预警', '消耗品库存预警', 30),
    ('navBarItem_消耗品领用统计', '消耗品领用统计', 31),
    ('navBarItem1',               'navBarItem1',    32),
    ('navBarItem2',               'navBarItem2',    33),
    ('navBarItem_用户管理',       '用户管理',       34),
    ('navBarItem_角色管理',       '角色管理',       35),
    ('navBarItem_注销帐户',       '注销帐户',       36);

INSERT INTO RoleRight (role_code, fn_code, isright)
SELECT '001', fn_code, -1 FROM [Function] ORDER BY [index];

INSERT INTO LoginConfig (StarTime, EndTime, IsLogin) VALUES ('00:00:00', '23:59:59', '1');

INSERT INTO Account (Acc_code, Acc_Name) VALUES ('A-01', '帐套一'), ('A-02', '帐套二');

INSERT INTO PrintConfig (Department, Location, DeptAndLoc) VALUES ('1', '0', '0');

INSERT INTO BarcodeConfig (AssetNo_Width, AssetNo_Height, AssetName_Whdth, AssetName_Height,
                           AssetStyle_Width, AssetStyle_Height, AssetCode_Width, AssetCode_Height,
                           Department_Width, Department_Height, Location_Width, Location_Height)
VALUES (20, 20, 20, 60, 20, 100, 20, 140, 20, 180, 20, 220);

-- Configuration: ConfigurationClass.cs (系统编号设置: the prefix of new asset codes)
CREATE TABLE Configuration (
    Asset_Prefix    TEXT
);

INSERT INTO Configuration (Asset_Prefix) VALUES ('ZC');

COMMIT;
