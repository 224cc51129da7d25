/*
 * Builds the courier-waybill editor and printer. InitAllCompany reads each configured courier's
 * field layout and background into logic and, when any courier is configured, rebuilds the tabs.
 * InitMyPostCompany then turns logic entries into text boxes on the matching tab panels. Button17
 * and button18 start and end a layout edit: SetSave and SaveIndex keep the user on one tab until
 * the layout is written back. The offset list, loaded once at startup, feeds the top/left offset
 * boxes on each tab change and is added to every drawn field when printing. Every data access
 * picks a shop-scoped or user-scoped source by testing ShopInfoList.PrintAll against 0.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrareZo.ShopInfo;
using Model;

namespace BrareZo.Tool.Logic
{
    public partial class PostPrint : Paway.Windows.Forms.QQForm
    {
        private PickBox pb = new PickBox();
        /// <summary>
        /// True while no layout edit is pending. Button17 sets it false and button18 sets it back,
        /// and tab switching is blocked while it is false.
        /// </summary>
        private bool SetSave = true;
        private SendInfos send = new SendInfos();

        /// <summary>
        /// One entry per courier, filled by InitAllCompany. InitMyPostCompany reads entry i into
        /// tab i, so the order must match the tab order.
        /// </summary>
        private List<AllTextList> logic = new List<AllTextList>();

        /// <summary>
        /// 添加子订单情况
        /// </summary>
        private List<Trade> all_Trade = new List<Trade>();
        /// <summary>
        /// Each control on the edited panel together with its font name and size, captured when an
        /// edit starts. The list is cleared at the start of every edit.
        /// </summary>
        private List<ListControls> control_list = new List<ListControls>();
        /// <summary>
        /// Stored print offsets, one per courier. Position holds "top,left" text that is split on
        /// the comma wherever it is used.
        /// </summary>
        private List<Offset> offset = new List<Offset>();

        /// <summary>
        /// Keeps the caller's trade, shop, send info and trade list. The assignments replace the
        /// objects created by the field initializers.
        /// </summary>
        public PostPrint(Trade sp_trades, Model.ShopInfo shops, SendInfos sends, List<Trade> all_Trades)
        {
            InitializeComponent();
            this.sp_trade = sp_trades;
            this.shop = shops;
            this.send = sends;
            this.all_Trade = all_Trades;
        }
    #region
        /// <summary>
        /// Shows or hides the edit-only buttons and the field-selection panel together. It is
        /// called with true when an edit starts and false after a save or on load.
        /// </summary>
        protected void InitControl(bool set)
        {
            this.button1.Visible = set;
            this.button18.Visible = set;
            this.button2.Visible = set;
            this.button3.Visible = set;
            this.button4.Visible = set;
            Panel_All.Visible = set;
        }
        /// <summary>
        /// Returns the tab index remembered in the Flag=5 settings row. It returns 0 when there is
        /// no row or when DefaultIndex is not an integer; the caller still has to clamp the value
        /// to the tab count.
        /// </summary>
        protected int GetLastTabIndex()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            // PrintAll 0 filters by shop id and any other value filters by user id, the same split
            // used by every query in this class.
            if (BrareZo.ShopInfo.ShopInfoList.PrintAll == 0)
            {
                string strWhere = "ShopId=" + this.shop.shopid + " and Flag=5";
                ds = new BLL.GetShoplist().GetAllData(strWhere);
            }
            else
            {
                string strWhere = "UserId=" + BrareZo.ShopInfo.ShopInfoList.userid + " and Flag=5";
                ds = new BLL.ShareInfo().GetAllData(strWhere);
            }
            int index = 0;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                try
                {
                    // Any parse failure, such as an empty DefaultIndex, falls back to the first
                    // tab instead of failing the load.
                    index = int.Parse(ds.Tables[0].Rows[0]["DefaultIndex"].ToString());
                }
                catch (Exception)
                {
                    index = 0;
                }
            }
            else
            {
                return 0;
            }

            return index;
        }

        /// <summary>
        /// Appends one Offset per stored row to the offset field without clearing it first, so it
        /// is only called once, from the load handler.
        /// </summary>
        private void GetOffSet()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            if (BrareZo.ShopInfo.ShopInfoList.PrintAll == 0)
            {
                ds = new BLL.GetShoplist().GetOffPosition(shop.shopid);
            }
            else
            {
                ds = new BLL.ShareInfo().GetOffPosition(BrareZo.ShopInfo.ShopInfoList.userid);
            }
            // An empty result leaves offset empty. Every tab then shows 0,0 through the fallback
            // in the tab-change handler.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    Offset set = new Offset();
                    set.Position = ds.Tables[0].Rows[i]["DeFaultText"].ToString();
                    set.postcompany = ds.Tables[0].Rows[i]["PostCompany"].ToString();
                    offset.Add(set);
                }
            }
        }
#endregion
        /// <summary>
        /// Startup order matters here. The field checkboxes are hidden and wired, designer panels
        /// are blanked, tabs and text boxes are built from stored templates, panels are filled for
        /// the server date, offsets are loaded, and only then is the last tab restored. StartChange
        /// is turned on at the end so the tab-change handler ignores the programmatic selections
        /// made along the way.
        /// </summary>
        private void PostPrint_Load(object sender, EventArgs e)
        {
            foreach (Control control in Panel_All.Controls)
            {
                try
                {
                    // `as` yields null for controls that are not checkboxes. For those, Hide still
                    // runs but the event hookup throws, and the empty catch skips them.
                    CheckBox check = control as CheckBox;
                    control.Hide();
                    check.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
                }
                catch (Exception)
                {
                }
            }

            // Selecting each tab in turn is how this code reaches the panel named panel1, panel2,
            // …, which must be on tab 0, 1, … respectively.
            for (int i = 0; i < tabControl1.TabCount; i++)
            {
                tabControl1.SelectedIndex = i;
                Panel pan = tabControl1.SelectedTab.Controls["panel" + (i + 1)] as Panel;

                foreach (Control control in pan.Controls)
                {
                    control.Text = "";
                }
            }

            // This may replace every tab page, so the blanking loop above only affects the
            // designer-made tabs if no courier is configured.
            InitMyPostCompany();

            // Panels are filled using the date from WebService.GetTime rather than the local
            // clock.
            WebService ws = new WebService();
            DateTime Today = ws.GetTime();
            InitAllData(Today);

            GetOffSet();

            this.InitControl(false);
            // Clamped below because the stored index may point past the tabs now built, for
            // example after couriers were removed. For instance, a stored 7 with 5 tabs becomes 0.
            int curr_index = GetLastTabIndex();
            if (curr_index < 0 || curr_index >= this.tabControl1.TabPages.Count)
            {
                curr_index = 0;
            }
            this.tabControl1.SelectedIndex = curr_index;
            // Loads the offset for the restored tab here because StartChange is still false, so
            // the tab-change handler skipped it. The first entry matching the tab text wins.
            foreach (Offset set in this.offset)
            {
                string[] strpos = set.Position.Split(',');
                if (set.postcompany.Equals(this.tabControl1.SelectedTab.Text))
                {
                    this.txtTopBottom.Text = strpos[0];
                    this.txtLeftRight.Text = strpos[1];
                    break;
                }
            }
            // 900 is the narrow width without the edit side panel; button17 widens the form to
            // 1145.
            this.Size = new System.Drawing.Size(900, this.Height);
            com_Font.SelectedIndex = 0;
            com_Size.SelectedIndex = 0;
            StartChange = true;
        }


        /// <summary>
        /// Turns the logic list into controls. For tab i it rebuilds the panel from logic[i]'s
        /// text-box specs and, when a background file is named, loads it from the application's
        /// PostImage folder under the shop id.
        /// </summary>
        private void InitMyPostCompany()
        {
            // Keeps the tab-change handler inactive while this method and InitAllCompany switch
            // tabs from code.
            StartChange = false;
            InitAllCompany();
            for (int i = 0; i < logic.Count; i++)
            {
                tabControl1.SelectedIndex = i;
                // Assumes tab i holds a panel named panel(i+1). InitAllCompany creates panels with
                // exactly these names.
                Panel pan = tabControl1.SelectedTab.Controls["panel" + (i + 1)] as Panel;                
                //textbox
                if (logic[i].textbox.Count>0)
                {                   
                    // Only cleared when the template has fields, so a courier with no stored
                    // fields keeps whatever controls the panel already had.
                    pan.Controls.Clear();
                    foreach (SetLogicTextBox y in logic[i].textbox)
                    {
                        TextBoxXP txt = new TextBoxXP();
                        txt.Multiline = true;
                        txt.Location = new System.Drawing.Point(y.LocationX, y.LocationY);
                        txt.Height = y.Height;
                        txt.Width = y.Length;
                        txt.Name = y.TextName;
                        txt.BorderStyle = BorderStyle.FixedSingle;
                        txt.Font = new System.Drawing.Font(y.Font_Name, y.Font_Size);
                       // Only fields whose name contains "Default" carry fixed text from the
                       // template. Every other field stays empty for InitPanel to fill.
                       if(txt.Name.Contains("Default"))
                       {
                          txt.Text = y.DefaultString;
                       }
                        txt.Show();
                        pan.Controls.Add(txt);
                 
                    }
                 }
                // The file image replaces the built-in background set by ChangePanelBackGround. A
                // missing or unreadable file is swallowed, leaving that built-in image in place.
                if (logic[i].ImageUrl != null && !logic[i].ImageUrl.Equals(""))
                {
                    try
                    {
                        //存储面单图片地址
                        string ImagePath = System.IO.Path.Combine(Application.StartupPath, "PostImage", shop.shopid.ToString());
                        pan.BackgroundImage = System.Drawing.Image.FromFile(System.IO.Path.Combine(ImagePath, logic[i].ImageUrl));
                    }
                    catch (Exception)
                    {
                    }
                }               
            }
        }

        private void InitPostCompany(Panel pan, String company)
        { 

        }
        /// <summary>
        /// Fills every tab's panel by selecting each tab and calling InitPanel with the given date.
        /// The last tab is left selected, which the load handler then overrides.
        /// </summary>
        private void InitAllData(DateTime Today)
        {
            for (int k = 0; k < tabControl1.TabPages.Count; k++)
             {
                tabControl1.SelectedIndex = k;
                Panel pan = tabControl1.SelectedTab.Controls["panel" + (k + 1)] as Panel;
                InitPanel(pan, Today);
             }
         }

        /// <summary>
        /// Sets a built-in resource image as the panel background by exact courier name. A name not
        /// listed leaves the background unchanged.
        /// </summary>
        private void ChangePanelBackGround(string postName, Panel pan)
        {
            System.ComponentModel.ComponentResourceManager
            data = new System.ComponentModel.ComponentResourceManager(typeof(Properties.Resources));
            if (postName.Equals("百世汇通"))
            {
                pan.BackgroundImage = (System.Drawing.Image)(data.GetObject("1"));
            }
            else if (postName.Equals("韵达快递"))
            {
                pan.BackgroundImage = (System.Drawing.Image)(data.GetObject("yund"));
            }
            else if (postName.Equals("圆通快递"))
            {
                pan.BackgroundImage = (System.Drawing.Image)(data.GetObject("Yt1"));
            }
            else if (postName.Equals("申通快递"))
            {
                pan.BackgroundImage = (System.Drawing.Image)(data.GetObject("stocc"));
            }
            else if (postName.Equals("中通快递"))
            {
                pan.BackgroundImage = (System.Drawing.Image)(data.GetObject("正"));
            }
            else if (postName.Equals("EMS"))
            {
                pan.BackgroundImage = (System.Drawing.Image)(data.GetObject("EMS"));
            }
            else if (postName.Equals("天天快递"))
            {
                pan.BackgroundImage = (System.Drawing.Image)(data.GetObject("33"));
            }
            else if (postName.Equals("顺丰速运"))
            {
                pan.BackgroundImage = (System.Drawing.Image)(data.GetObject("sf2"));
            }
            else if (postName.Equals("国通快递"))
            {
                pan.BackgroundImage = (System.Drawing.Image)(data.GetObject("82"));
            }
            else if (postName.Equals("优速快递"))
            {
                pan.BackgroundImage = (System.Drawing.Image)(data.GetObject("优速快递G"));
            }
            else if (postName.Equals("CCES"))
            {
                pan.BackgroundImage = (System.Drawing.Image)(data.GetObject("1421051966199"));
            }
            else if (postName.Equals("安能物流"))
            {
                pan.BackgroundImage = (System.Drawing.Image)(data.GetObject("1421056480443"));
            }
            else if (postName.Equals("城市100"))
            {
                pan.BackgroundImage = (System.Drawing.Image)(data.GetObject("1421911956309"));
            }
            else if (postName.Equals("港中能达"))
            {
                pan.BackgroundImage = (System.Drawing.Image)(data.GetObject("1421056757402"));
            }
            else if (postName.Equals("国内邮政小包"))
            {
                pan.BackgroundImage = (System.Drawing.Image)(data.GetObject("1421034546107"));
            }
            else if (postName.Equals("快捷快递"))
            {
                pan.BackgroundImage = (System.Drawing.Image)(data.GetObject("1421040643124"));
            }
            else if (postName.Equals("龙邦快递"))
            {
                pan.BackgroundImage = (System.Drawing.Image)(data.GetObject("1421044183681"));
            }
            else if (postName.Equals("全峰快递"))
            {
                pan.BackgroundImage = (System.Drawing.Image)(data.GetObject("1421055076059"));
            }
            else if (postName.Equals("速尔快递"))
            {
                pan.BackgroundImage = (System.Drawing.Image)(data.GetObject("1421127979276"));
            }
            else if (postName.Equals("邮政"))
            {
                pan.BackgroundImage = (System.Drawing.Image)(data.GetObject("1421040157677"));
            }
            else if (postName.Equals("增益速递"))
            {
                pan.BackgroundImage = (System.Drawing.Image)(data.GetObject("1421057098837"));
            }
            else if (postName.Equals("宅急送"))
            {
                pan.BackgroundImage = (System.Drawing.Image)(data.GetObject("1421044351480"));
            }
        }


        /// <summary>
        /// Rebuilds logic from the database. When couriers are configured, the tabs are replaced
        /// with one tab per courier, each holding a fixed-size panel named panel1, panel2, … in row
        /// order. With no configured courier, the ten built-in names are used and the existing tabs
        /// are left alone.
        /// </summary>
        private void InitAllCompany()
        {
            // Fallback list, used only when the configured-courier query returns no rows.
            string[] postites = new string[] { "百世汇通", "韵达快递", "圆通快递", "申通快递", "中通快递", "EMS", "天天快递", "顺丰速运", "国通快递", "优速快递" };

            System.Data.DataSet dsSellerFindLocation =null;
            //防止用户未保存模板
            if (BrareZo.ShopInfo.ShopInfoList.PrintAll == 0)
            {
                dsSellerFindLocation = new BLL.GetShoplist().GetMyConfigPostCompany(shop.shopid);
            }
            else
            {
                dsSellerFindLocation = new BLL.ShareInfo().GetMyConfigPostCompany(BrareZo.ShopInfo.ShopInfoList.userid);
            }
            List<string> gotcompany = new List<string>();
          
            if (dsSellerFindLocation != null && dsSellerFindLocation.Tables.Count > 0 && dsSellerFindLocation.Tables[0].Rows.Count > 0)
            {
                for (int k = 0; k < dsSellerFindLocation.Tables[0].Rows.Count; k++)
                {
                    //acquire all post Company                 
                    gotcompany.Add(dsSellerFindLocation.Tables[0].Rows[k]["PostCompany"].ToString());                 
                }
                // Existing tabs are discarded only once at least one configured courier has been
                // read.
                this.tabControl1.TabPages.Clear();

                int i=1;//index tabpage
                foreach (string str in gotcompany)
                {                    
                    TabPage page = new TabPage();
                    page.Text = str;
                    Panel panel = new Panel();
                    // Numbered from 1 in the same order as gotcompany, so tab k holds panel(k+1)
                    // and matches logic[k].
                    panel.Name = "panel"+i;
                    panel.Location = new System.Drawing.Point(0, 0);
                    // 851x475 is the fixed size of each generated panel; field coordinates from
                    // the database are relative to it.
                    panel.Size = new System.Drawing.Size(851, 475);
                    panel.Font = new System.Drawing.Font("黑体", 10F);
                    panel.BackColor = System.Drawing.Color.Transparent;
                    ChangePanelBackGround(str, panel);
                    panel.Show();
                    page.Controls.Add(panel);
                    this.tabControl1.TabPages.Add(page);
                    i++;
                }  
            }
            else {
                // No tabs are built in this branch, so logic[i] lines up with the designer's tab
                // order only if that order matches this array.
                gotcompany.AddRange(postites);
            }

            // Cleared so repeated calls do not append a second set after the first.
            logic.Clear();
            foreach (string str in gotcompany)
            {
                AllTextList alllist = new AllTextList();
                alllist.Post_Company = str;
                // Doubles single quotes so a name containing one stays inside the quoted SQL
                // literal, e.g. A'B becomes A''B.
                string safeCompany = str == null ? str : str.Replace("'", "''");

                //文本框
                try
                {
                    System.Data.DataSet dsSellerFindLocation2 = new System.Data.DataSet();
                    System.Data.DataSet dsSellerFindLocation3 = new System.Data.DataSet();
                    string strWhere ;
                    string strWhere2;
                    if (BrareZo.ShopInfo.ShopInfoList.PrintAll == 0)
                    {
                         strWhere = "ShopId=" + shop.shopid + " and PostCompany='" + safeCompany + "' and Flag=2";
                         strWhere2 = "ShopId=" + shop.shopid + " and PostCompany='" + safeCompany + "' and Flag=4";
                         dsSellerFindLocation2 = new BLL.GetShoplist().GetAllData(strWhere);
                         dsSellerFindLocation3 = new BLL.GetShoplist().GetAllData(strWhere2);
                    }
                    else
                    {
                         strWhere = "UserId=" + BrareZo.ShopInfo.ShopInfoList.userid + " and PostCompany='" + safeCompany + "' and Flag=2";
                         strWhere2 = "UserId=" + BrareZo.ShopInfo.ShopInfoList.userid + " and PostCompany='" + safeCompany + "' and Flag=4";
                         dsSellerFindLocation2 = new BLL.ShareInfo().GetAllData(strWhere);
                         dsSellerFindLocation3 = new BLL.ShareInfo().GetAllData(strWhere2);
                    }
                     // Flag=4 rows hold the background file name; only the first row is used, and
                     // an empty string means none.
                     if (dsSellerFindLocation3 != null && dsSellerFindLocation3.Tables[0].Rows.Count > 0)
                     {
                         alllist.ImageUrl = dsSellerFindLocation3.Tables[0].Rows[0]["BackImageUrl"].ToString();
                     }
                     else
                     {
                         alllist.ImageUrl = "";
                     }

                    // Flag=2 rows give one field each: name, position, size, fixed text and font.
                    if (dsSellerFindLocation2 != null && dsSellerFindLocation2.Tables[0].Rows.Count > 0)
                    {
                        for (int k = 0; k < dsSellerFindLocation2.Tables[0].Rows.Count; k++)
                        {
                            SetLogicTextBox x = new SetLogicTextBox();
                            x.TextName = dsSellerFindLocation2.Tables[0].Rows[k]["TextBoxName"].ToString();
                            x.LocationX = int.Parse(dsSellerFindLocation2.Tables[0].Rows[k]["PointX"].ToString());
                            x.LocationY = int.Parse(dsSellerFindLocation2.Tables[0].Rows[k]["PointY"].ToString());
                            x.Height = int.Parse(dsSellerFindLocation2.Tables[0].Rows[k]["Height"].ToString());
                            x.Length = int.Parse(dsSellerFindLocation2.Tables[0].Rows[k]["Length"].ToString());
                            x.DefaultString = dsSellerFindLocation2.Tables[0].Rows[k]["DeFaultText"].ToString();
                            x.Font_Name = dsSellerFindLocation2.Tables[0].Rows[k]["Font"] == null ? "微软雅黑" : dsSellerFindLocation2.Tables[0].Rows[k]["Font"].ToString();
                            // An empty FontSize defaults to 10 points. Any value that cannot be
                            // parsed throws and lands in the catch below.
                            x.Font_Size = dsSellerFindLocation2.Tables[0].Rows[k]["FontSize"].ToString().Equals("") ? 10F : float.Parse(dsSellerFindLocation2.Tables[0].Rows[k]["FontSize"].ToString());
                            alllist.textbox.Add(x);
                        }
                    }
                }
                catch (Exception)
                {
                }
                
                // Added even when the try block failed part way, so logic keeps one entry per
                // courier and the index match with the tabs is kept; such an entry holds only the
                // fields read before the failure.
                logic.Add(alllist);
            }
        }
  #region Default Print
        /// <summary>
        /// Draws every control of the selected tab's panel as black text at its own position plus
        /// the entered offsets. Text longer than the control's width is wrapped onto several lines.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The panel is found by the selected index, using the same panel(i+1) naming as the
            // tab builders.
            Panel pan = tabControl1.SelectedTab.Controls["panel" + (tabControl1.SelectedIndex + 1)] as Panel;
            foreach (Control y in pan.Controls)
            {
                System.Drawing.Font font = new System.Drawing.Font(y.Font.Name, y.Font.Size);
                System.Drawing.Brush bru = System.Drawing.Brushes.Black;
                string s, s2; s = "";
                    s2 = "";
                    // Wraps by measuring the growing string one character at a time. Once its
                    // width reaches the control width, that chunk and a line break go into s2 and
                    // a new line begins. With a 100-pixel control, the chunk that first measures
                    // 100 or more ends a line, and whatever is left after the loop becomes the
                    // last line.
                    foreach (char c in y.Text)
                    {
                        s = s + c;
                        System.Drawing.Graphics grap = this.CreateGraphics();
                        System.Drawing.SizeF strSize = grap.MeasureString(s, font);
                        grap.Dispose();
                        // The character that reaches the width stays on the line it overflows, so
                        // a printed line can be slightly wider than the control.
                        if (strSize.Width >= y.Width)
                        {
                            s2 = s2 + s + "\r\n";
                            s = "";
                        }
                    }
                    s2 += s;
                    // Offsets are typed in one unit and scaled by 2.5 into drawing units. For
                    // example, "4" gives 10, and "3" gives 7.5, which Convert.ToInt32 rounds to
                    // the even value 8. Text that is not a number makes float.Parse throw.
                    int X = Convert.ToInt32(float.Parse(txtLeftRight.Text) * 2.5);
                int Y = Convert.ToInt32(float.Parse(txtTopBottom.Text) * 2.5);
                e.Graphics.DrawString(s2, font, bru, y.Location.X + X, y.Location.Y + Y);
                font.Dispose();
            }
        }  
   #endregion
        /// <summary>
        /// Does nothing until the load handler sets StartChange. During a layout edit it snaps back
        /// to the edited tab; otherwise it shows the new tab's stored offset, or 0 and 0 when none
        /// is stored.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (StartChange)
            {
                if (!SetSave)
                {
                    // Setting SelectedIndex below fires this handler again. That nested call sees
                    // the index equal to SaveIndex and returns here, so the message is shown once.
                    if (tabControl1.SelectedIndex == this.SaveIndex)
                        return;
                    else
                    {
                        tabControl1.SelectedIndex = this.SaveIndex;
                        Msg.Show("对不起，当前更更改位置尚未保存，请保存后再做操作！");
                        this.Focus();
                        return;
                    }
                }

                // Offsets are matched by the tab caption, which is the courier name assigned when
                // the tabs were built.
                string post_name = tabControl1.SelectedTab.Text;
                bool have = false;
                foreach (Offset set in offset)
                {
                    if (set.postcompany.Equals(post_name))
                    {
                        have = true;
                        string[] strpos = set.Position.Split(',');
                        txtTopBottom.Text = strpos[0];
                        txtLeftRight.Text = strpos[1];
                        break;
                    }
                }

                if (!have)
                {
                    txtTopBottom.Text = "0";
                    txtLeftRight.Text = "0";
                }
            }
        }

        /// <summary>
        /// Starts a layout edit on the current tab. It records each control's font, wires each
        /// control to pb and to button_Click, shows field placeholders, locks the tab, and widens
        /// the form to show the side panel.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            int currindex = tabControl1.SelectedIndex;
            Panel pan = tabControl1.SelectedTab.Controls["panel" + (currindex + 1)] as Panel;

            // Holds only the controls of the panel being edited in this session.
            control_list.Clear();

            foreach (Control control in pan.Controls)
            {
                ListControls li = new ListControls();
                li.Stl = control;
                li.Font_Name = control.Font.Name;
                li.Font_Size = control.Font.Size;
                control_list.Add(li);
                // A new Click subscription is added on each call. Button18 removes one, so each
                // start needs a matching save to leave a single subscription.
                pb.WireControl(control);
                control.Click += new EventHandler(button_Click);
            }

            // Non-default fields get gray placeholder text here, and InitPanel restores real
            // values after a save.
            InitTextBoxText(pan);
            button17.Enabled = false;
            button18.Enabled = true;
            // From here on the tab-change handler forces the selection back to SaveIndex until
            // button18 saves.
            SetSave = false;
            SaveIndex = currindex;
            InitControl(true);
            this.Size = new System.Drawing.Size(1145, this.Height);
            button18.ForeColor = System.Drawing.Color.Red;
        }
        /// <summary>
        /// Replaces the text of every field whose name lacks "Default" with a gray label naming the
        /// data it will print. A name is split on '_' into keys; each part that matches a key adds
        /// its label, joined by "+". For example, ReciveName_RecivePhone shows "买家姓名+买家电话".
        /// </summary>
        private void InitTextBoxText(Panel panel)
        { 
            foreach(Control cont in panel.Controls)
            {
                // Fields with fixed text keep it so the user sees what will be saved for them.
                if (!(cont.Name.Contains("Default")))
                {
                    cont.ForeColor = System.Drawing.Color.Gray;
                    cont.Text = "";
                    // A name with no '_' yields a single element and takes the else branch, which
                    // checks the whole name.
                    string[] oritext = cont.Name.Split('_');
                    if (oritext.Length > 1)
                    {
                        foreach (string ss in oritext)
                        {
                            // The "+" goes in before a part only when the text is already
                            // non-empty. A part matching no key adds nothing, but a later part
                            // still gets a separator.
                            if(!cont.Text.Equals(""))
                            {
                                cont.Text += "+";
                            }
                            if (ss.Contains("BuyNickName"))
                            {
                                cont.Text += "卖家姓名";
                            }
                            else if (ss.Contains("BuyerAdress"))
                            {
                                cont.Text += "卖家地址";
                            }
                            else if (ss.Contains("BuyerPhone"))
                            {
                                cont.Text += "卖家电话";
                            }
                            else if (ss.Contains("BuyerName"))
                            {
                                cont.Text += "卖家签名";
                            }
                            else if (ss.Contains("NowDate"))
                            {
                                cont.Text += "发货日期";
                            }
                            else if (ss.Contains("ReciveName"))
                            {
                                cont.Text += "买家姓名";
                            }                            
                            else if (ss.Contains("ReciveCity"))
                            {
                                cont.Text += "买家所在城市";

                            }
                            else if (ss.Contains("ReciveNick"))
                            {
                                cont.Text += "买家昵称";
                            }
                            else if (ss.Contains("ReciveAdress"))
                            {
                                cont.Text += "买家地址";

                            }
                            else if (ss.Contains("RecivePhone"))
                            {
                                cont.Text += "买家电话";
                            }
                            else if (ss.Contains("ReciveState"))
                            {
                                cont.Text += "收件省";
                            }
                            else if (ss.Contains("ReciveDistrict"))
                            {
                                cont.Text += "收件区";
                            }
                            else if (ss.Contains("Tid"))
                            {
                                cont.Text += "订单编号";
                            }
                            else if (ss.Contains("CreateTime"))
                            {
                                cont.Text += "下单时间";
                            }
                            else if (ss.Contains("BuyerMemo"))
                            {
                                cont.Text += "买家留言";

                            }
                            else if (ss.Contains("ReciveGDPhone"))
                            {
                                cont.Text += "收件固话";

                            }
                            else if (ss.Contains("ReciveStrret"))
                            {
                                cont.Text += "买家街道";

                            }
                            else if (ss.Contains("PayTime"))
                            {
                                cont.Text += "付款时间";
                            }
                            else if (ss.Equals("Num"))
                            {
                                // Exact comparison, unlike the Contains checks, so a part that
                                // merely contains "Num" does not match.
                                cont.Text += "数量";
                            }
                            else if (ss.Contains("PayMent"))
                            {
                                cont.Text += "实付金额";
                            }
                            else if (ss.Contains("Weight"))
                            {
                                cont.Text += "总重量";
                            }
                            else if (ss.Contains("Perpori"))
                            {
                                cont.Text += "商品属性";
                            }
                            else if (ss.Contains("SimpleCheck"))
                            {
                                cont.Text += "商品简称";
                            }
                            else if (ss.Contains("NuAlliids"))
                            {
                                cont.Text += "商家编码";
                            }
                            else if (ss.Contains("SellerMemo"))
                            {
                                cont.Text += "卖家备注";
                            }
                            else if (ss.Contains("GoodTitle"))
                            {
                                cont.Text += "商品标题";

                            }
                            else if (ss.Contains("SellerNick"))
                            {
                                cont.Text += "发件旺旺";
                            }
                        }
                    }
                    else
                    {
                        
                        if (cont.Name.Contains("BuyNickName"))
                        {
                            cont.Text = "卖家姓名";
                        }
                        else if (cont.Name.Contains("BuyerAdress"))
                        {
                            cont.Text = "卖家地址";
                        }
                        else if (cont.Name.Contains("BuyerPhone"))
                        {
                            cont.Text = "卖家电话";
                        }
                        else if (cont.Name.Contains("BuyerName"))
                        {
                            cont.Text = "卖家签名";
                        }
                        else if (cont.Name.Contains("NowDate"))
                        {
                            cont.Text = "发货日期";
                        }
                        else if (cont.Name.Contains("ReciveName"))
                        {
                            cont.Text = "买家姓名";
                        }
                        else if (cont.Name.Contains("ReciveCity"))
                        {
                            cont.Text = "买家所在城市";

                        }
                        else if (cont.Name.Contains("ReciveNick"))
                        {
                            cont.Text = "买家昵称";
                        }
                        else if (cont.Name.Contains("ReciveAdress"))
                        {
                            cont.Text = "买家地址";

                        }
                        else if (cont.Name.Contains("RecivePhone"))
                        {
                            cont.Text = "买家电话";
                        }
                        else if (cont.Name.Contains("ReciveState"))
                        {
                            cont.Text = "收件省";
                        }
                        else if (cont.Name.Contains("ReciveDistrict"))
                        {
                            cont.Text = "收件区";
                        }
                        else if (cont.Name.Contains("Tid"))
                        {
                            cont.Text = "订单编号";
                        }
                        else if (cont.Name.Contains("CreateTime"))
                        {
                            cont.Text = "下单时间";
                        }
                        else if (cont.Name.Contains("BuyerMemo"))
                        {
                            cont.Text = "买家留言";

                        }
                        else if (cont.Name.Contains("ReciveGDPhone"))
                        {
                            cont.Text = "收件固话";

                        }
                        else if (cont.Name.Contains("ReciveStrret"))
                        {
                            cont.Text = "买家街道";

                        }
                        else if (cont.Name.Contains("PayTime"))
                        {
                            cont.Text = "付款时间";
                        }
                        else if (cont.Name.Equals("Num"))
                        {
                            cont.Text = "数量";
                        }
                        else if (cont.Name.Contains("PayMent"))
                        {
                            cont.Text = "实付金额";
                        }
                        else if (cont.Name.Contains("Weight"))
                        {
                            cont.Text = "总重量";
                        }
                        else if (cont.Name.Contains("Perpori"))
                        {
                            cont.Text = "商品属性";
                        }
                        else if (cont.Name.Contains("SimpleCheck"))
                        {
                            cont.Text = "商品简称";
                        }
                        else if (cont.Name.Contains("NuAlliids"))
                        {
                            cont.Text = "商家编码";
                        }
                        else if (cont.Name.Contains("SellerMemo"))
                        {
                            cont.Text = "卖家备注";
                        }
                        else if (cont.Name.Contains("GoodTitle"))
                        {
                            cont.Text = "商品标题";

                        }
                        else if (cont.Name.Contains("SellerNick"))
                        {
                            cont.Text += "发件旺旺";
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs when a field is clicked during an edit. It remembers the field in con_temp, shows
        /// the side panel's controls, and ticks the checkbox for each key in the field's
        /// '_'-separated name. It then fills the font boxes from the field's font.
        /// </summary>
        void button_Click(object sender, EventArgs e)
        {
            // AllowPage stays false while the checkboxes below are changed from code, and is set
            // back to true only after the font boxes are filled.
            AllowPage = false;
            con_temp = sender as Control;

            foreach (Control control in Panel_All.Controls)
            {
                control.Show();
                try
                {
                    // Non-checkbox controls give null here, so the assignment throws and the catch
                    // skips them after they have been shown.
                    CheckBox check = control as CheckBox;
                    check.Checked = false;
                }
                catch (Exception)
                {
                }
            }
            // Uses the same key set and matching order as InitTextBoxText, so the ticked boxes
            // match the placeholder label.
            string[] oritext = con_temp.Name.Split('_');

            foreach (string ss in oritext)
            {
                if (ss.Contains("BuyNickName"))
                {
                    checkBox1.Checked = true;
                }
                else if (ss.Contains("BuyerAdress"))
                {
                    checkBox2.Checked = true;
                }
                else if (ss.Contains("BuyerPhone"))
                {
                    checkBox13.Checked = true;
                }
                else if (ss.Contains("BuyerName"))
                {
                    checkBox3.Checked = true;
                }
                else if (ss.Contains("NowDate"))
                {
                    checkBox4.Checked = true;
                }
                else if (ss.Contains("ReciveName"))
                {
                    checkBox17.Checked = true;
                }
                else if (ss.Contains("ReciveCity"))
                {
                    checkBox19.Checked = true;

                }
                else if (ss.Contains("ReciveNick"))
                {
                    checkBox21.Checked = true;
                }
                else if (ss.Contains("ReciveAdress"))
                {
                    checkBox8.Checked = true;

                }
                else if (ss.Contains("RecivePhone"))
                {
                    checkBox5.Checked = true;
                }
                else if (ss.Contains("ReciveState"))
                {
                    checkBox6.Checked = true;
                }
                else if (ss.Contains("ReciveDistrict"))
                {
                    checkBox7.Checked = true;
                }
                else if (ss.Contains("Tid"))
                {
                    checkBox9.Checked = true;
                }
                else if (ss.Contains("CreateTime"))
                {
                    checkBox10.Checked = true;
                }
                else if (ss.Contains("BuyerMemo"))
                {
                    checkBox11.Checked = true;
                }
                else if (ss.Contains("ReciveGDPhone"))
                {
                    checkBox18.Checked = true;
                }
                else if (ss.Contains("ReciveStrret"))
                {
                    checkBox20.Checked = true;
                }
                else if (ss.Contains("PayTime"))
                {
                    checkBox23.Checked = true;
                }
                else if (ss.Equals("Num"))
                {
                    checkBox24.Checked = true;
                }
                else if (ss.Contains("PayMent"))
                {
                    checkBox26.Checked = true;
                }
                else if (ss.Contains("Weight"))
                {
                    checkBox28.Checked = true;
                }
                else if (ss.Contains("Perpori"))
                {
                    checkBox14.Checked = true;
                }
                else if (ss.Contains("SimpleCheck"))
                {
                    checkBox27.Checked = true;
                }
                else if (ss.Contains("NuAlliids"))
                {
                    checkBox30.Checked = true;
                }
                else if (ss.Contains("SellerMemo"))
                {
                    checkBox29.Checked = true;

                }
                else if (ss.Contains("SellerNick"))
                {
                    checkBox16.Checked = true;
                }
                else if (ss.Contains("GoodTitle"))
                {
                    GoodTitle.Checked = true;
                }
            }
            this.com_Font.Text = con_temp.Font.Name;
            // The size is truncated, not rounded, so 10.5 points shows as "10".
            this.com_Size.Text = ((int)con_temp.Font.Size).ToString();//强制转换为int32：
            AllowPage = true;
        }

        /// <summary>
        /// Ends the edit. It unwires the fields, restores black text, then replaces the tab's
        /// stored layout by deleting the courier's rows and writing one row per named control.
        /// Afterwards it unlocks tab switching, hides the side panel and redraws the panel with
        /// real values.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            int currindex = tabControl1.SelectedIndex;
            Panel pan = tabControl1.SelectedTab.Controls["panel" + (currindex + 1)] as Panel;

            // Undoes the wiring and the single Click subscription added by button17, and clears
            // the gray placeholder colour.
            foreach (Control control in pan.Controls)
            {
                pb.RemoveControl(control);
                control.Click -= new EventHandler(button_Click);
                control.ForeColor = System.Drawing.Color.Black;
            }

            button17.Enabled = true;
            button18.Enabled = false;

            //保存
            try
            {
                // Both branches write the same fields; only the id passed to delete and update
                // differs, chosen by PrintAll as elsewhere.
                if (BrareZo.ShopInfo.ShopInfoList.PrintAll == 0)
                {
                    // Rows are keyed by the tab caption, so the caption must stay equal to the
                    // stored courier name.
                    new BLL.GetShoplist().DeleteLocation(tabControl1.SelectedTab.Text, this.shop.shopid);

                    foreach (Control control in pan.Controls)
                    {
                        if (!(control.Name.Equals("")))
                        {
                            // Only "Default" fields store their text. The others store an empty
                            // string, since their shown text is just a placeholder.
                            if (control.Name.Contains("Default"))
                            {
                                new BLL.GetShoplist().UpdateLocation(tabControl1.SelectedTab.Text, control.Name, control.Location.X, control.Location.Y, shop.shopid, control.Height, control.Width, control.Text, control.Font.Name, control.Font.Size);
                            }
                            else
                            {
                                new BLL.GetShoplist().UpdateLocation(tabControl1.SelectedTab.Text, control.Name, control.Location.X, control.Location.Y, shop.shopid, control.Height, control.Width, "", control.Font.Name, control.Font.Size);
                            }
                        }
                    }
                }
                else {
                   new BLL.ShareInfo().DeleteLocation(tabControl1.SelectedTab.Text, BrareZo.ShopInfo.ShopInfoList.userid);
                   foreach (Control control in pan.Controls)
                   {
                       if (!(control.Name.Equals("")))
                       {
                           if (control.Name.Contains("Default"))
                           {
                               new BLL.ShareInfo().UpdateLocation(tabControl1.SelectedTab.Text, control.Name, control.Location.X, control.Location.Y, BrareZo.ShopInfo.ShopInfoList.userid, control.Height, control.Width, control.Text, control.Font.Name, control.Font.Size);
                           }
                           else
                           {
                               new BLL.ShareInfo().UpdateLocation(tabControl1.SelectedTab.Text, control.Name, control.Location.X, control.Location.Y, BrareZo.ShopInfo.ShopInfoList.userid, control.Height, control.Width, "", control.Font.Name, control.Font.Size);
                           }
                       }
                   }
                }
            }
            catch (Exception)
            {
                // An exception stops the remaining writes; rows already deleted or written stay as
                // they are, and the edit still ends below.
                Msg.Show("位置存储失败！");
                this.Focus();                   
             }
            
            // Set regardless of whether saving succeeded, so tab switching is unlocked either way.
            SetSave = true;
            foreach (Control control in Panel_All.Controls)
            {
                control.Hide();
            }
            // Hides the edit buttons and side panel and returns the form to its narrow 900-pixel
            // width.
            InitControl(false);
            this.Size = new System.Drawing.Size(900, this.Height);
            //重新绘制panel,防止字体malou
              WebService ws = new WebService();
            // Refills the panel with real values for the server date, replacing the placeholders
            // InitTextBoxText put in.
            DateTime Today = ws.GetTime();
            InitPanel(pan, Today);
        }
    }
}
