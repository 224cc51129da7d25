/*
 * A shop-selection window that builds one tab per shop from ShopInfo.ShopInfoList.shop when it
 * loads. Each tab gets a button, a hidden shop-id box, a hidden path label, a hidden progress
 * panel and a help link. Clicking the button looks the shop up again by its hidden id and checks
 * that it has been set up. It then asks for a CSV file, puts the chosen path into the hidden label
 * and starts InitData on a background thread. InitData reads the file's lines and hands them to
 * BLL.LogicTable and BLL.HisMainTable, then restores the tab's controls on the window's thread.
 * Load, the click handler and InitData find each other's controls only by their Name strings, so
 * those names must stay in step across all three.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
namespace BrareZo
{
    /// <summary>
    /// Window whose shop tabs are created at run time in InitOrders_Load; the designer layout only
    /// places the tab strip, the title panel and the banner panel.
    /// </summary>
    public class InitOrders : Paway.Windows.Forms.QQForm
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private Panel panel1;
        private Label label1;
        private Panel panel3;
        private Panel panel2;
        /// <summary>
        /// Frees the designer container only when disposing is true, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.Rendering.SuperTabColorTable superTabColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabControlBoxStateColorTable superTabControlBoxStateColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabControlBoxStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabControlBoxStateColorTable superTabControlBoxStateColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabControlBoxStateColorTable();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InitOrders));
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.panel3 = new Panel();
            this.panel2 = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.FixedTabSize = new System.Drawing.Size(133, 35);
            this.superTabControl1.Location = new Point(1, 92);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.RightToLeft = RightToLeft.Yes;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = -1;
            this.superTabControl1.Size = new Size(583, 367);
            this.superTabControl1.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.superTabControl1.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl1.TabIndex = 0;
            superTabLinearGradientColorTable1.Colors = new System.Drawing.Color[] {Color.WhiteSmoke};
            superTabColorTable1.Background = superTabLinearGradientColorTable1;
            superTabControlBoxStateColorTable1.Border = System.Drawing.Color.White;
            superTabColorTable1.ControlBoxDefault = superTabControlBoxStateColorTable1;
            superTabControlBoxStateColorTable2.Border = System.Drawing.Color.WhiteSmoke;
            superTabColorTable1.ControlBoxMouseOver = superTabControlBoxStateColorTable2;
            superTabColorTable1.InnerBorder = System.Drawing.Color.WhiteSmoke;
            superTabColorTable1.InsertMarker = System.Drawing.Color.WhiteSmoke;
            superTabColorTable1.OuterBorder = System.Drawing.Color.WhiteSmoke;
            superTabColorTable1.SelectionMarker = System.Drawing.Color.WhiteSmoke;
            this.superTabControl1.TabStripColor = superTabColorTable1;
            this.superTabControl1.Text = "superTabControl1";
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.BackgroundImage = global::BrareZo.Properties.Resources.selet_bg3;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(1, 29);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(134, 64);
            this.panel1.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(41, 18);
            this.label1.Name = "label1";
            this.label1.Size = new Size(57, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "选择店铺";
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(6, 54);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(95, 29);
            this.panel3.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::BrareZo.Properties.Resources.qmhh;
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Location = new System.Drawing.Point(135, 29);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(448, 86);
            this.panel2.TabIndex = 5;
            // 
            // InitOrders
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new Size(584, 460);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.superTabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "InitOrders";
            this.Padding = new System.Windows.Forms.Padding(3, 26, 3, 3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "物流去模糊化";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InitOrders_FormClosing);
            this.Load += new System.EventHandler(this.InitOrders_Load);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Builds only the static layout; the per-shop tabs do not exist until the Load event runs.
        /// </summary>
        public InitOrders()
        {
            InitializeComponent();
        }

    #region 事务处理
        private void InitOrders_Load(object sender, EventArgs e)
        {
            // Sets the strip's outer border at run time, replacing the WhiteSmoke value that
            // InitializeComponent assigned.
            this.superTabControl1.TabStripColor.OuterBorder = System.Drawing.Color.FromArgb(204, 204, 204);
            // Adds one tab per shop, in list order, each with its own set of controls named
            // identically to the other tabs' controls.
            foreach (Model.ShopInfo sinfo in ShopInfo.ShopInfoList.shop)
            {
                DevComponents.DotNetBar.SuperTabItem item;
                // Pads short names so the left-aligned text sits further in: a 6-character name
                // gets two leading spaces, a 4-character name gets four, and names longer than 6
                // get none. The tooltip keeps the unpadded name.
                if (sinfo.shopname.Length == 6)
                {
                    item = superTabControl1.CreateTab("  " + sinfo.shopname);
                }
                else if (sinfo.shopname.Length > 6)
                {
                    item = superTabControl1.CreateTab(sinfo.shopname);
                }
                else
                {
                    item = superTabControl1.CreateTab("    " + sinfo.shopname);
                }
                item.Tooltip = sinfo.shopname;
                // Selecting the tab just created makes SelectedPanel in the lines below this tab's
                // panel, so each panel is colored in turn; without it only one panel would receive
                // these colors.
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - 1;
                item.TabColor.Left.Selected.Background.Colors = new System.Drawing.Color[1];
                item.TabColor.Left.Selected.Background.Colors[0] = System.Drawing.Color.White;
                item.TabColor.Left.SelectedMouseOver.Background.Colors = new System.Drawing.Color[1];
                item.TabColor.Left.SelectedMouseOver.Background.Colors[0] = System.Drawing.Color.White;
                item.TabColor.Left.Selected.OuterBorder = System.Drawing.Color.WhiteSmoke;
                item.TabColor.Left.SelectedMouseOver.OuterBorder = System.Drawing.Color.WhiteSmoke;
                item.TabColor.Left.SelectedMouseOver.InnerBorder = System.Drawing.Color.FromArgb(75, 183, 234);
                item.TabColor.Left.MouseOver.Background.Colors = new System.Drawing.Color[] { System.Drawing.Color.FromArgb(76, 183, 235) };
                item.TabColor.Left.MouseOver.InnerBorder = System.Drawing.Color.FromArgb(76, 183, 235);
                item.TabColor.Left.Selected.InnerBorder = System.Drawing.Color.FromArgb(204, 204, 204);
                this.superTabControl1.SelectedPanel.PanelColor.Left.Background.Colors = new System.Drawing.Color[1];
                this.superTabControl1.SelectedPanel.PanelColor.Left.Background.Colors[0] = System.Drawing.Color.White;
                this.superTabControl1.SelectedPanel.PanelColor.Right.InnerBorder = System.Drawing.Color.White;
                this.superTabControl1.SelectedPanel.PanelColor.Right.OuterBorder = System.Drawing.Color.White;
                this.superTabControl1.SelectedPanel.PanelColor.Bottom.InnerBorder = System.Drawing.Color.White;
                this.superTabControl1.SelectedPanel.PanelColor.Bottom.OuterBorder = System.Drawing.Color.White;
                item.TabFont = new System.Drawing.Font("微软雅黑", 10F);
                item.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
                item.SelectedTabFont = new System.Drawing.Font("微软雅黑", 10F);
                // Search_Click and InitData fetch this button by the name "CheckButton" with
                // Find(...)[0], so renaming it breaks both.
                DevComponents.DotNetBar.ButtonX CheckButton = new DevComponents.DotNetBar.ButtonX();
                CheckButton.Name = "CheckButton";
                CheckButton.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
                CheckButton.BackColor = System.Drawing.Color.Transparent;
                CheckButton.FocusCuesEnabled = false;
                // Both the button image "mhb" and the progress panel background "002" are read
                // from this form's own resources.
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InitOrders));
                CheckButton.Image = (System.Drawing.Image)resources.GetObject("mhb");
                CheckButton.Width = 252;
                CheckButton.Left = 92;
                CheckButton.Height = 48;
                CheckButton.Top = 38;
                CheckButton.Show();
                CheckButton.Click += Search_Click;
                CheckButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
                item.AttachedControl.Controls.Add(CheckButton);

                // Hidden box that carries the shop id as text. Search_Click parses it back with
                // long.Parse, and InitData matches its text to find the tab belonging to the shop
                // being imported.
                TextBox Shopid = new TextBox();
                Shopid.Width = 230;
                Shopid.Left = 240;
                Shopid.Height = 30;
                Shopid.Top = 30;
                Shopid.Name = "ShopId";
                Shopid.Text = sinfo.shopid.ToString();
                Shopid.Hide();
                item.AttachedControl.Controls.Add(Shopid);

                // Stays hidden; its Text is overwritten with the chosen file path, which InitData
                // then opens.
                System.Windows.Forms.Label Lab = new System.Windows.Forms.Label();
                Lab.RightToLeft = RightToLeft.No;
                Lab.Width = 300;
                Lab.Text = "...正在导入物流信息中";
                Lab.Left = 120;
                Lab.Height = 80;
                Lab.Top = 160;
                Lab.Name = "Lab";
                Lab.BackColor = System.Drawing.Color.Transparent;
                Lab.Hide();
                item.AttachedControl.Controls.Add(Lab);
                
                // This local shadows the form's panel1 field. It is looked up as "Panels" and is
                // shown only while an import runs.
                System.Windows.Forms.Panel panel1 = new System.Windows.Forms.Panel();
                panel1.Name = "Panels";
                panel1.RightToLeft = RightToLeft.No;
                panel1.Width = 281;
                panel1.Height = 118;
                panel1.BackColor = System.Drawing.Color.Transparent;
                panel1.BackgroundImage = (System.Drawing.Image)resources.GetObject("002");
                panel1.Left = 80;
                panel1.Top = 128;
                panel1.Hide();

                System.Windows.Forms.Label Label1 = new System.Windows.Forms.Label();
                Label1.RightToLeft = RightToLeft.No;
                Label1.RightToLeft = RightToLeft.No; 
                Label1.Width = 200;
                Label1.Left = 28;
                Label1.Height = 20;
                Label1.Top = 11;
                Label1.Font = new Font("微软雅黑",9f);
                Label1.Name = "Labs";
                Label1.Text = "正在导入物流信息中，请稍候....";
                Label1.BackColor = System.Drawing.Color.Transparent;
                Label1.Show();
                panel1.Controls.Add(Label1);

                // Spinner that Search_Click starts and every InitData outcome that reaches Invoke
                // stops.
                DevComponents.DotNetBar.Controls.CircularProgress Press = new DevComponents.DotNetBar.Controls.CircularProgress();
                Press.RightToLeft = RightToLeft.No;
                Press.FocusCuesEnabled = false;
                Press.Width = 18;
                Press.Left = 10;
                Press.Height = 18;
                Press.Top = 10;
                Press.Name = "Press";
                Press.BackColor = System.Drawing.Color.Transparent;
                Press.Show();
                panel1.Controls.Add(Press);

                // Disabled so the status line it shows is display-only.
                ListBox Lists = new ListBox();
                Lists.Name = "Lists";
                Lists.RightToLeft = RightToLeft.No;
                Lists.BorderStyle = System.Windows.Forms.BorderStyle.None;
                Lists.BackColor = System.Drawing.Color.White;
                Lists.Width = 250;
                Lists.Height = 79;
                Lists.Top = 35;
                Lists.Left = 19;
                Lists.Enabled = false;
                Lists.Font = new Font("微软雅黑",9f);
                panel1.Controls.Add(Lists);

                LinkLabel link = new LinkLabel();
                link.Name = "links";
                link.RightToLeft = RightToLeft.No;
                link.Font = new Font("微软雅黑",8f);
                link.Text = "如何去除订单物流模糊化信息及使用物流模糊化功能";
                link.Top = 345;
                link.Left = 170;
                link.Width = 270;
                link.Height = 15;
                // Every tab's link shares one handler, which opens the same help page.
                link.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel2_LinkClicked);
                link.Show();
                item.AttachedControl.Controls.Add(link);

                item.AttachedControl.Controls.Add(panel1);
            }
            // After the loop has selected each new tab in turn, the selection returns to the first
            // tab.
            superTabControl1.SelectedTabIndex = 0;
        }
        /// <summary>
        /// 打开关于页，点击导入物流帮助
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start hands the address to the shell, which opens it in the default browser.
            System.Diagnostics.Process.Start("http://forum.example/forum.php?mod=viewthread&tid=5&extra=page%3D1");
        }
        /// <summary>
        /// 选择导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Search_Click(object sender, EventArgs e)
        {
            // The button sits on the selected tab, so the selected panel's hidden id is the id of
            // the shop whose button was clicked.
            TextBox Shopid = (TextBox)superTabControl1.SelectedPanel.Controls.Find("ShopId", false)[0];
            long Sid =long.Parse(Shopid.Text);
            Model.ShopInfo Sinfo = null;
            // Takes the first shop whose id matches.
            foreach (Model.ShopInfo sinfo in ShopInfo.ShopInfoList.shop)
            {
                if (sinfo.shopid == Sid)
                {
                    Sinfo = sinfo;
                    break;
                }
            }
            string time1 = "1999-09-09 00:00:00";
            // A LastServiceTime earlier than this fixed threshold is treated as a shop that has
            // not been initialized, and the import stops before any dialog is shown.
            if (Sinfo.LastServiceTime.CompareTo(DateTime.Parse(time1)) < 0)
            {             
                Msg.Show("对不起，该店铺未进行初始化数据，无法进行物流导入！"); ;
                this.Focus();
                return;
            }
            else if (Sinfo.appkey.Equals("") || Sinfo.app_secret.Equals("") || Sinfo.sessionkey.Equals(""))
            {
                Msg.Show("该店铺信息未配置完成，不支持导入物流！");
                this.Focus();
                return;
            }
            else if (Sinfo.TradeConnection == null || Sinfo.TradeConnection.Equals(""))
            {
                Msg.Show("服务器连接信息未配置！");
                this.Focus();
                return;
            }

            // These controls are looked up on the current tab only (searchAllChildren is false).
            // The progress panel's children are then fetched by key from that panel.
            DevComponents.DotNetBar.ButtonX CheckButton = (DevComponents.DotNetBar.ButtonX)superTabControl1.SelectedPanel.Controls.Find("CheckButton", false)[0];
            System.Windows.Forms.Label Lab = (System.Windows.Forms.Label)superTabControl1.SelectedPanel.Controls.Find("Lab", false)[0];
            Panel panel1 = (Panel)superTabControl1.SelectedPanel.Controls.Find("Panels", false)[0];
            DevComponents.DotNetBar.Controls.CircularProgress Press = (DevComponents.DotNetBar.Controls.CircularProgress)panel1.Controls["Press"];
            System.Windows.Forms.Label Label1 = (System.Windows.Forms.Label)panel1.Controls["Labs"];
            System.Windows.Forms.ListBox Lists = (System.Windows.Forms.ListBox)panel1.Controls["Lists"];

            // Only .csv files are offered. RestoreDirectory puts the process's current directory
            // back after the dialog closes.
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = "c:\\";
            dialog.Filter = "csv文件|*.csv";
            dialog.RestoreDirectory = true;
            dialog.FilterIndex = 1;
            // Cancelling the dialog leaves the tab exactly as it was.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string FilePath = dialog.FileName;
                // The hidden label is the only channel through which the file path reaches
                // InitData.
                Lab.Text = FilePath;
                Press.Visible = true;
                    Press.IsRunning = true;
                // Disabling the button keeps a second import from starting on this tab. Each
                // InitData outcome that reaches Invoke turns it back on.
                CheckButton.Enabled = false;
                CheckButton.Focus();
                panel1.Show();
                Lab.Hide();
                BLL.GetShoplist BLLshoplist = new BLL.GetShoplist();
                // A background thread does not keep the process alive once the foreground threads
                // end. The shop object is passed as the thread's start argument.
                Thread mythread = new Thread(InitData);
                mythread.IsBackground = true;
                mythread.Start(Sinfo);
            }
        }

        /// <summary>
        /// 导入数据
        /// </summary>
        /// <param name="obj"></param>
        private void InitData(object obj)
        {
            // InitData runs on a worker thread. Its controls are those of the shop's own tab (found
            // by its hidden ShopId box), whichever tab is selected by now, and they are changed on
            // the window's thread (Invoke), unless the window was closed meanwhile.
            Control tab = Array.Find(superTabControl1.Controls.Find("ShopId", true), c => c.Text == ((Model.ShopInfo)obj).shopid.ToString()).Parent;
            DevComponents.DotNetBar.ButtonX CheckButton = (DevComponents.DotNetBar.ButtonX)tab.Controls.Find("CheckButton", false)[0];
            System.Windows.Forms.Label Lab = (System.Windows.Forms.Label)tab.Controls.Find("Lab", false)[0];
            Panel panel1 = (Panel)tab.Controls.Find("Panels", false)[0];
            DevComponents.DotNetBar.Controls.CircularProgress Press = (DevComponents.DotNetBar.Controls.CircularProgress)panel1.Controls["Press"];
            System.Windows.Forms.Label Label1 = (System.Windows.Forms.Label)panel1.Controls["Labs"];
            System.Windows.Forms.ListBox Lists =(System.Windows.Forms.ListBox) panel1.Controls["Lists"];

            // Invoke blocks this worker until the window's thread has run the delegate, so the
            // status line appears before the file is read.
            if (!IsDisposed)
                Invoke(new Action(delegate
                {
                    Lists.Items.Clear();
                    Lists.Items.Add("正在导入物流信息中...");
                }));
            Model.ShopInfo shopinfo = obj as Model.ShopInfo;
            string currentpath = Application.StartupPath;
            long shopid = shopinfo.shopid;

            System.Collections.Generic.List<string> StrList = new System.Collections.Generic.List<string>();
            try
            {
                // Encoding.Default is the system's ANSI code page, so the CSV is read in that
                // encoding rather than as UTF-8.
                System.IO.StreamReader n_srm = new System.IO.StreamReader(Lab.Text, System.Text.Encoding.Default);
                string strLine = "";
                // The first line is read and discarded as a header. A header plus 3 rows gives 3
                // entries; a header-only file gives an empty list, which is still passed on to the
                // BLL calls.
                strLine = n_srm.ReadLine();
                while ((strLine = n_srm.ReadLine()) != null)
                {
                    StrList.Add(strLine);
                }
                n_srm.Close();
            }
            catch (Exception)
            {
                    
                if (!IsDisposed)
                    Invoke(new Action(delegate
                    {
                        Msg.Show("打开文件失败，请确认文件是否存在或者文件是否正在打开中！");
                        this.Focus();
                        Press.IsRunning = false;
                        Press.Visible = false;
                        CheckButton.Enabled = true;
                        Lab.Visible = false;
                        panel1.Hide();
                    }));
                return;
            }
            try
            {
                // The text lines are turned into a list of Model.Logistics for this shop and
                // connection. That list is then passed to UpdateImportInfo with the same shop id
                // and connection.
                BLL.LogicTable BLLLogic = new BLL.LogicTable();
                System.Collections.Generic.List<Model.Logistics> Llist = BLLLogic.GetImportData(StrList, shopinfo.shopid, shopinfo.TradeConnection);
                BLL.HisMainTable BLLHismain = new BLL.HisMainTable();
                BLLHismain.UpdateImportInfo(Llist, shopinfo.shopid, shopinfo.TradeConnection);
                // On success the tab is reset silently, with no message to the user.
                if (!IsDisposed)
                    Invoke(new Action(delegate
                    {
                        this.Focus();
                        panel1.Hide();
                        Press.IsRunning = false;
                        Press.Visible = false;
                        CheckButton.Enabled = true;
                        Lab.Visible = false;
                    }));
            }
            catch (Exception ex)
            {
                // The error is written to a log under the application's startup folder, tagged
                // with the shop name, before its message is shown.
                BrareZo.ShopInfo.WriteLogs.WriteLog(shopinfo.shopname, ex.Message, currentpath);
                if (!IsDisposed)
                    Invoke(new Action(delegate
                    {
                        Msg.Show(ex.Message);
                        panel1.Hide();
                        Press.IsRunning = false;
                        Press.Visible = false;
                        CheckButton.Enabled = true;
                        Lab.Visible = false;
                    }));
            }
        }
  
        /// <summary>
        /// Closing disposes the form, which also disposes every control created for the tabs.
        /// </summary>
        private void InitOrders_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Dispose();
        }
#endregion 
    }
}
