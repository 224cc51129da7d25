/*
 * Exercises BLL classes that read and write the central catalog: the login check, shop records,
 * print layouts and per-user post company settings. These tests get no catalog of their own. Tests
 * that write rows key them with a fresh id from NewId rather than a fixed sample id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Model;
using Xunit;

namespace Data.Tests
{
    /// <summary>
    /// Users, shops and print layouts in the central catalog (sample rows of stubs/SampleData/BrareZo.sql).
    /// </summary>
    public class CentralTests
    {
        /// <summary>
        /// Gives an id from 100000 up to 100099999. Math.Abs cannot overflow because the remainder
        /// stays within ±99999999. For example, a hash of -123456789 gives -23456789, then
        /// 23456789, then 23556789.
        /// </summary>
        static long NewId()
        {
            return 100000 + Math.Abs(Guid.NewGuid().GetHashCode() % 100000000);
        }

        [Fact]
        public void LogInChecksThePassword()
        {
            BLL.UserInfoDemo user = new BLL.UserInfoDemo();
            // CheckUser gives 1 for a matching password and 0 otherwise; a name with a colon is
            // checked against its own password.
            Assert.Equal(1, user.CheckUser("demo", "demo123"));
            Assert.Equal(0, user.CheckUser("demo", "wrong"));
            Assert.Equal(1, user.CheckUser("demo:child", "child123"));
        }

        [Fact]
        public void ShopListAndSettingsRoundTrip()
        {
            BLL.GetShoplist shops = new BLL.GetShoplist();
            List<ShopInfo> list = shops.GetShopList(1);
            Assert.Equal(2, list.Count);
            Assert.Contains(list, s => s.appkey == "12345678" && s.TradeConnection.Contains("Trade1"));

            long shopid = NewId();
            // The update hits no row before the insert and returns 0, so the insert and second
            // update each return 1 for the new shop.
            Assert.Equal(0, shops.UpdateShopInfo(shopid, "nick", "pw", "k", "s", "sess", 1, 1));
            Assert.Equal(1, shops.InsertShopInfo(shopid, "nick", "pw", "k", "s", "sess", 1));
            Assert.Equal(1, shops.UpdateShopInfo(shopid, "nick2", "pw2", "k2", "s2", "sess2", 0, 1));
            DateTime now = new DateTime(2024, 5, 1, 8, 0, 0);
            Assert.Equal(1, shops.UpdateAuthorizeTime(now, shopid));
            Assert.Equal(1, new BLL.UserInfoDemo().UpdateLastServiceTime(shopid, now));

            ShopInfo shop = shops.GetSingleShopInfo(shopid);
            Assert.Equal("k2", shop.appkey);
            Assert.Equal("nick2", shop.TBAccount);
            Assert.Equal(1, shop.GradGoods);
            // The expiry read back is one day after the time passed to UpdateAuthorizeTime.
            Assert.Equal(now.AddDays(1), shop.ExpiredTime);
            Assert.Equal(now, shop.LastServiceTime);
        }

        [Fact]
        public void PrintLayoutsKeptPerShopAndPerUser()
        {
            long id = NewId();
            BLL.GetShoplist shop = new BLL.GetShoplist();
            // The layout row is stored with Flag=2 and keeps the fractional font size.
            shop.UpdateLocation("EMS", "ReceiverName", 10, 20, id, 30, 120, "", "宋体", 9.5F);
            shop.InsertTabIndex(id, 1);
            // Two InsertTabIndex calls leave a single Flag=5 row holding the last index.
            shop.InsertTabIndex(id, 2);
            shop.UpdateOffPosition(id, "3,-2", "EMS");
            DataTable layout = shop.GetAllData("ShopId=" + id + " and PostCompany='EMS' and Flag=2").Tables[0];
            Assert.Equal(1, layout.Rows.Count);
            Assert.Equal(9.5F, float.Parse(layout.Rows[0]["FontSize"].ToString()));
            DataTable tab = shop.GetAllData("ShopId=" + id + " and Flag=5").Tables[0];
            Assert.Equal("2", tab.Rows[0]["DefaultIndex"].ToString());
            Assert.Equal(1, tab.Rows.Count);
            Assert.Equal("3,-2", shop.GetOffPosition(id).Tables[0].Rows[0]["DeFaultText"].ToString());
            Assert.Equal(1, shop.DeleteLocation("EMS", id));

            BLL.ShareInfo share = new BLL.ShareInfo();
            share.UpdateOut_sid(id, "1000", "EMS");
            // The second tracking number replaces the first in the single Flag=3 row.
            share.UpdateOut_sid(id, "1001", "EMS");
            share.SetMyConfigPostCompany(id, new List<string> { "EMS", "顺丰" });
            Assert.Equal("1001", share.GetAllData("UserId=" + id + " and PostCompany='EMS' and Flag=3").Tables[0].Rows[0]["LastOut_Sid"].ToString());
            DataTable companies = share.GetMyConfigPostCompany(id).Tables[0];
            Assert.Equal(2, companies.Rows.Count);
            // Post companies come back in the order they were set.
            Assert.Equal("顺丰", companies.Rows[1]["PostCompany"].ToString());
            // Flag=3 rows written by ShareInfo are found by UserId, not by ShopId.
            Assert.Equal(0, shop.GetAllData("ShopId=" + id + " and Flag=3").Tables[0].Rows.Count);
        }
    }
}
