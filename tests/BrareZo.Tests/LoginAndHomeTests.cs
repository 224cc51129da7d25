using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrareZo;
using BrareZo.ShopInfo;
using DevComponents.DotNetBar;
using Xunit;

namespace BrareZo.Tests
{
    /// <summary>
    /// The log-in window and the screens MainFram joins, on the sample data of the stand-ins (test.sh starts them).
    /// Dialogs (Msg, AverageUserAuthorization, the wizard) are answered by a timer while the action runs.
    /// </summary>
    [Collection("BrareZo forms")]
    public class LoginAndHomeTests : IDisposable
    {
        // The shops' orders go to trade catalogs of these tests (TradeHome1, TradeHome2), apart from the print tests' ones.
        const string Trade1 = "Data Source=127.0.0.1,1433;Initial Catalog=TradeHome1;User ID=sa;Password=sa;";
        readonly List<string> msgs = new List<string>();
        readonly List<Form> forms = new List<Form>();
        // The log-in state, put back afterwards for the other tests of the collection.
        readonly List<Model.ShopInfo> shops = ShopInfoList.shop;
        readonly long userid = ShopInfoList.userid, parentId = ShopInfoList.ParentId;

        // Under the test host (not in BrareZo.exe), Mono's System.Web.Services swaps ConfigurationManager's config system
        // at the first web-service proxy for one that no longer reads this assembly's .config: put the first one back.
        static LoginAndHomeTests()
        {
            FieldInfo field = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            string loaded = ConfigurationManager.AppSettings["TopDataFile"];
            object client = field.GetValue(null);
            try { new MyService.Service(); }
            catch (ArgumentNullException) { }
            field.SetValue(null, client);
        }

        // HomePage paints the state images from Image beside the running exe, here the test host: put them there.
        public LoginAndHomeTests()
        {
            string images = Path.Combine(Application.StartupPath, "Image");
            Directory.CreateDirectory(images);
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Image")))
                File.Copy(file, Path.Combine(images, Path.GetFileName(file)), true);
        }

        public void Dispose()
        {
            foreach (Form f in forms)
                f.Dispose();
            ShopInfoList.shop = shops;
            ShopInfoList.userid = userid;
            ShopInfoList.ParentId = parentId;
        }

        // Answers every Msg with OK (keeping its text) and the authorization dialog with the given session key.
        bool Answer(Form f, string session)
        {
            if (f.Name == "Msg")
            {
                msgs.Add(f.Controls["Text"].Text);
                ((Button)f.Controls["OK"]).PerformClick();
                return true;
            }
            if (f is AverageUserAuthorization)
            {
                f.Controls["SessionKeyText"].Text = session;
                ((Button)f.Controls["OK"]).PerformClick();
                return true;
            }
            return false;
        }

        static void WithDialogs(Action act, Func<Form, bool> answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Visible && f.Modal)
                        answer(f);
            };
            timer.Start();
            try { act(); }
            finally { timer.Dispose(); }
        }

        static void Pump(Func<bool> done, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        Login LogIn(string user, string password)
        {
            Login login = new Login();
            forms.Add(login);
            login.Show();
            login.Controls["UserName"].Text = user;
            login.Controls["Password"].Text = password;
            WithDialogs(() => ((Button)login.Controls["LoginButton"]).PerformClick(), f => Answer(f, null));
            return login;
        }

        Model.ShopInfo Shop(long shopid)
        {
            return ShopInfoList.shop.First(s => s.shopid == shopid);
        }

        // Logs in as demo, marks every shop initialised long ago (no wizard) and authorised until tomorrow, lets the
        // test change a shop, then shows MainFram.
        MainFram Start(Action<Model.ShopInfo> change = null, Func<Form, bool> answer = null)
        {
            LogIn("demo", "demo123");
            foreach (Model.ShopInfo s in ShopInfoList.shop)
            {
                s.LastServiceTime = new DateTime(2023, 12, 31);
                s.ExpiredTime = DateTime.Now.AddDays(1);
                s.TradeConnection = s.TradeConnection.Replace("Catalog=Trade", "Catalog=TradeHome");
                if (change != null)
                    change(s);
            }
            return Show(answer);
        }

        MainFram Show(Func<Form, bool> answer)
        {
            MainFram main = new MainFram();
            forms.Add(main);
            WithDialogs(() => { main.Show(); Pump(() => false, 1); }, answer ?? (f => Answer(f, null)));
            return main;
        }

        static DataGridView Grid(MainFram main)
        {
            return (DataGridView)main.home.Controls.Find("dataGridViewX1", true)[0];
        }

        static string State(MainFram main, long shopid)
        {
            return Grid(main).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["Column5"].Value)).First(v => v.EndsWith("," + shopid));
        }

        void ClickState(MainFram main, long shopid)
        {
            DataGridView grid = Grid(main);
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["Column5"].Value).EndsWith("," + shopid));
            grid.CurrentCell = row.Cells["Column5"];
            MethodInfo click = typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance);
            WithDialogs(() => click.Invoke(grid, new object[] { new DataGridViewCellEventArgs(row.Cells["Column5"].ColumnIndex, row.Index) }), f => Answer(f, "session1"));
        }

        // Waits for HomePage's grab (GetData) to start and finish.
        static void WaitGrab(MainFram main)
        {
            Pump(() => main.home.load.Isruning, 10);
            Pump(() => !main.home.load.Isruning, 120);
            Pump(() => false, 1);
        }

        static object Scalar(string con, string sql, params object[] values)
        {
            using (SqlConnection c = new SqlConnection(con))
            {
                c.Open();
                SqlCommand cmd = new SqlCommand(sql, c);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                return cmd.ExecuteScalar();
            }
        }

        [Fact]
        public void LogIn_refuses_empty_fields_and_a_wrong_password()
        {
            Assert.NotEqual(DialogResult.OK, LogIn("demo", "").DialogResult);
            Assert.NotEqual(DialogResult.OK, LogIn("demo", "wrong").DialogResult);
            Assert.Equal(new[] { "用户名和密码不能为空！", "用户名或密码错误，请重新输入！" }, msgs);
        }

        [Fact]
        public void LogIn_fills_the_user_and_his_shops_and_a_child_gets_the_shops_authorised_to_it()
        {
            Assert.Equal(DialogResult.OK, LogIn("demo", "demo123").DialogResult);
            Assert.Equal(0, ShopInfoList.ParentId);
            Assert.Equal(new long[] { 1001, 1002 }, ShopInfoList.shop.Select(s => s.shopid).OrderBy(i => i));
            Assert.Equal(DialogResult.OK, LogIn("demo:child", "child123").DialogResult);
            Assert.NotEqual(0, ShopInfoList.ParentId);
            Assert.Equal(new long[] { 1001 }, ShopInfoList.shop.Select(s => s.shopid));
        }

        [Fact]
        public void Home_grid_shows_the_state_of_each_shop()
        {
            DateTime old = new DateTime(2023, 12, 31);
            ShopInfoList.shop = new List<Model.ShopInfo>
            {
                new Model.ShopInfo { shopid = 1, shopname = "a", appkey = "", app_secret = "s", sessionkey = "k", LastServiceTime = old },
                new Model.ShopInfo { shopid = 2, shopname = "b", appkey = "1", app_secret = "s", sessionkey = "k", LastServiceTime = old, ExpiredTime = DateTime.Now.AddDays(-1) },
                new Model.ShopInfo { shopid = 3, shopname = "c", appkey = "1", app_secret = "s", sessionkey = "k", LastServiceTime = old, ExpiredTime = DateTime.Now.AddDays(1) },
                new Model.ShopInfo { shopid = 4, shopname = "d", appkey = "1", app_secret = "s", sessionkey = "k", LastServiceTime = old, ServiceMeal = 1, ServiceEndTime = DateTime.Now.AddDays(-1) },
            };
            MainFram main = Show(null);
            Assert.Equal(new[] { "未配置,1", "未授权,2", "抓取,3", "抓取,4" }, Grid(main).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Column5"].Value));
        }

        // Clicks 下一步 of the first-run wizard while it is enabled, answering its other dialogs.
        bool Wizard(Form f, string session)
        {
            if (!(f is Init_AllFormVector))
                return Answer(f, session);
            Button next = (Button)f.Controls["Next"];
            if (next.Enabled)
                next.PerformClick();
            return true;
        }

        [Fact]
        public void Grab_fetches_the_orders_into_the_trade_database_and_returns_to_grab()
        {
            // shop_two was never initialised: the wizard runs first, then shop_one is grabbed while the window's
            // thread is busy for a moment (the overlay's show is still pending when the quick fetch hides it)
            MainFram main = Start(s => { if (s.shopid == 1002) s.LastServiceTime = DateTime.MinValue; }, f => Wizard(f, "session2"));
            ClickState(main, 1001);
            Thread.Sleep(2000);
            WaitGrab(main);
            Assert.False(main.home.load.Visible);
            Assert.False(main.home.load.child.Visible);
            Assert.Equal("抓取,1001", State(main, 1001));
            Assert.True(Convert.ToInt32(Scalar(Trade1, "select count(*) from TradeList where ShopId=1001")) > 0);
            Assert.True(Convert.ToInt32(Scalar(Trade1, "select count(*) from OrdersList where ShopId=1001")) > 0);
            Assert.True(Shop(1001).LastServiceTime > DateTime.Now.AddMinutes(-5));
            Assert.NotEmpty(((ListBox)main.home.load.child.Controls["Lists"]).Items);
        }

        [Fact]
        public void Grab_with_a_bad_session_shows_the_error_state()
        {
            MainFram main = Start(s => { if (s.shopid == 1002) s.sessionkey = "bad"; });
            ClickState(main, 1002);
            WaitGrab(main);
            Assert.Equal("异常,1002", State(main, 1002));
        }

        [Fact]
        public void Unauthorised_shop_is_authorised_from_the_grid()
        {
            MainFram main = Start(s => { if (s.shopid == 1001) s.ExpiredTime = new DateTime(2024, 1, 2); });
            Assert.Equal("未授权,1001", State(main, 1001));
            ClickState(main, 1001);
            Assert.Equal("抓取,1001", State(main, 1001));
            Assert.True(new BLL.GetShoplist().GetSingleShopInfo(1001).ExpiredTime > DateTime.Now);
        }

        [Fact]
        public void Authorization_page_shows_never_authorised_and_authorises_a_shop()
        {
            MainFram main = Start(s => s.ExpiredTime = DateTime.MinValue);
            ((Button)main.Controls["授权管理"]).PerformClick();
            Authorization page = main.Controls.Find("Authorization", true).OfType<Authorization>().Single();
            SuperTabControl tabs = (SuperTabControl)page.Controls.Find("superTabControl1", true)[0];
            Assert.Equal(2, tabs.Tabs.Count);
            tabs.SelectedTabIndex = 0;
            long shopid = long.Parse(tabs.SelectedPanel.Controls.Find("ShopId", false)[0].Text);
            Assert.Equal("授权到期时间为：未授权", tabs.SelectedPanel.Controls.Find("Lab", false)[0].Text);
            WithDialogs(() => ((Button)tabs.SelectedPanel.Controls.Find("CheckButton", false)[0]).PerformClick(), f => Answer(f, "session1"));
            Assert.Contains("授权成功！", msgs);
            Assert.True(Shop(shopid).ExpiredTime > DateTime.Now);
            Assert.Equal("抓取," + shopid, State(main, shopid));
        }

        [Fact]
        public void Shop_settings_page_saves_the_shop()
        {
            MainFram main = Start();
            ((Button)main.Controls["店铺设置"]).PerformClick();
            ShopSetting page = main.Controls.Find("ShopSetting", true).OfType<ShopSetting>().Single();
            SuperTabControl tabs = (SuperTabControl)page.Controls.Find("superTabControl1", true)[0];
            tabs.SelectedTabIndex = 1;
            Control panel = tabs.SelectedPanel;
            long shopid = long.Parse(panel.Controls.Find("ShopId", false)[0].Text);
            panel.Controls.Find("UserName", false)[0].Text = "seller";
            panel.Controls.Find("psswordText", false)[0].Text = "pw1";
            panel.Controls.Find("RepsswordText", false)[0].Text = "pw1";
            ((CheckBox)panel.Controls.Find("InitGood", false)[0]).Checked = true;
            MethodInfo commit = typeof(ShopSetting).GetMethod("Commit_Click", BindingFlags.NonPublic | BindingFlags.Instance);
            WithDialogs(() => commit.Invoke(page, new object[] { null, EventArgs.Empty }), f => Answer(f, null));
            Assert.Contains("设置成功！", msgs);
            Model.ShopInfo saved = new BLL.GetShoplist().GetSingleShopInfo(shopid);
            Assert.Equal("seller", saved.TBAccount);
            Assert.Equal(new Custom.DataMemory().Encryption("pw1"), saved.TBPassword);
            Assert.Equal(1, saved.GradGoods);
        }

        [Fact]
        public void First_run_wizard_opens_for_a_never_initialised_shop_and_initialises_it()
        {
            bool opened = false;
            MainFram main = Start(s => { if (s.shopid == 1002) s.LastServiceTime = DateTime.MinValue; }, f =>
            {
                opened |= f is Init_AllFormVector;
                return Wizard(f, "session2");
            });
            Pump(() => main.Visible && !Application.OpenForms.OfType<Init_AllFormVector>().Any(), 60);
            Assert.True(opened);
            Assert.True(new BLL.GetShoplist().GetSingleShopInfo(1002).LastServiceTime > DateTime.Now.AddMinutes(-5));
            Assert.True(Convert.ToInt32(Scalar(Trade1.Replace("TradeHome1", "TradeHome2"), "select count(*) from TradeList where ShopId=1002")) > 0);
        }

        [Fact]
        public void Logistics_import_fills_the_orders_from_a_csv()
        {
            MainFram main = Start();
            long tid = 990000000001;
            Scalar(Trade1, "delete from TradeList where Tid=@p0; insert into TradeList(Tid,ShopId) values(@p0,1001)", tid);
            string csv = Path.GetTempFileName();
            string[] cols = Enumerable.Repeat("\"\"", 24).ToArray();
            cols[0] = tid.ToString(); cols[12] = "王五"; cols[13] = "浙江省 杭州市 西湖区 文三路9号"; cols[21] = "No:SF123"; cols[22] = "顺丰速运";
            File.WriteAllLines(csv, new[] { "header", string.Join(",", cols) }, System.Text.Encoding.Default);
            InitOrders orders = new InitOrders();
            forms.Add(orders);
            orders.Show();
            SuperTabControl tabs = (SuperTabControl)orders.Controls.Find("superTabControl1", true)[0];
            for (int i = 0; i < tabs.Tabs.Count; i++)
            {
                tabs.SelectedTabIndex = i;
                if (tabs.SelectedPanel.Controls.Find("ShopId", false)[0].Text == "1001")
                    break;
            }
            tabs.SelectedPanel.Controls.Find("Lab", false)[0].Text = csv;
            MethodInfo import = typeof(InitOrders).GetMethod("InitData", BindingFlags.NonPublic | BindingFlags.Instance);
            WithDialogs(() => import.Invoke(orders, new object[] { Shop(1001) }), f => Answer(f, null));
            object outSid = Scalar(Trade1, "select Out_sid from TradeList where Tid=@p0; delete from TradeList where Tid=@p0", tid);
            Assert.Empty(msgs);
            Assert.Equal("SF123", outSid);
        }

        [Fact]
        public void Grab_changes_the_home_page_on_the_window_thread()
        {
            MainFram main = Start(s => { if (s.shopid == 1002) s.sessionkey = "bad"; });
            List<int> threads = new List<int>();
            Grid(main).EnabledChanged += delegate { threads.Add(Thread.CurrentThread.ManagedThreadId); };
            Grid(main).CellValueChanged += delegate { threads.Add(Thread.CurrentThread.ManagedThreadId); };
            ClickState(main, 1002);
            WaitGrab(main);
            Assert.Equal("异常,1002", State(main, 1002));
            Assert.NotEmpty(threads);
            Assert.All(threads, t => Assert.Equal(Thread.CurrentThread.ManagedThreadId, t));
        }

        [Fact]
        public void Logistics_import_worker_changes_the_page_on_the_window_thread()
        {
            Start();
            string csv = Path.GetTempFileName();
            File.WriteAllLines(csv, new[] { "header" });
            InitOrders orders = new InitOrders();
            forms.Add(orders);
            orders.Show();
            Control panel = ((SuperTabControl)orders.Controls.Find("superTabControl1", true)[0]).SelectedPanel;
            Control button = panel.Controls.Find("CheckButton", false)[0];
            panel.Controls.Find("Lab", false)[0].Text = csv;
            button.Enabled = false;
            List<int> threads = new List<int>();
            button.EnabledChanged += delegate { threads.Add(Thread.CurrentThread.ManagedThreadId); };
            Model.ShopInfo shop = Shop(long.Parse(panel.Controls.Find("ShopId", false)[0].Text));
            MethodInfo import = typeof(InitOrders).GetMethod("InitData", BindingFlags.NonPublic | BindingFlags.Instance);
            new Thread(() => import.Invoke(orders, new object[] { shop })).Start();
            Pump(() => button.Enabled, 30);
            Assert.Equal(new[] { Thread.CurrentThread.ManagedThreadId }, threads);
        }

        // Runs act while the central table ShopInfo is away, as when the database fails; puts it back afterwards.
        static void WithoutShopTable(Action act)
        {
            string central = ConfigurationManager.ConnectionStrings["BrareZo"].ConnectionString;
            Scalar(central, "alter table ShopInfo rename to ShopInfoAway");
            try { act(); }
            finally { Scalar(central, "alter table ShopInfoAway rename to ShopInfo"); }
        }

        ShopSetting SettingsPage(Action<Model.ShopInfo> change = null)
        {
            MainFram main = Start(change);
            ((Button)main.Controls["店铺设置"]).PerformClick();
            return main.Controls.Find("ShopSetting", true).OfType<ShopSetting>().Single();
        }

        [Fact]
        public void Shop_settings_page_tells_a_failed_save_and_keeps_the_shop()
        {
            ShopSetting page = SettingsPage();
            Control panel = ((SuperTabControl)page.Controls.Find("superTabControl1", true)[0]).SelectedPanel;
            long shopid = long.Parse(panel.Controls.Find("ShopId", false)[0].Text);
            panel.Controls.Find("UserName", false)[0].Text = "seller2";
            WithoutShopTable(() => WithDialogs(() => page.CommitS(), f => Answer(f, null)));
            Assert.Equal(new[] { "设置失败，请重试！" }, msgs);
            Assert.NotEqual("seller2", Shop(shopid).TBAccount);
        }

        [Fact]
        public void Shop_settings_page_lists_no_shop_once_all_short_named_shops_are_saved()
        {
            ShopSetting page = SettingsPage(s => s.shopname = s.shopid == 1001 ? "一号店" : "二号店");
            SuperTabControl tabs = (SuperTabControl)page.Controls.Find("superTabControl1", true)[0];
            for (int i = 0; i < tabs.Tabs.Count; i++)
            {
                tabs.SelectedTabIndex = i;
                WithDialogs(() => page.CommitS(), f => Answer(f, null));
            }
            Assert.Equal("", page.CheckCommit());
        }

        // The wizard's shop settings step on its own, for the first shops, given these names and never initialised.
        Init_ShopSetting WizardSettings(params string[] names)
        {
            LogIn("demo", "demo123");
            for (int i = 0; i < ShopInfoList.shop.Count; i++)
            {
                ShopInfoList.shop[i].LastServiceTime = i < names.Length ? DateTime.MinValue : new DateTime(2023, 12, 31);
                if (i < names.Length)
                    ShopInfoList.shop[i].shopname = names[i];
            }
            Init_ShopSetting step = new Init_ShopSetting();
            forms.Add(step);
            step.Show();
            return step;
        }

        static Control Field(Init_ShopSetting step, string name)
        {
            return ((SuperTabControl)step.Controls.Find("superTabControl1", true)[0]).SelectedPanel.Controls.Find(name, false)[0];
        }

        [Fact]
        public void Wizard_settings_list_the_shops_not_yet_saved_by_whole_name()
        {
            Init_ShopSetting step = WizardSettings("小店", "大小店");
            WithDialogs(() => step.CommitS(), f => Answer(f, null));
            Assert.Equal("大小店,", step.CheckCommit());
            WithDialogs(() => step.StoreAllMessage(), f => Answer(f, null));
            Assert.Equal("", step.CheckCommit());
        }

        [Fact]
        public void Wizard_settings_tell_a_failed_save_and_keep_the_shop_unsaved()
        {
            Init_ShopSetting step = WizardSettings("shop_one");
            Field(step, "UserName").Text = "seller3";
            WithoutShopTable(() => WithDialogs(() => step.StoreAllMessage(), f => Answer(f, null)));
            Assert.Equal(new[] { "店铺shop_one的设置保存失败！" }, msgs);
            Assert.Equal("shop_one,", step.CheckCommit());
            Assert.NotEqual("seller3", ShopInfoList.shop[0].TBAccount);
        }

        [Fact]
        public void Wizard_settings_keep_the_caret_where_a_character_is_typed()
        {
            TextBox name = (TextBox)Field(WizardSettings("shop_one"), "UserName");
            name.Text = "shopone";
            name.Select(4, 0);
            name.SelectedText = "_";
            Assert.Equal("shop_one", name.Text);
            Assert.Equal(5, name.SelectionStart);
            name.SelectedText = " ";
            Assert.Equal("shop_one", name.Text);
            Assert.Equal(5, name.SelectionStart);
        }
    }
}
