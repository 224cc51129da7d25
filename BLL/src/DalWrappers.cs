/*
 * Business-layer wrapper classes that each own one DAL or DALFactory object, made by a field
 * initializer, and forward each method call to it. Arguments are passed on unchanged in most
 * cases, and the callee's result is returned as it comes. Methods that take app key, secret and
 * session strings go through DALFactory types. Those that take a con string or a SqlConnection go
 * through DAL types. No wrapper validates input, catches exceptions or keeps other state, and only
 * ErrorMessage is static, sharing one DAL.ErrorRecord across all callers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace BLL
{
    /// <summary>
    /// Each NewsStore builds its own DAL.NewInfor, so two instances share no DAL object; both
    /// methods return the DataSet reference that object produces.
    /// </summary>
    public class NewsStore
    {

        DAL.NewInfor news = new DAL.NewInfor();
        public DataSet GetNewsList()
        {
            // GetNewsList maps to GetNewList on the DAL side, so search by both names when tracing
            // callers.
            return news.GetNewList();
        }
        public DataSet GetHelpNew()
        {
            return news.GetHelpList();
        }
    }

    /// <summary>
    /// Pulls trade-detail rows through DALFactory.GetHisChild using the shop's app key, secret and
    /// session; both methods take a Model.TradeDetail list from the caller.
    /// </summary>
    public class MainChildTable
    {
        DALFactory.GetHisChild child = new DALFactory.GetHisChild();
        /// <summary>
        /// The list is a reference, so any entries the factory adds or changes are visible in the
        /// caller's list after return; the bool is passed back without this wrapper attaching
        /// meaning to it.
        /// </summary>
        public bool GetHisChildTable(string appKey, string appsecret, string session, DateTime startTime, DateTime endTime, long shopid, List<Model.TradeDetail> list)
        {
            return child.TradeDetailInformation(appKey, appsecret, session, startTime, endTime, shopid, list);
        }
        /// <summary>
        /// Unlike GetHisChildTable, the list comes first and a single tid replaces the
        /// startTime/endTime window; the order matches GetSingleChildTrade.
        /// </summary>
        public bool GetChildSingleList(List<Model.TradeDetail> list, string appKey, string appsecret, string session, long shopid, long tid)
        {
            return child.GetSingleChildTrade(list, appKey, appsecret, session, shopid, tid);
        }
    }

    /// <summary>
    /// Message and PostMessage both create a DALFactory.CustomizeMessage and call StartMessage with
    /// the same three strings, each through its own instance.
    /// </summary>
    public class Message
    {
        DALFactory.CustomizeMessage message = new DALFactory.CustomizeMessage();
        public bool CustomizMessage(string appkey, string appsecret, string sessionKey)
        {
            return message.StartMessage(appkey, appsecret, sessionKey);
        }
    }

    public static class ErrorMessage
    {
        /// <summary>
        /// Static field initialized once when the class is first used; every PutErrorMessage call,
        /// from any caller, goes through this single ErrorRecord instance.
        /// </summary>
        static DAL.ErrorRecord rd = new DAL.ErrorRecord();
        /// <summary>
        /// Returns the Int64 produced by InsertError unchanged; shopid goes third, after message
        /// and sql.
        /// </summary>
        public static Int64 PutErrorMessage(string message, string sql, Int64 shopid)
        {
            return rd.InsertError(message, sql,shopid);
        }
    }

    /// <summary>
    /// Inside namespace BLL the bare name UpdateVersion means this class, which is why the field
    /// below uses the qualified DAL.UpdateVersion type.
    /// </summary>
    public class  UpdateVersion
    {
        DAL.UpdateVersion ver = new DAL.UpdateVersion();
        public DataSet GetLastVersion()
        {
            return ver.GetLastVersion();
        }

    }


    public class ClientUpdate
    {
        DAL.ClientUpdate update = new DAL.ClientUpdate();
        public DataSet GetUpdate()
        {
            // The argument 1 is fixed here, so every caller of GetUpdate gets the result of
            // GetLastVersion(1); changing the constant changes the result for all of them.
            return update.GetLastVersion(1);
        }
    }

    /// <summary>
    /// The caller supplies each SqlConnection and keeps ownership: these wrappers neither open,
    /// close nor dispose it, so its lifetime and any transaction stay with the caller.
    /// </summary>
    public class CheckAll
    {
        DAL.QueryInformation query = new DAL.QueryInformation();
        /// <summary>
        /// Tid and Oid arrive as strings, while other classes use long ids; they reach
        /// QueryTradeDetail as text.
        /// </summary>
        public DataSet FindTradDetail (string Tid, string Oid, long shopid, SqlConnection connection)
        {
            return query.QueryTradeDetail(Tid, Oid, shopid, connection);
        }
        public DataSet FindTrade(string Tid,  long shopid, SqlConnection connection)
        {
            return query.QueryTrade(Tid, shopid, connection);
        }
        /// <summary>
        /// Returns the long from DeleteTrade unchanged; DeleteTradDetail below adds an Oid argument
        /// to the same kind of call.
        /// </summary>
        public long DeleteTrade(string Tid, long shopid, SqlConnection connection)
        {
            return query.DeleteTrade(Tid, shopid, connection);
        }
        public long DeleteTradDetail(string Tid, string Oid, long shopid, SqlConnection connection)
        {
            // The DAL method is spelled DeleteTradedetail; the argument order is kept.
            return query.DeleteTradedetail(Tid, Oid, shopid, connection);

        }

        public DataSet GetLogistics(string Tid, long shopid, SqlConnection connection)
        {
            return query.GetLogistics(Tid, shopid, connection);
        }






    }

    /// <summary>
    /// Wraps DAL.SetHisMainInformation; methods take the con string, and nothing here opens a
    /// connection, so con is handed on with every call.
    /// </summary>
    public class HisMainTable
    {
        DAL.SetHisMainInformation main = new DAL.SetHisMainInformation();
        /// <summary>
        /// Despite the Set prefix this calls GetTradingList; sellerflag is forwarded untouched and
        /// the Int64 result is returned as given.
        /// </summary>
        public Int64 SetHisMainInformation(List<Model.Trade> list, string con, int sellerflag)
        {
            return main.GetTradingList(list,con,sellerflag);
        }

        /// <summary>
        /// Same arguments and target method name as LogicStore.UpdateLogicSingle, but backed by
        /// DAL.SetHisMainInformation rather than DAL.SetLogicInformation, so the two run separate
        /// code.
        /// </summary>
        public long UpdateLogicToTradeInfo(List<Model.Logistics> list, long shopid, string tid, string con)
        {
            return main.UpdateLogicSingleInfo(list, shopid, tid, con);
        }

        public long UpdateTradLists(List<Model.Trade> list, string con, int sellerflag)
        {
            return main.UpdateTradeList(list, con, sellerflag);
        }

        /// <summary>
        /// Parallels LogicStore.UpdateImportLogic in the same way: identical argument list,
        /// different DAL class.
        /// </summary>
        public long UpdateImportInfo(List<Model.Logistics> list, long shopid, string con)
        {
            return main.UpdateLogicImportInfo(list, shopid, con);
        }

        public long DeleteMainTrad(List<Model.Trade> list, string con)
        {
            return main.DeleteMainTrade(list,con);
        }

        /// <summary>
        /// The sql string is forwarded verbatim with con; this wrapper builds no SQL of its own, so
        /// GetPrintInfo receives exactly the caller's text.
        /// </summary>
        public DataSet GetPrintInfo(string con, string sql)
        {
            return main.GetPrintInfo(con,sql);
        }


        public long UpdateStatus(string con, long shopid, long tid, string status)
        {
            return main.UpdateTradeStatus(con,shopid,tid,status);
        }


        /// <summary>
        /// tid is a list of strings here, not a single long as in UpdateStatus; IsSend goes last
        /// and is passed as given.
        /// </summary>
        public long UpdateTradePrintStatus(Int64 shopid, string filename, List<string> tid, string con,int IsSend)
        {
            return main.UpdateTradePrintStatus(shopid, filename, tid, con,IsSend);
        }

        /// <summary>
        /// tid is a string here while UpdateStatus takes a long; the order tid, shopid, memo,
        /// sellerflag, con is kept for UpdateMemo.
        /// </summary>
        public long UpdateMemo(string tid, long shopid, string memo, int sellerflag, string con)
        {
            return main.UpdateMemo(tid, shopid, memo, sellerflag, con);
        }

        /// <summary>
        /// Public name InsertMallData maps to SetAllData; the DAL receives the caller's DataTable
        /// itself, not a copy.
        /// </summary>
        public bool InsertMallData(DataTable dt, string con)
        {
            return main.SetAllData(dt, con);
        }

        /// <summary>
        /// startTime and endTime are strings here, unlike the DateTime windows elsewhere, and sqls
        /// is passed last unchanged.
        /// </summary>
        public DataSet GetMyEvalOrder(string startTime, string endTime, Int64 shopid, string con,string sqls)
        {
            return main.GetMyEvalOrder(startTime,endTime,shopid,con,sqls);
        }


    }





    /// <summary>
    /// Mirrors several HisMainTable operations (set, update, delete, print info, status,
    /// SetAllData) for Model.TradeDetail lists, backed by DAL.SetHisChildInformation.
    /// </summary>
    public class HisChildStore
    {
        DAL.SetHisChildInformation child = new DAL.SetHisChildInformation();
        /// <summary>
        /// Calls GetTradeDetail despite the Set name; the Int64 result is returned as produced.
        /// </summary>
        public Int64 SetHisChildInformation(List<Model.TradeDetail> list, string con)
        {
            return child.GetTradeDetail(list, con);
        }

        public long UpdateChildList(List<Model.TradeDetail> list, string con)
        {
            return child.UpdateOrderList(list, con);
        }

        public long DeleteChildTrade(List<Model.TradeDetail> list, string con)
        {
            return child.DeleteChildTrade(list, con);
        }

        public DataSet GetPrintChildInfo(string con, string sql)
        {
            return child.GetPrintChildInfo(con, sql);
        }

        /// <summary>
        /// Same shape as HisMainTable.UpdateStatus: con first, then shopid, a long tid and a status
        /// string.
        /// </summary>
        public long UpdateDetailStatus(string con, long shopid, long tid, string status)
        {
            return child.UpdateDetailStatus(con, shopid, tid, status);
        }

        public bool SetAllData(DataTable dt, string con)
        {
            return child.SetAllData(dt, con);
        }

        /// <summary>
        /// oid is a list of strings, so one call carries several ids for the given shopid.
        /// </summary>
        public long UpdateEval(Int64 shopid, List<string> oid, string con)
        {
            return child.UpdateEval(shopid,oid,con);
        }
    }

    public class Memo
    {
        DALFactory.Memo mo = new DALFactory.Memo();
        /// <summary>
        /// tid is a long here, unlike HisMainTable.UpdateMemo, and this version uses app key,
        /// secret and session instead of a con string.
        /// </summary>
        public bool ModifyMemo(string appkey,string appscret,string sessionkey,long tid,string memo,int selflag)
        {
            return mo.ModifyMemo(appkey,appscret,sessionkey,tid,memo,selflag);
        }
    }


    /// <summary>
    /// SetLogicInformation, GetLogicSingleInfo and SendGoods pass app key, secret and session to
    /// DALFactory.GetLogistics, while GetImportData passes a con string.
    /// </summary>
    public class LogicTable
    {
        DALFactory.GetLogistics log = new DALFactory.GetLogistics();
        /// <summary>
        /// IsDelivery is a string, not a bool, and goes last to LogisticsInformation; the list is
        /// the caller's own instance.
        /// </summary>
        public bool SetLogicInformation(string appKey, string appsecret, string session, DateTime startTime, DateTime endTime, long shopid, List<Model.Logistics> list,string IsDelivery)
        {
            return log.LogisticsInformation(appKey, appsecret, session, startTime, endTime, shopid, list, IsDelivery);
        }
        public bool GetLogicSingleInfo(List<Model.Logistics> list, string appKey, string appsecret, string session, long shopid, long tid)
        {
            return log.GetSingleLogicTable(list,appKey, appsecret, session, shopid, tid);
        }
        /// <summary>
        /// Unlike the other methods, which take a list to work on, this one returns the
        /// List&lt;Model.Logistics&gt; that GetImportLogistics produces from a list of string keys.
        /// </summary>
        public List<Model.Logistics> GetImportData(List<string> list, Int64 shopid, string con)
        {
            return log.GetImportLogistics(list, shopid, con);
        }

        /// <summary>
        /// out_sid and company_code are strings forwarded in order after tid; the bool result is
        /// returned as produced.
        /// </summary>
        public bool SendGoods(string appKey, string appsecret, string session, long tid, string out_sid,string company_code)
        {
            return log.SendGoods(appKey,appsecret,session,tid,out_sid,company_code);
        }
    }

   /// <summary>
   /// Backed by DAL.SetLogicInformation; every method except SetLogicInformation takes a con
   /// string, and SetLogicInformation takes infoTradeString instead.
   /// </summary>
   public class LogicStore
    {
       DAL.SetLogicInformation logic = new DAL.SetLogicInformation();
       /// <summary>
       /// Forwards to GetShipping with the list first and infoTradeString second.
       /// </summary>
       public bool SetLogicInformation(List<Model.Logistics> list,string infoTradeString)
       {
           return logic.GetShipping(list, infoTradeString);
       }
       public long UpdateLogicSingle(List<Model.Logistics> list,long shopid,string tid,string con)
       {
           return logic.UpdateLogicSingleInfo(list,shopid,tid,con);
       }
       public long UpdateImportLogic(List<Model.Logistics> list, long shopid, string con)
       {
           return logic.UpdateLogicImportInfo(list,shopid,con);
       }
       /// <summary>
       /// Despite the singular name, tid is a list, and the call goes to DeleteInportLogic with
       /// shopid first.
       /// </summary>
       public long DeleteSingleLogic(Int64 shopid, List<string> tid, string con)
       {
           return logic.DeleteInportLogic(shopid,tid,con);
       }
       public bool SetAllData(DataTable dt, string con)
       {
           return logic.SetAllData(dt, con);
       }
    }


    public class GoodsTable
    {
        DALFactory.GetGood god = new DALFactory.GetGood();


        /// <summary>
        /// The list comes last here and first in GetSingleGoods; both keep the exact order of their
        /// DALFactory targets.
        /// </summary>
        public bool GetGoodList(string appKey, string appsecret, string session, long shopid, List<Model.Commondity> list)
        {
            return god.CommodityInformation(appKey, appsecret, session, shopid, list);
        }

        public bool GetSingleGoods(List<Model.Commondity> list, long shopid, long num_iid, string appKey, string appsecret, string session)
        {
            return god.GetNewSingleGood(list, shopid, num_iid, appKey, appsecret, session);
        }

    }

    /// <summary>
    /// The DAL.GetComInformation field is declared on the brace line; like the others it is created
    /// once per GoodsStore instance.
    /// </summary>
    public class GoodsStore
    {   DAL.GetComInformation info = new DAL.GetComInformation();

        /// <summary>
        /// Is_Syn is an int forwarded unchanged; the call goes to GetList despite the Set name.
        /// </summary>
        public long SetComInformation(List<Model.Commondity> list, string con,int Is_Syn)
        {
            return info.GetList(list, con, Is_Syn);
        }

        public long UpdateCommon(List<Model.Commondity> list, long shopid, string status, string con,int Is_Syn)
        {
            return info.UpdateCommonList(list, shopid, status, con, Is_Syn);
        }

        /// <summary>
        /// num_iid is turned into text before the call, so 12345 reaches DeleteGoods as "12345";
        /// SkuStore.DeleteSkuInfo, by contrast, passes its long directly.
        /// </summary>
        public long DeleteGoods(long num_iid,string con)
        {
            return info.DeleteGoods(num_iid.ToString(), con);
        }

        /// <summary>
        /// append follows con and is passed as given; the returned list is the DAL's own result.
        /// </summary>
        public List<Model.Commondity> GetGoodTitle(string con,string append)
        {
            return info.GetGoodTitle(con,append);
        }

        public bool SetAllData(DataTable dt, string con)
        {
            return info.SetAllData(dt, con);
        }

    }

    /// <summary>
    /// Same call as Message.CustomizMessage, through a separate CustomizeMessage instance held by
    /// this class.
    /// </summary>
    public class PostMessage
    {
        DALFactory.CustomizeMessage ms = new DALFactory.CustomizeMessage();
        public bool TakeCustomizeMessage(string appkey, string appsecret, string sessionkey)
        {
            return ms.StartMessage(appkey,appsecret,sessionkey);
        }
    }


    /// <summary>
    /// Keyed by userid; GetShoplist has methods of the same names and argument shapes keyed by
    /// shopid and backed by DAL.GetShopList.
    /// </summary>
    public class ShareInfo
    { DAL.SharePrint share = new DAL.SharePrint();
        /// <summary>
        /// Forwards to UpdatenOut_sid, spelled so on the DAL side.
        /// </summary>
        public long UpdateOut_sid(long userid, string out_sid, string company)
        {
            return share.UpdatenOut_sid(userid,out_sid,company);
        }

        public long DeleteLocation(string company, long userid)
        {
            return share.DeleteLocation(company,userid);
        }

        /// <summary>
        /// Ten arguments are forwarded in the same order; Font_size is a float here, whereas
        /// GetShoplist.UpdateFHD takes its font size as a string.
        /// </summary>
        public long UpdateLocation(string company, string textbox, int x, int y, long userid, int height, int length, string defaultString, string Font_Name, float Font_size)
        {
            return share.UpdateLocation(company, textbox, x, y, userid, height, length, defaultString, Font_Name, Font_size);
        }

        public DataSet GetAllData(string append)
        {
            return share.GetAllPost_code(append);
        }

        public long InsertTabIndex(long userid, int index)
        {
            return share.InsertTabIndex(userid, index);
        }

        /// <summary>
        /// sql1 and sql2 are text supplied by the caller and reach Update_ImageUrl unchanged, along
        /// with userid.
        /// </summary>
        public long Update_ImageUrl(long userid, string sql1, string sql2)
        {
            return share.Update_ImageUrl(userid,sql1,sql2);
        }

        public long DeleteFromPrintInfo(string sql)
        {
            return share.DeleteFromPrintInfo(sql);
        }

        public long UpdateOffPosition(long userid, string position, string company)
        {
            return share.UpdateOffPosition(userid, position, company);
        }

        public DataSet GetOffPosition(long userid)
        {
            return share.GetOffPosition(userid);
        }

        public DataSet GetMyConfigPostCompany(long userid)
        {
            return share.GetMyConfigPostCompany(userid);
        }

        /// <summary>
        /// company is a list of strings handed on by reference to SetMyConfigPostCompany; the long
        /// result is returned as produced.
        /// </summary>
        public long SetMyConfigPostCompany(long userid, List<string> company)
        {
            return share.SetMyConfigPostCompany(userid, company);
        }

        public long InsertMessage(string sqls)
        {
            return share.InsertMessage(sqls);
        }

    }

    /// <summary>
    /// GiveEval forwards to TakeEval; GetEval takes a Model.Eval the caller creates, so anything
    /// the factory sets on it is seen by the caller.
    /// </summary>
    public class Eval
    {
        DALFactory.Eval ev = new DALFactory.Eval();
        /// <summary>
        /// message and result are strings placed after tid and oid, in the order TakeEval takes
        /// them.
        /// </summary>
        public bool GiveEval(string appKey,string appsecret,string session, long tid,long oid,string message,string result)
        {
            return ev.TakeEval(appKey,appsecret,session,tid,oid, message,result);
        }
        public bool GetEval(string appKey, string appsecret, string session, long tid, long oid,Model.Eval evs)
        {
            return ev.GetEval(appKey, appsecret, session, tid, oid, evs);
        }
    }




    /// <summary>
    /// GetConnection takes no arguments, so each call makes the same request of the DAL and returns
    /// whatever DataSet it yields.
    /// </summary>
    public class AllConnection
    {
        DAL.GetPublicConnectionString con = new DAL.GetPublicConnectionString();
        public DataSet GetConnection()
        {
            return con.GetConnection();
        }
    }

    /// <summary>
    /// Unlike MainChildTable, each method here also takes a con string as the last argument.
    /// </summary>
    public class HisChildIncrementalTable
    {
        DALFactory.GetHisChildIncremental childIn = new DALFactory.GetHisChildIncremental();
        public bool GetHisChildIncrementalList(string appKey, string appsecret, string session, DateTime startTime, DateTime endTime, long shopid, List<Model.TradeDetail> list,string con)
        {
            return childIn.IncrementalTradingInformation(appKey, appsecret, session, startTime, endTime, shopid, list, con);

        }

        public bool GetHisChildSingleIncrementalList(List<Model.TradeDetail> list, string appKey, string appsecret, string session, long shopid, long tid,string con)
        {
            return childIn.GetSingleDetailTrad(list, appKey, appsecret, session, shopid, tid, con);
        }

        /// <summary>
        /// Same parameters as GetHisChildIncrementalList but routed to
        /// GetNewIncrementalChildTradingDetailInformation; the two wrapper names differ only by
        /// New, so pick by target.
        /// </summary>
        public bool GetNewHisChildIncrementalList(string appKey, string appsecret, string session, DateTime startTime, DateTime endTime, long shopid, List<Model.TradeDetail> list,string con)
        {
            return childIn.GetNewIncrementalChildTradingDetailInformation(appKey, appsecret, session, startTime, endTime, shopid, list,con);
        }

    }

    /// <summary>
    /// Needs only appkey and appsecret, no session; returns the DateTime from GetDate unchanged.
    /// </summary>
    public class NowTime
    {
        DALFactory.GetNowTime now = new DALFactory.GetNowTime();
        public DateTime GetNowTimes(string appkey,string appsecret)
        {
            return now.GetDate(appkey,appsecret);
        }
    }

    /// <summary>
    /// LastSerTime and LastSum are forwarded after the list in GetSkuList, matching SkuInformation.
    /// </summary>
    public class SkuTable
    {
        DALFactory.GetSku sku = new DALFactory.GetSku();
        public bool GetSkuList(string appKey, string appsecret, string session, long shopid, List<Model.Sku> list, DateTime LastSerTime, int LastSum)
        {
            return sku.SkuInformation(appKey, appsecret, session, shopid, list, LastSerTime, LastSum);
        }
        public bool GetSingleSku(List<Model.Sku> list, long shopid, long num_iid, string appKey, string appsecret, string session)
        {
            return sku.GetSingleSku(list, shopid, num_iid, appKey, appsecret, session);
        }
    
    }

    /// <summary>
    /// Follows the same pattern as GoodsStore, for Model.Sku lists with an Is_Syn int.
    /// </summary>
    public class SkuStore
    {
        DAL.SetSkuInformation sku = new DAL.SetSkuInformation();
        public long SetSkuInformation(List<Model.Sku> list, string con, int Is_Syn)
        {
            return sku.GetSkuList(list, con, Is_Syn);
        }
        public long UpdateSkuList(List<Model.Sku> list, long shopid, string con, int Is_Syn)
        {
            return sku.UpdateSkuList(list, shopid, con, Is_Syn);
        }
        /// <summary>
        /// Unlike GoodsStore.DeleteGoods, num_iid is passed as a long without conversion.
        /// </summary>
        public long DeleteSkuInfo(long num_iid, string con)
        {
            return sku.DeleteSkuInfo(num_iid,con);
        }

        public bool SetAllData(DataTable dt, string con)
        {
            return sku.SetAllData(dt, con);
        }

    }

    public class HisMainIncrementalTable
    {
        DALFactory.GetNewHisMainIncremental mainIn = new DALFactory.GetNewHisMainIncremental();
        public bool GetHisMainIncrementalList(string appKey, string appsecret, string session, DateTime startTime, DateTime endTime, long shopid, List<Model.Trade> list,string con)
        {
            return mainIn.IncrementalTradingDetailInformation(appKey, appsecret, session, startTime, endTime, shopid, list,con);
        }

        /// <summary>
        /// Named Get but forwards to UpdateSingleTrade; the list comes first and a single tid
        /// replaces the time window.
        /// </summary>
        public bool GetHisMainSingleIncremental(List<Model.Trade> list, string appKey, string appsecret, string session, long shopid, long tid,string con)
        {
            return mainIn.UpdateSingleTrade(list, appKey, appsecret, session, shopid, tid, con);
        }
        public bool GetNewHisMainIncrementalList(string appKey, string appsecret, string session, DateTime startTime, DateTime endTime, long shopid, List<Model.Trade> trad_list, string con)
        {
            return mainIn.GetNewIncrementalTradingDetailInformation(appKey,appsecret,session,startTime,endTime,shopid,trad_list,con);
        }
    }

    /// <summary>
    /// All shop-level reads and writes here go to one DAL.GetShopList per GetShoplist instance.
    /// </summary>
    public class GetShoplist
    {
        DAL.GetShopList shop = new DAL.GetShopList();
        public List<Model.ShopInfo> GetShopList(long userid)
        {
            return shop.GetShopLists(userid);
        }

        public Model.ShopInfo GetSingleShopInfo(long shopid)
        {
            return shop.GetSingleShopInfo(shopid);
        }
        /// <summary>
        /// Forwards to UpdateShopinfo; allow and good are ints passed as given, and InsertShopInfo
        /// below takes the same fields except good.
        /// </summary>
        public long UpdateShopInfo(long shopid,string username,string password,string appkey,string appsecret,string sessionkey,int allow,int good)
        {
            return shop.UpdateShopinfo(shopid,username,password,appkey,appsecret,sessionkey,allow,good);
        }

        public long InsertShopInfo(long shopid,string username, string password, string appkey, string appsecret, 
            string sessionkey, int allow)
        {
            return shop.InsertShopinfo(shopid,username,password,appkey,appsecret,sessionkey,allow);
        }

        /// <summary>
        /// Maps to DeleteAllData, with shopid before con.
        /// </summary>
        public long DeleteAllNoneShop(long shopid, string con)
        {
            return shop.DeleteAllData(shopid,con);
        }

        /// <summary>
        /// dt is a DateTime passed first, then shopid.
        /// </summary>
        public long UpdateAuthorizeTime(DateTime dt, long shopid)
        {
            return shop.UpdateAuthorizeTime(dt,shopid); 
        }

        public long UpdateSessionKey(string session,Int64 shopid)
        {
            return shop.UpdateSessionKey(session, shopid);
        }

        public long UpdateLocation(string company, string textbox, int x, int y, long shopid, int height, int length, string defaultString, string Font_Name, float Font_size)
        {
            return shop.UpdateLocation(company, textbox, x, y, shopid, height, length, defaultString, Font_Name, Font_size);
        }

        public long DeleteLocation(string company, long shopid)
        {
            return shop.DeleteLocation(company, shopid);
        }

        public long UpdateSendInfo(long shopid, string name,string phone,string checkname,string youzheng,string adress)
        {
            return shop.UpdateSendInfo(shopid, name, phone, checkname, youzheng, adress);
        }

        public DataSet GetSendInfo(Int64 shopid)
        {
            return shop.GetSendInfo(shopid); 
        }

        /// <summary>
        /// Forwards to UpdatenOut_sid with shopid in place of ShareInfo's userid.
        /// </summary>
        public long Update_OutSid(Int64 shopid, string out_sid, string company)
        {
            return shop.UpdatenOut_sid(shopid, out_sid, company);
        }

        public DataSet GetAllData(string append)
        {
            return shop.GetAllPost_code(append);
        }

        public long UpdateImage_all(long shopid, string sql1, string sql2)
        {
            return shop.Update_ImageUrl(shopid, sql1, sql2);
        }

        public long DeleteFromPrintInfo(string sql)
        {
            return shop.DeleteFromPrintInfo(sql);
        }

        public long InsertTabIndex(long shopid, int index)
        {
            return shop.InsertTabIndex(shopid, index);
        }

        public DataSet GetFHDPrint(Int64 shopid)
        {
            return shop.GetPrintList_FHQD(shopid);
        }

        /// <summary>
        /// FontSize arrives as a string here, not a float as in UpdateLocation; the target is
        /// UpdateLocationFHD, and this variant has no company argument.
        /// </summary>
        public long UpdateFHD(string textbox, int x, int y, long shopid, int height, int length, string defaultString, string Font_Name, string FontSize)
        {
            return shop.UpdateLocationFHD(textbox, x, y, shopid, height, length, defaultString, Font_Name, FontSize);
        }

        public long DeleteFHD(Int64 shopid)
        {
            return shop.DeleteLocationFHD(shopid);
        }

        public DataSet GetPageSize(long shopid)
        {
            return shop.GetPageSize(shopid);
        }

        /// <summary>
        /// Target is InsetNewPageSize, spelled so; size is a string.
        /// </summary>
        public long InsertPageSize(Int64 shopid, string size)
        {
            return shop.InsetNewPageSize(shopid, size);

        }

        public long UpdateOffPosition(long shopid, string position, string company)
        {
            return shop.UpdateOffPosition(shopid,position,company);
        }

        public DataSet GetOffPosition(long shopid)
        {
            return shop.GetOffPosition(shopid);
        }

        public DataSet GetFHDPosition(Int64 shopid)
        {
            return shop.GetFHDOffPosition(shopid);
        }
        public long UpdateFHDPosition(Int64 shopid, string position)
        {
            return shop.UpdateFHDOffPosition(shopid, position);
        }

        public List<Model.ShopInfo> GetChildShopLists(long userid)
        {
            return shop.GetChildShopLists(userid);
        }

        public DataSet GetMyConfigPostCompany(Int64 shopid)
        {
            return shop.GetMyConfigPostCompany(shopid);
        }

        public long SetMyConfigPostCompany(long shopid, List<string> company)
        {
            return shop.SetMyConfigPostCompany(shopid, company);
        }

        /// <summary>
        /// shopid is a string here while most methods in this class take a long, so callers convert
        /// it themselves.
        /// </summary>
        public long UpdateEval(string shopid,string message)
        {
            return shop.UpdateEval(shopid,message);
        }

        /// <summary>
        /// shopid is again a string, and time is forwarded as a DateTime.
        /// </summary>
        public long UpdateLastInitGoodTime(string shopid, DateTime time)
        {
            return shop.UpdateLastInitGoodTime(shopid, time);
        }

        public long UpdateDefenseInfo(long shopid, string AllowDefense, string MobAndMail, string DefenseContent)
        {
            return shop.UpdateDefenseInfo(shopid,AllowDefense,MobAndMail,DefenseContent);
        }

        public DataSet GetDefenseRecord(long shopid)
        {
            return shop.GetDefenseRecord(shopid);
        }


        /// <summary>
        /// Twelve arguments are forwarded in the same order; EvnalTime is a string, and SellerSMS,
        /// SellerMail and BuyerSMS are ints.
        /// </summary>
        public long InsertDefenseRecord(long shopid,string Tid,string EvnalTime,string title,string BuyerNick,string SellerNick,
            string Result, string EnvalContent, int SellerSMS, int SellerMail, int BuyerSMS,string SMSContent)
        {
            return shop.InsertDefenseRecord(shopid,Tid,EvnalTime,title,BuyerNick,SellerNick,Result, EnvalContent, SellerSMS, SellerMail, BuyerSMS,SMSContent);
        }
    }




    /// <summary>
    /// Wraps DAL.UserLogin; CheckUser returns an int as produced, while the other methods return
    /// long or DataSet.
    /// </summary>
    public class UserInfoDemo
    {
        DAL.UserLogin log = new DAL.UserLogin();
       public int CheckUser(string username, string password)
        {
            return log.CheckUser(username,password);
        }

        public DataSet GetUserInfo(string username)
        {
            return log.GetUserInfo(username);
        }

        /// <summary>
        /// Forwards to UpdateUserLoginTime; the extra parentheses around the call change nothing.
        /// </summary>
        public long UpdateLoginTime(long userid)
        {
            return (log.UpdateUserLoginTime(userid));
        }

        public long UpdateLastServiceTime(long shopid, DateTime dt)
        {
            return log.UpdateShopLastServiceTime(shopid, dt);
        }

        /// <summary>
        /// Maps to InsertActivityUser, with userid and ip in that order.
        /// </summary>
        public long InsertLogin(long userid, string ip)
        {
            return log.InsertActivityUser(userid,ip);
        }

        public long UpdatePrintAllShop(long userid, int flag)
        {
            return log.UpdatePrintAllShop(userid,flag);
        }

        public long InsertChildUser(string userName, string password, long ParentUserId,string usercheck,string ip)
        {
            return log.InsertChildUser(userName,password,ParentUserId,usercheck,ip);
        }

        public DataSet CheckUserName(string username)
        {
            return log.CheckUserName(username);
        }

        public DataSet GetChildList(long ParentUserID)
        {
            return log.GetChildList(ParentUserID);
        }

        /// <summary>
        /// userid is a string here while shopid is a long.
        /// </summary>
        public long UpdateChildAutho(string userid,long shopid)
        {
            return log.UpdateChildAutho(userid,shopid);
        }

        public long DeleteChildAutho(string userid, long shopid)
        {
            return log.DeleteChildAutho(userid,shopid);
        }

        public DataSet GetChildShopList(long ParentUserID)
        {
            return log.GetChildShopList(ParentUserID);
        }

        public long  DeleteChildUser(string userid)
        {
            return log.DeleteChildUser(userid);
        }

        public long UpdateChildUser(string userid,string password)
        {
            return log.UpdateChildUser(userid,password);
        }
   
    }

    public class MainTable
    {

        DALFactory.GetHisMain his = new DALFactory.GetHisMain();
        /// <summary>
        /// con and IsInitShop come after the list; IsInitShop is an int forwarded unchanged to
        /// TradingInformation.
        /// </summary>
        public bool GetHisMainList(string appKey, string appsecret, string session, DateTime startTime, DateTime endTime, long shopid, List<Model.Trade> list,string con,int IsInitShop)
        {
            return his.TradingInformation(appKey, appsecret, session, startTime, endTime, shopid, list, con,IsInitShop);

        }

        /// <summary>
        /// Has no con parameter, unlike GetHisMainList, and the list comes first.
        /// </summary>
        public bool GetSingleTrade(List<Model.Trade> list, string appKey, string appsecret, string session, long shopid, long tid)
        {
            return his.GetSingleTrade(list, appKey, appsecret, session, shopid, tid);
        }
    }




}
