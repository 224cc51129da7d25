/*
 * Builds a settings form with one tab per shop from the shop list, but only for shops whose
 * LastServiceTime is before a fixed cutoff. Each tab holds named boxes for account, password and
 * its repeat, app key, app secret and session key, plus a hidden shop id box and an
 * auto-authorization check box. The handlers reach those controls with Controls.Find on the
 * selected tab's panel, so the names given in Form1_Load must match the names they search for.
 * CommitS checks the selected tab, writes it to the data layer and then copies it into the
 * in-memory shop, recording the shop name in shops. CheckCommit lists tabs not yet recorded, and
 * StoreAllMessage commits every tab by selecting each in turn.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.Timers;
using DevComponents.DotNetBar.Controls;
using BLL;
using Model;
using System.Xml.Serialization;
using System.Threading;
using BrareZo.ShopInfo;
using BrareZo.Custom;
using Paway.Windows.Forms;
namespace BrareZo
{
    /// <summary>
    /// Borderless form whose state is the tab control, which holds one panel of fields per shop,
    /// and the shops list of names committed so far.
    /// </summary>
    public class Init_ShopSetting : Form
    {
        public System.Timers.Timer myTimer;
        HomePage home;
        private System.ComponentModel.IContainer components;
        public Init_ShopSetting()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Names of shops saved successfully by CommitS in this form instance, each at most once;
        /// CheckCommit compares the trimmed tab texts against it.
        /// </summary>
        List<string> shops = new List<string>();
        /// <summary>
        /// Runs on Load (wired in InitializeComponent) and builds every shop's tab and its
        /// controls.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            
                // Rows sit 37 pixels apart, from h down to h+185, with the check box at h+220;
                // each label is placed 3 pixels below its box. Example: with h = 30 the password
                // box has Top 67 and its label has Top 70.
                int height = 26;//控件高度
                int h = 30;//间隔距离
                superTabControl1.TabStripColor.OuterBorder = Color.FromArgb(204, 204, 204);
                foreach (Model.ShopInfo shopinfo in ShopInfo.ShopInfoList.shop)
                {
                    DateTime s = shopinfo.LastServiceTime;
                    // Shops at or after the cutoff get no tab, so tab positions don't match list
                    // positions; that is why the handlers find a shop by its id and not by tab
                    // index.
                    if (s.CompareTo(DateTime.Parse("1999-09-09 00:00:00")) < 0)
                    {
                        SuperTabItem tab;
                        // Pads the tab text by name length: a name of exactly 6 characters gets
                        // two leading spaces, a shorter one gets four and a longer one gets none.
                        // Example: "ABCD" becomes "    ABCD". CheckCommit trims the padding off
                        // again.
                        if (shopinfo.shopname.Length == 6)
                        {
                            tab = superTabControl1.CreateTab("  " + shopinfo.shopname);

                        }
                        else if (shopinfo.shopname.Length > 6)
                        {
                            tab = superTabControl1.CreateTab(shopinfo.shopname);

                        }
                        else
                        {
                            tab = superTabControl1.CreateTab("    " + shopinfo.shopname);

                        }
                        // Selecting the new tab makes SelectedPanel refer to this tab's panel,
                        // which the next lines color; without this they would style a previous
                        // tab's panel, or none for the first tab.
                        superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - 1;
                        tab.TabColor.Left.Selected.Background.Colors = new Color[1];
                        tab.TabColor.Left.Selected.Background.Colors[0] = Color.White;
                        tab.TabColor.Left.SelectedMouseOver.Background.Colors = new Color[1];
                        tab.TabColor.Left.SelectedMouseOver.Background.Colors[0] = Color.White;
                        tab.TabColor.Left.Selected.OuterBorder = Color.White;
                        tab.TabColor.Left.Selected.InnerBorder = Color.FromArgb(204, 204, 204);
                        tab.TabColor.Left.SelectedMouseOver.OuterBorder = Color.WhiteSmoke;
                        tab.TabColor.Left.SelectedMouseOver.InnerBorder = Color.FromArgb(75, 183, 234);
                        superTabControl1.SelectedPanel.PanelColor.Left.Background.Colors = new Color[1];
                        superTabControl1.SelectedPanel.PanelColor.Left.Background.Colors[0] = Color.White;
                        tab.TabColor.Left.MouseOver.Background.Colors = new Color[] { Color.FromArgb(76, 183, 235) };
                        tab.TabColor.Left.MouseOver.InnerBorder = Color.FromArgb(76, 183, 235);
                        tab.TabFont = new Font("微软雅黑", 10);
                        tab.TextAlignment = eItemAlignment.Near;
                        tab.SelectedTabFont = new Font("微软雅黑", 10);
                        tab.Tooltip = shopinfo.shopname;
                        // Each field row is a LabelX on the left with its box at Left 105; the
                        // boxes are all 230 wide and 26 high.
                        LabelX nickName = new LabelX();
                        nickName.Text = ":淘宝用户名";
                        nickName.Width = 100;
                        nickName.Left = 0;
                        nickName.Height = height;
                        nickName.Top = h + 3;
                        nickName.TextAlignment = StringAlignment.Near;
                        nickName.BackColor = Color.Transparent;
                        nickName.Show();
                        tab.AttachedControl.Controls.Add(nickName);

                        // The name "UserName" is what Reset_Click and CommitS search for in the
                        // selected panel.
                        QQTextBoxEx nickNameText = new QQTextBoxEx();
                        nickNameText.Width = 230;
                        nickNameText.Left = 105;
                        nickNameText.Height = height;
                        nickNameText.Top = h;
                        nickNameText.RightToLeft = RightToLeft.No;
                        nickNameText.TextAlign = HorizontalAlignment.Left;
                        nickNameText.MaxLength = 20;
                        nickNameText.Font = new System.Drawing.Font("微软雅黑", 10f);
                        nickNameText.Name = "UserName";
                        nickNameText.Text = shopinfo.TBAccount;
                        // Every editable box shares this handler, which strips spaces while the
                        // user types.
                        nickNameText.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
                        nickNameText.Show();
                        tab.AttachedControl.Controls.Add(nickNameText);
                        LabelX blank = new LabelX();
                        blank.Text = "（选 填）";
                        blank.RightToLeft = RightToLeft.No;
                        blank.Width = 70;
                        blank.Left = 336;
                        blank.Height = height;
                        blank.Top = h + 1; 
                        blank.Font = new System.Drawing.Font("微软雅黑", 9f); 
                        blank.BackColor = Color.Transparent;
                        blank.ForeColor = Color.Gray;
                        blank.Show();
                        tab.AttachedControl.Controls.Add(blank);

                        // A hidden box that carries the shop id as text for this tab; the handlers
                        // parse it with long.Parse to find the matching shop.
                        TextBox ShopId = new TextBox();
                        ShopId.Width = 230;
                        ShopId.Left = 190;
                        ShopId.Height = height;
                        ShopId.Top = h;
                        ShopId.Name = "ShopId";
                        ShopId.Text = shopinfo.shopid.ToString();
                        ShopId.Hide();
                        tab.AttachedControl.Controls.Add(ShopId);


                        LabelX TBpassword = new LabelX();
                        TBpassword.Text = ":密码";
                        TBpassword.Width = 50;
                        TBpassword.Left = 50;
                        TBpassword.Height = height;
                        TBpassword.Top = h + 40;
                        TBpassword.TextAlignment = StringAlignment.Near;
                        TBpassword.BackColor = Color.Transparent;
                        TBpassword.Show();
                        tab.AttachedControl.Controls.Add(TBpassword);


                        QQTextBoxEx TBpasswordText = new QQTextBoxEx();
                        TBpasswordText.Width = 230;
                        // Masks the typed characters with '*'.
                        TBpasswordText.IsPasswordChat = '*';
                        TBpasswordText.Left = 105;
                        TBpasswordText.Height = height;
                        TBpasswordText.Text = shopinfo.TBPassword;
                        TBpasswordText.RightToLeft = RightToLeft.No;
                        TBpasswordText.TextAlign = HorizontalAlignment.Left;
                        TBpasswordText.MaxLength = 64;
                        TBpasswordText.Font = new System.Drawing.Font("微软雅黑", 10f);
                        TBpasswordText.Top = h + 37;
                        TBpasswordText.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
                        TBpasswordText.Name = "psswordText";
                        TBpasswordText.Show();
                        tab.AttachedControl.Controls.Add(TBpasswordText);


                        LabelX temperpasswordLabel = new LabelX();
                        temperpasswordLabel.Text = ":重复密码";
                        temperpasswordLabel.Width = 80;
                        temperpasswordLabel.Left = 20;
                        temperpasswordLabel.Height = height;
                        temperpasswordLabel.Top = h + 77;
                        temperpasswordLabel.TextAlignment = StringAlignment.Near;
                        temperpasswordLabel.BackColor = Color.Transparent;
                        temperpasswordLabel.Show();
                        tab.AttachedControl.Controls.Add(temperpasswordLabel);
                        QQTextBoxEx RepasswordText = new QQTextBoxEx();
                        RepasswordText.Width = 230;
                        RepasswordText.Left = 105;
                        RepasswordText.Height = height;
                        RepasswordText.Top = h + 74;
                        // Filled with the same stored password as the first box, so an unchanged
                        // password passes the equality check in CommitS.
                        RepasswordText.Text = shopinfo.TBPassword;  
                        RepasswordText.MaxLength = 64 ;
                        RepasswordText.RightToLeft = RightToLeft.No;
                        RepasswordText.TextAlign = HorizontalAlignment.Left;
                        RepasswordText.Font = new System.Drawing.Font("微软雅黑", 10f);
                        RepasswordText.IsPasswordChat = '*';
                        RepasswordText.Name = "RepsswordText";
                        RepasswordText.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
                        RepasswordText.Show();
                        tab.AttachedControl.Controls.Add(RepasswordText);


                        LabelX AppKeyLabel = new LabelX();
                        AppKeyLabel.Text = ":AppKey";
                        AppKeyLabel.Width = 80;
                        AppKeyLabel.Left = 20;
                        AppKeyLabel.Height = height;
                        AppKeyLabel.Top = h + 114;
                        AppKeyLabel.TextAlignment = StringAlignment.Near;
                        AppKeyLabel.BackColor = Color.Transparent;
                        AppKeyLabel.Show();
                        tab.AttachedControl.Controls.Add(AppKeyLabel);


                        QQTextBoxEx AppKeyText = new QQTextBoxEx();
                        AppKeyText.Width = 230;
                        AppKeyText.Left = 105;
                        AppKeyText.Height = height;
                        AppKeyText.Top = h + 111;
                        // A stored app key of "0" is shown as an empty box; any other value is
                        // shown as it is.
                        if (shopinfo.appkey.Equals("0"))
                        {
                            AppKeyText.Text = "";
                        }
                        else
                        {
                            AppKeyText.Text = shopinfo.appkey;
                        }
                      
                        AppKeyText.TextAlign = HorizontalAlignment.Left;
                        AppKeyText.RightToLeft = RightToLeft.No;
                        AppKeyText.MaxLength = 15;
                        AppKeyText.Font = new System.Drawing.Font("微软雅黑", 10f);
                        AppKeyText.Name = "AppKeyText";
                        AppKeyText.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
                        AppKeyText.Show();
                        tab.AttachedControl.Controls.Add(AppKeyText);


                        LabelX AppsecretLabel = new LabelX();
                        AppsecretLabel.Text = ":Appsecret";
                        AppsecretLabel.Width = 80;
                        AppsecretLabel.Left = 20;
                        AppsecretLabel.Height = height;
                        AppsecretLabel.Top = h + 151;
                        AppsecretLabel.TextAlignment = StringAlignment.Near;
                        AppsecretLabel.BackColor = Color.Transparent;
                        AppsecretLabel.Show();
                        tab.AttachedControl.Controls.Add(AppsecretLabel);


                        QQTextBoxEx AppsecretText = new QQTextBoxEx();
                        AppsecretText.Width = 230;
                        AppsecretText.Left = 105;
                        AppsecretText.Height = height;
                        AppsecretText.Top = h + 148;
                        AppsecretText.Text = shopinfo.app_secret;
                        AppsecretText.TextAlign = HorizontalAlignment.Left;
                        AppsecretText.RightToLeft = RightToLeft.No;
                        AppsecretText.MaxLength = 35;
                        AppsecretText.Font = new System.Drawing.Font("微软雅黑", 10f);
                        AppsecretText.Name = "AppsecretText";
                        AppsecretText.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
                        AppsecretText.Show();
                        tab.AttachedControl.Controls.Add(AppsecretText);

                        // A link beside the app key row that runs linkLabel2_LinkClicked.
                        LinkLabel app = new LinkLabel();
                        app.Width = 230;
                        app.Left = 340;
                        app.Top = h + 119;
                        app.Height = height;
                        app.RightToLeft = RightToLeft.No;
                        app.Text = "如何获取AppKey";
                        app.LinkColor = Color.FromArgb(34, 133, 226);
                        app.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel2_LinkClicked);
                        app.BackColor = Color.Transparent;
                        app.Show();
                        tab.AttachedControl.Controls.Add(app);


                        LabelX SessionKeyLabel = new LabelX();
                        SessionKeyLabel.Text = ":SessionKey";
                        SessionKeyLabel.Width = 80;
                        SessionKeyLabel.Left = 20;
                        SessionKeyLabel.Height = height;
                        SessionKeyLabel.Top = h + 188;
                        SessionKeyLabel.TextAlignment = StringAlignment.Near;
                        SessionKeyLabel.BackColor = Color.Transparent;
                        SessionKeyLabel.Show();
                        tab.AttachedControl.Controls.Add(SessionKeyLabel);


                        QQTextBoxEx SessionKeyText = new QQTextBoxEx();
                        SessionKeyText.Width = 230;
                        SessionKeyText.Left = 105;
                        SessionKeyText.Height = height;
                        SessionKeyText.Top = h + 185;
                        SessionKeyText.Text = shopinfo.sessionkey;
                        SessionKeyText.TextAlign = HorizontalAlignment.Left;
                        SessionKeyText.RightToLeft = RightToLeft.No;
                        SessionKeyText.MaxLength = 70;
                        SessionKeyText.Font = new System.Drawing.Font("微软雅黑", 10f);
                        SessionKeyText.Name = "SessionKeyText";
                        SessionKeyText.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
                        SessionKeyText.Enabled = true;
                        SessionKeyText.Show();
                        tab.AttachedControl.Controls.Add(SessionKeyText);

                        // The name "CheckBox" is what CommitS searches for to read the
                        // auto-authorization choice.
                        QQCheckBox checkBox1 = new QQCheckBox();
                        checkBox1.Width = 230;
                        checkBox1.Left = 105;
                        checkBox1.Height = height;
                        checkBox1.Top = h + 220;
                        checkBox1.Name = "CheckBox";
                        checkBox1.Enabled = true;
                        checkBox1.Text = "是否进行自动授权";
                        checkBox1.Show();
                        // The time comes from WebService rather than the local clock, and it is
                        // fetched once for each shop that gets a tab.
                        DateTime CurTime = new WebService().GetTime();
                        // Auto-authorization can be chosen only while the shop has ServiceMeal > 0
                        // and a ServiceEndTime after server time. It is then ticked when allowauth
                        // is 1; otherwise it is unticked and disabled. Example: ServiceMeal 2, end
                        // still ahead, allowauth 0 gives an enabled, unticked box.
                        if (shopinfo.ServiceMeal > 0 && shopinfo.ServiceEndTime.CompareTo(CurTime) > 0)
                        {
                            if (shopinfo.allowauth == 1)
                            {
                                checkBox1.Checked = true;
                            }
                            checkBox1.Enabled = true;
                        }
                        else
                        {
                            checkBox1.Checked = false;
                            checkBox1.Enabled = false;
                        }
                        tab.AttachedControl.Controls.Add(checkBox1);

                        // An image button on the session key row; clicking it runs
                        // GetSession_Click for the selected tab.
                        Button GetSessionKey = new Button();
                        GetSessionKey.Width = 48;
                        GetSessionKey.Left = 340;
                        GetSessionKey.Height = 20;
                        GetSessionKey.Top = h + 188;
                        GetSessionKey.BackColor = Color.Transparent;
                        GetSessionKey.FlatAppearance.BorderSize = 0;
                        GetSessionKey.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        // The button image is read from this form's resources under the key
                        // "hq-1".
                        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Init_ShopSetting));
                        GetSessionKey.Image = (Image)resources.GetObject("hq-1");
                        GetSessionKey.Show();
                        GetSessionKey.Click += new System.EventHandler(this.GetSession_Click);
                        tab.AttachedControl.Controls.Add(GetSessionKey);
                    }
                }
                // Each CreateTab moved the selection to the newest tab, so the first tab is
                // selected again once all are built.
                if (this.superTabControl1.Tabs.Count > 0)
                {
                    superTabControl1.SelectedTabIndex = 0;
                }
        }
        /// <summary>
        /// Opens the help page with the system's default handler for the address.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.shopclient.example/help/appkey.html");
        }
        /// <summary>
        /// 去除所有空格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Each sender is one of the QQTextBoxEx boxes wired in Form1_Load, cast here as a
            // TextBox.
            System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)sender;
            // Assigning Text moves the caret, so it is put back where it was, less the spaces
            // removed before it, to let typing continue there.
            int caret = tb.Text.Substring(0, tb.SelectionStart).Replace(" ", "").Length;
            // Assigning Text raises TextChanged again and re-enters this handler; that second pass
            // finds no spaces and removes nothing more.
            tb.Text = tb.Text.Replace(" ", "");
            // Example: text "a b" plus "c" with the caret at 3 gives the prefix "a b", so caret
            // becomes 2 and the text becomes "abc", with the caret left between b and c.
            tb.Select(caret, 0);
        }
        /// <summary>
        /// 获取sessionkey
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GetSession_Click(object sender, EventArgs e)
        {
            // Find with false searches only the direct children of the selected panel, which is
            // where Form1_Load added them; [0] expects exactly that layout in the panel.
            TextBox ShopId = superTabControl1.SelectedPanel.Controls.Find("ShopId", false)[0] as TextBox;
            QQTextBoxEx SessionKeyText = superTabControl1.SelectedPanel.Controls.Find("SessionKeyText", false)[0] as QQTextBoxEx;
            QQTextBoxEx AppkeyText = superTabControl1.SelectedPanel.Controls.Find("AppKeyText", false)[0] as QQTextBoxEx;
            // An empty app key stops here, before any server call or dialog.
            if (AppkeyText.Text.Equals(""))
            {
                Msg.Show("appkey不能为空！");
                this.Focus();
                return;
            }
            // The server time is read before the dialog opens, so the stored authorize time and
            // ExpiredTime are based on that earlier moment.
            DateTime CurTime = new WebService().GetTime();
            // The dialog is given the app key; on OK its sessionkey field holds the key it
            // obtained.
            AverageUserAuthorization dialog = new AverageUserAuthorization(AppkeyText.Text);
            dialog.ShowDialog();
            dialog.Dispose();
            if (dialog.DialogResult == DialogResult.OK)
            {
                // The box is filled on OK even when the update below changes no row; in that case
                // no message is shown and the in-memory shop is left unchanged.
                SessionKeyText.Text = dialog.sessionkey;
                GetShoplist gs = new BLL.GetShoplist();
                // A count above 0 means the server-side record for this shop id took the new
                // authorize time.
                long count1 = gs.UpdateAuthorizeTime(CurTime, long.Parse(ShopId.Text));
                if (count1 > 0)
                {
                    foreach (Model.ShopInfo shop in ShopInfo.ShopInfoList.shop)
                    {
                        if (shop.shopid == long.Parse(ShopId.Text))
                        {
                            // Example: a server time of 10:00 gives an ExpiredTime of 10:00 on the
                            // following day.
                            shop.ExpiredTime = CurTime.AddDays(1);
                            shop.sessionkey = SessionKeyText.Text;
                            break;
                        }
                    }
                   Msg.Show("获取session成功！");
                   this.Focus();
                }
            }
            else
            {
                Msg.Show("获取sessionkey失败!");
                this.Focus();
            }
            this.Focus();
        }
        /// <summary>
        /// Clears the six text boxes of the selected tab, leaving the hidden shop id and the check
        /// box as they are; nothing is written until CommitS runs.
        /// </summary>
        void Reset_Click(object sender, EventArgs e)
        {
            SuperTabItem tab = superTabControl1.SelectedTab;
            QQTextBoxEx nickNameText = superTabControl1.SelectedPanel.Controls.Find("UserName", false)[0] as QQTextBoxEx;
            QQTextBoxEx TBpasswordText = superTabControl1.SelectedPanel.Controls.Find("psswordText", false)[0] as QQTextBoxEx;
            QQTextBoxEx RepasswordText = superTabControl1.SelectedPanel.Controls.Find("RepsswordText", false)[0] as QQTextBoxEx;
            QQTextBoxEx AppKeyText = superTabControl1.SelectedPanel.Controls.Find("AppKeyText", false)[0] as QQTextBoxEx;
            QQTextBoxEx AppsecretText = superTabControl1.SelectedPanel.Controls.Find("AppsecretText", false)[0] as QQTextBoxEx;
            QQTextBoxEx SessionKeyText = superTabControl1.SelectedPanel.Controls.Find("SessionKeyText", false)[0] as QQTextBoxEx;

            nickNameText.Text = "";
            TBpasswordText.Text = "";
            RepasswordText.Text = "";
            AppKeyText.Text = "";
            AppsecretText.Text = "";
            SessionKeyText.Text = "";




        }

        void Commit_Click(object sender, EventArgs e)
        {
            CommitS();
        }
        /// <summary>
        /// Saves the selected tab. The steps run in order: find the controls, check that both
        /// passwords match, find the shop by id, warn a member who left fields empty, write to the
        /// data layer, and on success update memory and shops.
        /// </summary>
        public void CommitS()
        {
            SuperTabItem tab = superTabControl1.SelectedTab;
            QQTextBoxEx nickNameText = superTabControl1.SelectedPanel.Controls.Find("UserName", false)[0] as QQTextBoxEx;
            QQTextBoxEx TBpasswordText = superTabControl1.SelectedPanel.Controls.Find("psswordText", false)[0] as QQTextBoxEx;
            QQTextBoxEx RepasswordText = superTabControl1.SelectedPanel.Controls.Find("RepsswordText", false)[0] as QQTextBoxEx;
            QQTextBoxEx AppKeyText = superTabControl1.SelectedPanel.Controls.Find("AppKeyText", false)[0] as QQTextBoxEx;
            QQTextBoxEx AppsecretText = superTabControl1.SelectedPanel.Controls.Find("AppsecretText", false)[0] as QQTextBoxEx;
            QQTextBoxEx SessionKeyText = superTabControl1.SelectedPanel.Controls.Find("SessionKeyText", false)[0] as QQTextBoxEx;
            TextBox ShopId = superTabControl1.SelectedPanel.Controls.Find("ShopId", false)[0] as TextBox;
            QQCheckBox checkbox = superTabControl1.SelectedPanel.Controls.Find("CheckBox", false)[0] as QQCheckBox;
            // Exact string comparison, so two empty passwords count as matching.
            if (!TBpasswordText.Text.Equals(RepasswordText.Text))
            {
                Msg.Show("两次输入的密码不一致，请重新输入！");
                this.Focus();
                return;
            }
            // Linear search by id that stops at the first shop with that id.
            Model.ShopInfo ss = null;
            for (int i = 0; i < ShopInfoList.shop.Count; i++)
            {
                if (ShopInfoList.shop[i].shopid == long.Parse(ShopId.Text))
                {
                    ss = ShopInfoList.shop[i];
                    break;
                }

            }
            DateTime CurTime = new WebService().GetTime();
            // The warning appears only for shops with ServiceMeal > 0 and ServiceEndTime after
            // server time when the account, the password or its repeat is empty. Cancel returns
            // with nothing saved; any other answer goes on and saves the empty values.
            if (ss.ServiceMeal > 0)
            {
                if (ss.ServiceEndTime.CompareTo(CurTime) > 0)
                {
                    if (TBpasswordText.Text.Equals("") || RepasswordText.Text.Equals("") || nickNameText.Text.Equals(""))
                    {
                        if (Msg.Show("亲爱的会员，如果您不输入淘宝账户密码的话，请将无法享受部分会员服务，您确认不输入账户密码吗？","友情提示") == DialogResult.Cancel)
                        {
                            this.Focus();
                            return;
                        }
                        this.Focus();
                    }
                }
            }
            // The folder passed to the log writer when saving fails.
            string apppath = Application.StartupPath;
            long count1 = 0;
            try
            {
				// The same 0/1 encoding that Form1_Load reads from allowauth.
				int Authorize = checkbox.Checked ? 1 : 0;
                GetShoplist gs = new GetShoplist();
                DataMemory dm = new DataMemory();
                // An update is tried first, and a result of 0 is taken to mean there is no row
                // yet, so an insert follows. The password is passed through DataMemory.Encryption
                // for storage, while the in-memory shop later gets the plain text.
                count1 = gs.UpdateShopInfo(long.Parse(ShopId.Text), nickNameText.Text, dm.Encryption(TBpasswordText.Text), AppKeyText.Text, AppsecretText.Text, SessionKeyText.Text, Authorize,1);
                if (count1 == 0)
                {
                   count1 = gs.InsertShopInfo(long.Parse(ShopId.Text), nickNameText.Text, dm.Encryption(TBpasswordText.Text), AppKeyText.Text, AppsecretText.Text, SessionKeyText.Text, Authorize);
                }
            }
            catch (Exception ex)
            {

                // A thrown exception is reported with the shop id and also written to the log
                // file; count1 keeps its last value, so a throw before any successful write leads
                // to the failure message below.
                ErrorMessage.PutErrorMessage(ex.Message.ToString(), "为店铺保存店铺信息时失败！", ss.shopid);
                WriteLogs.WriteLog("", ex.Message.ToString(), apppath);
            }
            // Nothing saved (the data layer reports a failed write as 0): the user is told, and the
            // in-memory shop and the committed list stay as they were.
            if (count1 == 0)
            {
                Msg.Show("店铺" + ss.shopname + "的设置保存失败！");
                this.Focus();
                return;
            }
            // Copies the saved values, with the password unencrypted, into the matching in-memory
            // shop.
            for (int i = 0; i < ShopInfoList.shop.Count; i++)
            {
                if (ShopInfoList.shop[i].shopid == long.Parse(ShopId.Text))
                {
                    ShopInfoList.shop[i].TBAccount = nickNameText.Text;
                    ShopInfoList.shop[i].TBPassword = TBpasswordText.Text;

                    ShopInfoList.shop[i].appkey = AppKeyText.Text;
                    ShopInfoList.shop[i].app_secret = AppsecretText.Text;
                    ShopInfoList.shop[i].sessionkey = SessionKeyText.Text;
                    ShopInfoList.shop[i].allowauth = checkbox.Checked ? 1 : 0;
                    // ret goes false when the shop name is already in shops, so committing the
                    // same shop twice leaves a single entry; either way the loop ends after the
                    // matching shop.
                    bool ret = true;
                   
                    foreach (string s in shops)
                    {
                        
                        if (s.Equals(ShopInfoList.shop[i].shopname))
                        {
                            ret = false;
                            break;
                        }
                    }
                    if (!ret)
                    {
                        break;
                    }
                    shops.Add(ShopInfoList.shop[i].shopname);

                    break;
                }
            }



        }

        /// <summary>
        /// Returns the texts of the tabs whose shop name is not yet in shops, each followed by a
        /// comma. Example: tabs "AAAAAAA" and "BBBBBBB", with shops holding "AAAAAAA", give
        /// "BBBBBBB,". With no tabs, or all of them committed, it returns "". The padding spaces
        /// from Form1_Load are trimmed, and whole names are compared.
        /// </summary>
        public string CheckCommit()
        {
            int sum = superTabControl1.Tabs.Count;

            string check = "";
            for (int i = 0; i < sum; i++)
			{
			  string name = superTabControl1.Tabs[i].Text.Trim();
                if (!shops.Contains(name))
                    check += name + ",";
			}
            return check;
        }

        public void StoreAllMessage()
        {
            // Selecting index i makes SelectedPanel that tab's panel, which is what CommitS reads.
            // A tab that fails or is cancelled shows its own message without stopping the rest,
            // and the selection ends on the last tab.
            for (int i = 0; i < superTabControl1.Tabs.Count; i++)
            {
                superTabControl1.SelectedTabIndex = i;
                this.CommitS();
            }
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
        /// Holds one tab per shop; each tab's AttachedControl is the panel that the handlers reach
        /// through SelectedPanel.
        /// </summary>
        DevComponents.DotNetBar.SuperTabControl superTabControl1;
        /// <summary>
        /// The small panel in the top-left corner, painted with the resource image selet_bg5.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;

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
            DevComponents.DotNetBar.Rendering.SuperTabControlBoxStateColorTable superTabControlBoxStateColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabControlBoxStateColorTable();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // superTabControl1
            // 
            this.superTabControl1.BackColor = System.Drawing.Color.White;
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.FixedTabSize = new System.Drawing.Size(133, 35);
            this.superTabControl1.Location = new System.Drawing.Point(0, 18);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = -1;
            this.superTabControl1.Size = new System.Drawing.Size(707, 380);
            this.superTabControl1.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Top;
            this.superTabControl1.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl1.TabHorizontalSpacing = 6;
            this.superTabControl1.TabIndex = 0;
            superTabLinearGradientColorTable1.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(242, 244, 243)};
            superTabColorTable1.Background = superTabLinearGradientColorTable1;
            superTabControlBoxStateColorTable1.Background = System.Drawing.Color.White;
            superTabControlBoxStateColorTable1.Border = System.Drawing.Color.White;
            superTabControlBoxStateColorTable1.Image = System.Drawing.Color.White;
            superTabColorTable1.ControlBoxDefault = superTabControlBoxStateColorTable1;
            superTabControlBoxStateColorTable2.Background = System.Drawing.Color.White;
            superTabControlBoxStateColorTable2.Border = System.Drawing.Color.White;
            superTabColorTable1.ControlBoxMouseOver = superTabControlBoxStateColorTable2;
            superTabControlBoxStateColorTable3.Background = System.Drawing.Color.White;
            superTabControlBoxStateColorTable3.Border = System.Drawing.Color.White;
            superTabColorTable1.ControlBoxPressed = superTabControlBoxStateColorTable3;
            superTabColorTable1.InnerBorder = System.Drawing.Color.White;
            superTabColorTable1.InsertMarker = System.Drawing.Color.White;
            superTabColorTable1.OuterBorder = System.Drawing.Color.White;
            superTabColorTable1.SelectionMarker = System.Drawing.Color.Black;
            this.superTabControl1.TabStripColor = superTabColorTable1;
            this.superTabControl1.Text = "superTabControl1";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::BrareZo.Properties.Resources.selet_bg5;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(134, 19);
            this.panel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(134, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(591, 41);
            this.panel2.TabIndex = 2;
            // 
            // Init_ShopSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(588, 460);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.superTabControl1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Init_ShopSetting";
            this.Padding = new System.Windows.Forms.Padding(3, 26, 3, 3);
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
