/*
 * Tests the BLL stores against a trade database taken from Db.NewTrade. Most tests first store
 * rows through a store, then change some columns directly with Db.Execute, then store again and
 * read the rows back with Db.Select. This shows which columns a re-sync overwrites and which it
 * keeps. Detail and Order build rows for shop 1001 with doubled quotes, and the tests expect the
 * stored text to hold single quotes. The last test reads ErrorLog from the separate Db.Central
 * database to check that a failing statement is recorded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Model;
using Xunit;

namespace Data.Tests
{
    /// <summary>
    /// Orders, line items and logistics stored in a shop's trade database through BLL, as HomePage's sync does.
    /// </summary>
    public class TradeStoreTests
    {
        /// <summary>
        /// Only oid and status vary, so two calls with the same oid stand for one line item of
        /// trade 100 synced twice.
        /// </summary>
        static TradeDetail Detail(long oid, string status)
        {
            // the DALFactory builders escape quotes in titles and nicks before handing them on
            return new TradeDetail { tid = 100, oid = oid, shopid = 1001, seller_nick = "shop_one", created = new DateTime(2024, 3, 1, 10, 0, 0),
                num_iid = 5001, title = "Men''s shirt", price = 19.9, num = 2, total_fee = 39.8, payment = 39.8, status = status, refund_status = "NO_REFUND" };
        }

        /// <summary>
        /// Only tid and status vary; receiver_name carries a doubled quote that the tests expect to
        /// come back as one quote.
        /// </summary>
        static Trade Order(string tid, string status)
        {
            return new Trade { tid = tid, shopid = 1001, orderstype = 1, seller_nick = "shop_one", created = new DateTime(2024, 3, 1, 10, 0, 0),
                pay_time = new DateTime(2024, 3, 1, 10, 5, 0), status = status, total_fee = 39.8, payment = 39.8, discount_fee = "0.00",
                buyer_nick = "buyer1", buyer_message = "", seller_memo = "", receiver_name = "O''Neil", receiver_address = "1 Road", receiver_mobile = "13900000000" };
        }

        [Fact]
        public void LineItemsPageIsUpdatedAndNewOnesBulkInserted()
        {
            // The row counts asserted below assume this database holds no rows for shop 1001 yet.
            string con = Db.NewTrade();
            BLL.HisChildStore store = new BLL.HisChildStore();
            Assert.Equal(0, store.UpdateChildList(new List<TradeDetail> { Detail(11, "WAIT_SELLER_SEND_GOODS"), Detail(12, "WAIT_SELLER_SEND_GOODS") }, con));
            // CostPrice is set outside the sync so the next call can show it keeps columns the
            // line item does not carry.
            Db.Execute(con, "update OrdersList set CostPrice=5 where Oid=11");

            // Both oids exist now, so both are counted as updated.
            Assert.Equal(2, store.UpdateChildList(new List<TradeDetail> { Detail(11, "TRADE_FINISHED"), Detail(12, "TRADE_FINISHED") }, con));
            DataTable rows = Db.Select(con, "select * from OrdersList where ShopId=1001 order by Oid");
            Assert.Equal(2, rows.Rows.Count);
            Assert.Equal("TRADE_FINISHED", rows.Rows[0]["Status"].ToString());
            // The 5 written by hand survives the status update.
            Assert.Equal(5m, Convert.ToDecimal(rows.Rows[0]["CostPrice"]));
            // Rows are ordered by Oid, so row 1 is oid 12, whose doubled quote must be stored as a
            // single one.
            Assert.Equal("Men's shirt", rows.Rows[1]["Title"].ToString());
        }

        [Fact]
        public void LineItemUpdatesGiveTheirConnectionBack()
        {
            // with a pool of one connection, a call waits for the connection an earlier call kept open, then fails
            string one = new SqlConnectionStringBuilder(Db.NewTrade()) { MaxPoolSize = 1, ConnectTimeout = 2 }.ConnectionString;
            BLL.HisChildStore store = new BLL.HisChildStore();
            // The first call inserts; if it kept its connection, the second call would wait about
            // two seconds for the only pooled one and then throw.
            Assert.Equal(0, store.UpdateChildList(new List<TradeDetail> { Detail(11, "WAIT_SELLER_SEND_GOODS") }, one));
            // Getting 1 proves the second call obtained the pool's single connection and updated
            // the row.
            Assert.Equal(1, store.UpdateChildList(new List<TradeDetail> { Detail(11, "TRADE_FINISHED") }, one));
        }

        [Fact]
        public void TradesRestoredKeepCostAndPrintFlags()
        {
            string con = Db.NewTrade();
            BLL.HisMainTable main = new BLL.HisMainTable();
            // The seeding call's return value is not checked; only the rows it leaves matter here.
            main.UpdateTradLists(new List<Trade> { Order("100", "WAIT_SELLER_SEND_GOODS"), Order("101", "WAIT_SELLER_SEND_GOODS") }, con, 0);
            Db.Execute(con, "update TradeList set CostPrice=12.5 where Tid=100");
            // The print flag is named by its column and set to 1 for the listed tids; one row
            // matches.
            Assert.Equal(1, main.UpdateTradePrintStatus(1001, "KDD_IsPrint", new List<string> { "100" }, con, 1));

            // Both tids already exist, so both are counted as updated even though only trade 100
            // changes status.
            Assert.Equal(2, main.UpdateTradLists(new List<Trade> { Order("100", "WAIT_BUYER_CONFIRM_GOODS"), Order("101", "WAIT_SELLER_SEND_GOODS") }, con, 0));
            DataTable rows = Db.Select(con, "select * from TradeList where ShopId=1001 order by Tid");
            Assert.Equal(2, rows.Rows.Count);
            Assert.Equal("WAIT_BUYER_CONFIRM_GOODS", rows.Rows[0]["Status"].ToString());
            // Cost and print flag written outside the sync stay as they were while Status is
            // replaced.
            Assert.Equal(12.5m, Convert.ToDecimal(rows.Rows[0]["CostPrice"]));
            Assert.Equal(1, Convert.ToInt32(rows.Rows[0]["KDD_IsPrint"]));
            Assert.Equal("O'Neil", rows.Rows[1]["Receiver_name"].ToString());
        }

        [Fact]
        public void ShippedTradeGetsItsStatus()
        {
            string con = Db.NewTrade();
            BLL.HisMainTable main = new BLL.HisMainTable();
            main.UpdateTradLists(new List<Trade> { Order("100", "WAIT_SELLER_SEND_GOODS") }, con, 0);
            // UpdateStatus takes the tid as a number, and it takes the connection string first,
            // unlike the other store methods.
            Assert.Equal(1, main.UpdateStatus(con, 1001, 100, "WAIT_BUYER_CONFIRM_GOODS"));
            // An unknown tid changes no row and returns 0 instead of failing.
            Assert.Equal(0, main.UpdateStatus(con, 1001, 999, "WAIT_BUYER_CONFIRM_GOODS"));
            Assert.Equal("WAIT_BUYER_CONFIRM_GOODS", Db.Select(con, "select Status from TradeList where Tid=100").Rows[0][0].ToString());
        }

        [Fact]
        public void LogisticsStoredOncePerTrade()
        {
            string con = Db.NewTrade();
            // out_sid starts empty, so the second store below has to replace it rather than add a
            // row.
            Logistics post = new Logistics { tid = 100, shopid = 1001, PostType = 1, buyer_nick = "buyer1", receiver_name = "O''Neil", company_name = "EMS", out_sid = "", posttime = new DateTime(2024, 3, 2) };
            BLL.LogicStore store = new BLL.LogicStore();
            Assert.True(store.SetLogicInformation(new List<Logistics> { post }, con));
            // The same object is changed and stored again, keeping tid and shop the same.
            post.out_sid = "EM123";
            Assert.True(store.SetLogicInformation(new List<Logistics> { post }, con));

            DataTable rows = Db.Select(con, "select * from PostList where ShopId=1001");
            // One row per trade: the second store updated the first row.
            Assert.Equal(1, rows.Rows.Count);
            Assert.Equal("EM123", rows.Rows[0]["Out_sid"].ToString());
            Assert.Equal("O'Neil", rows.Rows[0]["Receiver_name"].ToString());
        }

        [Fact]
        public void GoodsAndSkusStoredAndBulkInserted()
        {
            string con = Db.NewTrade();
            // num_iid is text here, while line items carry it as a number.
            Commondity good = new Commondity { num_iid = "5001", outer_id = "A1", ShopId = 1001, cid = 16, nick = "shop_one", title = "Shirt", ShortTitle = "",
                list_time = new DateTime(2024, 1, 1), price = 19.9, num = 10, approve_status = "onsale", Goods_status = "Sale", YHPrice = "" };
            // The bulk row leaves cid, nick and list_time unset, so the bulk path must accept
            // their default values.
            Commondity bulk = new Commondity { num_iid = "5002", outer_id = "A2", ShopId = 1001, title = "Hat", price = 9.9, num = 3, approve_status = "onsale", Goods_status = "" };
            BLL.GoodsStore goods = new BLL.GoodsStore();
            // UpdateCommon returns 1 for a good not stored before, so unlike UpdateChildList its
            // count includes the insert.
            Assert.Equal(1, goods.UpdateCommon(new List<Commondity> { good }, 1001, "", con, 0));
            // SetAllData takes a DataTable built from the list by ListToTable and adds its rows in
            // bulk.
            Assert.True(goods.SetAllData(new DAL.ListToTable().ListToDataTable(new List<Commondity> { bulk }), con));
            // The where text is passed without the keyword and with a leading space; it finds both
            // goods, one from each path.
            Assert.Equal(2, goods.GetGoodTitle(con, " ShopId=1001").Count);

            Sku sku = new Sku { shopid = 1001, num_iid = "5001", sku_id = "9001", outer_id = "A1-S", price = 19.9, quantity = 4, properties_name = "1627207:28341:颜色:黑色",
                Properties = "1627207:28341", Created = new DateTime(2024, 1, 1), Modified = new DateTime(2024, 1, 2), Barcode = 123 };
            Sku sku2 = new Sku { shopid = 1001, num_iid = "5002", sku_id = "9002", outer_id = "A2-S", price = 9.9, quantity = 1, Properties = "", properties_name = "" };
            BLL.SkuStore skus = new BLL.SkuStore();
            // The new sku is inserted through the update path and counted as 1.
            Assert.Equal(1, skus.UpdateSkuList(new List<Sku> { sku }, 1001, con, 0));
            Assert.True(skus.SetAllData(new DAL.ListToTable().ListToDataTable(new List<Sku> { sku2 }), con));
            // Ordering by Sku_id puts the bulk-stored 9002 in row 1.
            DataTable rows = Db.Select(con, "select * from GoodsProperty where ShopId=1001 order by Sku_id");
            Assert.Equal(2, rows.Rows.Count);
            Assert.Equal("A2-S", rows.Rows[1]["Outer_id"].ToString());
        }

        [Fact]
        public void GoodsTextWithQuotesIsStoredAsItIs()
        {
            string con = Db.NewTrade();
            // DALFactory hands on titles and nicks with their quotes doubled, the sub title as it is
            Commondity good = new Commondity { num_iid = "5001", outer_id = "A'1", ShopId = 1001, nick = "O''Neil", title = "Men''s shirt", ShortTitle = "Kid's",
                price = 19.9, num = 10, approve_status = "onsale", Goods_status = "Sale" };
            BLL.GoodsStore goods = new BLL.GoodsStore();
            // The first call inserts 5001.
            Assert.Equal(1, goods.UpdateCommon(new List<Commondity> { good }, 1001, "", con, 0));
            good.title = "Men''s shirt 2";
            // props gets an undoubled quote, unlike title, to check that it is stored without
            // unescaping.
            good.props = "20000:1'";
            // The same num_iid now updates the existing row, again returning 1.
            Assert.Equal(1, goods.UpdateCommon(new List<Commondity> { good }, 1001, "", con, 0));
            good.num_iid = "5002";
            // A new num_iid through SetComInformation adds a second row from the same quoted
            // fields.
            Assert.Equal(1, goods.SetComInformation(new List<Commondity> { good }, con, 0));

            DataTable rows = Db.Select(con, "select * from GoodsList where ShopId=1001 order by Num_iid");
            Assert.Equal(2, rows.Rows.Count);
            // Row 0 is 5001: the updated title comes back with one quote, and props keeps its
            // single quote unchanged.
            Assert.Equal("Men's shirt 2", rows.Rows[0]["Title"].ToString());
            Assert.Equal("20000:1'", rows.Rows[0]["Props"].ToString());
            // Row 1 is 5002, added by SetComInformation: the doubled nick is stored single, and
            // ShortTitle is kept exactly as given.
            Assert.Equal("O'Neil", rows.Rows[1]["Nick"].ToString());
            Assert.Equal("Kid's", rows.Rows[1]["ShortTitle"].ToString());
        }

        [Fact]
        public void SkuWithUnsetDatesIsUpdatedWithNoDates()
        {
            string con = Db.NewTrade();
            Sku sku = new Sku { shopid = 1001, num_iid = "5001", sku_id = "9001", outer_id = "A1-S", price = 19.9, quantity = 4, properties_name = "1627207:28341:颜色:黑色",
                Properties = "1627207:28341", Created = new DateTime(2024, 1, 1), Modified = new DateTime(2024, 1, 2) };
            BLL.SkuStore skus = new BLL.SkuStore();
            Assert.Equal(1, skus.UpdateSkuList(new List<Sku> { sku }, 1001, con, 0));
            sku.quantity = 7;
            // default(DateTime) stands for dates the source did not send; the update is expected
            // to write NULL for them instead of a value.
            sku.Created = sku.Modified = default(DateTime);
            Assert.Equal(1, skus.UpdateSkuList(new List<Sku> { sku }, 1001, con, 0));

            DataRow row = Db.Select(con, "select * from GoodsProperty where Sku_id=9001").Rows[0];
            Assert.Equal(7, Convert.ToInt32(row["Quantity"]));
            Assert.Equal(DBNull.Value, row["Created"]);
            Assert.Equal(DBNull.Value, row["Modified"]);
        }

        [Fact]
        public void StoredTradeLookedUpAndDeleted()
        {
            string con = Db.NewTrade();
            new BLL.HisMainTable().UpdateTradLists(new List<Trade> { Order("100", "WAIT_SELLER_SEND_GOODS") }, con, 0);
            // This line item belongs to trade 101, so deletions for trade 100 must leave it alone.
            TradeDetail other = Detail(21, "WAIT_SELLER_SEND_GOODS");
            other.tid = 101;
            new BLL.HisChildStore().UpdateChildList(new List<TradeDetail> { Detail(11, "WAIT_SELLER_SEND_GOODS"), Detail(12, "WAIT_SELLER_SEND_GOODS"), other }, con);
            // Only tid, shop and out_sid are set; the lookup below needs nothing more.
            new BLL.LogicStore().SetLogicInformation(new List<Logistics> { new Logistics { tid = 100, shopid = 1001, out_sid = "EM1" } }, con);

            BLL.CheckAll check = new BLL.CheckAll();
            // CheckAll works on an open connection that the caller owns and closes, not on a
            // connection string.
            using (SqlConnection connection = new SqlConnection(con))
            {
                connection.Open();
                Assert.Equal(1, check.FindTrade("100", 1001, connection).Tables[0].Rows.Count);
                Assert.Equal(1, check.FindTradDetail("100", "11", 1001, connection).Tables[0].Rows.Count);
                Assert.Equal("EM1", check.GetLogistics("100", 1001, connection).Tables[0].Rows[0]["Out_sid"].ToString());
                // Deletes the single TradeList row of trade 100.
                Assert.Equal(1, check.DeleteTrade("100", 1001, connection));
                // With an order id, only oid 11 is removed, leaving oid 12.
                Assert.Equal(1, check.DeleteTradDetail("100", "11", 1001, connection));
                // a trade id with no order id stands for all of that trade's line items, not the shop's
                Assert.Equal(1, check.FindTradDetail("100", "", 1001, connection).Tables[0].Rows.Count);
                // An empty order id removes the remaining line item of trade 100.
                Assert.Equal(1, check.DeleteTradDetail("100", "", 1001, connection));
                // The first line item left is oid 21 of trade 101.
                Assert.Equal(21L, Convert.ToInt64(Db.Select(con, "select Oid from OrdersList").Rows[0][0]));
                // An empty tid gives an empty table rather than an error.
                Assert.Equal(0, check.FindTrade("", 1001, connection).Tables[0].Rows.Count);
            }
        }

        [Fact]
        public void FailingStatementIsLogged()
        {
            string con = Db.NewTrade();
            // The random suffix makes the statement text unique, so rows logged by earlier runs
            // cannot make the count below reach 1.
            string where = "NoSuchColumn" + Guid.NewGuid().ToString("N").Substring(0, 8) + "=1";
            // The bad column makes the query fail; the method returns null instead of throwing.
            Assert.Null(new BLL.HisChildStore().GetPrintChildInfo(con, where));
            // The logged Sql is the whole failed statement, so the same text is rebuilt here;
            // where contains no quotes, so joining it into this query is valid.
            DataTable log = Db.Select(Db.Central, "select * from ErrorLog where Sql='select * from OrdersList where " + where + "'");
            Assert.Equal(1, log.Rows.Count);
        }
    }
}
