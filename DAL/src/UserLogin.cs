/*
 * Handles accounts in the central database: login checks, user lookup, login time and log, and
 * child accounts together with the shops granted to them in ChildShop. Every statement is
 * parameterized and run through CentralDb. CentralDb gets the shop id as its second argument for
 * shop statements and 0 otherwise. A child is a UserInfo row whose ParentUserId holds its parent's
 * id. Updates and deletes by child id only touch rows whose ParentUserId is not 0.
 */
using System;
using System.Data;

namespace DAL
{
    /// <summary>
    /// 中心库：用户、子账号、登录记录
    /// </summary>
    public class UserLogin
    {
        /// <summary>
        /// 用户名和密码相符的用户数（0 为用户名或密码错误）
        /// </summary>
        public int CheckUser(string username, string password)
        {
            DataSet ds = CentralDb.Query("select count(*) from UserInfo where UserName=@UserName and Password=@Password", 0, "@UserName", username, "@Password", password);
            // count(*) gives one row, holding 0 when nothing matches; the guard returns 0 if no
            // row comes back at all.
            return ds.Tables[0].Rows.Count > 0 ? Convert.ToInt32(ds.Tables[0].Rows[0][0]) : 0;
        }

        public DataSet GetUserInfo(string username)
        {
            return CentralDb.Query("select UserId,UserName,ParentUserId,UserCheck,PrintAll,LastLoginTime from UserInfo where UserName=@UserName", 0, "@UserName", username);
        }

        public Int64 UpdateUserLoginTime(long userid)
        {
            // getdate() takes the database server's clock, not the client's.
            return CentralDb.Execute("update UserInfo set LastLoginTime=getdate() where UserId=@UserId", 0, "@UserId", userid);
        }

        /// <summary>
        /// 店铺最后同步时间（增量同步的起点）
        /// </summary>
        public Int64 UpdateShopLastServiceTime(long shopid, DateTime dt)
        {
            return CentralDb.Execute("update ShopInfo set LastServiceTime=@LastServiceTime where shopid=@shopid", shopid, "@LastServiceTime", dt, "@shopid", shopid);
        }

        public Int64 InsertActivityUser(long userid, string ip)
        {
            return CentralDb.Execute("insert into LoginLog(UserId,Ip,LoginTime) values(@UserId,@Ip,getdate())", 0, "@UserId", userid, "@Ip", ip);
        }

        public Int64 UpdatePrintAllShop(long userid, int flag)
        {
            return CentralDb.Execute("update UserInfo set PrintAll=@PrintAll where UserId=@UserId", 0, "@PrintAll", flag, "@UserId", userid);
        }

        public Int64 InsertChildUser(string userName, string password, long ParentUserId, string usercheck, string ip)
        {
            // The insert does not check for an existing name; CheckUserName returns the rows for a
            // given name.
            return CentralDb.Execute("insert into UserInfo(UserName,Password,ParentUserId,UserCheck,RegisterIp,CreateTime) values(@UserName,@Password,@ParentUserId,@UserCheck,@RegisterIp,getdate())", 0,
                "@UserName", userName, "@Password", password, "@ParentUserId", ParentUserId, "@UserCheck", usercheck, "@RegisterIp", ip);
        }

        public DataSet CheckUserName(string username)
        {
            return CentralDb.Query("select UserId,UserName from UserInfo where UserName=@UserName", 0, "@UserName", username);
        }

        public DataSet GetChildList(long ParentUserID)
        {
            return CentralDb.Query("select UserId,UserName,UserCheck,CreateTime,LastLoginTime from UserInfo where ParentUserId=@ParentUserId", 0, "@ParentUserId", ParentUserID);
        }

        /// <summary>
        /// 授权子账号管理店铺
        /// </summary>
        public Int64 UpdateChildAutho(string userid, long shopid)
        {
            // The not exists guard makes a repeated grant do nothing: a second call inserts
            // nothing and affects 0 rows. long.Parse throws FormatException when userid is not
            // numeric.
            return CentralDb.Execute("insert into ChildShop(UserId,ShopId) select @UserId,@ShopId where not exists(select 1 from ChildShop where UserId=@UserId and ShopId=@ShopId)", shopid,
                "@UserId", long.Parse(userid), "@ShopId", shopid);
        }

        public Int64 DeleteChildAutho(string userid, long shopid)
        {
            return CentralDb.Execute("delete from ChildShop where UserId=@UserId and ShopId=@ShopId", shopid, "@UserId", long.Parse(userid), "@ShopId", shopid);
        }

        public DataSet GetChildShopList(long ParentUserID)
        {
            // The inner joins drop grants whose user row or shop row no longer exists.
            return CentralDb.Query("select c.UserId,u.UserName,c.ShopId,s.shopname from ChildShop c inner join UserInfo u on c.UserId=u.UserId inner join ShopInfo s on c.ShopId=s.shopid where u.ParentUserId=@ParentUserId", 0,
                "@ParentUserId", ParentUserID);
        }

        public Int64 DeleteChildUser(string userid)
        {
            // Grants are deleted first, and the count returned comes only from the UserInfo
            // delete. For a top-level id (ParentUserId 0) the grants are removed, but the user row
            // stays and 0 is returned.
            CentralDb.Execute("delete from ChildShop where UserId=@UserId", 0, "@UserId", long.Parse(userid));
            return CentralDb.Execute("delete from UserInfo where UserId=@UserId and ParentUserId<>0", 0, "@UserId", long.Parse(userid));
        }

        public Int64 UpdateChildUser(string userid, string password)
        {
            // A top-level account's id matches no row here, so 0 is returned and its password
            // stays unchanged.
            return CentralDb.Execute("update UserInfo set Password=@Password where UserId=@UserId and ParentUserId<>0", 0, "@Password", password, "@UserId", long.Parse(userid));
        }
    }
}
