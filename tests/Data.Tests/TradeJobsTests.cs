using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Data.Tests
{
    /// <summary>
    /// Order and logistics fetches on awkward input: a page the platform cannot answer, a stored row that cannot be
    /// carried over, a single trade without a field, an exported line with a comma inside quotes. Each test gets its own
    /// copy of the sample platform data file (TOP_DATA_FILE) and its own trade catalog; shop 1001 is shop_one.
    /// </summary>
    public class TradeJobsTests : PlatformJobs
    {
        static readonly DateTime Jan1 = new DateTime(2024, 1, 1), Jan2 = new DateTime(2024, 1, 2), Jan3 = new DateTime(2024, 1, 3), Feb1 = new DateTime(2024, 2, 1);

        // Changes the platform's trade tid, e.g. drops a field the platform leaves out.
        void ChangeTrade(string tid, Action<XElement> change)
        {
            XDocument doc = XDocument.Load(platformFile);
            change(doc.Root.Elements("trade").Single(t => (string)t.Attribute("tid") == tid));
            doc.Save(platformFile);
        }

        // shop_one's trades of January and their line items, stored as the first sync stores them.
        void StoreJanuary()
        {
            var trades = new List<Model.Trade>();
            var details = new List<Model.TradeDetail>();
            Assert.True(new BLL.MainTable().GetHisMainList(Key, Secret, Session, Jan1, Feb1, Shop, trades, con, 0));
            Assert.True(new BLL.MainChildTable().GetHisChildTable(Key, Secret, Session, Jan1, Feb1, Shop, details));
            new BLL.HisMainTable().UpdateTradLists(trades, con, 0);
            new BLL.HisChildStore().UpdateChildList(details, con);
        }

        [Fact]
        public void APageThatFailsMakesTheFetchFail()
        {
            // shop_paged has 120 trades and shippings on 2024-02-01; the oldest, on the last page asked for, holds a
            // value the platform's answer cannot be read with, so that page fails after (or before) the others
            XDocument doc = XDocument.Load(platformFile);
            doc.Root.Add(new XElement("app", new XAttribute("key", "34567890"), new XAttribute("secret", "secret3")),
                new XElement("session", new XAttribute("key", "session3"), new XAttribute("app", "34567890"), new XAttribute("nick", "shop_paged")));
            for (int i = 0; i < 120; i++)
            {
                string tid = (2024020100000 + i).ToString(), time = new DateTime(2024, 2, 1, 8, 0, 0).AddMinutes(i).ToString("yyyy-MM-dd HH:mm:ss");
                doc.Root.Add(new XElement("trade", new XAttribute("tid", tid), new XAttribute("seller_nick", "shop_paged"), new XAttribute("buyer_nick", "b" + i),
                    new XAttribute("status", "TRADE_CLOSED"), new XAttribute("created", time), new XAttribute("modified", time), new XAttribute("discount_fee", "0"),
                    new XAttribute("receiver_name", "r"), new XAttribute("receiver_address", "a"), new XAttribute("point_fee", i == 0 ? "?" : "0"),
                    new XElement("order", new XAttribute("oid", tid), new XAttribute("title", "t"), new XAttribute("status", "TRADE_CLOSED"))),
                    new XElement("shipping", new XAttribute("tid", tid), new XAttribute("seller_nick", "shop_paged"), new XAttribute("buyer_nick", "b" + i),
                    new XAttribute("receiver_name", "r"), new XAttribute("created", time), new XAttribute("seller_confirm", "yes"), new XAttribute("is_success", i == 0 ? "?" : "false"),
                    new XElement("location", new XAttribute("address", "a"))));
            }
            doc.Save(platformFile);
            const string key = "34567890", secret = "secret3", session = "session3";
            const long shop = 1003;

            Assert.Equal(new bool[6], new[] {
                new BLL.MainTable().GetHisMainList(key, secret, session, Feb1, Feb1.AddDays(1), shop, new List<Model.Trade>(), con, 0),
                new BLL.HisMainIncrementalTable().GetHisMainIncrementalList(key, secret, session, Feb1, Feb1.AddDays(1), shop, new List<Model.Trade>(), con),
                new BLL.HisMainIncrementalTable().GetNewHisMainIncrementalList(key, secret, session, Feb1, Feb1.AddDays(1), shop, new List<Model.Trade>(), con),
                new BLL.HisChildIncrementalTable().GetHisChildIncrementalList(key, secret, session, Feb1, Feb1.AddDays(1), shop, new List<Model.TradeDetail>(), con),
                new BLL.HisChildIncrementalTable().GetNewHisChildIncrementalList(key, secret, session, Feb1, Feb1.AddDays(1), shop, new List<Model.TradeDetail>(), con),
                new BLL.LogicTable().SetLogicInformation(key, secret, session, Feb1, Feb1.AddDays(1), shop, new List<Model.Logistics>(), "yes") });
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ALineItemWhoseStoredCostIsEmptyKeepsItsRow(bool singleTrade)
        {
            StoreJanuary();
            Db.Execute(con, "update OrdersList set CostPrice=null where Oid=2024010200021");

            var details = new List<Model.TradeDetail>();
            if (singleTrade)
                Assert.True(new BLL.HisChildIncrementalTable().GetHisChildSingleIncrementalList(details, Key, Secret, Session, Shop, 2024010200002, con));
            else
                Assert.True(new BLL.HisChildIncrementalTable().GetHisChildIncrementalList(Key, Secret, Session, Jan2, Jan3, Shop, details, con));

            Assert.Equal(new long[] { 2024010200022 }, details.Select(d => d.oid));
            Assert.Equal(1, Db.Select(con, "select * from OrdersList where Oid=2024010200021").Rows.Count);
        }

        [Fact]
        public void ATradeWithoutAReceiverNameKeepsItsRow()
        {
            StoreJanuary();
            // a trade of a virtual good: the platform gives no receiver
            ChangeTrade("2024010200002", t => t.Attribute("receiver_name").Remove());

            var trades = new List<Model.Trade>();
            Assert.True(new BLL.HisMainIncrementalTable().GetHisMainIncrementalList(Key, Secret, Session, Jan2, Jan3, Shop, trades, con));

            Assert.Empty(trades);
            Assert.Equal("李华", Db.Select(con, "select Receiver_name from TradeList where Tid=2024010200002").Rows[0][0]);
        }

        [Fact]
        public void ASingleTradeIsFetchedWithoutACommissionFee()
        {
            // the platform leaves out the fields it is not asked for
            ChangeTrade("2024010100001", t => t.Attribute("commission_fee").Remove());

            var trades = new List<Model.Trade>();
            Assert.True(new BLL.MainTable().GetSingleTrade(trades, Key, Secret, Session, Shop, 2024010100001));

            Assert.Equal("2024010100001", trades.Single().tid);
            Assert.Equal(0.0, trades[0].Commission_fee);
        }

        [Fact]
        public void SingleTradeUpdatesGiveTheirConnectionBack()
        {
            // with a pool of one connection, a call waits for the connection an earlier call kept open, then fails
            string one = new SqlConnectionStringBuilder(con) { MaxPoolSize = 1, ConnectTimeout = 2 }.ConnectionString;
            for (int i = 0; i < 2; i++)
            {
                Assert.True(new DALFactory.GetHisMain().UpdateSingleTrade(new List<Model.Trade>(), Key, Secret, Session, Shop, 2024010100001, one));
                Assert.True(new BLL.HisChildIncrementalTable().GetHisChildSingleIncrementalList(new List<Model.TradeDetail>(), Key, Secret, Session, Shop, 2024010100001, one));
            }
        }

        [Fact]
        public void AnExportedLineWithACommaInsideQuotesKeepsItsColumns()
        {
            string[] cols = Enumerable.Repeat("\"\"", 24).ToArray();
            cols[0] = "\"2024010100001\""; cols[1] = "\"buyer_a\""; cols[11] = "\"请尽快发货,谢谢\""; cols[12] = "\"王小明\""; cols[13] = "\"浙江省 杭州市 西湖区 文三路100号\"";
            cols[16] = "\"13900000001\""; cols[21] = "\"No:YT9000000001\""; cols[22] = "\"圆通速递\"";

            Model.Logistics post = new BLL.LogicTable().GetImportData(new List<string> { string.Join(",", cols) }, Shop, con).Single();

            Assert.Equal("请尽快发货,谢谢", post.buyer_message);
            Assert.Equal("王小明", post.receiver_name);
            Assert.Equal("13900000001", post.receiver_mobile);
            Assert.Equal("YT9000000001", post.out_sid);
            Assert.Equal("圆通速递", post.company_name);
        }
    }
}
