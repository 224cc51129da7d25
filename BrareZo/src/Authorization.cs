/*
 * Builds a borderless form with one left-aligned tab per shop taken from ShopInfoList.shop. Each
 * tab holds an authorize button, a hidden text box carrying the shop id and a label showing when
 * authorization expires. The kill flag passed to the constructor decides which shops get a tab.
 * Clicking a tab's button runs Search_Click, which reads the shop id back from the selected panel
 * and shows AverageUserAuthorization for that shop's appkey. On OK it stores the server time
 * through GetShoplist.UpdateAuthorizeTime, moves the shown and in-memory expiry to one day later
 * and, when kill is true, asks the HomePage to refresh that shop.
 */
using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;
using BLL;
using BrareZo.ShopInfo;
using Model;
using Paway.Windows.Forms;
using System.Media;
using DevComponents.DotNetBar;

namespace BrareZo
{
    public partial class Authorization : System.Windows.Forms.Form
    {

        /// <summary>
        /// The owning HomePage; Search_Click only uses it when kill is true, to call
        /// SetDataGridViewImage after a successful authorization.
        /// </summary>
        HomePage homes;
        /// <summary>
        /// Chooses the branch in Authorization_Load: true lists every shop with a styled tab, false
        /// lists only shops whose LastServiceTime is before the cutoff. The constructor always
        /// overwrites the initial value.
        /// </summary>
        bool kill = true;


        public Authorization(HomePage home, bool kill)
        {
            InitializeComponent();
            homes = home;
            this.kill = kill;
        }

        /// <summary>
        /// 加载页面，初始化数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Authorization_Load(object sender, EventArgs e)
        {
            //下划线
            superTabControl1.TabStripColor.OuterBorder = Color.FromArgb(204, 204, 204);
            //授权管理页面数据初始化：
            //创建所有的店铺选项卡
            foreach (Model.ShopInfo info in ShopInfo.ShopInfoList.shop)
            {
                // Both branches add the same three named controls ("CheckButton", "ShopId", "Lab")
                // to the tab's panel. Search_Click relies on the "ShopId" and "Lab" names to find
                // them again.
                if (kill)
                {
                    #region 免费版模式下，未授权或到期后只能授权
                    SuperTabItem tab;

                        // Pads short names so their text lines up under Near alignment. A
                        // six-character name gets two leading spaces, a longer one gets none, and
                        // a three-character name such as "ABC" gets four.
                        if (info.shopname.Length == 6)
                        {
                            tab = this.superTabControl1.CreateTab("  " + info.shopname);
                        }
                        else if (info.shopname.Length > 6)
                        {
                            tab = this.superTabControl1.CreateTab(info.shopname);
                        }
                        else
                            tab = this.superTabControl1.CreateTab("    " + info.shopname);
                        // The tooltip keeps the unpadded name, so it shows the full text even when
                        // it is wider than the fixed 133-pixel tab.
                        tab.Tooltip = info.shopname;
                        // Selecting the new tab makes SelectedPanel point at its panel, which the
                        // panel colouring further down depends on; without this step those lines
                        // would restyle a different panel.
                        this.superTabControl1.SelectedTabIndex = this.superTabControl1.Tabs.Count - 1;
                        //未选中状态  
                        tab.TabColor.Left.Selected.Background.Colors = new Color[1];
                        tab.TabColor.Left.Selected.Background.Colors[0] = Color.White;
                        tab.TabColor.Left.SelectedMouseOver.Background.Colors = new Color[1];
                        tab.TabColor.Left.SelectedMouseOver.Background.Colors[0] = Color.White;
                        
                        #region 按钮外边框样式            
                        tab.TabColor.Left.Selected.OuterBorder = Color.White;                        
                        tab.TabColor.Left.Selected.InnerBorder = Color.FromArgb(204, 204, 204);

                        #endregion

                        #region 按钮整体背景色            
                        // Applied through SelectedPanel, so it only reaches the tab selected just
                        // above.
                        this.superTabControl1.SelectedPanel.PanelColor.Left.Background.Colors = new Color[1];
                        this.superTabControl1.SelectedPanel.PanelColor.Left.Background.Colors[0] = Color.White;
                        #endregion

                        #region 鼠标滑过按钮时样式            
                        tab.TabColor.Left.SelectedMouseOver.OuterBorder = Color.WhiteSmoke;
                        tab.TabColor.Left.SelectedMouseOver.InnerBorder = Color.FromArgb(75, 183, 234);
                        #endregion

                        #region 选项卡内边框样式线            
                        this.superTabControl1.SelectedPanel.PanelColor.Default.InnerBorder = Color.White;
                        #endregion

                        //鼠标经过
                        tab.TabColor.Left.MouseOver.Background.Colors = new Color[] { Color.FromArgb(76, 183, 235) };
                        tab.TabColor.Left.MouseOver.InnerBorder = Color.FromArgb(76, 183, 235);
                        
                        tab.TabFont = new System.Drawing.Font("微软雅黑", 10F);
                        tab.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
                        tab.SelectedTabFont = new System.Drawing.Font("微软雅黑", 10F);

                        #region 对应面板添加数据
                        ButtonX SearchButton = new ButtonX();
                        SearchButton.Name = "CheckButton";
                        SearchButton.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
                        SearchButton.BackColor = Color.Transparent;
                        SearchButton.Width = 252;
                        SearchButton.Left = 100;
                        SearchButton.Height = 48;
                        SearchButton.FocusCuesEnabled = false;
                        SearchButton.Top = 200;
                        // Reads the "bsq" image from this form's own resources; a new manager is
                        // created for every tab.
                        System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Authorization));
                        SearchButton.Image = ((System.Drawing.Image)(resources.GetObject("bsq")));
                        SearchButton.Show();
                        // Every tab's button shares one handler, which works out the shop from the
                        // selected panel rather than from the sender.
                        SearchButton.Click += new EventHandler(this.Search_Click);
                        SearchButton.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
                        tab.AttachedControl.Controls.Add(SearchButton);

                        TextBox txt = new TextBox();
                        txt.Width = 230;
                        txt.Left = 240;
                        txt.Height = 30;
                        txt.Top = 30;
                        txt.Name = "ShopId";
                        // The id is stored as text in a hidden box; this is the only link from a
                        // tab back to its ShopInfo, and Search_Click parses it with long.Parse.
                        txt.Text = info.shopid.ToString();
                        txt.Hide();
                        tab.AttachedControl.Controls.Add(txt);
                        //授权到期时间显示            
                        Label Lab = new Label();
                        Lab.RightToLeft = RightToLeft.No;
                        DateTime time = info.ExpiredTime;
                        // An ExpiredTime on or before the cutoff counts as never authorized, so
                        // the label shows the not-authorized text instead of a date.
                        bool isComp = time.CompareTo(System.DateTime.Parse("1999-09-09 00:00:00")) <= 0;//判断是否未授权
                        if (isComp == true)
                        {
                            Lab.Text = "授权到期时间为：未授权";
                        }
                        else
                            Lab.Text = "授权到期时间为：" + info.ExpiredTime.ToString("yyyy-MM-dd HH:mm:ss");
                        
                        Lab.Width = 500;
                        Lab.Left = 120;
                        Lab.Height = 80;
                        Lab.Top = 150;
                        Lab.Name = "Lab";
                        Lab.BackColor = Color.Transparent;
                        Lab.Show();
                        tab.AttachedControl.Controls.Add(Lab);
                        #endregion

                    #endregion
                }
                else
                {
                    #region 未授权、授权过期都能进行授权
                    // In this branch the tab is created only when LastServiceTime is strictly
                    // before the cutoff; a time equal to it is left out.
                    DateTime authorizeTime = info.LastServiceTime;
                    bool isCompare = authorizeTime.CompareTo(System.DateTime.Parse("1999-09-09 00:00:00")) < 0;//判断是否未授权
                    if (isCompare == true)
                    {
                        // The name is not padded here, unlike the kill branch.
                        SuperTabItem tab = this.superTabControl1.CreateTab(info.shopname);
                        ButtonX Search = new ButtonX();
                        Search.Text = "授   权";
                        Search.Name = "CheckButton";
                        Search.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
                        Search.BackColor = Color.Transparent;
                        Search.Width = 230;
                        Search.Left = 130;
                        Search.Height = 60;
                        Search.Top = 200;
                        Search.Show();
                        Search.Click += new EventHandler(this.Search_Click);
                        tab.AttachedControl.Controls.Add(Search);

                        TextBox txt = new TextBox();
                        txt.Width = 230;
                        txt.Left = 240;
                        txt.Height = 30;
                        txt.Top = 30;
                        txt.Name = "ShopId";
                        txt.Text = info.shopid.ToString();
                        txt.Hide();
                        tab.AttachedControl.Controls.Add(txt);
                        Label Lab = new Label();
                        DateTime time = info.ExpiredTime;
                        bool isComp = time.CompareTo(System.DateTime.Parse("1999-09-09 00:00:00")) <= 0;//判断是否未授权
                        if (isComp == true)
                        {
                            Lab.Text = "授权到期时间为：未授权";
                        }
                        else
                            Lab.Text = "授权到期时间为：" + info.ExpiredTime.ToString("yyyy-MM-dd HH:mm:ss");
                        Lab.Width = 500;
                        Lab.Left = 140;
                        Lab.Height = 80;
                        Lab.Top = 150;
                        Lab.Name = "Lab";
                        Lab.BackColor = Color.Transparent;
                        Lab.Show();
                        tab.AttachedControl.Controls.Add(Lab);
                    }
                    #endregion
                }
            }
            // The loop leaves the last created tab selected; this returns the selection to the
            // first tab.
            this.superTabControl1.SelectedTabIndex = 0;
        }


        /// <summary>
        /// 授权方法，-取3-
        /// </summary>
        private void Search_Click(object sender, EventArgs e)
        {
            // Find with false searches only the panel's direct children, where the load code put
            // the hidden id box and the label.
            TextBox txtID = superTabControl1.SelectedPanel.Controls.Find("ShopId", false)[0] as TextBox;
            Label Lab = superTabControl1.SelectedPanel.Controls.Find("Lab", false)[0] as Label;
            long shopid = long.Parse(txtID.Text);
            Model.ShopInfo info = null;
            // Linear search by id; the first matching shop is used.
            foreach (Model.ShopInfo ifo in ShopInfoList.shop)
            {
                if (ifo.shopid == shopid)
                {
                    info = ifo;
                    break;
                }
            }

            // A missing or empty appkey stops before any service call, so the dialog never opens
            // without a key.
            if (info.appkey == null || info.appkey.Equals(""))
            {
                Msg.Show("请配置AppKey后再进行授权！");
                this.Focus();
                return;
            }
            WebService wServices = new WebService();
            // The server time is fetched before the dialog is shown, so the stored time is when
            // authorization started, not when the dialog closed.
            DateTime sysTime = wServices.GetTime();
            AverageUserAuthorization oc = new AverageUserAuthorization(info.appkey);
            oc.ShowDialog();
            oc.Dispose();
            // OK is the only result that leads to an update; any other result goes to the failure
            // log and message.
            if (oc.DialogResult == DialogResult.OK)
            {
                GetShoplist shopDal = new GetShoplist();
                // The returned count is checked against zero; a count of zero ends the handler
                // without changing the label or showing a message.
                long count = shopDal.UpdateAuthorizeTime(sysTime, info.shopid);
                if (count > 0)
                {
                    // The new expiry is one day after the server time: a server time of 10:00
                    // today shows 10:00 tomorrow.
                    Lab.Text = "授权到期时间为：" + sysTime.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss");
                    // Keeps the shared ShopInfo list in step with the database, so other forms
                    // reading ExpiredTime see the new value.
                    foreach (Model.ShopInfo ifo in ShopInfoList.shop)
                    {
                        if (ifo.shopid == info.shopid)
                        {
                            ifo.ExpiredTime = sysTime.AddDays(1);
                            break;
                        }
                    }
                    //处理店铺列表显示:获取当前单元格的店铺与正在授权的店铺是否相同，相同则修改授权时间
                    if (kill == true)
                    {
                        homes.SetDataGridViewImage(info.shopid);
                    }
                    Msg.Show("授权成功！");
                    this.Focus();
                    return;
                }
            }
            else
            {
                // The log is written under the application's startup folder, tagged with the shop
                // name.
                string startPath = Application.StartupPath; //创建路径
                WriteLogs.WriteLog(info.shopname,"授权失败，请重试！", startPath); //日志记录
                Msg.Show("授权失败，请重试！");
                this.Focus();
            }

            

        }
    }
}
