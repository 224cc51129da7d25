/*
 * Drives the order-list window end to end. Each test queues form handlers with When, then clicks a
 * button on the list inside Run. Run shows an OrderList on its own STA thread and keeps a chain of
 * one-shot WinForms timers running. On each tick the timer gives every newly shown form to the
 * first matching handler, or else accepts message boxes and print dialogs. The constructor seeds
 * the shared trade rows once per process. Assertions then read back print flags, saved layout rows
 * and the print queue through BLL calls and lpstat.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BrareZo.ShopInfo;
using BrareZo.Tool.Logic;
using Model;
using Xunit;

namespace BrareZo.Tests
{
    /// <summary>
    /// The print and ship jobs through the order list (订单打印), on the SQL and platform stand-ins (test.sh starts them).
    /// Shop 1001 holds platform trade 2024010100001; shop 1002 holds 2024010500005 plus a second order of the same
    /// buyer and address, which the list merges into it.
    /// </summary>
    [Collection("BrareZo forms")]
    public class PrintFormsTests
    {
        /// <summary>
        /// T5b is the second order of the same buyer and address, so the list folds it into T5 and
        /// never shows it as its own row.
        /// </summary>
        const string T1 = "2024010100001", T5 = "2024010500005", T5b = "2024010500015";
        /// <summary>
        /// Setup and ready are static because xunit builds a new instance for every test, so
        /// seeding has to be guarded across all of them.
        /// </summary>
        static readonly object Setup = new object();
        static bool ready;
        /// <summary>
        /// Filled by the timer with the text of every Msg box shown during this test's Run; tests
        /// assert on it afterwards.
        /// </summary>
        readonly List<string> messages = new List<string>();
        /// <summary>
        /// Matcher/action pairs tried in the order they were queued. Each pair is removed once it
        /// has answered a form, so two handlers for the same form type answer two successive
        /// windows in turn.
        /// </summary>
        readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> handlers = new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();

        public PrintFormsTests()
        {
            lock (Setup)
            {
                // ready is set only after both inserts succeed, so if seeding throws, the next
                // test's constructor tries again.
                if (ready) return;
                // Mono: the first SOAP call (WebService.GetTime) lets System.Web replace the config system, which in
                // xunit's AppDomain loses the test config (connection strings); put the client config system back.
                new WebService().GetTime();
                // This must come after GetTime, because that first call is what swaps the
                // configuration system out; the reflection write restores a client configuration
                // system so later BLL calls find their connection strings.
                typeof(System.Configuration.ConfigurationManager).GetField("configSystem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                    .SetValue(null, Activator.CreateInstance(typeof(System.Configuration.ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem"), true));
                // The forms read these statics directly, so they must be set before any OrderList
                // is created.
                ShopInfoList.userid = 1;
                ShopInfoList.PrintAll = 0;
                // Ordering by shopid gives the shop selector a fixed order from run to run.
                ShopInfoList.shop = new BLL.GetShoplist().GetShopList(1).OrderBy(s => s.shopid).ToList();
                // Insert skips trades already in the shop's history table, so rerunning against
                // the same database adds no duplicate rows.
                Insert(Shop(1001), Order(T1, "buyer_a", "王小明", "纯棉T恤", 2, -5));
                // Same buyer nick and receiver on both trades, which is what lets the list merge
                // T5b into T5.
                Insert(Shop(1002), Order(T5, "buyer_e", "陈晨", "帆布鞋", 1, 0), Order(T5b, "buyer_e", "陈晨", "鞋带", 3, 0));
                ready = true;
            }
        }

        [Fact]
        public void OrderList_ShowsShopOrdersWithItems_AndMergesSameBuyer()
        {
            Run(list =>
            {
                Select(list, 1002, T5);
                // The merged-order cell of the selected row carries the absorbed trade id.
                Assert.Equal(T5b, list.Orders.CurrentRow.Cells["合并订单"].Value);
                Assert.DoesNotContain(list.trades, t => t.tid == T5b);
                var items = list.Details.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["商品"].Value).ToList();
                Assert.Contains("帆布鞋", items);
                Assert.Contains("鞋带", items);
                Assert.Equal("李四", list.send.SendName);
            });
        }

        [Fact]
        public void PackingList_PreviewThenPrint_SendsAJobAndMarksMainAndMergedOrders()
        {
            // Handlers are queued before the click that opens the window, because the click blocks
            // in a modal loop until the window is answered.
            Run(list =>
            {
                Select(list, 1002, T5);
                bool previewed = false;
                When<PrintPreviewDialog>(p => { previewed = true; p.Close(); });
                When<OrderPrint>(op =>
                {
                    var texts = AllText(op);
                    Assert.Contains("鞋带", texts);                   // the merged order's item is on the slip
                    Assert.Contains("优惠:0元", texts);
                    Click(op, "button1");                            // 预览
                    // Counted immediately before printing, so any earlier jobs on the queue don't
                    // matter; exactly one new job is expected.
                    int jobs = PrintJobs();
                    Click(op, "button2");                            // 打印
                    Assert.Equal(jobs + 1, PrintJobs());
                    op.Close();
                });
                Click(list, "打印发货单");
                // Only true if the preview dialog really opened while button1 was handled.
                Assert.True(previewed);
                // Printing has to mark the absorbed order as well as the main one.
                Assert.Equal("1", Flag(1002, T5, "FHD_IsPrint"));
                Assert.Equal("1", Flag(1002, T5b, "FHD_IsPrint"));
            });
        }

        [Fact]
        public void PackingList_Layout_ConfirmedIsReloaded_CancelRestores()
        {
            Run(list =>
            {
                Select(list, 1001, T1);
                When<OrderPrint>(op =>
                {
                    // Sequence inside edit mode: move a field, add a box, confirm (which saves),
                    // then re-enter edit mode, select and delete a field, and cancel.
                    Click(op, "button3");                            // 调整位置
                    var name = Find(op, "ReciveName");
                    name.Location = new System.Drawing.Point(300, 90);
                    Click(op, "button8");                            // 添加新框
                    var added = op.Controls.Find("panel1", true)[0].Controls.Cast<Control>().Last(c => c.Name.StartsWith("Default2"));
                    added.Text = "谢谢惠顾";
                    Click(op, "button5");                            // 确认调整
                    Click(op, "button3");
                    Control field = Find(op, "ReciveName");
                    // OnClick is protected, so reflection selects the field the same way a mouse
                    // click would, which makes it the target of the delete button.
                    field.GetType().GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(field, new object[] { EventArgs.Empty });
                    Click(op, "button6");                            // 删除
                    Assert.Empty(op.Controls.Find("ReciveName", true));
                    Click(op, "button9");                            // 取消调整
                    // Cancel has to restore the deleted field; only the earlier confirmed layout
                    // is expected to persist.
                    Assert.Single(op.Controls.Find("ReciveName", true));
                    op.Close();
                });
                Click(list, "打印发货单");
                When<OrderPrint>(op =>
                {
                    // A fresh OrderPrint window must load the confirmed position and still fill
                    // the field with the order's receiver.
                    Assert.Equal(new System.Drawing.Point(300, 90), Find(op, "ReciveName").Location);
                    Assert.Equal("王小明", Find(op, "ReciveName").Text);
                    Assert.Contains("谢谢惠顾", AllText(op));
                    // Every box in the layout panel is expected to stay under 200 pixels tall; the
                    // control name is the failure message.
                    Assert.All(Find(op, "panel1").Controls.Cast<Control>(), c => Assert.True(c.Height < 200, c.Name));
                    // Restoring the default layout and confirming leaves shop 1001 in its default
                    // state for other tests, which the check after the next open verifies.
                    Click(op, "button3");
                    Click(op, "button10");                           // 恢复默认
                    Click(op, "button5");
                    op.Close();
                });
                Click(list, "打印发货单");
                Assert.DoesNotContain(new BLL.GetShoplist().GetFHDPrint(1001).Tables[0].Rows.Cast<DataRow>(), r => r["DeFaultText"].ToString() == "谢谢惠顾");
            });
        }

        [Fact]
        public void PackingList_PageSizeAndOffsetArrows_AreSaved()
        {
            Run(list =>
            {
                Select(list, 1001, T1);
                // Queued ahead of the OrderPrint handler but only matched once button11 opens the
                // PageSize window from inside that handler, through the next timer tick.
                When<PageSize>(ps =>
                {
                    ps.Controls.OfType<TextBox>().First().Text = "800";
                    // With a null name, Click searches only the form's top-level controls for one
                    // whose Text matches.
                    Click(ps, null, "保存");
                });
                When<OrderPrint>(op =>
                {
                    Click(op, "button11");                           // 纸张设置
                    Click(op, "buttonX2");                           // 下移
                    Click(op, "buttonX4");                           // 右移
                    Click(op, "buttonX4");
                    op.Close();
                });
                Click(list, "打印发货单");
                Assert.StartsWith("800,", new BLL.GetShoplist().GetPageSize(1001).Tables[0].Rows[0]["DeFaultText"].ToString());
                // One move down and two moves right are expected to be stored as "1,2".
                Assert.Equal("1,2", new BLL.GetShoplist().GetFHDPosition(1001).Tables[0].Rows[0]["DeFaultText"].ToString());
            });
        }

        [Fact]
        public void Waybill_PrintPerCourier_MarksKdd_AndLayoutIsKeptPerShop()
        {
            Run(list =>
            {
                Select(list, 1001, T1);
                When<PostPrint>(pp =>
                {
                    var tabs = (TabControl)pp.Controls.Find("tabControl1", true)[0];
                    // Index 2 is the third courier tab; the layout edits below apply to that tab's
                    // panel.
                    tabs.SelectedIndex = 2;                          // 圆通快递
                    Click(pp, "button17");                           // 调整布局
                    Panel pan = (Panel)tabs.SelectedTab.Controls[0];
                    pan.Controls["ReciveName2"].Location = new System.Drawing.Point(123, 45);
                    Click(pp, "button18");                           // 确认调整
                    Assert.Equal("王小明", pan.Controls["ReciveName2"].Text);
                    Click(pp, "button19");                           // 打印
                    pp.Close();
                });
                Click(list, "打印快递单");
                Assert.Equal("1", Flag(1001, T1, "KDD_IsPrint"));
                // Reads the saved layout rows for this shop and courier straight from the database
                // to check that the confirmed point was written.
                var rows = new BLL.GetShoplist().GetAllData("ShopId=1001 and PostCompany='圆通快递' and Flag=2").Tables[0].Rows.Cast<DataRow>();
                Assert.Contains(rows, r => r["TextBoxName"].ToString() == "ReciveName2" && r["PointX"].ToString() == "123");
                When<PostPrint>(pp =>
                {
                    var tabs = (TabControl)pp.Controls.Find("tabControl1", true)[0];
                    // Reopening the waybill window is expected to land on the tab used last.
                    Assert.Equal(2, tabs.SelectedIndex);             // last courier tab remembered
                    Assert.Equal(new System.Drawing.Point(123, 45), tabs.SelectedTab.Controls[0].Controls["ReciveName2"].Location);
                    Click(pp, "button17");
                    Click(pp, "button2");                            // 恢复默认布局
                    // Restore-default changes the field's location on screen before anything is
                    // saved.
                    Assert.NotEqual(new System.Drawing.Point(123, 45), tabs.SelectedTab.Controls[0].Controls["ReciveName2"].Location);
                    Click(pp, "button4");                            // 取消调整
                    // Cancel brings back the last confirmed layout instead of the default, and
                    // leaves edit mode, which the disabled confirm button shows.
                    Assert.Equal(new System.Drawing.Point(123, 45), tabs.SelectedTab.Controls[0].Controls["ReciveName2"].Location);
                    Assert.False(((Button)pp.Controls.Find("button18", true)[0]).Enabled);
                    pp.Close();
                });
                Click(list, "打印快递单");
            });
        }

        [Fact]
        public void Waybill_CourierManagementAndBackground_RebuildTabsOnce()
        {
            Run(list =>
            {
                Select(list, 1002, T5);
                // A new directory per run gives the fixed file name bg.png a path that no earlier
                // run has used.
                string image = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName, "bg.png");
                new System.Drawing.Bitmap(8, 8).Save(image, System.Drawing.Imaging.ImageFormat.Png);
                // Handlers run in queue order: courier list, then background picker, then its file
                // dialog, then the waybill window that triggers them all.
                When<PostCompany>(pc =>
                {
                    var box = pc.Controls.OfType<CheckedListBox>().First();
                    for (int i = 0; i < box.Items.Count; i++)
                        box.SetItemChecked(i, (string)box.Items[i] == "韵达快递" || (string)box.Items[i] == "宅急送");
                    Click(pc, null, "确定");
                });
                // Pre-fills the picker's dialog; if button1 leaves the picker open afterwards, it
                // is closed so the waybill handler can go on.
                When<ChangeReproduction>(cr => { cr.openFileDialog1.InitialDirectory = Path.GetDirectoryName(image); cr.openFileDialog1.FileName = image; Click(cr, "button1"); if (cr.Visible) cr.Close(); });
                // With T as Form, When matches only a window titled "Open", which is the file
                // dialog shown here as an ordinary Form.
                When<Form>(f =>   // Mono's open-file dialog: the file name box beside its "File name:" label
                {
                    // The file-name combo box is found by sitting at the same Top as its label.
                    int y = f.Controls.OfType<Label>().First(l => l.Text == "File name:").Top;
                    // Retries at most 50 times, 200 ms apart (about ten seconds), until the dialog
                    // closes after accepting the path.
                    for (int i = 0; i < 50 && f.Visible; i++)   // it ignores Open while still reading the folder
                    {
                        Thread.Sleep(200);
                        Application.DoEvents();
                        f.Controls.OfType<ComboBox>().First(c => c.Top == y).Text = image;
                        ((Button)f.AcceptButton).PerformClick();
                    }
                });
                When<PostPrint>(pp =>
                {
                    Click(pp, "button7");                            // 快递公司管理
                    var tabs = (TabControl)pp.Controls.Find("tabControl1", true)[0];
                    // The tabs are rebuilt to exactly the two checked couriers, in list order.
                    Assert.Equal(new[] { "韵达快递", "宅急送" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
                    tabs.SelectedIndex = 1;
                    Click(pp, "button17");
                    Click(pp, "button1");                            // 更换底图
                    Click(pp, "button3");                            // 添加内容新框
                    // The box added by button3 is the last child of the selected tab's panel.
                    Control box = tabs.SelectedTab.Controls[0].Controls.Cast<Control>().Last();
                    box.GetType().GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
                    ((CheckBox)Find(pp, "checkBox1")).Checked = true;   // 发件人
                    Assert.Equal("BuyNickName", box.Name);           // the key is taken once
                    Click(pp, "button18");
                    pp.Close();
                });
                Click(list, "打印快递单");
                // Only the file name is stored for the background, not the full temp path.
                Assert.Equal(Path.GetFileName(image), new BLL.GetShoplist().GetAllData("ShopId=1002 and PostCompany='宅急送' and Flag=4").Tables[0].Rows[0]["BackImageUrl"]);
                // The chosen image is expected to be copied under the program's folder, in a
                // subfolder named after the shop id.
                Assert.True(File.Exists(Path.Combine(Application.StartupPath, "PostImage", "1002", Path.GetFileName(image))));
            });
        }

        [Fact]
        public void BatchPrint_PrintsPackingListsAndWaybills_WithoutDuplicatingMergedItems()
        {
            Run(list =>
            {
                Select(list, 1002, T5);
                Click(list, "全部打印");
                Assert.Contains("发货单已打印，快递单已打印", messages);
                // T5 keeps a single detail after batch printing, so the merged order's items are
                // not added to it again.
                Assert.Single(list.trades.Single(t => t.tid == T5).detail);
            });
        }

        [Fact]
        public void SendGoods_ShipsAndSuggestsNext_BadSessionChangesNothing()
        {
            // A private copy of the sample platform data, so shipping writes don't touch the
            // shared file.
            string platform = Path.Combine(Path.GetTempPath(), "brarezo-print-" + Guid.NewGuid().ToString("N") + ".xml");
            File.Copy(Path.Combine(Root(), "stubs", "SampleData", "platform.xml"), platform);
            // Cleared in finally, so later tests fall back to the default platform data.
            Environment.SetEnvironmentVariable("TOP_DATA_FILE", platform);   // a fresh platform for this run only
            try { Run(list =>
            {
                Select(list, 1001, T1);
                Model.ShopInfo shop = Shop(1001);
                // The shop object is the shared instance in ShopInfoList.shop, so changing its
                // session key affects the forms directly.
                string session = shop.sessionkey;
                shop.sessionkey = "bad";
                When<SendGoods>(sg => { Find(sg, "OutSid").Text = "880012"; Click(sg, "button1"); sg.Close(); });
                Click(list, "发货");
                Assert.Contains("发货失败,请检查订单状态或者授权是否已过期！", messages);
                // A failed shipment must leave the stored status unchanged.
                Assert.Equal("WAIT_SELLER_SEND_GOODS", Flag(1001, T1, "Status"));
                shop.sessionkey = session;
                When<SendGoods>(sg => { Find(sg, "OutSid").Text = "880012"; Click(sg, "button1"); sg.Close(); });
                Click(list, "发货");
                Assert.Contains("发货成功！", messages);
                Assert.Equal("WAIT_BUYER_CONFIRM_GOODS", Flag(1001, T1, "Status"));
                // The detail rows in the child table must take the shipped status too, not just
                // the main row.
                Assert.Equal("WAIT_BUYER_CONFIRM_GOODS", new BLL.HisChildStore().GetPrintChildInfo(shop.TradeConnection, "Tid=" + T1).Tables[0].Rows[0]["Status"]);
                // The waybill number has to reach the platform data file.
                Assert.Contains("880012", File.ReadAllText(platform));
                string next = null;
                When<SendGoods>(sg => { next = Find(sg, "OutSid").Text; sg.Close(); });
                Click(list, "发货");
                // After 880012 ships, the next order suggests the number one higher.
                Assert.Equal("880013", next);
            }); }
            finally { Environment.SetEnvironmentVariable("TOP_DATA_FILE", null); }
        }

        [Fact]
        public void EditMode_ClickingFieldWithFractionalStoredFontSize_ShowsWholeSize()
        {
            // Stores a font size of 10.5 for a waybill field and for a packing-list field; finally
            // deletes both so other tests see the defaults again.
            new BLL.GetShoplist().UpdateLocation("申通快递", "ReciveName", 40, 40, 1001, 25, 150, "", "黑体", 10.5f);
            new BLL.GetShoplist().UpdateFHD("ReciveNameTop_", 300, 90, 1002, 16, 135, "", "宋体", "10.5");
            try { Run(list =>
            {
                Select(list, 1001, T1);
                When<PostPrint>(pp =>
                {
                    var tabs = (TabControl)Find(pp, "tabControl1");
                    tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().First(t => t.Text == "申通快递");
                    Click(pp, "button17");                           // 调整布局
                    Control box = tabs.SelectedTab.Controls[0].Controls["ReciveName"];
                    box.GetType().GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
                    // The size box is expected to show the stored 10.5 as the whole number 10.
                    Assert.Equal("10", Find(pp, "com_Size").Text);
                    Click(pp, "button4");                            // 取消调整
                    pp.Close();
                });
                Click(list, "打印快递单");
                Select(list, 1002, T5);
                When<OrderPrint>(op =>
                {
                    Click(op, "button3");                            // 调整位置
                    // Clicking the field by name selects it, so the size box reflects its font.
                    Click(op, "ReciveName");
                    Assert.Equal("10", Find(op, "com_Size").Text);
                    Click(op, "button9");                            // 取消调整
                    op.Close();
                });
                Click(list, "打印发货单");
            }); }
            finally { new BLL.GetShoplist().DeleteLocation("申通快递", 1001); new BLL.GetShoplist().DeleteFHD(1002); }
        }

        // ---- helpers ----

        static string Root()
        {
            // Walks up from the test binaries to the folder holding All.slnx. If no ancestor has
            // it, GetDirectoryName returns null at the root and Path.Combine throws.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "All.slnx"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }

        static Model.ShopInfo Shop(long id)
        {
            // Throws if the id is not among the shops loaded for user 1.
            return ShopInfoList.shop.First(s => s.shopid == id);
        }

        static Trade Order(string tid, string buyer, string receiver, string title, long num, double adjust)
        {
            // created gets tid.GetHashCode() % 7 + 7 extra minutes. The remainder lies in -6..6,
            // so the offset is 1 to 13 minutes. Payment is 99 per piece, e.g. 3 pieces give 297.
            Trade t = new Trade { tid = tid, buyer_nick = buyer, receiver_name = receiver, receiver_state = "浙江省", receiver_city = "杭州市",
                receiver_district = "西湖区", receiver_address = "文三路100号", receiver_mobile = "13900000001", status = "WAIT_SELLER_SEND_GOODS",
                created = new DateTime(2024, 1, 1, 10, 0, 0).AddMinutes(tid.GetHashCode() % 7 + 7), pay_time = new DateTime(2024, 1, 1, 10, 5, 0),
                modified = new DateTime(2024, 1, 1, 10, 5, 0), payment = 99 * num, Adjust_fee = adjust, discount_fee = "0" };
            // The single detail reuses the trade id as both tid and oid.
            t.detail.Add(new TradeDetail { tid = long.Parse(tid), oid = long.Parse(tid), title = title, num = num, price = 99, out_iid = "X-" + tid,
                sku_properties_name = "颜色分类:黑色", status = "WAIT_SELLER_SEND_GOODS", refund_status = "NO_REFUND", created = t.created });
            return t;
        }

        static void Insert(Model.ShopInfo shop, params Trade[] trades)
        {
            // Keeps only the trades that have no main row yet in this shop's trade database.
            List<Trade> missing = trades.Where(t => new BLL.HisMainTable().GetPrintInfo(shop.TradeConnection, "Tid=" + t.tid).Tables[0].Rows.Count == 0).ToList();
            // Shop id and seller nick are stamped on each trade and its details before writing,
            // since Order leaves them unset.
            foreach (Trade t in missing) { t.shopid = shop.shopid; t.seller_nick = shop.shopname; t.detail.ForEach(d => { d.shopid = shop.shopid; d.seller_nick = shop.shopname; }); }
            // Main rows are written first, then the detail rows of the same trades.
            new BLL.HisMainTable().SetHisMainInformation(missing, shop.TradeConnection, 0);
            new BLL.HisChildStore().SetHisChildInformation(missing.SelectMany(t => t.detail).ToList(), shop.TradeConnection);
        }

        static string Flag(long shopid, string tid, string column)
        {
            // Reads the column from the first matching main row; it throws if the trade is
            // missing.
            return new BLL.HisMainTable().GetPrintInfo(Shop(shopid).TradeConnection, "Tid=" + tid).Tables[0].Rows[0][column].ToString();
        }

        // The jobs the CUPS printer has had, in any state (test.sh sets up the PDF printer).
        static int PrintJobs()
        {
            // "-W all -o" lists finished and pending jobs alike, one per line, so the count only
            // grows as jobs are sent.
            var lpstat = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("lpstat", "-W all -o") { RedirectStandardOutput = true, UseShellExecute = false });
            string jobs = lpstat.StandardOutput.ReadToEnd();
            lpstat.WaitForExit();
            // Empty lines are dropped, so an empty queue counts as zero.
            return jobs.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length;
        }

        static void Select(OrderList list, long shopid, string tid)
        {
            list.Shops.SelectedItem = Shop(shopid);
            // Reloads so the grid reflects the current database state, including flags set by
            // earlier tests.
            list.LoadOrders();
            // The row index is looked up in list.trades and then used as the grid row index.
            int row = list.trades.FindIndex(t => t.tid == tid);
            Assert.True(row >= 0, "order " + tid + " listed");
            // Setting CurrentCell moves the selection the way a user click would, so the detail
            // grid and merged column follow the chosen order.
            list.Orders.CurrentCell = list.Orders.Rows[row].Cells[0];
        }

        static Control Find(Form f, string name)
        {
            // Searches all nested controls and takes the first match; IndexOutOfRangeException if
            // there is none.
            return f.Controls.Find(name, true)[0];
        }

        static string AllText(Form f)
        {
            // Joins the texts of the layout panel's direct children with '|', so Contains checks
            // can match any single box's text.
            return string.Join("|", f.Controls.Find("panel1", true)[0].Controls.Cast<Control>().Select(c => c.Text));
        }

        static void Click(Form f, string name, string text = null)
        {
            Control b = name != null ? Find(f, name) : f.Controls.Cast<Control>().First(c => c.Text == text);
            // Invoking the protected OnClick raises the Click event without a real mouse click.
            b.GetType().GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(b, new object[] { EventArgs.Empty });
        }

        /// <summary>The next shown form of type T (Form: the open-file dialog) gets act; runs from the polling timer.</summary>
        void When<T>(Action<T> act)
        {
            // The cast goes through object because a generic parameter cannot be cast directly
            // from Form.
            handlers.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => typeof(T) == typeof(Form) ? f.Text == "Open" : f is T, f => act((T)(object)f)));
        }

        /// <summary>
        /// Runs body on an STA thread with the order list shown; a timer answers the modal windows: handlers first,
        /// then Msg boxes (text kept in messages) and print dialogs are accepted.
        /// </summary>
        void Run(Action<OrderList> body)
        {
            // Keeps only the first exception, whether thrown by the body or by a handler on a
            // tick.
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                OrderList list = new OrderList();
                list.Show();
                bool done = false;
                HashSet<Form> seen = new HashSet<Form>();
                EventHandler tick = null;
                // Each timer fires once. Chaining fresh ones instead of a repeating timer lets the
                // next tick be armed before a handler blocks.
                Action next = () => { var t = new System.Windows.Forms.Timer { Interval = 150 }; t.Tick += tick; t.Start(); };
                tick = (s, e) =>
                {
                    var timer = (System.Windows.Forms.Timer)s;
                    // Each one-shot timer stops and disposes itself, so at most one is pending at
                    // a time.
                    timer.Stop();
                    timer.Dispose();
                    if (done) return;
                    // Armed before any handler runs, so when a handler opens another modal window
                    // the modal loop still pumps this new timer and the nested window gets
                    // answered.
                    next();
                    // Snapshotted with ToList because handlers open and close forms while the loop
                    // runs.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != list && f.Visible && !seen.Contains(f)).ToList())
                    {
                        try
                        {
                            // A default KeyValuePair has a null Key, which is how the next line
                            // tells that no handler matched.
                            var h = handlers.FirstOrDefault(x => x.Key(f));
                            // seen stops later ticks from answering a form that is still open
                            // while its handler, or a nested one, runs.
                            if (h.Key != null) { handlers.Remove(h); seen.Add(f); h.Value(f); }
                            else if (f.Name == "Msg") { seen.Add(f); messages.Add(f.Controls["Text"].Text); f.DialogResult = DialogResult.OK; }
                            else if (f.GetType().FullName.Contains("DialogForm") && f.Text != "Open") { seen.Add(f); ((Button)f.AcceptButton).PerformClick(); if (f.Visible) f.DialogResult = DialogResult.OK; }
                        }
                        catch (Exception ex) { error = error ?? ex; seen.Add(f); f.Close(); }
                    }
                };
                next();
                try { body(list); }
                catch (Exception ex) { error = error ?? ex; }
                // done is set before the list closes, so a tick that is already pending ends
                // without arming another.
                done = true;
                list.Close();
            });
            // WinForms windows and common dialogs need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // If forms never close, the thread would keep Join waiting; three minutes bounds the
            // whole test.
            if (!thread.Join(TimeSpan.FromMinutes(3))) throw new TimeoutException("forms did not close");
            // Rethrows on the test thread, keeping the original stack trace.
            if (error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
        }
    }
}
