-- Tables that SYS_DAL reads and writes. Plain T-SQL: SQL Server and the stand-in in stubs/ both run it.
CREATE TABLE SYSConfig (
    ConfigName nvarchar(50),
    ConfigValue nvarchar(200)
);

-- vehicles waiting for inspection; WJZT: file status
CREATE TABLE [待检车辆] (
    CLID nvarchar(50),
    CLHP nvarchar(50),
    HPYS nvarchar(50),
    VIN nvarchar(50),
    RLZL nvarchar(50),
    JYLB nvarchar(50),
    JCFF nvarchar(50),
    WJZT nvarchar(50)
);

-- vehicle information; JCZT: check status
CREATE TABLE [车辆信息] (
    CLHP nvarchar(50),
    HPYS nvarchar(50),
    VIN nvarchar(50),
    RLZL nvarchar(50),
    JYLB nvarchar(50),
    JCFF nvarchar(50),
    JCZT nvarchar(50)
);

-- visual-check records, written by OutLookCheckDal.SaveOutLookCheckLog
CREATE TABLE [外观检验记录] (
    ID nvarchar(50) NOT NULL PRIMARY KEY,
    CLHP nvarchar(50),
    HPYS nvarchar(50),
    VIN nvarchar(50),
    RLZL nvarchar(50),
    JYLB nvarchar(50),
    JCFF nvarchar(50),
    JYR nvarchar(50),
    Data1 nvarchar(50),
    Data2 nvarchar(50),
    Data3 nvarchar(50),
    Data4 nvarchar(50),
    Data5 nvarchar(50),
    Data6 nvarchar(50),
    Data7 nvarchar(50),
    Data8 nvarchar(50),
    Data9 nvarchar(50),
    Data10 nvarchar(50),
    Data11 nvarchar(50),
    Data12 nvarchar(50),
    Data13 nvarchar(50),
    Data14 nvarchar(50),
    Data15 nvarchar(50),
    Data16 nvarchar(50),
    Data17 nvarchar(50),
    Data18 nvarchar(50),
    Data19 nvarchar(50),
    CheckResult nvarchar(50),
    CheckTime datetime,
    CheckStatus nvarchar(50),
    UploadStatus nvarchar(50)
);
