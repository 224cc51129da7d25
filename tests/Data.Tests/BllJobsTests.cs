/*
 * Runs the BLL fetch, store and platform-write jobs for shop 1001 against the platform data file
 * and trade catalog that PlatformJobs gives each test. Fetch jobs fill a list the caller passes in
 * and return a bool. Store jobs then write that list into the catalog at con. Assertions read the
 * results back through BLL query methods or Db.Select, or by reloading the XML file the jobs write
 * to. Tests that need extra trades, sessions or ratings add them to the file and save it before
 * calling a job, so the job sees them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Data.Tests
{
    /// <summary>
    /// The BLL jobs against the stand-ins, each on its own platform data file and trade catalog (see PlatformJobs).
    /// </summary>
    public class BllJobsTests : PlatformJobs
    {
        /// <summary>
        /// Jan1 and Feb1 bound the created-time window that most fetches here use.
        /// </summary>
        static readonly DateTime Jan1 = new DateTime(2024, 1, 1), Feb1 = new DateTime(2024, 2, 1);

        /// <summary>
        /// Reloads the file on each call so it sees what a job has just written; Single throws if
        /// the tid is missing or appears twice.
        /// </summary>
        XElement PlatformTrade(string tid)
        {
            return XDocument.Load(platformFile).Root.Elements("trade").Single(t => (string)t.Attribute("tid") == tid);
        }

        /// <summary>
        /// Fetches shop 1001's trades in the Jan1 to Feb1 window and stores them in this test's
        /// catalog. It returns the fetched list so callers can count it.
        /// </summary>
        List<Model.Trade> StoreTradesByCreatedTime()
        {
            var trades = new List<Model.Trade>();
            // The fetch must succeed, or later assertions would only fail on empty tables.
            Assert.True(new BLL.MainTable().GetHisMainList(Key, Secret, Session, Jan1, Feb1, Shop, trades, con, 0));
            new BLL.HisMainTable().UpdateTradLists(trades, con, 0);
            return trades;
        }

        [Fact]
        public void TradesByCreatedTimeAreStoredWithTheirLineItems()
        {
            List<Model.Trade> trades = StoreTradesByCreatedTime();
            var details = new List<Model.TradeDetail>();
            // Line items come from a separate fetch over the same window and are stored after the
            // trades.
            Assert.True(new BLL.MainChildTable().GetHisChildTable(Key, Secret, Session, Jan1, Feb1, Shop, details));
            new BLL.HisChildStore().UpdateChildList(details, con);

            // The window holds four trades with five line items between them.
            Assert.Equal(4, trades.Count);
            Assert.Equal(4, new BLL.HisMainTable().GetPrintInfo(con, "ShopId=1001").Tables[0].Rows.Count);
            DataTable orders = new BLL.HisChildStore().GetPrintChildInfo(con, "ShopId=1001").Tables[0];
            Assert.Equal(5, orders.Rows.Count);
            Assert.Equal("陶瓷马克杯", orders.Select("Oid=2024010200022")[0]["Title"]);
            // CheckAll's lookups take an open connection rather than a connection string, so the
            // test opens one and disposes of it.
            using (var connection = new SqlConnection(con))
            {
                connection.Open();
                DataTable trade = new BLL.CheckAll().FindTrade("2024010100001", Shop, connection).Tables[0];
                Assert.Equal("WAIT_SELLER_SEND_GOODS", trade.Rows[0]["Status"]);
            }
        }

        [Fact]
        public void IncrementByModifiedTimeHoldsOnlyTheTradesModifiedInTheWindow()
        {
            // A one-day modified-time window that only one of the stored trades falls into.
            DateTime from = new DateTime(2024, 1, 2), to = new DateTime(2024, 1, 3);
            var trades = new List<Model.Trade>();
            var details = new List<Model.TradeDetail>();
            Assert.True(new BLL.HisMainIncrementalTable().GetNewHisMainIncrementalList(Key, Secret, Session, from, to, Shop, trades, con));
            Assert.True(new BLL.HisChildIncrementalTable().GetNewHisChildIncrementalList(Key, Secret, Session, from, to, Shop, details, con));

            Assert.Equal(new[] { "2024010200002" }, trades.Select(t => t.tid));
            // Both line items belong to that one trade; they are sorted because the fetch order is
            // not asserted.
            Assert.Equal(new long[] { 2024010200021, 2024010200022 }, details.Select(d => d.oid).OrderBy(o => o));
        }

        [Fact]
        public void LogisticsAreFetchedAndStored()
        {
            var list = new List<Model.Logistics>();
            // The same list is passed to the "yes" and "no" calls, so it collects the shippings of
            // both and ends with three.
            Assert.True(new BLL.LogicTable().SetLogicInformation(Key, Secret, Session, Jan1, Feb1, Shop, list, "yes"));
            Assert.True(new BLL.LogicTable().SetLogicInformation(Key, Secret, Session, Jan1, Feb1, Shop, list, "no"));
            Assert.True(new BLL.LogicStore().SetLogicInformation(list, con));

            Assert.Equal(3, list.Count);
            using (var connection = new SqlConnection(con))
            {
                connection.Open();
                DataTable post = new BLL.CheckAll().GetLogistics("2024010200002", Shop, connection).Tables[0];
                Assert.Equal("SF1000000002", post.Rows[0]["Out_sid"]);
            }
        }

        [Fact]
        public void GoodsAndSkusAreFetchedAndStored()
        {
            var goods = new List<Model.Commondity>();
            var skus = new List<Model.Sku>();
            // Goods are fetched and stored before SKUs.
            Assert.True(new BLL.GoodsTable().GetGoodList(Key, Secret, Session, Shop, goods));
            new BLL.GoodsStore().SetComInformation(goods, con, 0);
            Assert.True(new BLL.SkuTable().GetSkuList(Key, Secret, Session, Shop, skus, DateTime.Now, 0));
            new BLL.SkuStore().SetSkuInformation(skus, con, 0);

            Assert.Equal(new[] { "5001", "5002" }, goods.Select(g => g.num_iid).OrderBy(n => n));
            Assert.Equal(new[] { "500101", "500102", "500201" }, skus.Select(s => s.sku_id).OrderBy(s => s));
            Assert.Equal(2, new BLL.GoodsStore().GetGoodTitle(con, "ShopId=1001").Count);
            // GoodsProperty gets one row per stored SKU, three in all.
            Assert.Equal(3, Db.Select(con, "select * from GoodsProperty where ShopId=1001").Rows.Count);
        }

        [Fact]
        public void SendingGoodsShipsTheTradeOnThePlatform()
        {
            // The change lands in the platform file, so the result is checked by reading the trade
            // back from it.
            Assert.True(new BLL.LogicTable().SendGoods(Key, Secret, Session, 2024010100001, "SF123", "SF"));

            Assert.Equal("WAIT_BUYER_CONFIRM_GOODS", (string)PlatformTrade("2024010100001").Attribute("status"));
        }

        [Fact]
        public void MemoIsChangedOnThePlatform()
        {
            // Memo text and flag are both written to the trade in the platform file.
            Assert.True(new BLL.Memo().ModifyMemo(Key, Secret, Session, 2024010100001, "加急", 2));

            XElement trade = PlatformTrade("2024010100001");
            Assert.Equal("加急", (string)trade.Attribute("seller_memo"));
            Assert.Equal("2", (string)trade.Attribute("seller_flag"));
        }

        [Fact]
        public void AnInvalidSessionGivesFalse()
        {
            // A bad session or a wrong secret makes these calls return false instead of throwing.
            Assert.False(new BLL.Memo().ModifyMemo(Key, Secret, "no-such-session", 2024010100001, "加急", 2));
            Assert.False(new BLL.Message().CustomizMessage(Key, "wrong-secret", Session));
        }

        [Fact]
        public void RatingIsGivenAndTheBuyersRatingRead()
        {
            // GiveEval marks the trade's order as rated by the seller; GetEval fills rating from
            // the buyer's existing rating of the same trade.
            Assert.True(new BLL.Eval().GiveEval(Key, Secret, Session, 2024010300003, 2024010300003, "好买家", "good"));
            var rating = new Model.Eval();
            Assert.True(new BLL.Eval().GetEval(Key, Secret, Session, 2024010300003, 2024010300003, rating));

            Assert.Equal("true", (string)PlatformTrade("2024010300003").Element("order").Attribute("seller_rate"));
            Assert.Equal("质量很好", rating.content);
            Assert.Equal("buyer_c", rating.buyernick);
        }

        [Fact]
        public void TradeMessagesAreSubscribed()
        {
            Assert.True(new BLL.Message().CustomizMessage(Key, Secret, Session));
            Assert.True(new BLL.PostMessage().TakeCustomizeMessage(Key, Secret, Session));
        }

        [Fact]
        public void PlatformTimeIsNow()
        {
            // Allows one minute either side of the local clock.
            Assert.InRange(new BLL.NowTime().GetNowTimes(Key, Secret), DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
        }

        [Fact]
        public void ImportedLogisticsCsvUpdatesTheStoredTrade()
        {
            // The trade has to be stored first so that UpdateImportInfo finds a row to change.
            StoreTradesByCreatedTime();
            // Every one of the 24 columns starts as an empty quoted field. The filled columns are
            // tid (0), buyer nick (1), receiver name (12), address (13), mobile (16), tracking
            // number (21) and company (22).
            string[] cols = Enumerable.Repeat("\"\"", 24).ToArray();
            cols[0] = "\"2024010100001\""; cols[1] = "\"buyer_a\""; cols[12] = "\"王小明\""; cols[13] = "\"浙江省 杭州市 西湖区 文三路100号\"";
            cols[16] = "\"13900000001\""; cols[21] = "\"No:YT9000000001\""; cols[22] = "\"圆通速递\"";
            List<Model.Logistics> imported = new BLL.LogicTable().GetImportData(new List<string> { string.Join(",", cols) }, Shop, con);

            // One trade row updated; the tracking number is stored without its "No:" prefix.
            Assert.Equal(1, new BLL.HisMainTable().UpdateImportInfo(imported, Shop, con));
            using (var connection = new SqlConnection(con))
            {
                connection.Open();
                DataRow trade = new BLL.CheckAll().FindTrade("2024010100001", Shop, connection).Tables[0].Rows[0];
                Assert.Equal("YT9000000001", trade["Out_sid"]);
                Assert.Equal("圆通速递", trade["Company_name"]);
            }
        }

        [Fact]
        public void PagingFetchesEveryTradeOfAShopWithMoreThanOnePage()
        {
            XDocument doc = XDocument.Load(platformFile);
            // Adds a second app and a session for shop_paged, which the fetch below reaches with
            // key, secret, session3 and shop id 1003.
            doc.Root.Add(new XElement("app", new XAttribute("key", "34567890"), new XAttribute("secret", "secret3")),
                new XElement("session", new XAttribute("key", "session3"), new XAttribute("app", "34567890"), new XAttribute("nick", "shop_paged")));
            for (int i = 0; i < 120; i++)
            {
                // 120 trades, one minute apart from 08:00, all inside the one-day window fetched
                // below.
                string tid = (2024020100000 + i).ToString(), time = new DateTime(2024, 2, 1, 8, 0, 0).AddMinutes(i).ToString("yyyy-MM-dd HH:mm:ss");
                doc.Root.Add(new XElement("trade", new XAttribute("tid", tid), new XAttribute("seller_nick", "shop_paged"), new XAttribute("buyer_nick", "b" + i),
                    new XAttribute("status", "WAIT_SELLER_SEND_GOODS"), new XAttribute("created", time), new XAttribute("modified", time), new XAttribute("discount_fee", "0"),
                    new XAttribute("receiver_name", "r"), new XAttribute("receiver_address", "a"),
                    new XElement("order", new XAttribute("oid", tid), new XAttribute("title", "t"), new XAttribute("status", "WAIT_SELLER_SEND_GOODS"))));
            }
            // Saved before the fetch so the job reads the extended file.
            doc.Save(platformFile);

            var trades = new List<Model.Trade>();
            Assert.True(new BLL.MainTable().GetHisMainList("34567890", "secret3", "session3", Feb1, Feb1.AddDays(1), 1003, trades, con, 0));
            // Distinct tids are counted, so every one of the 120 trades must come back at least
            // once across the pages.
            Assert.Equal(120, trades.Select(t => t.tid).Distinct().Count());
        }

        [Fact]
        public void NewsVersionsAndTradeServersAreReadFromTheCentralDatabase()
        {
            // Reads rows the central database already holds, not the per-test trade catalog.
            Assert.NotEmpty(new BLL.NewsStore().GetNewsList().Tables[0].Rows.Cast<DataRow>());
            Assert.NotEmpty(new BLL.NewsStore().GetHelpNew().Tables[0].Rows.Cast<DataRow>());
            Assert.Equal("1.0.0", new BLL.ClientUpdate().GetUpdate().Tables[0].Rows[0]["VersinNo"].ToString());
            Assert.Equal("1.0.0", new BLL.UpdateVersion().GetLastVersion().Tables[0].Rows[0]["VersinNo"].ToString());
            Assert.Equal(2, new BLL.AllConnection().GetConnection().Tables[0].Rows.Count);
        }

        [Fact]
        public void TheBuyersRatingOfAnOrderIsReadByItsTrade()
        {
            XDocument doc = XDocument.Load(platformFile);
            // Adds the buyer's rating of one line item of a trade with two line items, so GetEval
            // must pick by oid as well as by tid.
            doc.Root.Add(new XElement("rate", new XAttribute("tid", "2024010200002"), new XAttribute("oid", "2024010200021"), new XAttribute("role", "buyer"),
                new XAttribute("nick", "buyer_b"), new XAttribute("rated_nick", "shop_one"), new XAttribute("result", "good"), new XAttribute("content", "合身")));
            doc.Save(platformFile);
            var rating = new Model.Eval();

            Assert.True(new BLL.Eval().GetEval(Key, Secret, Session, 2024010200002, 2024010200021, rating));
            Assert.Equal(2024010200021, rating.oid);
            Assert.Equal("合身", rating.content);
        }
    }
}
