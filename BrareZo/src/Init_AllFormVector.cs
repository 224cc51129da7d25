/*
 * Runs in three clicks of Next: the first saves the settings page shown at start, the second swaps
 * in the authorisation page and starts a background pass, and the third closes the wizard with OK.
 * The pass takes one end time for all shops and skips shops already initialised, not fully
 * configured or with expired authorisation. For each other shop it fetches logistics, trades and
 * trade details from ServiceStartTime to that end time, and stores them only if every fetch
 * succeeded. It then records the end time as LastServiceTime in the database and in memory.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using BLL;
using BrareZo.ShopInfo;
using Model;

namespace BrareZo
{
    /// <summary>
    /// The first-run wizard for shops never initialised (LastServiceTime before 1999-09-09): 1. Init_ShopSetting
    /// saves each shop's account and keys, 2. Init_Auto authorises them, 3. each configured, authorised shop's orders since its
    /// service began (ServiceStartTime) are fetched, its LastServiceTime set and its row on the home page refreshed.
    /// </summary>
    public class Init_AllFormVector : Form
    {
        HomePage home;
        Panel content = new Panel();
        Button next = new Button();
        ListBox Lists = new ListBox();
        Form step;
        /// <summary>
        /// Counts Next clicks: 1 leaves the settings page, 2 starts the pass, and 3 or more closes
        /// the wizard.
        /// </summary>
        int steps;

        public Init_AllFormVector(HomePage home)
        {
            this.home = home;
            Text = "店铺初始化向导";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(588, 510);
            content.SetBounds(0, 0, 588, 460);
            Controls.Add(content);
            Lists.Name = "Lists";
            Lists.SetBounds(20, 20, 548, 420);
            next.Name = "Next";
            next.Text = "下一步";
            next.SetBounds(490, 472, 80, 28);
            next.Click += new EventHandler(Next_Click);
            Controls.Add(next);
            ShowStep(new Init_ShopSetting());
        }

        /// <summary>
        /// A form can only be added as a child control once TopLevel is false; the step shown
        /// before is closed first, so only one page lives in content.
        /// </summary>
        void ShowStep(Form form)
        {
            content.Controls.Clear();
            if (step != null)
                step.Close();
            step = form;
            if (form == null)
            {
                content.Controls.Add(Lists);
                return;
            }
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Location = Point.Empty;
            content.Controls.Add(form);
            form.Show();
        }

        void Next_Click(object sender, EventArgs e)
        {
            steps++;
            // The cast holds because the constructor shows Init_ShopSetting before any click.
            if (steps == 1)
            {
                ((Init_ShopSetting)step).StoreAllMessage();
                ShowStep(new Init_Auto());
            }
            else if (steps == 2)
            {
                ShowStep(null);
                // Next stays disabled until InitShops ends, so the third click cannot close the
                // wizard mid-pass.
                next.Enabled = false;
                next.Text = "完成";
                Thread t = new Thread(new ThreadStart(InitShops));
                t.IsBackground = true;
                t.Start();
            }
            else
                DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// InitShops runs on a worker thread, so the list change is queued to the UI thread;
        /// selecting the new item keeps the latest line in view.
        /// </summary>
        void Insert(string text)
        {
            BeginInvoke(new Action(delegate { Lists.SelectedIndex = Lists.Items.Add(text); }));
        }

        void InitShops()
        {
            // One end time serves every shop: the server time, or the local clock if the service
            // cannot be reached.
            DateTime end = new WebService().GetTime();
            foreach (Model.ShopInfo info in ShopInfoList.shop)
            {
                // Only shops with LastServiceTime before 1999-09-09 are taken; the rest are
                // already initialised.
                if (info.LastServiceTime >= DateTime.Parse("1999-09-09 00:00:00"))
                    continue;
                if (info.appkey.Equals("") || info.app_secret.Equals("") || info.sessionkey.Equals("") || string.IsNullOrEmpty(info.TradeConnection))
                {
                    Insert("店铺" + info.shopname + "未配置完成，跳过初始化！");
                    continue;
                }
                // An ExpiredTime equal to end counts as expired; for example, both at 10:00 gives
                // a skip.
                if (info.ExpiredTime <= end)
                {
                    Insert("店铺" + info.shopname + "未授权或授权已过期，跳过初始化！");
                    continue;
                }
                Insert("正在为店铺" + info.shopname + "初始化订单数据……");
                if (InitShop(info, info.ServiceStartTime, end))
                {
                    new UserInfoDemo().UpdateLastServiceTime(info.shopid, end);
                    // Also set in memory, so the shared list agrees with the database without
                    // reloading.
                    info.LastServiceTime = end;
                    Insert("店铺" + info.shopname + "初始化完成！");
                    BeginInvoke(new Action(delegate { home.SetDataGridViewImage(info.shopid); }));
                }
                else
                    Insert("店铺" + info.shopname + "初始化失败，请检查配置信息或者授权是否过期！");
            }
            // Re-enabled whether shops succeeded, failed or were all skipped.
            BeginInvoke(new Action(delegate { next.Enabled = true; }));
        }

        bool InitShop(Model.ShopInfo info, DateTime start, DateTime end)
        {
            try
            {
                List<Logistics> logistics = new List<Logistics>();
                // The single & runs both calls even when the first fails, so logistics gets both
                // passes; the && below skips the trade fetches once anything has failed.
                bool flag = new LogicTable().SetLogicInformation(info.appkey, info.app_secret, info.sessionkey, start, end, info.shopid, logistics, "yes")
                    & new LogicTable().SetLogicInformation(info.appkey, info.app_secret, info.sessionkey, start, end, info.shopid, logistics, "no");
                List<Trade> trades = new List<Trade>();
                List<TradeDetail> details = new List<TradeDetail>();
                flag = flag && new MainTable().GetHisMainList(info.appkey, info.app_secret, info.sessionkey, start, end, info.shopid, trades, info.TradeConnection, 1)
                    && new MainChildTable().GetHisChildTable(info.appkey, info.app_secret, info.sessionkey, start, end, info.shopid, details);
                // Nothing is stored until every fetch has succeeded, so a failed shop writes no
                // partial data and keeps its old LastServiceTime.
                if (!flag)
                    return false;
                new LogicStore().SetLogicInformation(logistics, info.TradeConnection);
                new HisMainTable().UpdateTradLists(trades, info.TradeConnection, info.SellerFlag);
                new HisChildStore().UpdateChildList(details, info.TradeConnection);
                return true;
            }
            catch (Exception ex)
            {
                // Any exception is logged under the shop name and counts as a failure, so
                // InitShops moves on to the next shop.
                WriteLogs.WriteLog(info.shopname, ex.Message, Application.StartupPath);
                return false;
            }
        }
    }
}
