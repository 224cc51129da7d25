/*
 * Shows a borderless settings form with one tab per shop from the shared list
 * ShopInfo.ShopInfoList.shop, and lets the user edit and save each shop's login and API
 * credentials. The tabs and their controls are built in code on Load, and fill picks one of two
 * layouts and which shops get a tab. The click handlers never keep references to those controls;
 * they look them up again in the selected tab's panel by the Name strings given when the tab was
 * built, so those names must stay in step on both sides. Saving writes to the backend through
 * BLL.GetShoplist and then updates the shared in-memory shop objects. The names of shops saved in
 * this session go into shops, which CheckCommit compares against the tab captions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Paway.Windows.Forms;
using System.Windows;
using DevComponents.DotNetBar;
using System.Diagnostics;

namespace BrareZo
{
    /// <summary>
    /// Form that holds the per-shop settings tabs; a HomePage owns it and is refreshed by it after
    /// a save.
    /// </summary>
    public class ShopSetting : Form
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel3;
        public System.Timers.Timer myTimer;
        /// <summary>
        /// Owner passed to the constructor; CommitS uses it to clear and reload its grid for the
        /// saved shop and hands it to Init_AllFormVector.
        /// </summary>
        private HomePage home;
        /// <summary>
        /// Read by CreatePanel to choose the layout and the shops that get a tab, and by CommitS to
        /// decide whether to run the follow-up check after a save.
        /// </summary>
        private bool fill = true;
        /// <summary>
        /// Names of the shops saved successfully while this form is open, each name added at most
        /// once by CommitS and read by CheckCommit.
        /// </summary>
        private List<string> shops = new List<string>();
        /// <summary>
        /// Only stores the arguments; the tabs are built later in the Load handler, so fill is
        /// already set when CreatePanel reads it.
        /// </summary>
        public ShopSetting(HomePage home, bool fill)
        {
            InitializeComponent();
            this.home = home;
            this.fill = fill;
        }

        /// <summary>
        /// Disposes the designer container when disposing is true and then lets the base Form
        /// release its window and child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Static layout: a caption panel at the top left, an image panel at the top right, and
        /// below them, from y = 63, the tab control with its tab strip on the left and RightToLeft
        /// set to Yes. The per-shop tabs are added later by CreatePanel, and Load is wired to
        /// ShopSetting_Load at the end.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.Rendering.SuperTabColorTable superTabColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabControlBoxStateColorTable superTabControlBoxStateColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabControlBoxStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabControlBoxStateColorTable superTabControlBoxStateColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabControlBoxStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabControlBoxStateColorTable superTabControlBoxStateColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabControlBoxStateColorTable();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // superTabControl1
            // 
            this.superTabControl1.BackColor = System.Drawing.Color.Transparent;
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.FixedTabSize = new System.Drawing.Size(133, 35);
            this.superTabControl1.ForeColor = System.Drawing.Color.Black;
            this.superTabControl1.ItemPadding.Bottom = 20;
            this.superTabControl1.Location = new System.Drawing.Point(0, 63);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = -1;
            this.superTabControl1.Size = new System.Drawing.Size(584, 393);
            this.superTabControl1.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.superTabControl1.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl1.TabIndex = 0;
            superTabLinearGradientColorTable1.Colors = new System.Drawing.Color[] {
            System.Drawing.Color.WhiteSmoke};
            superTabColorTable1.Background = superTabLinearGradientColorTable1;
            superTabControlBoxStateColorTable1.Background = System.Drawing.Color.White;
            superTabControlBoxStateColorTable1.Border = System.Drawing.Color.White;
            superTabColorTable1.ControlBoxDefault = superTabControlBoxStateColorTable1;
            superTabControlBoxStateColorTable2.Background = System.Drawing.Color.White;
            superTabControlBoxStateColorTable2.Border = System.Drawing.Color.White;
            superTabColorTable1.ControlBoxMouseOver = superTabControlBoxStateColorTable2;
            superTabControlBoxStateColorTable3.Border = System.Drawing.Color.White;
            superTabColorTable1.ControlBoxPressed = superTabControlBoxStateColorTable3;
            superTabColorTable1.InnerBorder = System.Drawing.Color.White;
            superTabColorTable1.InsertMarker = System.Drawing.Color.White;
            superTabColorTable1.OuterBorder = System.Drawing.Color.White;
            superTabColorTable1.SelectionMarker = System.Drawing.Color.White;
            this.superTabControl1.TabStripColor = superTabColorTable1;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::BrareZo.Properties.Resources.selet_bg3;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(134, 64);
            this.panel1.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(41, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "选择店铺";
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::BrareZo.Properties.Resources.dpsz;
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Location = new System.Drawing.Point(134, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(444, 78);
            this.panel2.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(14, 52);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(65, 25);
            this.panel3.TabIndex = 0;
            // 
            // ShopSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(584, 460);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.superTabControl1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ShopSetting";
            this.Text = "ShopSetting";
            this.Load += new System.EventHandler(this.ShopSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Runs when the form is first shown, after the constructor, so home and fill are already
        /// set when the tabs are built.
        /// </summary>
        private void ShopSetting_Load(object sender, EventArgs e)
        {
            CreatePanel();
        }

        /// <summary>
        /// Adds one tab per qualifying shop in list order, fills it with the same fixed set of
        /// named controls, and loads the shop's stored values into them. The handlers depend on the
        /// Name values set here ("UserName", "psswordText", "RepsswordText", "AppKeyText",
        /// "AppsecretText", "SessionKeyText", "ShopId", "Web", "CheckBox" and, in the first layout
        /// only, "InitGood").
        /// </summary>
        private void CreatePanel()
        {
            // Shared height for every row of labels, boxes and buttons.
            const int tbh = 26;

            // Top offset of the first row; the later rows are placed at fixed offsets from it
            // (+37, +74, +111, +148, +185, then +220 for the check boxes and +250 for the
            // buttons), so moving this value shifts the whole block.
            int dHeight = 20;
            superTabControl1.TabStripColor.OuterBorder = Color.FromArgb(204, 204, 204);
            // Tabs appear in the order of the shared list, and each tab's controls carry that
            // shop's id in a hidden box.
            foreach (Model.ShopInfo one in ShopInfo.ShopInfoList.shop)
            {
                // First layout: every shop in the list gets a tab.
                if (fill == true)
                {
                    SuperTabItem st;
                    // Pads the caption by name length: exactly six characters gets two leading
                    // spaces, shorter names get four and longer names get none. For "ABC" the
                    // caption is "    ABC". CheckCommit trims this padding off again before
                    // comparing names.
                    if (one.shopname.Length == 6)
                    {
                        st = superTabControl1.CreateTab("  " + one.shopname);
                    }
                    else if (one.shopname.Length > 6)
                    {
                        st = superTabControl1.CreateTab(one.shopname);
                    }
                    else
                    {
                        st = superTabControl1.CreateTab("    " + one.shopname);
                    }

                    // The tooltip shows the name without the padding.
                    st.Tooltip = one.shopname;
                    // Selects the tab just created so that SelectedPanel below refers to this
                    // tab's panel and not to an earlier one.
                    superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - 1;
                    st.TabColor.Left.Selected.Background.Colors = new Color[] { Color.White };
                    st.TabColor.Left.SelectedMouseOver.Background.Colors = new Color[] { Color.White };
                    st.TabColor.Left.Selected.OuterBorder = Color.White;
                    st.TabColor.Left.Selected.InnerBorder = Color.FromArgb(204, 204, 204);

                    st.TabColor.Left.MouseOver.InnerBorder = Color.FromArgb(76, 183, 235);
                    st.TabColor.Left.SelectedMouseOver.OuterBorder = Color.WhiteSmoke;
                    st.TabColor.Left.SelectedMouseOver.InnerBorder = Color.FromArgb(75, 183, 234);
                    // Depends on the selection made above; without it this would colour whichever
                    // panel was selected before.
                    superTabControl1.SelectedPanel.PanelColor.Left.Background.Colors = new Color[] { Color.White };
                    st.TabColor.Left.MouseOver.Background.Colors = new Color[] { Color.FromArgb(76, 183, 235) };
                    // The same font is used for the normal and the selected state, so selecting a
                    // tab does not change its text size.
                    st.TabFont = new System.Drawing.Font("微软雅黑", 10F);
                    
                    st.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
                    st.SelectedTabFont = new System.Drawing.Font("微软雅黑", 10F);

                    // Label texts in this layout put the colon first, and their alignment is Near.
                    DevComponents.DotNetBar.LabelX labname = new DevComponents.DotNetBar.LabelX();
                    labname.Text = ":淘宝用户名";
                    labname.Width = 100;
                    labname.Left = 0;
                    labname.Height = tbh;
                    labname.Top = dHeight + 3;
                    labname.TextAlignment = StringAlignment.Near;
                    labname.Font = new System.Drawing.Font("微软雅黑", 9F);
                    labname.BackColor = Color.Transparent;
                    labname.Show();

                    st.AttachedControl.Controls.Add(labname);
                    // Each entry box gets a Name that the handlers pass to Controls.Find; renaming
                    // one here without changing the lookups makes the handler fail.
                    QQTextBoxEx txtUserName = new QQTextBoxEx();
                    txtUserName.Width = 230;
                    txtUserName.Left = 105;
                    // Length limits in this layout: user name 20, password 64, AppKey 10,
                    // Appsecret 35, SessionKey 70; the second layout sets none.
                    txtUserName.MaxLength = 20;
                    txtUserName.Height = tbh;
                    // Sets left-to-right explicitly, so the box does not take the RightToLeft.Yes
                    // that child controls otherwise inherit from the tab control.
                    txtUserName.RightToLeft = System.Windows.Forms.RightToLeft.No;
                    txtUserName.Top = dHeight;
                    txtUserName.Font = new System.Drawing.Font("微软雅黑", 10F);
                    txtUserName.Name = "UserName";
                    // Every entry box shares one handler that strips spaces as the user types.
                    txtUserName.TextChanged += this.textBox1_TextChanged;
                    txtUserName.Show();
                    st.AttachedControl.Controls.Add(txtUserName);
                    DevComponents.DotNetBar.LabelX labRemarks = new DevComponents.DotNetBar.LabelX();
                    labRemarks.Text = @"（选 填）";
                    labRemarks.RightToLeft = RightToLeft.No;
                    labRemarks.Width = 70;
                    labRemarks.Left = 336;
                    labRemarks.Height = tbh;
                    labRemarks.Top = dHeight + 1;
                    labRemarks.Font = new System.Drawing.Font("微软雅黑", 9F);
                    labRemarks.BackColor = Color.Transparent;
                    labRemarks.ForeColor = Color.Gray;
                    labRemarks.Show();
                    st.AttachedControl.Controls.Add(labRemarks);
                    // Hidden box that carries the shop id as text; the handlers parse it with
                    // long.Parse to find the matching shop in the shared list.
                    System.Windows.Forms.TextBox tbid = new System.Windows.Forms.TextBox();
                    tbid.Width = 50;
                    tbid.Left = 190;
                    tbid.Height = tbh;
                    tbid.Top = dHeight;
                    tbid.Name = "ShopId";
                    tbid.Text = one.shopid.ToString();
                    tbid.Hide();
                    st.AttachedControl.Controls.Add(tbid);
                    // Hidden browser control named "Web"; CommitS looks it up by this name.
                    WebBrowser web = new WebBrowser();
                    web.Width = 230;
                    web.Left = 190;
                    web.Height = tbh;
                    web.Top = dHeight;
                    web.Name = "Web";
                    web.Hide();
                    st.AttachedControl.Controls.Add(web);
                    DevComponents.DotNetBar.LabelX labpassword = new DevComponents.DotNetBar.LabelX();
                    labpassword.Text = ":密码";
                    labpassword.Width = 50;
                    labpassword.Left = 50;
                    labpassword.Height = tbh;
                    labpassword.Top = dHeight + 40;
                    labpassword.TextAlignment = StringAlignment.Near;
                    labpassword.BackColor = Color.Transparent;
                    labpassword.Show();

                    st.AttachedControl.Controls.Add(labpassword);
                    QQTextBoxEx txtpassword = new QQTextBoxEx();
                    txtpassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
                    txtpassword.Width = 230;
                    // Masks the entered characters with '*'.
                    txtpassword.IsPasswordChat = '*';
                    txtpassword.MaxLength = 64;
                    txtpassword.Left = 105;
                    txtpassword.Height = tbh;
                    txtpassword.Font = new System.Drawing.Font("微软雅黑", 10F);
                    txtpassword.Top = dHeight + 37;
                    txtpassword.Name = "psswordText";
                    txtpassword.TextChanged += this.textBox1_TextChanged;
                    txtpassword.Show();
                    st.AttachedControl.Controls.Add(txtpassword);
                    DevComponents.DotNetBar.LabelX labRepassword = new DevComponents.DotNetBar.LabelX();
                    labRepassword.Text = ":确认密码";
                    labRepassword.Width = 80;
                    labRepassword.Left = 20;
                    labRepassword.Height = tbh;
                    labRepassword.Top = dHeight + 77;
                    labRepassword.TextAlignment = StringAlignment.Near;
                    labRepassword.BackColor = Color.Transparent;
                    labRepassword.Show();

                    st.AttachedControl.Controls.Add(labRepassword);
                    QQTextBoxEx txtRepassword = new QQTextBoxEx();
                    txtRepassword.Width = 230;
                    txtRepassword.Left = 105;
                    txtRepassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
                    txtRepassword.Height = tbh;
                    txtRepassword.MaxLength = 64;
                    txtRepassword.Top = dHeight + 74;
                    txtRepassword.Font = new System.Drawing.Font("微软雅黑", 10F);
                    txtRepassword.IsPasswordChat = '*';
                    txtRepassword.Name = "RepsswordText";
                    txtRepassword.TextChanged += this.textBox1_TextChanged;
                    txtRepassword.Show();
                    st.AttachedControl.Controls.Add(txtRepassword);
                    DevComponents.DotNetBar.LabelX labAppKey = new DevComponents.DotNetBar.LabelX();
                    labAppKey.Text = ":AppKey";
                    labAppKey.Width = 80;
                    labAppKey.Left = 20;
                    labAppKey.Height = tbh;
                    labAppKey.Top = dHeight + 114;
                    labAppKey.TextAlignment = StringAlignment.Near;
                    labAppKey.BackColor = Color.Transparent;
                    labAppKey.Show();

                    st.AttachedControl.Controls.Add(labAppKey);
                    QQTextBoxEx txtAppKey = new QQTextBoxEx();
                    txtAppKey.Width = 230;
                    txtAppKey.Left = 105;
                    txtAppKey.Height = tbh;
                    // CommitS only accepts an AppKey that parses as a long, so with this limit at
                    // most ten digits can be entered.
                    txtAppKey.MaxLength = 10;
                    txtAppKey.RightToLeft = System.Windows.Forms.RightToLeft.No;
                    txtAppKey.Font = new System.Drawing.Font("微软雅黑", 10F);
                    txtAppKey.Top = dHeight + 111;
                    txtAppKey.Name = "AppKeyText";
                    txtAppKey.TextChanged += this.textBox1_TextChanged;
                    txtAppKey.Show();
                    st.AttachedControl.Controls.Add(txtAppKey);
                    // The link opens the AppKey help page through linkLabel2_LinkClicked.
                    System.Windows.Forms.LinkLabel linkAppKey = new System.Windows.Forms.LinkLabel();
                    linkAppKey.Width = 230;
                    linkAppKey.Left = 340;
                    linkAppKey.Top = dHeight + 119;
                    linkAppKey.Height = tbh;
                    linkAppKey.RightToLeft = RightToLeft.No;
                    linkAppKey.Text = "如何获取AppKey";
                    linkAppKey.LinkColor = System.Drawing.Color.FromArgb(34, 133, 226);
                    linkAppKey.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
                    linkAppKey.BackColor = Color.Transparent;
                    linkAppKey.Show();
                    st.AttachedControl.Controls.Add(linkAppKey);
                    DevComponents.DotNetBar.LabelX labAppsecret = new DevComponents.DotNetBar.LabelX();
                    labAppsecret.Text = ":Appsecret";
                    labAppsecret.Width = 80;
                    labAppsecret.Left = 20;
                    labAppsecret.Height = tbh;
                    labAppsecret.Top = dHeight + 151;
                    labAppsecret.TextAlignment = StringAlignment.Near;
                    labAppsecret.BackColor = Color.Transparent;
                    labAppsecret.Show();

                    st.AttachedControl.Controls.Add(labAppsecret);
                    QQTextBoxEx txtAppsecret = new QQTextBoxEx();
                    txtAppsecret.Width = 230;
                    txtAppsecret.Left = 105;
                    txtAppsecret.RightToLeft = System.Windows.Forms.RightToLeft.No;
                    txtAppsecret.MaxLength = 35;
                    txtAppsecret.Height = tbh;
                    txtAppsecret.Font = new System.Drawing.Font("微软雅黑", 10F);
                    txtAppsecret.Top = dHeight + 148;
                    txtAppsecret.Name = "AppsecretText";
                    txtAppsecret.TextChanged += this.textBox1_TextChanged;
                    txtAppsecret.Show();

                    st.AttachedControl.Controls.Add(txtAppsecret);
                    DevComponents.DotNetBar.LabelX labSessionkey = new DevComponents.DotNetBar.LabelX();
                    labSessionkey.Text = ":SessionKey";
                    labSessionkey.Width = 80;
                    labSessionkey.Left = 20;
                    labSessionkey.Height = tbh;
                    labSessionkey.Top = dHeight + 188;
                    labSessionkey.TextAlignment = StringAlignment.Near;
                    labSessionkey.BackColor = Color.Transparent;
                    labSessionkey.Show();

                    st.AttachedControl.Controls.Add(labSessionkey);
                    QQTextBoxEx txtSessionKey = new QQTextBoxEx();
                    txtSessionKey.Width = 230;
                    txtSessionKey.Left = 105;
                    txtSessionKey.Height = tbh;
                    txtSessionKey.RightToLeft = System.Windows.Forms.RightToLeft.No;
                    txtSessionKey.Top = dHeight + 185;
                    txtSessionKey.MaxLength = 70;
                    txtSessionKey.Font = new System.Drawing.Font("微软雅黑", 10F);
                    txtSessionKey.Name = "SessionKeyText";
                    txtSessionKey.Enabled = true;
                    txtSessionKey.TextChanged += this.textBox1_TextChanged;
                    txtSessionKey.Show();
                    st.AttachedControl.Controls.Add(txtSessionKey);
                    // The auto-authorization check box; its checked and enabled state is set from
                    // the shop's service data below.
                    QQCheckBox ChBisDel = new QQCheckBox();
                    ChBisDel.Width = 115;
                    ChBisDel.Left = 105;
                    ChBisDel.Height = tbh;
                    ChBisDel.Top = dHeight + 220;
                    ChBisDel.Name = "CheckBox";
                    ChBisDel.Enabled = true;
                    ChBisDel.Text = "是否进行自动授权";
                    ChBisDel.Show();
                    // The current time comes from the web service, not the local clock, and is
                    // fetched again for each shop.
                    DateTime sTime = new ShopInfo.WebService().GetTime();
                    // The box stays usable only while the shop has a plan (ServiceMeal > 0) whose
                    // ServiceEndTime is later than the service time, and it starts checked only
                    // when allowauth is also 1. For ServiceMeal 1, an end time tomorrow and
                    // allowauth 0, it is enabled and unchecked. In every other case it is
                    // unchecked and disabled.
                    if (one.ServiceMeal > 0)
                    {
                        if (one.ServiceEndTime.CompareTo(sTime) > 0)
                        {
                            if (one.allowauth == 1)
                            {
                                ChBisDel.Checked = true;
                            }
                            ChBisDel.Enabled = true;
                        }
                        else
                        {
                            ChBisDel.Checked = false;
                            ChBisDel.Enabled = false;
                        }
                    }
                    else
                    {
                        ChBisDel.Checked = false;
                        ChBisDel.Enabled = false;
                    }

                    st.AttachedControl.Controls.Add(ChBisDel);
                    // This goods-update check box exists only in the first layout; CommitS handles
                    // its absence in the second.
                    QQCheckBox txtbool = new QQCheckBox();
                    txtbool.Width = 115;
                    txtbool.Left = 225;
                    txtbool.Height = tbh;
                    txtbool.Top = dHeight + 220;
                    txtbool.Name = "InitGood";
                    txtbool.Enabled = true;
                    txtbool.Text = "是否自动更新商品";
                    txtbool.Show();
                    // Checked only when GradGoods is exactly 1.
                    if (one.GradGoods == 1)
                    {
                        txtbool.Checked = true;
                    }
                    else
                    {
                        txtbool.Checked = false;
                    }

                    st.AttachedControl.Controls.Add(txtbool);
                    DevComponents.DotNetBar.ButtonX btngetSessionKey = new DevComponents.DotNetBar.ButtonX();
                    btngetSessionKey.Width = 46;
                    btngetSessionKey.Left = 340;
                    btngetSessionKey.Height = 18;
                    btngetSessionKey.Top = dHeight + 189;
                    btngetSessionKey.BackColor = Color.Transparent;
                    btngetSessionKey.FocusCuesEnabled = false;
                    // Reads the images "hq-1" and, further down, "reset" from this form's
                    // resources.
                    System.ComponentModel.ComponentResourceManager bresources1 = new System.ComponentModel.ComponentResourceManager(typeof(ShopSetting));
                    btngetSessionKey.Image = ((System.Drawing.Image)(bresources1.GetObject("hq-1")));
                    btngetSessionKey.Show();

                    btngetSessionKey.Click += new System.EventHandler(this.GetSession_Click);
                    st.AttachedControl.Controls.Add(btngetSessionKey);
                    DevComponents.DotNetBar.ButtonX btncommit = new DevComponents.DotNetBar.ButtonX();
                    btncommit.Text = "";
                    btncommit.Width = 73;
                    btncommit.Left = 105;
                    btncommit.Height = tbh + 2;
                    btncommit.Top = dHeight + 250;
                    btncommit.BackColor = Color.Transparent;
                    btncommit.FocusCuesEnabled = false;
                    // A second manager over the same resources, used for the "sure" image.
                    System.ComponentModel.ComponentResourceManager resources1 = new System.ComponentModel.ComponentResourceManager(typeof(ShopSetting));
                    btncommit.Image = ((System.Drawing.Image)(resources1.GetObject("sure")));
                    btncommit.Show();

                    btncommit.Click += new System.EventHandler(this.Commit_Click);
                    st.AttachedControl.Controls.Add(btncommit);
                    DevComponents.DotNetBar.ButtonX btnreset = new DevComponents.DotNetBar.ButtonX();
                    btnreset.Text = "";
                    btnreset.Width = 72;
                    btnreset.Left = 200;
                    btnreset.Height = tbh + 1;
                    btnreset.Top = dHeight + 250;
                    btnreset.BackColor = Color.Transparent;
                    btnreset.FocusCuesEnabled = false;
                    btnreset.Image = ((System.Drawing.Image)(bresources1.GetObject("reset")));
                    btnreset.Show();

                    btnreset.Click += new System.EventHandler(this.Reset_Click);
                    st.AttachedControl.Controls.Add(btnreset);
                    // The stored values are loaded only after the TextChanged handler is attached,
                    // so any spaces in them are removed as they are shown.
                    txtUserName.Text = one.TBAccount;
                    txtpassword.Text = one.TBPassword;
                    txtRepassword.Text = one.TBPassword;
                    // A stored AppKey of "0" is shown as an empty box.
                    if (one.appkey.Equals("0"))
                    {
                        txtAppKey.Text = string.Empty;
                    }
                    else
                    {
                        txtAppKey.Text = one.appkey;
                    }

                    txtAppsecret.Text = one.app_secret;
                    txtSessionKey.Text = one.sessionkey;
                }
                else if (fill == false)
                {
                    DateTime dt = one.LastServiceTime;
                    if (dt.CompareTo(DateTime.Parse("1999-09-09 00:00:00")) < 0)
                    {
                        // This branch does not change the selected tab; the selection is set once
                        // at the end of the method.
                        SuperTabItem st = superTabControl1.CreateTab(one.shopname);
                        DevComponents.DotNetBar.LabelX labname = new DevComponents.DotNetBar.LabelX();
                        labname.Text = "淘宝用户名:";
                        labname.Width = 100;
                        labname.Left = 0;
                        labname.Height = tbh;
                        labname.Top = dHeight + 3;
                        labname.TextAlignment = StringAlignment.Far;
                        labname.BackColor = Color.Transparent;
                        labname.Show();

                        st.AttachedControl.Controls.Add(labname);
                        QQTextBoxEx txtUserName = new QQTextBoxEx();
                        txtUserName.Width = 230;
                        txtUserName.Left = 105;
                        txtUserName.Height = tbh;
                        // Keeps the box's current font size and style and only changes the family.
                        txtUserName.Font = new System.Drawing.Font("宋体", txtUserName.Font.Size, txtUserName.Font.Style);
                        txtUserName.Top = dHeight;
                        txtUserName.Name = "UserName";
                        txtUserName.TextChanged += this.textBox1_TextChanged;
                        txtUserName.Show();
                        st.AttachedControl.Controls.Add(txtUserName);
                        DevComponents.DotNetBar.LabelX labRemarks = new DevComponents.DotNetBar.LabelX();
                        labRemarks.Text = "(选填)";
                        labRemarks.RightToLeft = RightToLeft.No;
                        labRemarks.Width = 50;
                        labRemarks.Left = 340;
                        labRemarks.Height = tbh;
                        labRemarks.Top = dHeight + 3;
                        labRemarks.Font = new System.Drawing.Font("微软雅黑", 9F);
                        labRemarks.BackColor = Color.Transparent;
                        labRemarks.Show();

                        st.AttachedControl.Controls.Add(labRemarks);
                        System.Windows.Forms.TextBox tbid = new System.Windows.Forms.TextBox();
                        tbid.Width = 50;
                        tbid.Left = 190;
                        tbid.Height = tbh;
                        tbid.Top = dHeight;
                        tbid.Name = "ShopId";
                        tbid.Text = one.shopid.ToString();
                        tbid.Hide();
                        st.AttachedControl.Controls.Add(tbid);
                        WebBrowser web = new WebBrowser();
                        web.Width = 230;
                        web.Left = 190;
                        web.Height = tbh;
                        web.Top = dHeight;
                        web.Name = "Web";
                        web.Hide();
                        st.AttachedControl.Controls.Add(web);
                        DevComponents.DotNetBar.LabelX labpassword = new DevComponents.DotNetBar.LabelX();
                        labpassword.Text = "密码:";
                        labpassword.Width = 50;
                        labpassword.Left = 50;
                        labpassword.Height = tbh;
                        labpassword.Top = dHeight + 40;
                        labpassword.TextAlignment = StringAlignment.Far;
                        labpassword.BackColor = Color.Transparent;
                        labpassword.Show();

                        st.AttachedControl.Controls.Add(labpassword);
                        QQTextBoxEx txtpassword = new QQTextBoxEx();
                        txtpassword.Width = 230;
                        txtpassword.IsPasswordChat = '*';
                        txtpassword.Left = 105;
                        txtpassword.Height = tbh;
                        txtpassword.Font = new System.Drawing.Font("宋体", txtpassword.Font.Size, txtpassword.Font.Style);
                        txtpassword.Top = dHeight + 37;
                        txtpassword.TextChanged += this.textBox1_TextChanged;
                        txtpassword.Name = "psswordText";
                        txtpassword.Show();
                        st.AttachedControl.Controls.Add(txtpassword);
                        DevComponents.DotNetBar.LabelX labRepassword = new DevComponents.DotNetBar.LabelX();
                        labRepassword.Text = "重复密码:";
                        labRepassword.Width = 80;
                        labRepassword.Left = 20;
                        labRepassword.Height = tbh;
                        labRepassword.Top = dHeight + 77;
                        labRepassword.TextAlignment = StringAlignment.Far;
                        labRepassword.BackColor = Color.Transparent;
                        labRepassword.Show();

                        st.AttachedControl.Controls.Add(labRepassword);
                        QQTextBoxEx txtRepassword = new QQTextBoxEx();
                        txtRepassword.Width = 230;
                        txtRepassword.Left = 105;
                        txtRepassword.Height = tbh;
                        txtRepassword.Top = dHeight + 74;
                        txtRepassword.Font = new System.Drawing.Font("宋体", txtRepassword.Font.Size, txtRepassword.Font.Style);
                        txtRepassword.IsPasswordChat = '*';
                        txtRepassword.Name = "RepsswordText";
                        txtRepassword.TextChanged += this.textBox1_TextChanged;
                        txtRepassword.Show();
                        st.AttachedControl.Controls.Add(txtRepassword);
                        DevComponents.DotNetBar.LabelX labAppKey = new DevComponents.DotNetBar.LabelX();
                        labAppKey.Text = "AppKey:";
                        labAppKey.Width = 80;
                        labAppKey.Left = 20;
                        labAppKey.Height = tbh;
                        labAppKey.Top = dHeight + 114;
                        labAppKey.TextAlignment = StringAlignment.Far;
                        labAppKey.BackColor = Color.Transparent;
                        labAppKey.Show();

                        st.AttachedControl.Controls.Add(labAppKey);
                        QQTextBoxEx txtAppKey = new QQTextBoxEx();
                        txtAppKey.Width = 230;
                        txtAppKey.Left = 105;
                        txtAppKey.Height = tbh;
                        txtAppKey.Top = dHeight + 111;
                        txtAppKey.Font = new System.Drawing.Font("宋体", txtAppKey.Font.Size, txtAppKey.Font.Style);
                        txtAppKey.Name = "AppKeyText";
                        txtAppKey.TextChanged += this.textBox1_TextChanged;
                        txtAppKey.Show();
                        st.AttachedControl.Controls.Add(txtAppKey);
                        DevComponents.DotNetBar.LabelX labAppsecret = new DevComponents.DotNetBar.LabelX();
                        labAppsecret.Text = "Appsecret:";
                        labAppsecret.Width = 80;
                        labAppsecret.Left = 20;
                        labAppsecret.Height = tbh;
                        labAppsecret.Top = dHeight + 151;
                        labAppsecret.TextAlignment = StringAlignment.Far;
                        labAppsecret.BackColor = Color.Transparent;
                        labAppsecret.Show();

                        st.AttachedControl.Controls.Add(labAppsecret);
                        QQTextBoxEx txtAppsecret = new QQTextBoxEx();
                        txtAppsecret.Width = 230;
                        txtAppsecret.Left = 105;
                        txtAppsecret.Height = tbh;
                        txtAppsecret.Top = dHeight + 148;
                        txtAppsecret.Font = new System.Drawing.Font("宋体", txtAppsecret.Font.Size, txtAppsecret.Font.Style);
                        txtAppsecret.Name = "AppsecretText";
                        txtAppsecret.TextChanged += this.textBox1_TextChanged;
                        txtAppsecret.Show();

                        st.AttachedControl.Controls.Add(txtAppsecret);
                        DevComponents.DotNetBar.LabelX labSessionkey = new DevComponents.DotNetBar.LabelX();
                        labSessionkey.Text = "SessionKey:";
                        labSessionkey.Width = 80;
                        labSessionkey.Left = 20;
                        labSessionkey.Height = tbh;
                        labSessionkey.Top = dHeight + 188;
                        labSessionkey.TextAlignment = StringAlignment.Far;
                        labSessionkey.BackColor = Color.Transparent;
                        labSessionkey.Show();

                        st.AttachedControl.Controls.Add(labSessionkey);
                        QQTextBoxEx txtSessionKey = new QQTextBoxEx();
                        txtSessionKey.Width = 230;
                        txtSessionKey.Left = 105;
                        txtSessionKey.Height = tbh;
                        txtSessionKey.Top = dHeight + 185;
                        txtSessionKey.Font = new System.Drawing.Font("宋体", txtSessionKey.Font.Size, txtSessionKey.Font.Style);
                        txtSessionKey.Name = "SessionKeyText";
                        txtSessionKey.TextChanged += this.textBox1_TextChanged;
                        txtSessionKey.Enabled = true;
                        txtSessionKey.Show();
                        st.AttachedControl.Controls.Add(txtSessionKey);
                        // Wider than in the first layout because no second check box shares its
                        // row.
                        QQCheckBox ChBisDel = new QQCheckBox();
                        ChBisDel.Width = 230;
                        ChBisDel.Left = 105;
                        ChBisDel.Height = tbh;
                        ChBisDel.Top = dHeight + 220;
                        ChBisDel.Name = "CheckBox";
                        ChBisDel.Enabled = true;
                        ChBisDel.Text = "是否进行自动授权";
                        ChBisDel.Show();
                        // Same enablement rule as in the first layout: enabled only for an active
                        // plan, and checked only when allowauth is 1 as well.
                        DateTime sTime = new ShopInfo.WebService().GetTime();
                        if (one.ServiceMeal > 0)
                        {
                            if (one.ServiceEndTime.CompareTo(sTime) > 0)
                            {
                                if (one.allowauth == 1)
                                {
                                    ChBisDel.Checked = true;
                                }
                                ChBisDel.Enabled = true;
                            }
                            else
                            {
                                ChBisDel.Checked = false;
                                ChBisDel.Enabled = false;
                            }
                        }
                        else
                        {
                            ChBisDel.Checked = false;
                            ChBisDel.Enabled = false;
                        }

                        st.AttachedControl.Controls.Add(ChBisDel);
                        // Text button in place of the image button, wired to the same session key
                        // handler.
                        QQButton btngetSessionKey = new QQButton();
                        btngetSessionKey.Text = "获取";
                        btngetSessionKey.Width = 65;
                        btngetSessionKey.Left = 340;
                        btngetSessionKey.Height = tbh;
                        btngetSessionKey.Top = dHeight + 187;
                        btngetSessionKey.BackColor = Color.Transparent;
                        btngetSessionKey.FlatAppearance.BorderSize = 0;
                        btngetSessionKey.FlatStyle = FlatStyle.Flat;
                        btngetSessionKey.Show();

                        btngetSessionKey.Click += new System.EventHandler(this.GetSession_Click);
                        st.AttachedControl.Controls.Add(btngetSessionKey);
                        System.Windows.Forms.Button btncommit = new System.Windows.Forms.Button();
                        btncommit.Text = "";
                        btncommit.Width = 65;
                        btncommit.Left = 105;
                        btncommit.Height = tbh + 5;
                        btncommit.Top = dHeight + 250;
                        btncommit.BackColor = Color.Transparent;
                        btncommit.FlatAppearance.BorderSize = 0;
                        btncommit.FlatStyle = FlatStyle.Flat;
                        // One resource manager supplies both the "sure" and the "reset" images in
                        // this layout.
                        System.ComponentModel.ComponentResourceManager resources1 = new System.ComponentModel.ComponentResourceManager(typeof(ShopSetting));
                        btncommit.Image = ((System.Drawing.Image)(resources1.GetObject("sure")));
                        btncommit.Show();

                        btncommit.Click += new System.EventHandler(this.Commit_Click);
                        st.AttachedControl.Controls.Add(btncommit);
                        System.Windows.Forms.Button btnreset = new System.Windows.Forms.Button();
                        btnreset.Text = "";
                        btnreset.Width = 65;
                        btnreset.Left = 200;
                        btnreset.Height = tbh + 5;
                        btnreset.Top = dHeight + 250;
                        btnreset.BackColor = Color.Transparent;
                        btnreset.FlatAppearance.BorderSize = 0;
                        btnreset.FlatStyle = FlatStyle.Flat;
                        btnreset.Image = ((System.Drawing.Image)(resources1.GetObject("reset")));
                        btnreset.Show();

                        btnreset.Click += new System.EventHandler(this.Reset_Click);
                        st.AttachedControl.Controls.Add(btnreset);
                        txtUserName.Text = one.TBAccount;
                        txtpassword.Text = one.TBPassword;
                        txtRepassword.Text = one.TBPassword;
                        // As in the first layout, a stored AppKey of "0" is shown as an empty box.
                        if (one.appkey.Equals("0"))
                        {
                            txtAppKey.Text = string.Empty;
                        }
                        else
                        {
                            txtAppKey.Text = one.appkey;
                        }

                        txtAppsecret.Text = one.app_secret;
                        txtSessionKey.Text = one.sessionkey;
                    }
                }
            }

            // After all tabs are built, the first one is shown, whatever tab the first layout
            // selected last.
            superTabControl1.SelectedTabIndex = 0;
        }
        /// <summary>
        /// Opens the help page through the shell's default handler for the link.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender,
                LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.shop-manager.example/help/appkey.html");
        }

        /// <summary>
        /// Shared by every entry box: removes all spaces from the box that raised the event, so no
        /// field can hold a space, including values loaded in code or cleared by Reset.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            // Replacing Text moves the caret, so it is put back where it was, less the spaces
            // removed before it: typing "x" in "ab|c" leaves "abx|c".
            int caret = tb.Text.Substring(0, tb.SelectionStart).Replace(" ", "").Length;
            tb.Text = tb.Text.Replace(" ", "");
            tb.Select(caret, 0);
        }
        /// <summary>
        /// Opens the authorization dialog for the selected tab's AppKey and, on success, stores the
        /// returned session key in the box, in the backend authorization time and in the shared
        /// shop object.
        /// </summary>
        private void GetSession_Click(object sender, EventArgs e)
        {
            // All lookups use the selected tab's panel, not the panel holding the clicked button.
            System.Windows.Forms.TextBox txtShopId = superTabControl1.SelectedPanel.Controls.Find("ShopId", false)[0] as System.Windows.Forms.TextBox;
            Paway.Windows.Forms.QQTextBoxEx txtSessionKey = superTabControl1.SelectedPanel.Controls.Find("SessionKeyText", false)[0] as Paway.Windows.Forms.QQTextBoxEx;
            Paway.Windows.Forms.QQTextBoxEx txAppKey = superTabControl1.SelectedPanel.Controls.Find("AppKeyText", false)[0] as Paway.Windows.Forms.QQTextBoxEx;
            // An empty AppKey stops here with a message, before any service call or dialog.
            if (txAppKey.Text.Equals(""))
            {
                Msg.Show("appkey不能为空！");
                return;
            }
            // The service time is taken before the dialog opens, so the recorded authorization
            // time is the moment of the click and not of the dialog's completion.
            DateTime sTime = new ShopInfo.WebService().GetTime();
            // The dialog gets the AppKey text as typed; the session key is read from it after it
            // closes.
            AverageUserAuthorization WebBrs = new AverageUserAuthorization(txAppKey.Text);
            WebBrs.ShowDialog();
            WebBrs.Dispose();

            // Only an OK result counts as success; any other result shows the failure message.
            if (WebBrs.DialogResult == DialogResult.OK)
            {
                // The session key box is filled even when the backend update below changes no row.
                txtSessionKey.Text = WebBrs.sessionkey;
                BLL.GetShoplist shoplist = new BLL.GetShoplist();
                // Records the authorization time for this shop id; the in-memory shop is updated
                // and success is reported only when the call returns a count above zero, and a
                // zero count ends silently.
                long count = shoplist.UpdateAuthorizeTime(sTime, long.Parse(txtShopId.Text));
                if (count > 0)
                {
                    foreach (Model.ShopInfo one in ShopInfo.ShopInfoList.shop)
                    {
                        if (one.shopid == long.Parse(txtShopId.Text))
                        {
                            // The expiry is set one day after the service time, so a session taken
                            // at 10:00 expires at 10:00 the next day.
                            one.ExpiredTime = sTime.AddDays(1);
                            one.sessionkey = txtSessionKey.Text;
                            break;
                        }
                    }
                    Msg.Show("获取session成功！");
                }
            }
            else
            {
                Msg.Show("获取sessionkey失败!");
            }
            // Gives focus back to this form after the dialogs and messages.
            this.Focus();
        }
        /// <summary>
        /// Saves the selected tab through CommitS.
        /// </summary>
        private void Commit_Click(object sender, EventArgs e)
        {
            CommitS();
        }

        /// <summary>
        /// Saves the selected tab. Checks run in this order: the two passwords must match, the
        /// AppKey must parse as a long, and members with an active plan are asked to confirm when
        /// user name or password is empty. The backend is then updated, then the shared shop
        /// object, and then the HomePage grid, followed in the first layout by the check for shops
        /// still needing set-up.
        /// </summary>
        public void CommitS()
        {
            SuperTabItem Tab = superTabControl1.SelectedTab;
            QQTextBoxEx txtUserName = superTabControl1.SelectedPanel.Controls.Find("UserName", false)[0] as QQTextBoxEx;
            QQTextBoxEx txtpassword = superTabControl1.SelectedPanel.Controls.Find("psswordText", false)[0] as QQTextBoxEx;
            QQTextBoxEx txtRepassword = superTabControl1.SelectedPanel.Controls.Find("RepsswordText", false)[0] as QQTextBoxEx;
            QQTextBoxEx txtAppKey = superTabControl1.SelectedPanel.Controls.Find("AppKeyText", false)[0] as QQTextBoxEx;
            QQTextBoxEx txtAppsecret = superTabControl1.SelectedPanel.Controls.Find("AppsecretText", false)[0] as QQTextBoxEx;
            QQTextBoxEx txtSessionKey = superTabControl1.SelectedPanel.Controls.Find("SessionKeyText", false)[0] as QQTextBoxEx;
            System.Windows.Forms.TextBox txtShopId = superTabControl1.SelectedPanel.Controls.Find("ShopId", false)[0] as System.Windows.Forms.TextBox;
            System.Windows.Forms.WebBrowser Web = superTabControl1.SelectedPanel.Controls.Find("Web", false)[0] as System.Windows.Forms.WebBrowser;
            QQCheckBox ChbIsDel = superTabControl1.SelectedPanel.Controls.Find("CheckBox", false)[0] as QQCheckBox;
            // Uses Find's array directly because "InitGood" exists only in the first layout; in
            // the second layout Chbool is null and is saved as 0.
            Control[] initGoods = superTabControl1.SelectedPanel.Controls.Find("InitGood", false);
            QQCheckBox Chbool = initGoods.Length > 0 ? initGoods[0] as QQCheckBox : null;
            // A password mismatch is checked first and ends the save with a message, before any
            // other validation.
            if (txtpassword.Text.Equals(txtRepassword.Text))
            {
                try
                {
                    // Accepts only text that parses as a long, so an empty AppKey or "12a" is
                    // rejected and nothing is saved.
                    long.Parse(txtAppKey.Text);

                }
                catch (Exception)
                {
                    Msg.Show("对不起，您输入的AppKey的格式不正确！");
                    this.Focus();
                    return;
                }
                // Finds the shared shop object whose id matches the hidden id box of this tab.
                Model.ShopInfo shopinfo = null;
                for (int i = 0; i < ShopInfo.ShopInfoList.shop.Count; i++)
                {
                    if (ShopInfo.ShopInfoList.shop[i].shopid == long.Parse(txtShopId.Text))
                    {
                        shopinfo = ShopInfo.ShopInfoList.shop[i];
                        break;
                    }
                }

                DateTime sTime = new ShopInfo.WebService().GetTime();
                // Applies only to shops with a plan whose end time is still later than the service
                // time: when user name, password or the repeated password is empty, the user must
                // confirm, and Cancel ends the save with nothing written.
                if (shopinfo.ServiceMeal > 0 && shopinfo.ServiceEndTime.CompareTo(sTime) > 0 && (txtpassword.Text.Equals("") || txtRepassword.Text.Equals("") || txtUserName.Text.Equals("")))
                {
                    if (Msg.Show("亲爱的会员，如果您不输入淘宝账户密码的话，请将无法享受部分会员服务，您确认不输入账户密码吗？", "友情提示") == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                // Application folder, passed to the log writer in the catch block.
                string P = System.Windows.Forms.Application.StartupPath;
                // Errors from the backend save are logged and not rethrown. A save that changed no
                // row (the data layer reports a failed update as 0) is told to the user and stops
                // here, before the in-memory update, the success message and the grid refresh.
                long count = 0;
                try
                {
                    BLL.GetShoplist shoplist = new BLL.GetShoplist();
                    BrareZo.Custom.DataMemory dataMemory = new Custom.DataMemory();
                    // Check box states are sent as 1 or 0.
                    int ischeck = ChbIsDel.Checked == true ? 1 : 0;
                    int ischecked = Chbool != null && Chbool.Checked == true ? 1 : 0;
                    // The backend receives the password after it passes through
                    // DataMemory.Encryption; the in-memory shop object below gets the text as
                    // typed.
                    count = shoplist.UpdateShopInfo(long.Parse(txtShopId.Text), txtUserName.Text, dataMemory.Encryption(txtpassword.Text), txtAppKey.Text, txtAppsecret.Text, txtSessionKey.Text, ischeck, ischecked);
                }
                catch (Exception ex)
                {
                    BLL.ErrorMessage.PutErrorMessage(ex.Message.ToString(), "为店铺保存店铺信息时失败！", shopinfo.shopid);
                    ShopInfo.WriteLogs.WriteLog(string.Empty, ex.Message.ToString(), P);
                }
                if (count == 0)
                {
                    Msg.Show("设置失败，请重试！");
                    this.Focus();
                    return;
                }
                // Copies the saved values into the matching shared shop object, so other forms see
                // them without a reload.
                for (int i = 0; i < ShopInfo.ShopInfoList.shop.Count; i++)
                {
                    if (ShopInfo.ShopInfoList.shop[i].shopid == long.Parse(txtShopId.Text))
                    {
                        ShopInfo.ShopInfoList.shop[i].TBAccount = txtUserName.Text;
                        ShopInfo.ShopInfoList.shop[i].TBPassword = txtpassword.Text;
                        ShopInfo.ShopInfoList.shop[i].appkey = txtAppKey.Text;
                        ShopInfo.ShopInfoList.shop[i].app_secret = txtAppsecret.Text;
                        ShopInfo.ShopInfoList.shop[i].sessionkey = txtSessionKey.Text;
                        ShopInfo.ShopInfoList.shop[i].allowauth = ChbIsDel.Checked == true ? 1 : 0;
                        // Adds the shop name to shops only if it is not already there; both paths
                        // leave the loop after the matching shop.
                        bool flg = true;
                        foreach (string st in shops)
                        {
                            if (st.Equals(ShopInfo.ShopInfoList.shop[i].shopname))
                            {
                                flg = false;
                                break;
                            }
                        }
                        if (!flg)
                        {
                            break;
                        }
                        shops.Add(ShopInfo.ShopInfoList.shop[i].shopname);
                        break;
                    }
                }
                // Reached only when the backend reported a changed row.
                Msg.Show("设置成功！");
                this.Focus();
                // The HomePage grid is cleared and reloaded for this shop only when all six text
                // fields are non-empty.
                if (!txtUserName.Text.Equals("") && !txtpassword.Text.Equals("") && !txtRepassword.Text.Equals("") && !txtAppKey.Text.Equals("") && !txtAppsecret.Text.Equals("") && !txtSessionKey.Text.Equals(""))
                {
                    this.home.load.child.DeleteAllItem();
                    this.home.SetDataGridViewImageFromSetting(shopinfo.shopid);
                }

                // In the first layout, if any shop in the shared list has a LastServiceTime
                // earlier than the fixed date, the Init_AllFormVector dialog opens once for the
                // home page and the method ends.
                if (this.fill == true)
                {
                    for (int i = 0; i < ShopInfo.ShopInfoList.shop.Count; i++)
                    {
                        if (ShopInfo.ShopInfoList.shop[i].LastServiceTime.CompareTo(DateTime.Parse("1999-09-09 00:00:00")) < 0)
                        {
                            Init_AllFormVector I_F = new Init_AllFormVector(this.home);
                            I_F.ShowDialog();
                            return;
                        }
                    }
                }
            }
            else
            {
                Msg.Show("两次输入的密码不一致，请重新输入！");
                return;
            }

        }

        /// <summary>
        /// 检查有没有没有设置的店铺
        /// </summary>
        public string CheckCommit()
        {
            // The list is built from the tab captions without their padding, each followed by a
            // comma, leaving out the saved names. For tabs "A" and "B" with only "A" saved, the
            // result is "B,". It is empty when every tab has been saved.
            int count = superTabControl1.Tabs.Count;
            string strshopname = "";

            for (int i = 0; i < count; i++)
            {
                // Trimming removes the leading spaces added in the first layout, so captions
                // compare with the unpadded names stored in shops.
                string shopname = superTabControl1.Tabs[i].Text.Trim();
                // Matching is by name, so tabs whose shops share a name count as saved together.
                if (!shops.Contains(shopname))
                    strshopname = strshopname + shopname + ",";
            }

            return strshopname;
        }
        /// <summary>
        /// Clears the six text fields of the selected tab only; the check boxes and the hidden shop
        /// id keep their values, and nothing is written until the tab is committed.
        /// </summary>
        private void Reset_Click(object sender, EventArgs e)
        {
            SuperTabItem Tab = superTabControl1.SelectedTab;
            QQTextBoxEx txtUserName = superTabControl1.SelectedPanel.Controls.Find("UserName", false)[0] as QQTextBoxEx;
            QQTextBoxEx txtpassword = superTabControl1.SelectedPanel.Controls.Find("psswordText", false)[0] as QQTextBoxEx;
            QQTextBoxEx txtRepassword = superTabControl1.SelectedPanel.Controls.Find("RepsswordText", false)[0] as QQTextBoxEx;
            QQTextBoxEx txtAppKey = superTabControl1.SelectedPanel.Controls.Find("AppKeyText", false)[0] as QQTextBoxEx;
            QQTextBoxEx txtAppsecret = superTabControl1.SelectedPanel.Controls.Find("AppsecretText", false)[0] as QQTextBoxEx;
            QQTextBoxEx txtSessionKey = superTabControl1.SelectedPanel.Controls.Find("SessionKeyText", false)[0] as QQTextBoxEx;
            txtUserName.Text = "";
            txtpassword.Text = "";
            txtRepassword.Text = "";
            txtAppKey.Text = "";
            txtAppsecret.Text = "";
            txtSessionKey.Text = "";
        }
    }
}
