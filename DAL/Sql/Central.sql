-- 中心库 BrareZo（连接串：程序 .config 的 connectionStrings "BrareZo"）
-- Central database: users, shops, print layouts, logs, news, versions and trade-database servers.

-- 用户（子账号 ParentUserId = 主账号 UserId，用户名 "主账号:子账号"）
create table UserInfo(
    UserId bigint identity(1,1) primary key,
    UserName nvarchar(100) not null,
    Password nvarchar(100) not null,
    ParentUserId bigint not null default 0,
    UserCheck nvarchar(100) null,
    PrintAll int not null default 0,
    RegisterIp nvarchar(50) null,
    CreateTime datetime not null default getdate(),
    LastLoginTime datetime null
);

-- 店铺 (Model.ShopInfo 全部字段，另有发件人和差评防御设置)
create table ShopInfo(
    shopname nvarchar(100) null,
    shopid bigint not null primary key,
    shopType int not null default 0,
    userid bigint not null default 0,
    appkey nvarchar(100) not null default '',
    app_secret nvarchar(100) not null default '',
    sessionkey nvarchar(200) not null default '',
    allowauth int not null default 0,
    AuthorizeTime datetime not null default '1990-01-01',
    ExpiredTime datetime not null default '1990-01-01',
    ServiceStartTime datetime not null default '1990-01-01',
    ServiceEndTime datetime not null default '1990-01-01',
    LastServiceTime datetime not null default '1990-01-01',
    LastInitGoodTime datetime not null default '1990-01-01',
    ServiceMeal int not null default 0,
    TBAccount nvarchar(100) null,
    TBPassword nvarchar(200) null,
    ShopUrl nvarchar(500) null,
    EnvalString nvarchar(max) null,
    TradeConnection nvarchar(500) null,
    ServerId int not null default 0,
    Is_Syn int not null default 0,
    LastLocation int not null default 0,
    SellerFlag int not null default 0,
    GradGoods int not null default 0,
    BuyerSendSMS int not null default 0,
    SellerSendMail int not null default 0,
    SellerSendSMS int not null default 0,
    SellerRecivePhone nvarchar(100) null,
    SellerReciveMail nvarchar(100) null,
    DefenseContent nvarchar(max) null,
    AllowDefense nvarchar(10) null,
    MobAndMail nvarchar(200) null,
    SendName nvarchar(100) null,
    SendPhone nvarchar(50) null,
    SendCheckName nvarchar(100) null,
    SendPostCode nvarchar(20) null,
    SendAddress nvarchar(500) null
);

-- 打印设置：店铺的行 ShopId>0 且 UserId=0，用户共享的行 UserId>0 且 ShopId=0
-- Flag: 1 发货清单控件  2 快递单控件(每个快递)  3 最后快递单号  4 快递单背景图  5 默认选项卡
--       6 快递单偏移  7 已选快递(DefaultIndex=顺序)  8 发货清单偏移  9 发货清单纸张
create table PrintInfo(
    Id bigint identity(1,1) primary key,
    ShopId bigint not null default 0,
    UserId bigint not null default 0,
    Flag int not null,
    PostCompany nvarchar(100) null,
    TextBoxName nvarchar(100) null,
    PointX int null,
    PointY int null,
    Height int null,
    Length int null,
    DeFaultText nvarchar(max) null,
    Font nvarchar(100) null,
    FontSize nvarchar(20) null,
    BackImageUrl nvarchar(500) null,
    DefaultIndex int null,
    LastOut_Sid nvarchar(100) null
);

-- 错误日志
create table ErrorLog(
    Id bigint identity(1,1) primary key,
    Message nvarchar(max) null,
    Sql nvarchar(max) null,
    ShopId bigint not null default 0,
    CreateTime datetime not null default getdate()
);

-- 登录日志
create table LoginLog(
    Id bigint identity(1,1) primary key,
    UserId bigint not null,
    Ip nvarchar(50) null,
    LoginTime datetime not null default getdate()
);

-- 子账号授权的店铺
create table ChildShop(
    Id bigint identity(1,1) primary key,
    UserId bigint not null,
    ShopId bigint not null
);

-- 新闻 NewsType=1，帮助 NewsType=2
create table NewsInfo(
    Id bigint identity(1,1) primary key,
    NewsType int not null default 1,
    Title nvarchar(200) null,
    Url nvarchar(500) null,
    CreateTime datetime not null default getdate()
);

-- 客户端版本 (Model.Version)
create table ClientVersion(
    Id bigint identity(1,1) primary key,
    ClientType int not null default 0,
    VersinNo nvarchar(50) null,
    FileName nvarchar(200) null,
    Url nvarchar(500) null,
    UpdateTime datetime not null default getdate(),
    UpdateContent nvarchar(max) null
);

-- 交易库服务器 (ShopInfo.ServerId)
create table TradeServer(
    ServerId int not null primary key,
    ServerName nvarchar(100) null,
    ConnectionString nvarchar(500) null
);

-- 差评防御记录
create table DefenseRecord(
    Id bigint identity(1,1) primary key,
    ShopId bigint not null,
    Tid nvarchar(50) null,
    EvnalTime nvarchar(50) null,
    Title nvarchar(200) null,
    BuyerNick nvarchar(100) null,
    SellerNick nvarchar(100) null,
    Result nvarchar(50) null,
    EnvalContent nvarchar(max) null,
    SellerSMS int not null default 0,
    SellerMail int not null default 0,
    BuyerSMS int not null default 0,
    SMSContent nvarchar(max) null,
    CreateTime datetime not null default getdate()
);
