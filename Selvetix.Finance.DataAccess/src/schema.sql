-- 财务数据库结构（SQLite），数据库文件不存在时由 DAHelper 执行本脚本建库
-- 声明的列类型决定 Mono.Data.Sqlite 返回的 .NET 类型：TINYINT→Byte，INT→Int32，DECIMAL→Decimal，BOOLEAN→Boolean，DATETIME→DateTime
-- 日期一律存为 'yyyy-MM-dd HH:mm:ss'，ID 一律为文本，“无”用 '' 而不用 NULL

-- 账户
CREATE TABLE tbAccount (
    accID TEXT PRIMARY KEY,
    accName TEXT NOT NULL UNIQUE,
    accType TINYINT NOT NULL DEFAULT 0,
    accNO TEXT NOT NULL DEFAULT '',
    ownerID TEXT NOT NULL DEFAULT '',
    organID TEXT NOT NULL DEFAULT '',
    moneyName TEXT NOT NULL DEFAULT '',
    beginDate DATETIME,
    remark TEXT NOT NULL DEFAULT '',
    accFlag TINYINT NOT NULL DEFAULT 0,
    balance DECIMAL NOT NULL DEFAULT 0,
    total DECIMAL NULL,
    sortNO INT NOT NULL DEFAULT 0,
    CreateTime DATETIME,
    UpdateTime DATETIME
);

-- 流水
CREATE TABLE tbRecord (
    RecordID TEXT PRIMARY KEY,
    AccID TEXT NOT NULL DEFAULT '',
    CateID TEXT NOT NULL DEFAULT '',
    CateID1 TEXT NOT NULL DEFAULT '',
    CateID2 TEXT NOT NULL DEFAULT '',
    RecIn DECIMAL NULL,
    RecInDef DECIMAL NULL,
    RecOut DECIMAL NULL,
    RecOutDef DECIMAL NULL,
    Quantity INT NOT NULL DEFAULT 0,
    OccuDate DATETIME,
    OccuPerID TEXT NOT NULL DEFAULT '',
    doID TEXT NOT NULL DEFAULT '',
    doType TINYINT NOT NULL DEFAULT 0,
    IsMain BOOLEAN NOT NULL DEFAULT 1,
    Remark TEXT NOT NULL DEFAULT '',
    CreateTime DATETIME,
    UpdateTime DATETIME,
    recType TINYINT NOT NULL DEFAULT 0,
    AccBalance DECIMAL NOT NULL DEFAULT 0,
    AccQuantity INT NOT NULL DEFAULT 0
);
CREATE INDEX ixRecordAcc ON tbRecord (AccID, OccuDate);
CREATE INDEX ixRecordDate ON tbRecord (OccuDate);
CREATE INDEX ixRecordDo ON tbRecord (doID);

-- 收支分类（系统分类ID为负数）
CREATE TABLE tbCateType (
    cateId TEXT PRIMARY KEY,
    cateName TEXT NOT NULL,
    parentID TEXT NOT NULL DEFAULT '0',
    cateType INT NOT NULL DEFAULT 0,
    cateLevel INT NOT NULL DEFAULT 1,
    remark TEXT NOT NULL DEFAULT '',
    sortNO INT NOT NULL DEFAULT 0,
    IsSys BOOLEAN NOT NULL DEFAULT 0,
    IsHide BOOLEAN NOT NULL DEFAULT 0,
    CreateTime DATETIME,
    UpdateTime DATETIME
);

-- 人员与机构
CREATE TABLE tbPerOrg (
    PerOrgID TEXT PRIMARY KEY,
    PerOrgName TEXT NOT NULL UNIQUE,
    PerOrgType TINYINT NOT NULL DEFAULT 0,
    Remark TEXT NOT NULL DEFAULT '',
    sortNO INT NOT NULL DEFAULT 0,
    IsSys BOOLEAN NOT NULL DEFAULT 0,
    CreateTime DATETIME,
    UpdateTime DATETIME
);

-- 币种（Rate 为对默认币种的百分比，默认币种为 100）
CREATE TABLE tbMoneyType (
    MoneyName TEXT PRIMARY KEY,
    Rate DECIMAL NOT NULL DEFAULT 100,
    ab TEXT NOT NULL UNIQUE,
    IsDef BOOLEAN NOT NULL DEFAULT 0,
    sortNO INT NOT NULL DEFAULT 0,
    UpdateTime DATETIME
);

-- 计划
CREATE TABLE tbPlan (
    PlanID TEXT PRIMARY KEY,
    PlanName TEXT NOT NULL DEFAULT '',
    PlanType INT NOT NULL DEFAULT 0,
    Freq TEXT NOT NULL DEFAULT '',
    BeginDate DATETIME,
    EndDate DATETIME NULL,
    doDate DATETIME NULL,
    doSum INT NOT NULL DEFAULT 0,
    DoTimes INT NOT NULL DEFAULT 0,
    AutoDo BOOLEAN NOT NULL DEFAULT 0,
    PlanMoney DECIMAL NOT NULL DEFAULT 0,
    CateID TEXT NOT NULL DEFAULT '',
    OccuPerID TEXT NOT NULL DEFAULT '',
    AccMainID TEXT NOT NULL DEFAULT '',
    AccOutId TEXT NOT NULL DEFAULT '',
    planFlag TINYINT NOT NULL DEFAULT 0,
    remark TEXT NOT NULL DEFAULT '',
    CreateTime DATETIME,
    UpdateTime DATETIME,
    pRecType TINYINT NOT NULL DEFAULT 0,
    lastBuildTime DATETIME
);

-- 计划执行项
CREATE TABLE tbPlanItem (
    planItemId TEXT PRIMARY KEY,
    PlanID TEXT NOT NULL,
    doDate DATETIME,
    isDo BOOLEAN NOT NULL DEFAULT 0
);
CREATE INDEX ixPlanItemPlan ON tbPlanItem (PlanID, doDate);

-- 预算（每个分类一行，M1…M12 为各月预算，NULL 表示未设）
CREATE TABLE tbBudget (
    cateId TEXT PRIMARY KEY,
    M1 DECIMAL NULL, M2 DECIMAL NULL, M3 DECIMAL NULL, M4 DECIMAL NULL,
    M5 DECIMAL NULL, M6 DECIMAL NULL, M7 DECIMAL NULL, M8 DECIMAL NULL,
    M9 DECIMAL NULL, M10 DECIMAL NULL, M11 DECIMAL NULL, M12 DECIMAL NULL
);

-- 系统日志
CREATE TABLE tbLog (
    logId TEXT PRIMARY KEY,
    doTime DATETIME,
    content TEXT NOT NULL DEFAULT '',
    UserName TEXT NOT NULL DEFAULT ''
);

-- 删除日志（导出增量数据用）
CREATE TABLE tbDelLog (
    dLogId TEXT PRIMARY KEY,
    tableFrom TEXT NOT NULL DEFAULT '',
    delId TEXT NOT NULL DEFAULT '',
    delTime DATETIME
);

-- 记事
CREATE TABLE tbNote (
    noteDate DATETIME PRIMARY KEY,
    body TEXT NOT NULL DEFAULT '',
    noteText TEXT NOT NULL DEFAULT '',
    awoke BOOLEAN NOT NULL DEFAULT 0
);

-- 常用备注
CREATE TABLE tbCommWord (
    id TEXT PRIMARY KEY,
    word TEXT NOT NULL DEFAULT ''
);

-- 系统分类（CateInOutSys.emCateIDSys，名称与枚举名相同）：cateType 200 系统，0 支出，1 收入；统计计入收支的系统分类按方向为 0 或 1，
-- 日常收支表等才有它们的分类行（一级 cateType 0/1）；其中除其它支出、其它收入外都隐藏（IsHide=1），选择分类时不列出
INSERT INTO tbCateType (cateId, cateName, parentID, cateType, cateLevel, sortNO, IsSys, CreateTime, UpdateTime) VALUES
('-11', '开户', '0', 200, 1, 11, 1, datetime('now','localtime'), datetime('now','localtime')),
('-21', '调整余额', '0', 200, 1, 21, 1, datetime('now','localtime'), datetime('now','localtime')),
('-29', '债权账户借出', '0', 200, 1, 29, 1, datetime('now','localtime'), datetime('now','localtime')),
('-30', '债务账户借入', '0', 200, 1, 30, 1, datetime('now','localtime'), datetime('now','localtime')),
('-31', '债权账户收款', '0', 200, 1, 31, 1, datetime('now','localtime'), datetime('now','localtime')),
('-32', '债务账户偿还', '0', 200, 1, 32, 1, datetime('now','localtime'), datetime('now','localtime')),
('-33', '固定资产账户支付', '0', 200, 1, 33, 1, datetime('now','localtime'), datetime('now','localtime')),
('-34', '固定资产账户卖出', '0', 200, 1, 34, 1, datetime('now','localtime'), datetime('now','localtime')),
('-35', '投资账户买入', '0', 200, 1, 35, 1, datetime('now','localtime'), datetime('now','localtime')),
('-36', '投资账户卖出', '0', 200, 1, 36, 1, datetime('now','localtime'), datetime('now','localtime')),
('-37', '保险账户买入', '0', 200, 1, 37, 1, datetime('now','localtime'), datetime('now','localtime')),
('-201', '转账', '0', 200, 1, 201, 1, datetime('now','localtime'), datetime('now','localtime')),
('-205', '转账入', '0', 200, 1, 205, 1, datetime('now','localtime'), datetime('now','localtime')),
('-206', '转账出', '0', 200, 1, 206, 1, datetime('now','localtime'), datetime('now','localtime'));
INSERT INTO tbCateType (cateId, cateName, parentID, cateType, cateLevel, sortNO, IsSys, IsHide, CreateTime, UpdateTime) VALUES
('-41', '债权借出', '0', 0, 1, 41, 1, 1, datetime('now','localtime'), datetime('now','localtime')),
('-45', '债权收款', '0', 1, 1, 45, 1, 1, datetime('now','localtime'), datetime('now','localtime')),
('-51', '债务借入', '0', 1, 1, 51, 1, 1, datetime('now','localtime'), datetime('now','localtime')),
('-53', '债务偿还', '0', 0, 1, 53, 1, 1, datetime('now','localtime'), datetime('now','localtime')),
('-55', '贷款偿还', '0', 0, 1, 55, 1, 1, datetime('now','localtime'), datetime('now','localtime')),
('-56', '房贷偿还', '-55', 0, 2, 56, 1, 1, datetime('now','localtime'), datetime('now','localtime')),
('-57', '车贷偿还', '-55', 0, 2, 57, 1, 1, datetime('now','localtime'), datetime('now','localtime')),
('-58', '其它贷款偿还', '-55', 0, 2, 58, 1, 1, datetime('now','localtime'), datetime('now','localtime')),
('-61', '固定资产买入', '0', 0, 1, 61, 1, 1, datetime('now','localtime'), datetime('now','localtime')),
('-63', '固定资产一般付款', '0', 0, 1, 63, 1, 1, datetime('now','localtime'), datetime('now','localtime')),
('-65', '固定资产卖出', '0', 1, 1, 65, 1, 1, datetime('now','localtime'), datetime('now','localtime')),
('-71', '投资买入', '0', 0, 1, 71, 1, 1, datetime('now','localtime'), datetime('now','localtime')),
('-75', '投资卖出', '0', 1, 1, 75, 1, 1, datetime('now','localtime'), datetime('now','localtime')),
('-81', '保险费支付', '0', 0, 1, 81, 1, 1, datetime('now','localtime'), datetime('now','localtime')),
('-100', '其它支出', '0', 0, 1, 100, 1, 0, datetime('now','localtime'), datetime('now','localtime')),
('-101', '其它收入', '0', 1, 1, 101, 1, 0, datetime('now','localtime'), datetime('now','localtime'));

-- 默认币种
INSERT INTO tbMoneyType (MoneyName, Rate, ab, IsDef, sortNO, UpdateTime) VALUES
('人民币', 100, 'RMB', 1, 1, datetime('now','localtime'));

-- 安装时预置的家庭成员，与 Config.xml 中预置的用户同名；初始设置时改为用户的姓名（Users.eidtNameByInitPer → perNameEdit）；IsSys=1：系统用户，不能删除（AdminDAL.perOrgDelByID 返回 -3）
INSERT INTO tbPerOrg (PerOrgID, PerOrgName, PerOrgType, Remark, sortNO, IsSys, CreateTime, UpdateTime) VALUES
('1', '初始用户', 0, '', 1, 1, datetime('now','localtime'), datetime('now','localtime'));
