-- Swish 数据库（连接串：Server.exe.config 的 connectionStrings "Swish"）
-- Swish database: the tables Business.ConfigDB and the Swish services (User, Base, Bond, Report, GoldBuy) use,
-- with the columns of the Swish.Model classes of the same name.

-- 系统配置 (Swish.Model.Config)，Id=1 为本软件的配置，Name 为产品名
create table Config(
    Id int identity(1,1) primary key,
    Version nvarchar(50) null,
    VersionTime datetime null,
    Name nvarchar(50) null,
    QQ nvarchar(50) null,
    Phone nvarchar(50) null,
    Tell nvarchar(50) null,
    DomainName nvarchar(100) null,
    HangUpMoney decimal(18,2) null,
    MoneyToGold int null
);

-- 用户 (Swish.Model.User)
create table [User](
    Id int identity(1,1) primary key,
    No nvarchar(50) null,
    Name nvarchar(50) null,
    Pass nvarchar(100) null,
    UserId int null,
    Photo nvarchar(200) null,
    Sex nvarchar(10) null,
    TypeId int null default 0,
    [Identity] nvarchar(50) null,
    Address nvarchar(200) null,
    Phone nvarchar(50) null,
    PassQuestion nvarchar(100) null,
    PassAnswer nvarchar(100) null,
    Fax nvarchar(50) null,
    Post nvarchar(50) null,
    Forbid bit not null default 0,
    Email nvarchar(100) null,
    MSN nvarchar(100) null,
    QQ nvarchar(50) null,
    Remark nvarchar(500) null,
    Audit bit not null default 0,
    SwishType int null default 0,
    SwishOpen bit not null default 0,
    SwishOpenTime datetime null,
    ServiceStartTime datetime null,
    ServiceTime datetime null,
    ServiceEndTime datetime null,
    Money decimal(18,2) null,
    Gold decimal(18,2) null,
    Bond decimal(18,2) null,
    Creator int null default 0,
    CreatorType int null default 0,
    AddTime datetime null,
    UpdateTime datetime null,
    LoginState int null,
    LastLoginTime datetime null
);

-- 保证金 (Swish.Model.Bond)
create table Bond(
    Id int identity(1,1) primary key,
    UserId int null,
    Name nvarchar(50) null,
    TypeId int null,
    Money decimal(18,2) null,
    Remark nvarchar(500) null,
    PassCode nvarchar(100) null,
    Order_no nvarchar(100) null,
    Creator int null,
    CreatorType int null,
    AddTime datetime null,
    UpdateTime datetime null
);

-- 举报 (Swish.Model.Report)
create table Report(
    Id int identity(1,1) primary key,
    Name nvarchar(50) null,
    UserId int null,
    SmallNo nvarchar(100) null,
    TypeId int null,
    Remark nvarchar(500) null,
    State int null,
    Creator int null,
    CreatorType int null,
    AddTime datetime null,
    UpdateTime datetime null
);

-- 金币购买 (Swish.Model.GoldBuy)
create table GoldBuy(
    Id int identity(1,1) primary key,
    UserId int null default 0,
    Name nvarchar(50) null,
    TypeId int null,
    Gold decimal(18,2) null,
    Money decimal(18,2) null,
    Remark nvarchar(500) null,
    PassCode nvarchar(100) null,
    Order_no nvarchar(100) null,
    Creator int null,
    CreatorType int null,
    AddTime datetime null,
    UpdateTime datetime null
);
