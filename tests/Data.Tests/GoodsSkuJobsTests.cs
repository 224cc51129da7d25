using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Xunit;

namespace Data.Tests
{
    /// <summary>
    /// The goods and SKU jobs (DALFactory GetGood, GetSku) on a copy of the sample platform data file (TOP_DATA_FILE)
    /// that each test changes first; shop 1001 is shop_one (items 5001 on sale, 5002 in stock).
    /// </summary>
    public class GoodsSkuJobsTests : PlatformJobs
    {
        static readonly DateTime Jan1 = new DateTime(2024, 1, 1);
        // Read before any job calls the time service (see Db).
        static readonly string Central = Db.Central;

        /// <summary>Changes the platform data file: change gets the root and the item with the given num_iid.</summary>
        void Platform(string numIid, Action<XElement, XElement> change)
        {
            XDocument doc = XDocument.Load(platformFile);
            change(doc.Root, doc.Root.Elements("item").SingleOrDefault(i => (string)i.Attribute("num_iid") == numIid));
            doc.Save(platformFile);
        }

        /// <summary>Adds count on-sale items of shop_one, each with one SKU; alias null leaves out property_alias.</summary>
        void AddItems(int count, string alias)
        {
            Platform(null, (root, none) =>
            {
                for (int i = 0; i < count; i++)
                    root.Add(new XElement("item", new XAttribute("num_iid", 7000 + i), new XAttribute("nick", "shop_one"), new XAttribute("title", "t" + i),
                        new XAttribute("approve_status", "onsale"), alias == null ? null : new XAttribute("property_alias", alias),
                        new XElement("sku", new XAttribute("sku_id", 700000 + i), new XAttribute("properties_name", "1627207:28341:颜色分类:黑色"))));
            });
        }

        static int LastLocation()
        {
            return Convert.ToInt32(Db.Select(Central, "select LastLocation from ShopInfo where shopid=1001").Rows[0][0]);
        }

        /// <summary>Opens the per-product SKU fetch that SkuInformation runs for each product.</summary>
        class SkuFetch : DALFactory.GetSku
        {
            public List<Model.Sku> Skus(string session, string numIid)
            {
                return GetSkuInfomation(numIid, 0, 0, Key, Secret, session, Shop, new List<Model.SkuProperties>());
            }
        }

        [Fact]
        public void AnItemInSeveralShopCategoriesKeepsThemApart()
        {
            Platform("5001", (root, item) => item.SetAttributeValue("seller_cids", ",101,102,"));
            Platform("5002", (root, item) => item.SetAttributeValue("seller_cids", ",102,103,"));
            var goods = new List<Model.Commondity>();
            var single = new List<Model.Commondity>();
            Assert.True(new BLL.GoodsTable().GetGoodList(Key, Secret, Session, Shop, goods));
            Assert.True(new BLL.GoodsTable().GetSingleGoods(single, Shop, 5001, Key, Secret, Session));

            Assert.Equal("101,102", goods.Single(g => g.num_iid == "5001").seller_cids);
            Assert.Equal("102,103", goods.Single(g => g.num_iid == "5002").seller_cids);
            Assert.Equal("101,102", single.Single().seller_cids);
        }

        [Fact]
        public void AGoodsPageTheClientCannotReadFailsTheFetch()
        {
            // An item with a blank stock count makes the client throw on its page: on sale (5001), then in stock (5002).
            Platform("5001", (root, item) => item.SetAttributeValue("num", ""));
            Assert.False(new BLL.GoodsTable().GetGoodList(Key, Secret, Session, Shop, new List<Model.Commondity>()));
            Platform("5001", (root, item) => item.SetAttributeValue("num", "120"));
            Platform("5002", (root, item) => item.SetAttributeValue("num", ""));
            Assert.False(new BLL.GoodsTable().GetGoodList(Key, Secret, Session, Shop, new List<Model.Commondity>()));
        }

        [Fact]
        public void SkusTheClientCannotReadFailTheSkuSync()
        {
            Platform("5002", (root, item) => item.Element("sku").SetAttributeValue("quantity", ""));

            Assert.False(new BLL.SkuTable().GetSkuList(Key, Secret, Session, Shop, new List<Model.Sku>(), DateTime.Now, 0));
        }

        [Fact]
        public void AProductThatRanOutOfRetriesKeepsTheSkuSyncFailedWhenALaterOneNeedsARetry()
        {
            var fetch = new SkuFetch();
            Assert.Empty(fetch.Skus("session-expired", "5001"));
            // The next product's first try fails; its session is valid by the third retry.
            Thread valid = new Thread(() =>
            {
                Thread.Sleep(2500);
                Platform(null, (root, none) => root.Add(new XElement("session", new XAttribute("key", "session-late"), new XAttribute("app", Key), new XAttribute("nick", "shop_one"))));
            });
            valid.Start();
            Assert.Equal(2, fetch.Skus("session-late", "5001").Count);
            valid.Join();

            Assert.False(fetch.SkuInformation(Key, Secret, Session, Shop, new List<Model.Sku>(), DateTime.Now, 0));
        }

        [Fact]
        public void ItemsWithoutPropertyAliasesDoNotStopTheDailyAliasRefresh()
        {
            // 14 products: the first 10 are read one by one, the other 4 in one batch.
            AddItems(12, null);
            var skus = new List<Model.Sku>();

            Assert.True(new BLL.SkuTable().GetSkuList(Key, Secret, Session, Shop, skus, Jan1, 0));
            Assert.Equal(15, skus.Count);
        }

        [Fact]
        public void TheDailyAliasRefreshOfMoreThanThirtyProductsTakesThirtyAndMovesOn()
        {
            AddItems(35, "");
            try
            {
                Assert.True(new BLL.SkuTable().GetSkuList(Key, Secret, Session, Shop, new List<Model.Sku>(), Jan1, 0));
                Assert.Equal(30, LastLocation());
                // 37 products from position 30: 30..36, then 0..22.
                Assert.True(new BLL.SkuTable().GetSkuList(Key, Secret, Session, Shop, new List<Model.Sku>(), Jan1, 30));
                Assert.Equal(23, LastLocation());
            }
            finally
            {
                new DAL.GetShopList().UpdateLastLocation(Shop, 0);
            }
        }

        [Fact]
        public void ASingleProductsSkusKeepEveryProperty()
        {
            var skus = new List<Model.Sku>();

            Assert.True(new BLL.SkuTable().GetSingleSku(skus, Shop, 5001, Key, Secret, Session));
            Assert.Equal(new[] { "颜色分类:黑色;尺码:M", "颜色分类:白色;尺码:L" }, skus.Select(s => s.properties_name));
        }
    }
}
