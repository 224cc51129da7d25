/*
 * Calls each service proxy against the running Swish services. Base, Bond and Report go through
 * generated SoapClient classes. GoldBuy and User go through ChannelFactory on their contract
 * interfaces, named by endpoint configuration, and some of their calls wrap arguments in request
 * and body objects. DataSets arrive as XML bytes, which Table parses. The tests rely on the sample
 * rows, and they change some of them or add and delete rows of their own.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Xunit;

namespace Server.Tests
{
    /// <summary>Each proxy's calls against the Swish services stand-in (sample rows: stubs/SampleData/Swish.sql).</summary>
    [Collection("Swish services")]
    public class ServiceTests
    {
        /// <summary>
        /// Reads DataSet XML bytes and returns the first table; it throws when the XML holds no
        /// table.
        /// </summary>
        static DataTable Table(byte[] xml)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(new MemoryStream(xml));
            return ds.Tables[0];
        }

        [Fact]
        public void BaseSearchesCountsQueriesAndUpdates()
        {
            using (Server.Base.BaseSoapClient c = new Server.Base.BaseSoapClient())
            {
                // Page 1 of size 2 from Bond for user 1, ordered by Id descending, gives Ids 3
                // then 2.
                DataTable page = Table(c.SearchPageDS(1, 2, "UserId=1", "Bond", "desc", "Id"));
                Assert.Equal(new[] { 3, 2 }, page.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["Id"])));
                // The count is every matching row, 3, not the page size.
                Assert.Equal(3, c.SearchPageDSCount(1, 2, "UserId=1", "Bond", "desc", "Id"));
                // UpdateField takes an id and a SET fragment; UpdateFieldWhere takes the SET
                // fragment and a where clause.
                c.UpdateField(1, "QQ='12345'", "User");
                c.UpdateFieldWhere("Remark='base'", "No='demo'", "User");
                // User is bracketed because it is a reserved word in SQL Server.
                DataRow user = Table(c.Query("select QQ,Remark from [User] where No='demo'")).Rows[0];
                Assert.Equal("12345", user["QQ"]);
                Assert.Equal("base", user["Remark"]);
            }
        }

        [Fact]
        public void BondAddsGetsUpdatesDeletesAndSumsTheBalance()
        {
            using (Server.Bond.BondSoapClient c = new Server.Bond.BondSoapClient())
            {
                // getBalance sums Money over the rows the where clause matches; the sample rows of
                // user 1 give 300.
                Assert.Equal(300m, c.getBalance("UserId=1"));
                // User 900 has no sample rows, so its balance comes only from rows added here.
                int id = c.Add(new Server.Bond.Bond { UserId = 900, Name = "t", Money = 20m, AddTime = new DateTime(2024, 5, 1) });
                Assert.Equal(id, c.GetMaxId());
                Server.Bond.Bond bond = c.GetModel(id);
                Assert.Equal(new DateTime(2024, 5, 1), bond.AddTime);
                bond.Money = 30m;
                Assert.Equal(1, c.Update(bond));
                int id2 = c.Add(new Server.Bond.Bond { UserId = 900, Money = 5m });
                // 30 after the update plus 5 gives 35, which proves Update stored the new Money.
                Assert.Equal(35m, c.getBalance("UserId=900"));
                Assert.True(c.Delete(id));
                Assert.False(c.Exists(id));
                Assert.True(c.Exists(id2));
                // DeleteList takes the ids as text.
                Assert.True(c.DeleteList(id2.ToString()));
                // With no rows left, the balance is 0 rather than an error.
                Assert.Equal(0m, c.getBalance("UserId=900"));
            }
        }

        [Fact]
        public void ReportAddsGetsUpdatesAndDeletes()
        {
            using (Server.Report.ReportSoapClient c = new Server.Report.ReportSoapClient())
            {
                int id = c.Add(new Business.Report.Report { Name = "demo", UserId = 1, SmallNo = "small1", State = 0 });
                int id2 = c.Add(new Business.Report.Report { Name = "demo", UserId = 1, SmallNo = "small2", State = 0 });
                // GetMaxId returns the id of the most recent Add.
                Assert.Equal(id2, c.GetMaxId());
                Business.Report.Report report = c.GetModel(id);
                Assert.Equal("small1", report.SmallNo);
                report.State = 1;
                Assert.Equal(1, c.Update(report));
                Assert.Equal(1, c.GetModel(id).State);
                // Only the two added reports count for user 1.
                Assert.Equal(2, c.SearchPageDSCount(1, 10, "UserId=1", "Report", "asc", "Id"));
                Assert.True(c.Delete(id));
                Assert.False(c.Exists(id));
                Assert.True(c.DeleteList(id2 + ""));
                // GetModel returns null for an id that no longer exists.
                Assert.Null(c.GetModel(id2));
            }
        }

        [Fact]
        public void GoldBuyAnswersThroughItsContract()
        {
            // The name selects an endpoint from the client configuration.
            ChannelFactory<Server.GoldBuy.GoldBuySoap> factory = new ChannelFactory<Server.GoldBuy.GoldBuySoap>("GoldBuySoap");
            Server.GoldBuy.GoldBuySoap c = factory.CreateChannel();
            // This contract wraps each call's arguments in a request and a body object.
            c.UpdateField(new Server.GoldBuy.UpdateFieldRequest(new Server.GoldBuy.UpdateFieldRequestBody(1, "Remark='paid'", "GoldBuy")));
            // The result comes back inside Body.SearchPageDSResult.
            DataTable page = Table(c.SearchPageDS(new Server.GoldBuy.SearchPageDSRequest(new Server.GoldBuy.SearchPageDSRequestBody(1, 10, "UserId=1", "GoldBuy", "asc", "Id"))).Body.SearchPageDSResult);
            Assert.Equal("paid", page.Rows[0]["Remark"]);
            Assert.Equal(1, c.SearchPageDSCount(new Server.GoldBuy.SearchPageDSCountRequest(new Server.GoldBuy.SearchPageDSCountRequestBody(1, 10, "UserId=1", "GoldBuy", "asc", "Id"))).Body.SearchPageDSCountResult);
            factory.Close();
        }

        [Fact]
        public void UserAnswersThroughItsContract()
        {
            ChannelFactory<Server.User.UserSoap> factory = new ChannelFactory<Server.User.UserSoap>("UserSoap");
            Server.User.UserSoap c = factory.CreateChannel();
            // GetModel_No takes a plain argument, while GetModel_Id wraps its int in getModelInt,
            // so the shape differs per operation.
            Assert.Equal("演示用户", c.GetModel_No("demo").Name);
            Assert.Equal("demo", c.GetModel_Id(new Server.User.getModelInt(1)).getModelIntResult.No);
            // reg returns the new id as text on success; a taken No returns a message instead, so
            // int.Parse would fail on it.
            int id = int.Parse(c.reg(new Server.User.User { No = "new1", Pass = "p1", Name = "新用户" }));
            Assert.Equal("用户名已存在", c.reg(new Server.User.User { No = "new1", Pass = "p2" }));
            Assert.Equal(1, c.Login("new1", "p1", "挂机端").Tables[0].Rows.Count);
            Assert.Equal("new1", Table(c.SearchPageDS(new Server.User.SearchPageDSRequest(1, 1, "No like 'new%'", "User", "asc", "Id")).SearchPageDSResult).Rows[0]["No"]);
            // Deleting the user lets a later run register new1 again.
            Assert.True(c.Delete(id));
            factory.Close();
        }
    }
}
