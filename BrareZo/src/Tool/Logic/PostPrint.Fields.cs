/*
 * Fills the text boxes on per-courier waybill template panels with sender and trade data, prints
 * the page, and lets the user lay those fields out. Each tab page holds a Panel named "panel" plus
 * its one-based index, and that index also selects the matching entry in logic. A control's Name
 * encodes what it shows: field keys joined by '_', or a name containing "Default" for free text
 * that filling never overwrites. The shared fields sp_trade and send supply the printed values,
 * and con_temp is the control that the designer handlers edit. Print_List walks all_Trade, making
 * each trade the current sp_trade before its page is filled and printed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using Paway.Windows.Forms;

namespace BrareZo.Tool.Logic
{
    public partial class PostPrint : QQForm
    {
        /// <summary>
        /// Fills every control on one template panel from sp_trade and send, reading each control's
        /// Name as a list of '_'-separated field keys; Today supplies the NowDate value. A failure
        /// on one control shows a message and moves on to the next control.
        /// </summary>
        private void InitPanel(Panel pan, DateTime Today)
        {
            foreach (Control c in pan.Controls)
            {
                try
                {
                    // Placeholder controls keep whatever text the user typed into them, such as
                    // fixed postcodes or amounts.
                    if (c.Name.Contains("Default"))
                        continue;
                    c.BackColor = Color.White;
                    var _name = c.Name;

                    var temp = _name.Split('_');
                    c.Text = "";

                    // Keys matched by substring that make a combined control repeat once per
                    // detail line. For example, "GoodTitle_Num" with two details gives "titleA 2
                    // \r\ntitleB 3 \r\n", while "ReciveName_RecivePhone" gives a single "name
                    // phone " line.
                    const string lineKeys = "Num_Weight_Perpori_SimpleCheck_Num_iids_GoodTitle";

                    // Combined names are built here one detail at a time; single-key names are
                    // handled further down.
                    if (temp.Length > 1)
                    {
                        foreach (var detail in sp_trade.detail)
                        {
                            // perLine is true when any part of the name contains any per-line key.
                            // It is worked out again for each detail, with the same result each
                            // time.
                            var perLine = false;
                            var order_detail = lineKeys.Split('_');
                            foreach (var item in temp)
                            {
                                foreach (var od in order_detail)
                                {
                                    if (item.Contains(od))
                                    {
                                        perLine = true;
                                        break;
                                    }
                                }
                                if (perLine)
                                    break;
                            }
                            // Each part appends its value and then a space, so the text for one
                            // detail ends with a trailing blank.
                            foreach (var item in temp)
                            {
                                if (item.Contains("BuyNickName"))
                                    c.Text += send.SendName;
                                else if (item.Contains("BuyerAdress"))
                                    c.Text += send.Adress;
                                else if (item.Contains("BuyerPhone"))
                                    c.Text += send.Modile;
                                else if (item.Contains("BuyerName"))
                                    c.Text += send.NameNick;
                                else if (item.Contains("NowDate"))
                                    c.Text += Today.ToString("yyyy-MM-dd");
                                else if (item.Contains("ReciveName"))
                                    c.Text += sp_trade.receiver_name;
                                else if (item.Contains("ReciveCity"))
                                    c.Text += sp_trade.receiver_city;
                                else if (item.Contains("ReciveNick"))
                                    c.Text += sp_trade.buyer_nick;
                                else if (item.Contains("ReciveAdress"))
                                    c.Text += sp_trade.receiver_state + " " + sp_trade.receiver_city + " " + sp_trade.receiver_district + " " + sp_trade.receiver_address;
                                else if (item.Contains("RecivePhone"))
                                    c.Text += sp_trade.receiver_mobile;
                                else if (item.Contains("ReciveState"))
                                    c.Text += sp_trade.receiver_state;
                                else if (item.Contains("ReciveDistrict"))
                                    c.Text += sp_trade.receiver_district;
                                else if (item.Contains("Tid"))
                                    c.Text += sp_trade.tid.ToString();
                                else if (item.Contains("CreateTime"))
                                    c.Text += sp_trade.created.ToString("yyyy-MM-dd HH:mm:ss");
                                else if (item.Contains("BuyerMemo"))
                                {
                                    // Messages from merged repeat trades are appended after the
                                    // main trade's message, each preceded by a comma.
                                    c.Text += sp_trade.buyer_message;
                                    foreach (var ps in sp_trade.repeat)
                                    {
                                        c.Text += "," + ps.buyer_message;
                                    }
                                }
                                else if (item.Contains("ReciveGDPhone"))
                                    c.Text += "";
                                else if (item.Contains("ReciveStrret"))
                                    c.Text += sp_trade.receiver_address;
                                else if (item.Contains("PayTime"))
                                    c.Text += sp_trade.pay_time.ToString("yyyy-MM-dd HH:mm:ss");
                                else if (item.Equals("Num"))
                                    c.Text += detail.num;
                                else if (item.Contains("PayMent"))
                                    c.Text += sp_trade.payment;
                                else if (item.Contains("Weight"))
                                    c.Text += sp_trade.Weight;
                                else if (item.Contains("Perpori"))
                                    c.Text += detail.sku_properties_name;
                                else if (item.Contains("SimpleCheck"))
                                    c.Text += detail.short_title;
                                else if (item.Contains("NuAlliids"))
                                    c.Text += detail.out_iid;
                                else if (item.Contains("SellerMemo"))
                                {
                                    c.Text += sp_trade.seller_memo;
                                    foreach (var ps in sp_trade.repeat)
                                    {
                                        c.Text += "," + ps.seller_memo;
                                    }
                                }
                                else if (item.Contains("SellerNick"))
                                    c.Text += sp_trade.seller_nick;
                                else if (item.Contains("GoodTitle"))
                                    c.Text += detail.title;
                                c.Text += " ";
                            }
                            // Without a per-line key the text is built from the first detail only,
                            // with no line break. If sp_trade.detail is empty, the control stays
                            // blank even for trade-level keys.
                            if (!perLine)
                                break;
                            c.Text += "\r\n";

                        }
                        // Skips the single-key branch so the combined text is not overwritten.
                        continue;
                    }



                    // A single-key name sets the text outright. The else-if order decides which
                    // key wins when a name contains more than one.
                    if (_name.Contains("BuyNickName"))
                        c.Text = send.SendName;
                    else if (_name.Contains("BuyerAdress"))
                        c.Text = send.Adress;
                    else if (_name.Contains("BuyerPhone"))
                        c.Text = send.Modile;
                    else if (_name.Contains("BuyerName"))
                        c.Text = send.NameNick;
                    else if (_name.Contains("NowDate"))
                        c.Text = Today.ToString("yyyy-MM-dd");
                    else if (_name.Contains("ReciveName"))
                        c.Text = sp_trade.receiver_name;
                    else if (_name.Contains("ReciveCity"))
                        c.Text = sp_trade.receiver_city;
                    else if (_name.Contains("ReciveNick"))
                        c.Text = sp_trade.buyer_nick;
                    else if (_name.Contains("ReciveAdress"))
                        c.Text = sp_trade.receiver_state + " " + sp_trade.receiver_city + " " + sp_trade.receiver_district + " " + sp_trade.receiver_address;
                    else if (_name.Contains("RecivePhone"))
                        c.Text = sp_trade.receiver_mobile;
                    else if (_name.Contains("ReciveState"))
                        c.Text = sp_trade.receiver_state;
                    else if (_name.Contains("ReciveDistrict"))
                        c.Text = sp_trade.receiver_district;
                    else if (_name.Contains("Tid"))
                        c.Text = sp_trade.tid.ToString();
                    else if (_name.Contains("CreateTime"))
                        c.Text = sp_trade.created.ToString("yyyy-MM-dd HH:mm:ss");
                    else if (_name.Contains("BuyerMemo"))
                    {
                        c.Text = sp_trade.buyer_message;
                        foreach (var ps in sp_trade.repeat)
                        {
                            c.Text += "," + ps.buyer_message;
                        }
                    }
                    else if (_name.Contains("ReciveGDPhone"))
                        c.Text = "";
                    else if (_name.Contains("ReciveStrret"))
                        c.Text = sp_trade.receiver_address;
                    else if (_name.Contains("PayTime"))
                        c.Text = sp_trade.pay_time.ToString("yyyy-MM-dd HH:mm:ss");
                    else if (_name.Equals("Num"))
                    {
                        // Equals rather than Contains means only the exact name "Num" shows the
                        // quantity. It is the sum over all detail lines, so details with num 2 and
                        // 3 print "5".
                        long sum = 0;
                        foreach (var s in sp_trade.detail)
                        {
                            sum += s.num;
                        }
                        c.Text = "" + sum;
                    }
                    else if (_name.Contains("PayMent"))
                        c.Text = "" + sp_trade.payment;
                    else if (_name.Contains("Weight"))
                        c.Text = "" + sp_trade.Weight;
                    else if (_name.Contains("Perpori"))
                    {
                        // Detail-level fields list one value per detail line, each followed by
                        // "\r\n", so the text ends with a line break.
                        var check = "";
                        foreach (var s in sp_trade.detail)
                        {
                            check += s.sku_properties_name + "\r\n";
                        }
                        c.Text = check;
                    }
                    else if (_name.Contains("SimpleCheck"))
                    {
                        var check = "";
                        // An exception while reading short titles is discarded, and the titles
                        // collected before it are kept.
                        try
                        {
                            foreach (var s in sp_trade.detail)
                            {
                                check += s.short_title + "\r\n";
                            }
                        }
                        catch (Exception) { }
                        c.Text = check;
                    }
                    else if (_name.Contains("NuAlliids"))
                    {
                        var check = "";
                        foreach (var s in sp_trade.detail)
                        {
                            check += s.out_iid + "\r\n";
                        }
                        c.Text = check;
                    }
                    else if (_name.Contains("SellerMemo"))
                    {
                        c.Text = sp_trade.seller_memo;
                        foreach (var ps in sp_trade.repeat)
                        {
                            c.Text += "," + ps.seller_memo;
                        }
                    }
                    else if (_name.Contains("SellerNick"))
                        c.Text = sp_trade.seller_nick;
                    else if (_name.Contains("GoodTitle"))
                    {
                        var check = "";
                        foreach (var s in sp_trade.detail)
                        {
                            check += s.title + "\r\n";
                        }
                        c.Text = check;
                    }
                }
                catch (Exception)
                {
                    // The message appears once for each failing control, so several bad controls
                    // show several messages.
                    Msg.Show("Init error!");
                }
            }

        }

        /// <summary>
        /// Prints the currently shown template once. Printing is allowed only after positions are
        /// saved, and the print status is recorded only if the user confirms the printer dialog.
        /// </summary>
        private void button19_Click(object sender, EventArgs e)
        {
            if (!SetSave)
            {
                Msg.Show("请先保存您设置的位置！");
                Focus();
                return;
            }
            if (tabControl1.SelectedTab.Text.Equals("顺丰速运"))
            {
                // PaperSize dimensions are in hundredths of an inch, so 949 × 551 is a 9.49 × 5.51
                // inch page. Every other courier uses 905 × 500.
                printDocument1.DefaultPageSettings.PaperSize = new PaperSize("Custum", 949, 551);
            }
            else if (tabControl1.SelectedTab.Text.Equals("EMS"))
            {
                printDocument1.DefaultPageSettings.PaperSize = new PaperSize("Custum", 905, 500);
            }
            else
            {
                printDocument1.DefaultPageSettings.PaperSize = new PaperSize("Custum", 905, 500);
            }

            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                // The printer chosen in the dialog is copied to the document before printing.
                printDocument1.PrinterSettings.PrinterName = printDialog1.PrinterSettings.PrinterName;
                printDocument1.Print();

                // Collects the ids of the main trade and of every merged repeat trade, so all of
                // them are marked together.
                List<string> l_id = new List<string>();
                l_id.Add(sp_trade.tid.ToString());
                l_id.AddRange(sp_trade.repeat.ConvertAll(t => t.tid));
                var b = new BLL.HisMainTable();
                // Sets the KDD_IsPrint flag to 1 for those ids through the shop's trade
                // connection.
                b.UpdateTradePrintStatus(shop.shopid, "KDD_IsPrint", l_id, shop.TradeConnection, 1);
            }

        }

        /// <summary>
        /// Prints one page per trade in all_Trade on the template whose tab text equals
        /// post_company. It returns true when the printer dialog is confirmed and false when it is
        /// cancelled, in which case nothing is printed.
        /// </summary>
        public bool Print_List(string post_company)
        {
            InitMyPostCompany();
            var index = 0;
            for (var i = 0; i < tabControl1.TabCount; i++)
            {
                // Selecting each tab in turn is how the tab text is read. If no tab matches, index
                // stays 0 and the first tab is selected again below.
                tabControl1.SelectedIndex = i;
                if (tabControl1.SelectedTab.Text.Equals(post_company))
                {
                    index = i;
                    break;
                }
            }
            tabControl1.SelectedIndex = index;
            var bo = false;
            // The offset list is cleared before GetOffSet refills it, so entries from an earlier
            // call do not linger.
            offset.Clear();
            GetOffSet();
            foreach (var of in offset)
            {
                // Position holds two comma-separated numbers: the first goes to the top/bottom box
                // and the second to the left/right box.
                var pos = of.Position.Split(',');
                if (of.postcompany.Equals(tabControl1.SelectedTab.Text))
                {
                    txtTopBottom.Text = pos[0];
                    txtLeftRight.Text = pos[1];
                    bo = true;
                    break;
                }
            }
            // A courier with no saved offset prints with both offsets set to "0".
            if (!bo)
            {
                txtTopBottom.Text = "0";
                txtLeftRight.Text = "0";
            }
            if (tabControl1.SelectedTab.Text.Equals("顺丰速运"))
            {
                printDocument1.DefaultPageSettings.PaperSize = new PaperSize("Custum", 949, 551);
            }
            else if (tabControl1.SelectedTab.Text.Equals("EMS"))
            {
                printDocument1.DefaultPageSettings.PaperSize = new PaperSize("Custum", 905, 500);
            }
            else
            {
                printDocument1.DefaultPageSettings.PaperSize = new PaperSize("Custum", 905, 500);
            }
            // InitText selects every tab in turn, so the chosen tab is restored right after.
            InitText();
            tabControl1.SelectedIndex = index;
            printDialog1.UseEXDialog = false;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                // The server time is fetched once, so every page in this batch gets the same date.
                var t = new ShopInfo.WebService().GetTime();
                printDocument1.PrinterSettings.PrinterName = printDialog1.PrinterSettings.PrinterName;
                foreach (var t_temp in all_Trade)
                {
                    // sp_trade is the shared current trade that InitPanel and the other fill steps
                    // read, so it must be set before InitAllData runs.
                    sp_trade = t_temp;
                    // Lines from merged repeat trades are added to a copy of this trade's detail
                    // list, which is put back after printing.
                    var own = sp_trade.detail;
                    sp_trade.detail = new List<Model.TradeDetail>(own);
                    foreach (var ps in sp_trade.repeat)
                    {
                        sp_trade.detail.AddRange(ps.detail);
                    }
                    InitAllData(t);
                    // The tab is selected again after filling, before Print, so the page printed
                    // is the chosen courier's.
                    tabControl1.SelectedIndex = index;
                    printDocument1.Print();
                    sp_trade.detail = own;
                }
                return true;
            }
            return false;
        }


        /// <summary>
        /// Clears the text of every tab's panel, reloads the company templates, and then rebuilds
        /// the text boxes of each panel whose template has saved positions. Each tab must contain a
        /// Panel named "panel" plus its one-based index.
        /// </summary>
        public void InitText()
        {
            //初始化打印页面数据清空
            for (var i = 0; i < tabControl1.TabCount; i++)
            {
                tabControl1.SelectedIndex = i;
                var pa = tabControl1.SelectedTab.Controls["panel" + (i + 1)] as Panel;
                foreach (Control c in pa.Controls)
                {
                    c.Text = "";
                }
            }
            InitAllCompany();
            // logic is indexed in step with the tabs, so logic[i] describes the panel on tab i.
            for (var i = 0; i < logic.Count; i++)
            {
                tabControl1.SelectedIndex = i;
                //定义页面到物流模板显示
                var pane = tabControl1.SelectedTab.Controls["panel" + (i + 1)] as Panel;
                // A tab whose template has no saved boxes keeps its existing controls, with their
                // text already cleared by the loop above.
                if (logic[i].textbox.Count > 0)
                {
                    pane.Controls.Clear();
                    //显示具体设置位置的
                    foreach (var text in logic[i].textbox)
                    {
                        var t = new TextBox();
                        t.Multiline = true;
                        t.Location = new Point(text.LocationX, text.LocationY);
                        t.Height = text.Height;
                        // The saved Length value is used as the box width.
                        t.Width = text.Length;
                        t.Name = text.TextName;
                        t.Font = new Font(text.Font_Name, text.Font_Size);
                        // Only placeholder boxes get text here, taken from the saved default;
                        // field boxes stay empty until the trade data is filled in.
                        if (t.Name.Contains("Default"))
                        {
                            t.Text = text.DefaultString;
                        }
                        t.Show();
                        pane.Controls.Add(t);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the dialog modally, passing the shop, the current courier name and this form.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            ChangeReproduction c = new ChangeReproduction(shop, tabControl1.SelectedTab.Text, this);
            c.ShowDialog();
        }

        /// <summary>
        /// Replaces the background image of the panel on the selected tab.
        /// </summary>
        public void SetBackImage(Image im)
        {
            var i = tabControl1.SelectedIndex;

            var pane = tabControl1.SelectedTab.Controls["panel" + (i + 1)] as Panel;
            pane.BackgroundImage = im;
        }
        /// <summary>
        /// Hands the current courier name and its panel to ChangePanelBackGround.
        /// </summary>
        public void SetDefault()
        {
            var pane = tabControl1.SelectedTab.Controls["panel" + (tabControl1.SelectedIndex + 1)] as Panel;


            ChangePanelBackGround(tabControl1.SelectedTab.Text, pane);
        }

        /// <summary>
        /// Adds a field key to, or removes it from, the selected control's Name when a field
        /// checkbox is toggled, and then refreshes its caption. Nothing happens unless AllowPage is
        /// set.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (AllowPage)
            {
                if (con_temp != null)
                {
                    con_temp.Focus();
                }
                CheckBox cb = sender as CheckBox;
                var text = cb.Text;
                // The checkbox caption is mapped to a field key. An unmapped caption gives an
                // empty key, and since every string contains the empty string, unchecking such a
                // box removes every part of the name.
                var _name = GetName(text);

                if (cb.Checked)
                {
                    var name = con_temp.Name;
                    var temp = name.Split('_');
                    // A lone placeholder name is replaced by the key. Any other name gets "_key"
                    // appended, so "ReciveName" plus 收件省 becomes "ReciveName_ReciveState".
                    if (name.Contains("Default") && temp.Length <= 1)
                    {
                        con_temp.Name = _name;
                    }
                    else
                    {
                        con_temp.Name += "_" + _name;
                    }
                }
                else
                {
                    var name = con_temp.Name;
                    var temp = name.Split('_');
                    var str_temp = "";

                    // Keeps the parts that do not contain the key. Unchecking 收件省 on
                    // "ReciveName_ReciveState" leaves "ReciveName_", and the trailing '_' is then
                    // removed.
                    foreach (var s in temp)
                    {
                        if (!s.Contains(_name))
                        {
                            str_temp += s + "_";
                        }
                    }
                    if (str_temp.Length > 1)
                        str_temp = str_temp.Remove(str_temp.Length - 1);
                    // When no part is left, the control becomes a placeholder named with the local
                    // time, so it keeps its text when filled.
                    if (str_temp.Equals(""))
                    {
                        str_temp = "Default" + DateTime.Now.ToString("yyyyMMddHHmmss");
                    }

                    con_temp.Name = str_temp;
                }
                // Shows the new caption at once so the layout reflects the change.
                InitOneText(con_temp);
            }
        }

        //单个panel添加显示文本数据
        private void InitOneText(Control c)
        {
            // Any name containing "Default", even a combined one, keeps its current text. Other
            // controls get a caption for each key instead of data.
            if (c.Name.Contains("Default"))
                return;
            c.Text = "";
            var _name = c.Name;
            var temp = _name.Split('_');

            // Combined names show their captions joined by "+", so "ReciveName_ReciveState" reads
            // 买家姓名+收件省. A part that matches no key still adds its "+".
            if (temp.Length > 1)
            {
                foreach (var item in temp)
                {
                    if (!c.Text.Equals(""))
                        c.Text += "+";
                    if (item.Contains("BuyNickName"))
                        c.Text += "卖家姓名";
                    else if (item.Contains("BuyerAdress"))
                        c.Text += "卖家地址";
                    else if (item.Contains("BuyerPhone"))
                        c.Text += "卖家电话";
                    else if (item.Contains("BuyerName"))
                        c.Text += "卖家签名";
                    else if (item.Contains("NowDate"))
                        c.Text += "发货日期";
                    else if (item.Contains("ReciveName"))
                        c.Text += "买家姓名";
                    else if (item.Contains("ReciveCity"))
                        c.Text += "买家所在城市";
                    else if (item.Contains("ReciveNick"))
                        c.Text += "买家昵称";
                    else if (item.Contains("ReciveAdress"))
                        c.Text += "买家地址";
                    else if (item.Contains("RecivePhone"))
                        c.Text += "买家电话";
                    else if (item.Contains("ReciveState"))
                        c.Text += "收件省";
                    else if (item.Contains("ReciveDistrict"))
                        c.Text += "收件区";
                    else if (item.Contains("Tid"))
                        c.Text += "订单编号";
                    else if (item.Contains("CreateTime"))
                        c.Text += "下单时间";
                    else if (item.Contains("BuyerMemo"))
                        c.Text += "买家留言";
                    else if (item.Contains("ReciveGDPhone"))
                        c.Text += "收件固话";
                    else if (item.Contains("ReciveStrret"))
                        c.Text += "买家街道";
                    else if (item.Contains("PayTime"))
                        c.Text += "付款时间";
                    else if (item.Equals("Num"))
                        c.Text += "数量";
                    else if (item.Contains("PayMent"))
                        c.Text += "实付金额";
                    else if (item.Contains("Weight"))
                        c.Text += "总重量";
                    else if (item.Contains("Perpori"))
                        c.Text += "商品属性";
                    else if (item.Contains("SimpleCheck"))
                        c.Text += "商品简称";
                    else if (item.Contains("NuAlliids"))
                        c.Text += "商家编码";
                    else if (item.Contains("SellerMemo"))
                        c.Text += "卖家备注";
                    else if (item.Contains("SellerNick"))
                        c.Text += "发件旺旺";
                    else if (item.Contains("GoodTitle"))
                        c.Text += "商品标题";
                }
                return;
            }



            // A single key shows its one caption. The key matching mirrors InitPanel, including
            // the exact match on "Num".
            if (c.Name.Contains("BuyNickName"))
                c.Text = "卖家姓名";
            else if (c.Name.Contains("BuyerAdress"))
                c.Text = "卖家地址";
            else if (c.Name.Contains("BuyerPhone"))
                c.Text = "卖家电话";
            else if (c.Name.Contains("BuyerName"))
                c.Text = "卖家签名";
            else if (c.Name.Contains("NowDate"))
                c.Text = "发货日期";
            else if (c.Name.Contains("ReciveName"))
                c.Text = "买家姓名";
            else if (c.Name.Contains("ReciveCity"))
                c.Text = "买家所在城市";
            else if (c.Name.Contains("ReciveNick"))
                c.Text = "买家昵称";
            else if (c.Name.Contains("ReciveAdress"))
                c.Text = "买家地址";
            else if (c.Name.Contains("RecivePhone"))
                c.Text = "买家电话";
            else if (c.Name.Contains("ReciveState"))
                c.Text = "收件省";
            else if (c.Name.Contains("ReciveDistrict"))
                c.Text = "收件区";
            else if (c.Name.Contains("Tid"))
                c.Text = "订单编号";
            else if (c.Name.Contains("CreateTime"))
                c.Text = "下单时间";
            else if (c.Name.Contains("BuyerMemo"))
                c.Text = "买家留言";
            else if (c.Name.Contains("ReciveGDPhone"))
                c.Text = "收件固话";
            else if (c.Name.Contains("ReciveStrret"))
                c.Text = "买家街道";
            else if (c.Name.Contains("PayTime"))
                c.Text = "付款时间";
            else if (c.Name.Equals("Num"))
                c.Text = "数量";
            else if (c.Name.Contains("PayMent"))
                c.Text = "实付金额";
            else if (c.Name.Contains("Weight"))
                c.Text = "总重量";
            else if (c.Name.Contains("Perpori"))
                c.Text = "商品属性";
            else if (c.Name.Contains("SimpleCheck"))
                c.Text = "商品简称";
            else if (c.Name.Contains("NuAlliids"))
                c.Text = "商家编码";
            else if (c.Name.Contains("SellerMemo"))
                c.Text = "卖家备注";
            else if (c.Name.Contains("SellerNick"))
                c.Text = "发件旺旺";
            else if (c.Name.Contains("GoodTitle"))
                c.Text = "商品标题";
        }

        /// <summary>
        /// Converts a checkbox caption into the field key stored in control names, and returns an
        /// empty string for any caption not listed.
        /// </summary>
        private string GetName(string text)
        {
            var _text = "";
            switch (text)
            {
                case "发件人":
                    _text = "BuyNickName";
                    break;
                case "发件地址":
                    _text = "BuyerAdress";
                    break;
                case "发件人签名":
                    _text = "BuyerName";
                    break;
                case "发件日期":
                    _text = "NowDate";
                    break;
                case "收件手机":
                    _text = "RecivePhone";
                    break;
                case "收件省":
                    _text = "ReciveState";
                    break;
                case "收件区":
                    _text = "ReciveDistrict";
                    break;
                case "收件地址":
                    _text = "ReciveAdress";
                    break;
                case "订单编号":
                    _text = "Tid";
                    break;
                case "下单时间":
                    _text = "CreateTime";
                    break;
                case "买家留言":
                    _text = "BuyerMemo";
                    break;
                // Both 目的地 and 收件市 map to ReciveCity, so either checkbox adds the same key.
                case "目的地":
                    _text = "ReciveCity";
                    break;
                case "发件人电话":
                    _text = "BuyerPhone";
                    break;

                case "商品属性":
                    _text = "Perpori";
                    break;
                // These three captions map to Default-style names, so controls carrying them are
                // skipped by filling and keep their typed text.
                case "发件邮编":
                    _text = "Default2";
                    break;
                case "发件旺旺":
                    _text = "SellerNick";
                    break;
                case "收件人":
                    _text = "ReciveName";
                    break;
                case "收件固话":
                    _text = "ReciveGDPhone";
                    break;
                case "收件市":
                    _text = "ReciveCity";
                    break;
                case "收件街道":
                    _text = "ReciveStrret";
                    break;
                case "买家旺旺":
                    _text = "ReciveNick";
                    break;
                case "收件邮编":
                    _text = "Default5";
                    break;
                case "付款时间":
                    _text = "PayTime";
                    break;
                case "数量":
                    _text = "Num";
                    break;
                case "代收金额":
                    _text = "Default6";
                    break;
                case "实付金额":
                    _text = "PayMent";
                    break;
                case "总重量":
                    _text = "Weight";
                    break;
                case "商品简称":
                    _text = "SimpleCheck";
                    break;
                case "卖家备注":
                    _text = "SellerMemo";
                    break;
                case "商家编码":
                    _text = "NuAlliids";
                    break;
                case "商品标题":
                    _text = "GoodTitle";
                    break;
            }
            return _text;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // The server time, not the local clock, gives the placeholder's name its timestamp.
            var t2 = (new ShopInfo.WebService()).GetTime();

            var i = tabControl1.SelectedIndex;
            //定义页面到物流模板显示
            var pane = tabControl1.SelectedTab.Controls["panel" + (i + 1)] as Panel;

            //显示具体设置位置的
            var text = new TextBoxXP()
            {
                Multiline = true,
                BorderStyle = BorderStyle.FixedSingle,
                Width = 200,
                Height = 25,
                Location = new Point(pane.Width / 2, pane.Height / 2),
                BackColor = Color.Yellow,
                Name = "Default" + t2.ToString("yyyyMMddHHmmss"),
                Font = new Font("黑体", 10)

            };
            // The new box is registered with pb and handled by button_Click before being added to
            // the current tab's panel.
            text.Show();
            pb.WireControl(text);
            text.Click += button_Click;
            pane.Controls.Add(text);

        }

        /// <summary>
        /// Writes the two coordinate boxes into the selected control as "first,second".
        /// textBox2_TextChanged does the same, so editing either box rebuilds the text from both.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (con_temp == null)
                return;
            con_temp.Text = textBox1.Text + "," + textBox2.Text;
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            if (con_temp == null)
                return;
            con_temp.Text = textBox1.Text + "," + textBox2.Text;
        }

        /// <summary>
        /// Hides every control inside Panel_All without removing any of them.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            foreach (Control c in Panel_All.Controls)
            {
                c.Hide();
            }
        }

        /// <summary>
        /// Removes the selected control from the current tab's panel. con_temp still refers to the
        /// removed control afterwards.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            if (con_temp != null)
            {
                var i = tabControl1.SelectedIndex;
                //定义页面到物流模板显示
                var pane = tabControl1.SelectedTab.Controls["panel" + (i + 1)] as Panel;
                pane.Controls.Remove(con_temp);
            }
        }

        /// <summary>
        /// Resets the current tab's panel: it is cleared and rebuilt by InsertAll from the
        /// company's position in PostCompany.AllCompany, whose IndexOf gives -1 for a name that is
        /// not listed.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            var i = tabControl1.SelectedIndex;
            //定义页面到物流模板显示
            var pane = tabControl1.SelectedTab.Controls["panel" + (i + 1)] as Panel;
            //清除界面
            pane.Controls.Clear();
            //恢复界面
            InsertAll(pane, Array.IndexOf(PostCompany.AllCompany, tabControl1.SelectedTab.Text));

            // The rebuilt panel is then filled with the current trade's data, using the server
            // time for NowDate.
            var t2 = (new ShopInfo.WebService()).GetTime();
            InitPanel(pane, t2);
        }
    }
}
