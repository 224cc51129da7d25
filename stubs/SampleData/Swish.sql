-- Stand-in for the Swish servers' own data (what the Swish sign-up site and back office would have put in
-- the catalog Swish): run by the SQL stand-in after Server/Sql/Swish.sql.
-- Config Id=1 names the product "示例" (so the windows are titled 示例挂机端登陆 / 示例挂机端).
-- User "demo" / password "demo123" (plain: the User service's Login compares the stored text), with three bonds (balance 300.00) and one gold purchase.

insert into Config(Version,VersionTime,Name,QQ,Phone,Tell,DomainName,HangUpMoney,MoneyToGold)
values('1.0','2024-01-01 00:00:00','示例','10000000','13800000000','010-00000000','swish.example',1.50,10);

insert into [User](No,Name,Pass,Sex,TypeId,Forbid,Audit,SwishType,SwishOpen,Money,Gold,Bond,AddTime,UpdateTime)
values('demo','演示用户','demo123','男',0,0,1,0,0,100.00,50.00,300.00,'2024-01-01 00:00:00','2024-01-01 00:00:00');

insert into Bond(UserId,Name,TypeId,Money,Remark,Order_no,Creator,CreatorType,AddTime,UpdateTime)
values(1,'demo',1,100.00,'首次缴纳保证金','B20240101001',1,0,'2024-01-01 10:00:00','2024-01-01 10:00:00');
insert into Bond(UserId,Name,TypeId,Money,Remark,Order_no,Creator,CreatorType,AddTime,UpdateTime)
values(1,'demo',1,250.00,'追加保证金','B20240102001',1,0,'2024-01-02 10:00:00','2024-01-02 10:00:00');
insert into Bond(UserId,Name,TypeId,Money,Remark,Order_no,Creator,CreatorType,AddTime,UpdateTime)
values(1,'demo',2,-50.00,'扣除保证金','B20240103001',1,0,'2024-01-03 10:00:00','2024-01-03 10:00:00');

-- one gold purchase of demo
insert into GoldBuy(UserId,Name,TypeId,Gold,Money,Remark,Order_no,Creator,CreatorType,AddTime,UpdateTime)
values(1,'demo',1,100.00,10.00,'购买金币','G20240101001',1,0,'2024-01-01 11:00:00','2024-01-01 11:00:00');
