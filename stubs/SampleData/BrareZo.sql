-- Stand-in for the vendor's sign-up site: the sample accounts and shops that signing up there would create
-- in the central catalog BrareZo (run by the SQL stand-in after DAL/Sql/Central.sql).
-- User "demo" / password "demo123" (plain: UserLogin.CheckUser compares the stored text),
-- child account "demo:child" / "child123" authorised for shop 1001.
-- Two shops of "demo"; their app key, secret, session key and seller nick match the Taobao platform
-- stand-in's data file; each shop's trade database is a catalog Trade1 / Trade2 on the SQL stand-in.

insert into UserInfo(UserName,Password,ParentUserId,UserCheck,PrintAll,RegisterIp) values('demo','demo123',0,'demo',0,'127.0.0.1');
insert into UserInfo(UserName,Password,ParentUserId,UserCheck,PrintAll,RegisterIp) values('demo:child','child123',1,'child',0,'127.0.0.1');

insert into TradeServer(ServerId,ServerName,ConnectionString) values(1,'Trade1','Data Source=127.0.0.1,1433;Initial Catalog=Trade1;User ID=sa;Password=sa;');
insert into TradeServer(ServerId,ServerName,ConnectionString) values(2,'Trade2','Data Source=127.0.0.1,1433;Initial Catalog=Trade2;User ID=sa;Password=sa;');

insert into ShopInfo(shopname,shopid,shopType,userid,appkey,app_secret,sessionkey,allowauth,AuthorizeTime,ExpiredTime,ServiceStartTime,ServiceEndTime,ServiceMeal,TBAccount,TBPassword,ShopUrl,TradeConnection,ServerId,Is_Syn,SellerFlag,GradGoods,SendName,SendPhone,SendCheckName,SendPostCode,SendAddress)
values('shop_one',1001,0,1,'12345678','secret1','session1',1,'2024-01-01 00:00:00','2024-01-02 00:00:00','2024-01-01 00:00:00','2024-01-01 00:00:00',0,'shop_one','','http://shop1001.taobao.example','Data Source=127.0.0.1,1433;Initial Catalog=Trade1;User ID=sa;Password=sa;',1,0,0,1,'张三','13800000001','一号店','310000','浙江省杭州市西湖区文三路1号');
insert into ShopInfo(shopname,shopid,shopType,userid,appkey,app_secret,sessionkey,allowauth,AuthorizeTime,ExpiredTime,ServiceStartTime,ServiceEndTime,ServiceMeal,TBAccount,TBPassword,ShopUrl,TradeConnection,ServerId,Is_Syn,SellerFlag,GradGoods,SendName,SendPhone,SendCheckName,SendPostCode,SendAddress)
values('shop_two',1002,0,1,'23456789','secret2','session2',1,'2024-01-01 00:00:00','2024-01-02 00:00:00','2024-01-01 00:00:00','2024-01-01 00:00:00',0,'shop_two','','http://shop1002.taobao.example','Data Source=127.0.0.1,1433;Initial Catalog=Trade2;User ID=sa;Password=sa;',2,0,0,1,'李四','13800000002','二号店','200000','上海市浦东新区世纪大道2号');

insert into ChildShop(UserId,ShopId) values(2,1001);

insert into NewsInfo(NewsType,Title,Url) values(1,'BrareZo sample news','http://www.brarezo.example/news1.html');
insert into NewsInfo(NewsType,Title,Url) values(2,'BrareZo sample help','http://www.brarezo.example/help1.html');
insert into ClientVersion(ClientType,VersinNo,FileName,Url,UpdateContent) values(1,'1.0.0','BrareZo.zip','http://www.brarezo.example/BrareZo.zip','sample version');
