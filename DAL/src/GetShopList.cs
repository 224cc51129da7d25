/*
 * Central-database access for shop rows and for each shop's PrintInfo settings, which are told
 * apart by Flag: 1 packing-list boxes, 2 waybill boxes per courier, 3 last waybill number, 4
 * background image, 5 tab, 6 and 8 offsets, 7 chosen couriers, 9 paper size. Most methods pass one
 * statement to CentralDb, so failures are logged and come back as 0 or an empty table.
 * Single-value settings go through SaveSetting, which updates or inserts one row, while box
 * layouts are deleted and inserted as whole sets. DeleteAllData instead works on a given
 * trade-database connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using Model;
using SQLHelper;

namespace DAL
{
    /// <summary>
    /// 中心库：店铺信息和店铺的打印设置（PrintInfo 中 ShopId 的行）
    /// </summary>
    public class GetShopList
    {
        public List<ShopInfo> GetShopLists(long userid)
        {
            // The logged shop id is 0 because this query is by user.
            return ToShopList(CentralDb.Query("select * from ShopInfo where userid=@userid", 0, "@userid", userid));
        }

        public ShopInfo GetSingleShopInfo(long shopid)
        {
            // Null when no row matches; a failed query also gives null, because Query then returns
            // an empty table.
            List<ShopInfo> list = ToShopList(CentralDb.Query("select * from ShopInfo where shopid=@shopid", shopid, "@shopid", shopid));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// 子账号被授权的店铺
        /// </summary>
        public List<ShopInfo> GetChildShopLists(long userid)
        {
            return ToShopList(CentralDb.Query("select * from ShopInfo where shopid in(select ShopId from ChildShop where UserId=@UserId)", 0, "@UserId", userid));
        }

        public Int64 UpdateShopinfo(long shopid, string username, string password, string appkey, string appsecret, string sessionkey, int allow, int good)
        {
            return CentralDb.Execute("update ShopInfo set TBAccount=@TBAccount,TBPassword=@TBPassword,appkey=@appkey,app_secret=@app_secret,sessionkey=@sessionkey,allowauth=@allowauth,GradGoods=@GradGoods where shopid=@shopid", shopid,
                "@TBAccount", username, "@TBPassword", password, "@appkey", appkey, "@app_secret", appsecret, "@sessionkey", sessionkey, "@allowauth", allow, "@GradGoods", good, "@shopid", shopid);
        }

        public Int64 InsertShopinfo(long shopid, string username, string password, string appkey, string appsecret, string sessionkey, int allow)
        {
            // Null appkey, app_secret and sessionkey are stored as empty strings, while a null
            // account or password becomes DBNull.
            return CentralDb.Execute("insert into ShopInfo(shopid,TBAccount,TBPassword,appkey,app_secret,sessionkey,allowauth) values(@shopid,@TBAccount,@TBPassword,@appkey,@app_secret,@sessionkey,@allowauth)", shopid,
                "@shopid", shopid, "@TBAccount", username, "@TBPassword", password, "@appkey", appkey ?? "", "@app_secret", appsecret ?? "", "@sessionkey", sessionkey ?? "", "@allowauth", allow);
        }

        /// <summary>
        /// 删除店铺在交易库中的全部数据
        /// </summary>
        public Int64 DeleteAllData(long shopid, string con)
        {
            Int64 result = 0;
            // Uses the caller's trade-database connection string, not the central one.
            SqlConnection connection = new SqlConnection(con);
            connection.Open();
            foreach (string table in new string[] { "TradeList", "OrdersList", "PostList", "GoodsList", "GoodsProperty" })
            {
                string sql = "delete from " + table + " where ShopId=" + shopid;
                // Each table is deleted inside its own try, so a failing table is logged and the
                // rest still run; the result sums the rows from the tables that succeeded.
                try
                {
                    result += Sqlserver.ExecuteSql(sql, connection);
                }
                catch (Exception ex)
                {
                    ErrorRecord errorRecord = new ErrorRecord();
                    errorRecord.InsertError(ex.Message, sql, shopid);
                }
            }
            connection.Close();
            return result;
        }

        /// <summary>
        /// 授权时间，授权一天内有效
        /// </summary>
        public Int64 UpdateAuthorizeTime(DateTime dt, long shopid)
        {
            // ExpiredTime is one day after dt; e.g. a shop authorised at 10:00 expires at 10:00
            // the next day.
            return CentralDb.Execute("update ShopInfo set AuthorizeTime=@AuthorizeTime,ExpiredTime=@ExpiredTime where shopid=@shopid", shopid,
                "@AuthorizeTime", dt, "@ExpiredTime", dt.AddDays(1), "@shopid", shopid);
        }

        public Int64 UpdateSessionKey(string session, long shopid)
        {
            return CentralDb.Execute("update ShopInfo set sessionkey=@sessionkey where shopid=@shopid", shopid, "@sessionkey", session, "@shopid", shopid);
        }

        public Int64 UpdateLocation(string company, string textbox, int x, int y, long shopid, int height, int length, string defaultString, string Font_Name, float Font_size)
        {
            // Writes a Flag 2 row for one box of one courier's waybill; the font size is turned
            // into text because InsertLocation takes a string.
            return CentralDb.InsertLocation("ShopId", shopid, 2, company, textbox, x, y, height, length, defaultString, Font_Name, Font_size.ToString());
        }

        public Int64 DeleteLocation(string company, long shopid)
        {
            // Removes all of a courier's waybill boxes. Because InsertLocation only inserts,
            // saving a layout again without this leaves both sets in the table.
            return CentralDb.Execute("delete from PrintInfo where ShopId=@ShopId and PostCompany=@PostCompany and Flag=2", shopid, "@ShopId", shopid, "@PostCompany", company);
        }

        /// <summary>
        /// 发件人信息（youzheng 为邮编）
        /// </summary>
        public Int64 UpdateSendInfo(long shopid, string name, string phone, string checkname, string youzheng, string adress)
        {
            // youzheng goes into SendPostCode; GetSendInfo reads the same five columns back.
            return CentralDb.Execute("update ShopInfo set SendName=@SendName,SendPhone=@SendPhone,SendCheckName=@SendCheckName,SendPostCode=@SendPostCode,SendAddress=@SendAddress where shopid=@shopid", shopid,
                "@SendName", name, "@SendPhone", phone, "@SendCheckName", checkname, "@SendPostCode", youzheng, "@SendAddress", adress, "@shopid", shopid);
        }

        public DataSet GetSendInfo(long shopid)
        {
            return CentralDb.Query("select SendName,SendPhone,SendCheckName,SendPostCode,SendAddress from ShopInfo where shopid=@shopid", shopid, "@shopid", shopid);
        }

        /// <summary>
        /// 每个快递最后使用的运单号（Flag 3）
        /// </summary>
        public Int64 UpdatenOut_sid(long shopid, string out_sid, string company)
        {
            // Keeps one row per shop and courier, updated in place by SaveSetting.
            return CentralDb.SaveSetting("ShopId", shopid, 3, company, "LastOut_Sid", out_sid);
        }

        public DataSet GetAllPost_code(string append)
        {
            // append is used verbatim as the where clause; errors are logged with shop 0.
            return CentralDb.Query("select * from PrintInfo where " + append, 0);
        }

        /// <summary>
        /// 快递单背景图（Flag 4）：company 为快递公司，imageUrl 为底图文件名（调用者 ChangeReproduction）
        /// </summary>
        public Int64 Update_ImageUrl(long shopid, string company, string imageUrl)
        {
            // Keeps one row per shop and courier, with the image name in BackImageUrl.
            return CentralDb.SaveSetting("ShopId", shopid, 4, company, "BackImageUrl", imageUrl);
        }

        public Int64 DeleteFromPrintInfo(string sql)
        {
            // sql is only the condition placed after where.
            return CentralDb.Execute("delete from PrintInfo where " + sql, 0);
        }

        /// <summary>
        /// 默认选项卡（Flag 5）
        /// </summary>
        public Int64 InsertTabIndex(long shopid, int index)
        {
            // company is null, so the shop has one tab row regardless of courier.
            return CentralDb.SaveSetting("ShopId", shopid, 5, null, "DefaultIndex", index);
        }

        /// <summary>
        /// 发货清单控件（Flag 1）
        /// </summary>
        public DataSet GetPrintList_FHQD(long shopid)
        {
            return CentralDb.Query("select * from PrintInfo where ShopId=@ShopId and Flag=1", shopid, "@ShopId", shopid);
        }

        public Int64 UpdateLocationFHD(string textbox, int x, int y, long shopid, int height, int length, string defaultString, string Font_Name, string FontSize)
        {
            // The null company is sent as DBNull for PostCompany, since packing-list boxes belong
            // to no courier.
            return CentralDb.InsertLocation("ShopId", shopid, 1, null, textbox, x, y, height, length, defaultString, Font_Name, FontSize);
        }

        public Int64 DeleteLocationFHD(long shopid)
        {
            // Removes every packing-list box of the shop; it is the counterpart of
            // UpdateLocationFHD, which only inserts.
            return CentralDb.Execute("delete from PrintInfo where ShopId=@ShopId and Flag=1", shopid, "@ShopId", shopid);
        }

        /// <summary>
        /// 发货清单纸张（Flag 9，DeFaultText 为 "宽,高"）
        /// </summary>
        public DataSet GetPageSize(long shopid)
        {
            // Returns an empty table when the shop never saved a size, and PageSize then falls
            // back to its default.
            return CentralDb.Query("select * from PrintInfo where ShopId=@ShopId and Flag=9", shopid, "@ShopId", shopid);
        }

        public Int64 InsetNewPageSize(long shopid, string size)
        {
            // Keeps a single Flag 9 row per shop, updated or inserted by SaveSetting.
            return CentralDb.SaveSetting("ShopId", shopid, 9, null, "DeFaultText", size);
        }

        /// <summary>
        /// 快递单偏移（Flag 6，DeFaultText 为 "上,左"）
        /// </summary>
        public Int64 UpdateOffPosition(long shopid, string position, string company)
        {
            // Keeps one offset row per shop and courier.
            return CentralDb.SaveSetting("ShopId", shopid, 6, company, "DeFaultText", position);
        }

        public DataSet GetOffPosition(long shopid)
        {
            // Returns every saved courier offset row of the shop, to be matched by PostCompany.
            return CentralDb.Query("select * from PrintInfo where ShopId=@ShopId and Flag=6", shopid, "@ShopId", shopid);
        }

        /// <summary>
        /// 发货清单偏移（Flag 8，DeFaultText 为 "上,左"）
        /// </summary>
        public DataSet GetFHDOffPosition(long shopid)
        {
            return CentralDb.Query("select * from PrintInfo where ShopId=@ShopId and Flag=8", shopid, "@ShopId", shopid);
        }

        public Int64 UpdateFHDOffPosition(long shopid, string position)
        {
            return CentralDb.SaveSetting("ShopId", shopid, 8, null, "DeFaultText", position);
        }

        /// <summary>
        /// 已选快递（Flag 7），按选择顺序
        /// </summary>
        public DataSet GetMyConfigPostCompany(long shopid)
        {
            // Ordering by DefaultIndex restores the order SetMyConfigPostCompany wrote.
            return CentralDb.Query("select * from PrintInfo where ShopId=@ShopId and Flag=7 order by DefaultIndex", shopid, "@ShopId", shopid);
        }

        public Int64 SetMyConfigPostCompany(long shopid, List<string> company)
        {
            // Replaces the whole selection: the old rows are deleted, then one row is inserted per
            // name with its list position.
            return CentralDb.SetPostCompany("ShopId", shopid, company);
        }

        public Int64 UpdateEval(string shopid, string message)
        {
            // shopid arrives as text and is parsed before the call, so non-numeric text throws
            // FormatException here instead of being logged; the log uses shop 0.
            return CentralDb.Execute("update ShopInfo set EnvalString=@EnvalString where shopid=@shopid", 0, "@EnvalString", message, "@shopid", long.Parse(shopid));
        }

        public Int64 UpdateLastInitGoodTime(string shopid, DateTime time)
        {
            // Parses shopid the same way as UpdateEval.
            return CentralDb.Execute("update ShopInfo set LastInitGoodTime=@LastInitGoodTime where shopid=@shopid", 0, "@LastInitGoodTime", time, "@shopid", long.Parse(shopid));
        }

        /// <summary>
        /// 差评防御设置
        /// </summary>
        public Int64 UpdateDefenseInfo(long shopid, string AllowDefense, string MobAndMail, string DefenseContent)
        {
            return CentralDb.Execute("update ShopInfo set AllowDefense=@AllowDefense,MobAndMail=@MobAndMail,DefenseContent=@DefenseContent where shopid=@shopid", shopid,
                "@AllowDefense", AllowDefense, "@MobAndMail", MobAndMail, "@DefenseContent", DefenseContent, "@shopid", shopid);
        }

        public DataSet GetDefenseRecord(long shopid)
        {
            return CentralDb.Query("select * from DefenseRecord where ShopId=@ShopId order by CreateTime desc", shopid, "@ShopId", shopid);
        }

        public Int64 InsertDefenseRecord(long shopid, string Tid, string EvnalTime, string title, string BuyerNick, string SellerNick, string Result, string EnvalContent, int SellerSMS, int SellerMail, int BuyerSMS, string SMSContent)
        {
            // CreateTime comes from the database server's clock via getdate().
            return CentralDb.Execute("insert into DefenseRecord(ShopId,Tid,EvnalTime,Title,BuyerNick,SellerNick,Result,EnvalContent,SellerSMS,SellerMail,BuyerSMS,SMSContent,CreateTime) values(@ShopId,@Tid,@EvnalTime,@Title,@BuyerNick,@SellerNick,@Result,@EnvalContent,@SellerSMS,@SellerMail,@BuyerSMS,@SMSContent,getdate())", shopid,
                "@ShopId", shopid, "@Tid", Tid, "@EvnalTime", EvnalTime, "@Title", title, "@BuyerNick", BuyerNick, "@SellerNick", SellerNick, "@Result", Result,
                "@EnvalContent", EnvalContent, "@SellerSMS", SellerSMS, "@SellerMail", SellerMail, "@BuyerSMS", BuyerSMS, "@SMSContent", SMSContent);
        }

        /// <summary>
        /// SKU 别名轮询的位置
        /// </summary>
        public Int64 UpdateLastLocation(long shopid, int endid)
        {
            return CentralDb.Execute("update ShopInfo set LastLocation=@LastLocation where shopid=@shopid", shopid, "@LastLocation", endid, "@shopid", shopid);
        }

        /// <summary>
        /// Maps rows to ShopInfo by reflection: each public property takes the column of the same
        /// name, converted to the property type with Convert.ChangeType (e.g. an int column into a
        /// long property). Missing columns and DBNull leave the property at its default.
        /// </summary>
        private static List<ShopInfo> ToShopList(DataSet ds)
        {
            List<ShopInfo> list = new List<ShopInfo>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                ShopInfo shop = new ShopInfo();
                foreach (PropertyInfo property in typeof(ShopInfo).GetProperties())
                {
                    if (row.Table.Columns.Contains(property.Name) && row[property.Name] != DBNull.Value)
                    {
                        property.SetValue(shop, Convert.ChangeType(row[property.Name], property.PropertyType), null);
                    }
                }
                list.Add(shop);
            }
            return list;
        }
    }
}
