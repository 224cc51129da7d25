/*
 * Lists only the shops whose LastServiceTime is before a fixed cutoff date, each as a left-aligned
 * tab. Each tab holds an authorize button, a hidden text box with the shop id and a label showing
 * the expiry or saying the shop was never authorized. Clicking a button runs Search_Click, which
 * finds the shop through the hidden id. It then shows AverageUserAuthorization for the shop's
 * appkey. On OK it records the server time with GetShoplist.UpdateAuthorizeTime and moves the
 * shown and in-memory expiry to one day after that time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Model;
using BrareZo.ShopInfo;
using BLL;
using Paway.Windows.Forms;
using System.Security.Cryptography;
using System.Media;
using DevComponents.DotNetBar;


namespace BrareZo
{
    public partial class Init_Auto : Form
    {
        public Init_Auto()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// 加载页面，初始化数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Init_Auto_Load(object sender, EventArgs e)
        {
            //下划线
            superTabControl1.TabStripColor.OuterBorder = Color.FromArgb(204, 204, 204);
            //授权管理页面数据初始化：
            //创建所有的店铺选项卡
            foreach (Model.ShopInfo info in ShopInfoList.shop)
            {
                DateTime ExpDate = info.LastServiceTime;
                // Strictly before the cutoff: a LastServiceTime equal to it gets no tab.
                bool isCompare = ExpDate.CompareTo(System.DateTime.Parse("1999-09-09 00:00:00")) < 0;//判断是否未授权
                if (isCompare == true)
                {
                    SuperTabItem tab;

                    #region 创建选项卡            
                    // Padding matches the other authorization form: six characters get two leading
                    // spaces, longer names none, shorter ones four.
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
        
                    // The new tab must be selected before the SelectedPanel colouring below, or
                    // that colouring lands on another tab's panel.
                    this.superTabControl1.SelectedTabIndex = this.superTabControl1.Tabs.Count - 1;
                    //未选中状态  
                    tab.TabColor.Left.Selected.Background.Colors = new Color[1];
                    tab.TabColor.Left.Selected.Background.Colors[0] = Color.White;
                    tab.TabColor.Left.SelectedMouseOver.Background.Colors = new Color[1];
                    tab.TabColor.Left.SelectedMouseOver.Background.Colors[0] = Color.White;
                    #endregion

                    #region 按钮外边框样式            
                    tab.TabColor.Left.Selected.OuterBorder = Color.White;
                    tab.TabColor.Left.Selected.InnerBorder = Color.FromArgb(204, 204, 204);
                    tab.TabColor.Left.SelectedMouseOver.OuterBorder = Color.WhiteSmoke;
                    #endregion

                    #region 按钮整体背景色            
                    this.superTabControl1.SelectedPanel.PanelColor.Left.Background.Colors = new Color[1];
                    this.superTabControl1.SelectedPanel.PanelColor.Left.Background.Colors[0] = Color.White;
                    #endregion

                    #region 鼠标滑过按钮时样式            
                    tab.TabColor.Left.SelectedMouseOver.InnerBorder = Color.FromArgb(75, 183, 234);
                    tab.TabColor.Left.MouseOver.Background.Colors = new Color[] { Color.FromArgb(76, 183, 235) };
                    tab.TabColor.Left.MouseOver.InnerBorder = Color.FromArgb(76, 183, 235);
                    #endregion
                    tab.TabFont = new System.Drawing.Font("微软雅黑", 10F);
                    tab.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
                    tab.SelectedTabFont = new System.Drawing.Font("微软雅黑", 10F);
                    // The tooltip shows the unpadded name.
                    tab.Tooltip = info.shopname;
                    #region 对应面板添加数据
                    ButtonX SearchButton = new ButtonX();
                    SearchButton.Name = "CheckButton";
                    SearchButton.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
                    SearchButton.BackColor = Color.Transparent;
                    SearchButton.Width = 252;
                    SearchButton.Left = 130;
                    SearchButton.FocusCuesEnabled = false;
                    System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Init_Auto));
                    // The "bsq" image is read from this form's own resources.
                    SearchButton.Image = ((System.Drawing.Image)(resources.GetObject("bsq")));
                    SearchButton.Height = 48;
                    SearchButton.Top = 170;
                    SearchButton.Show();
                    SearchButton.Click += new EventHandler(this.Search_Click);
                    tab.AttachedControl.Controls.Add(SearchButton);

                    TextBox txt = new TextBox();
                    txt.Width = 230;
                    txt.Left = 240;
                    txt.Height = 30;
                    txt.Top = 30;
                    txt.Name = "ShopId";
                    // The hidden box is how Search_Click recovers which shop the tab belongs to.
                    txt.Text = info.shopid.ToString();
                    txt.Hide();
                    tab.AttachedControl.Controls.Add(txt);
                    
                    //授权到期时间显示            
                    LabelX Lab = new LabelX();
                    Lab.TextAlignment = StringAlignment.Near;
                    Lab.RightToLeft = RightToLeft.No;
                    DateTime time = info.ExpiredTime;
                    // An ExpiredTime on or before the cutoff counts as never authorized.
                    bool isComp = time.CompareTo(System.DateTime.Parse("1999-09-09 00:00:00")) <= 0;//判断是否未授权
                    if (isComp == true)
                    {
                        Lab.Text = "           该店铺从未授权！";
                    }
                    else
                        Lab.Text = "授权到期时间为：" + info.ExpiredTime.ToString("yyyy-MM-dd HH:mm:ss");
                    Lab.Width = 300;
                    Lab.Left = 140;
                    Lab.Height = 80;
                    Lab.Top = 100;
                    Lab.Name = "Lab";
                    Lab.BackColor = Color.Transparent;
                    Lab.Show();
                    tab.AttachedControl.Controls.Add(Lab);
                    #endregion
                }
            }
            // The check skips selection when no shop qualified and no tab was created.
            if (superTabControl1.Tabs.Count > 0)
            {
                this.superTabControl1.SelectedTabIndex = 0;
            }
        }

        /// <summary>
        /// 授权方法，-取3-
        /// </summary>
        private void Search_Click(object sender, EventArgs e)
        {
            // Searches only the direct children of the selected panel, where the load code added
            // the controls.
            TextBox txtID = superTabControl1.SelectedPanel.Controls.Find("ShopId", false)[0] as TextBox;
            LabelX Lab = superTabControl1.SelectedPanel.Controls.Find("Lab", false)[0] as LabelX;
            long shopid = long.Parse(txtID.Text);
            Model.ShopInfo info = null;
            foreach (Model.ShopInfo ifo in ShopInfoList.shop)
            {
                if (ifo.shopid == shopid)
                {
                    info = ifo;
                    break;
                } 
            }
            // Without an appkey the handler stops before calling the service or opening the
            // dialog.
            if (info.appkey == null || info.appkey.Equals(""))
            {
                Msg.Show("请配置AppKey后再进行授权！");
                this.Focus();
                return;
            }
            WebService wServices = new WebService();
            // Server time is taken before the dialog opens and becomes the stored authorization
            // time.
            DateTime sysTime = wServices.GetTime();
            AverageUserAuthorization oc = new AverageUserAuthorization(info.appkey);
            oc.ShowDialog();
            oc.Dispose();
            if (oc.DialogResult == DialogResult.OK)
            {
                
                GetShoplist shopDal = new GetShoplist();
                // A count of zero ends the handler silently, leaving the label and list unchanged.
                long count = shopDal.UpdateAuthorizeTime(sysTime, info.shopid);
                if (count > 0)
                {
                    // The expiry is one day after the server time: 09:30 today becomes 09:30
                    // tomorrow.
                    Lab.Text = "授权到期时间为：" + sysTime.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss");
                    // Updates the shared in-memory list to match the database change.
                    foreach (Model.ShopInfo ifo in ShopInfoList.shop)
                    {
                        if (ifo.shopid == info.shopid)
                        {
                            ifo.ExpiredTime = sysTime.AddDays(1);
                            break;
                         }
                    }
                    Msg.Show("授权成功！");
                    this.Focus();
                    return;
                }
            }
            else
            {
                // A non-OK dialog result is logged under the startup folder with the shop name
                // before the user sees the message.
                string startPath = Application.StartupPath; //创建路径
                WriteLogs.WriteLog(info.shopname,"授权失败，请重试！", startPath); //日志记录
                Msg.Show("授权失败，请重试！");
                this.Focus();
            }


        }
    }
}
