/*
 * Runs a shipping dialog and defines a text box with a custom border. SendGoods gets a trade and a
 * shop when it is built. On load it shows the trade id and selects the first carrier, which runs
 * Company_SelectedIndexChanged to propose the next tracking number from the last one stored for
 * the shop or user. The ship button maps the carrier name to a code and ships the trade and each
 * entry in its repeat list through BLL.LogicTable. Only if all of that succeeds does it update
 * main and detail status records and store the tracking number. TextBoxXP draws a one-pixel border
 * after paint messages, with a colour chosen from focus and mouse-over state.
 */
using BLL;
using BrareZo.ShopInfo;
using Model;
using Paway.Windows.Forms;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BrareZo.Tool.Logic
{
    /// <summary>
    /// 发货窗口
    /// </summary>
    public class SendGoods : QQForm
    {
        /// <summary>
        /// 需要发货的订单
        /// </summary>
        public Trade my_trade;

        /// <summary>
        /// 操作的店铺信息
        /// </summary>
        public Model.ShopInfo shop;

        private System.ComponentModel.IContainer components;
        private Label label1;
        private Label Tid;
        private Label label2;
        private ComboBox Style;
        private Label label3;
        private TextBox OutSid;
        private Button button1;
        private Button button2;
        private Label label4;
        private ComboBox Company;

        #region window
        /// <summary>
        /// 发货界面，构造函数
        /// </summary>
        /// <param name="my_tr">需要发货的订单</param>
        /// <param name="shops">需要发货的店铺</param>
        public SendGoods(Model.Trade my_tr, Model.ShopInfo shops)
        {
            InitializeComponent();
            // SendGoods_Load and both click handlers read these two fields, so they must be set
            // before the form is shown.
            this.my_trade = my_tr;
            shop = shops;
        }

        /// <summary>
        /// 窗口加载时初始化
        /// </summary>
        private void SendGoods_Load(object sender, EventArgs e)
        {
            Tid.Text = my_trade.tid.ToString();
            Style.SelectedIndex = 0;
            // The list starts with no selection, so setting index 0 raises
            // Company_SelectedIndexChanged (wired in InitializeComponent), and the tracking number
            // box is filled for the first carrier before the user sees it.
            Company.SelectedIndex = 0;
        }

        /// <summary>
        /// 关闭发货窗口
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Dispose after Close releases the form explicitly, so an instance cannot be shown
            // again once this button is used.
            this.Close();
            this.Dispose();
        }
        #endregion

        #region 发货操作

        /// <summary>
        /// 发货操作
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Only an exactly empty string is rejected; text made only of spaces passes and is
            // sent as the tracking number.
            if (OutSid.Text.Equals(""))
            {
                Msg.Show("物流编号不能为空！");
                this.Focus();
                return;
            }

            // Company is a drop-down list, so its text is one of the 22 listed names, and each has
            // a branch below; 安能物流 and 港中能达 send their display names as the code.
            string company = "";

            if (Company.Text.Equals("百世汇通"))
            {
                company = "HTKY";
            }
            else if (Company.Text.Equals("韵达快递"))
            {
                company = "YUNDA";
            }
            else if (Company.Text.Equals("圆通快递"))
            {
                company = "YTO";
            }
            else if (Company.Text.Equals("申通快递"))
            {
                company = "STO";
            }
            else if (Company.Text.Equals("中通快递"))
            {
                company = "ZTO";
            }
            else if (Company.Text.Equals("EMS"))
            {
                company = "EYB";
            }
            else if (Company.Text.Equals("天天快递"))
            {
                company = "TTKDEX";
            }
            else if (Company.Text.Equals("顺丰速递"))
            {
                company = "SF";
            }
            else if (Company.Text.Equals("国通快递"))
            {
                company = "GTO";
            }
            else if (Company.Text.Equals("优速快递"))
            {
                company = "UC";
            }
            else if (Company.Text.Equals("CCES"))
            {
                company = "CCES";
            }
            else if (Company.Text.Equals("安能物流"))
            {
                company = "安能物流";
            }
            else if (Company.Text.Equals("城市100"))
            {
                company = "BJCS";
            }
            else if (Company.Text.Equals("港中能达"))
            {
                company = "港中能达";
            }
            else if (Company.Text.Equals("国内邮政小包"))
            {
                company = "POSTB";
            }
            else if (Company.Text.Equals("快捷快递"))
            {
                company = "FAST";
            }
            else if (Company.Text.Equals("龙邦快递"))
            {
                company = "LB";
            }
            else if (Company.Text.Equals("全峰快递"))
            {
                company = "QFKD";
            }
            else if (Company.Text.Equals("速尔快递"))
            {
                company = "SURE";
            }
            else if (Company.Text.Equals("增益速递"))
            {
                company = "QRT";
            }
            else if (Company.Text.Equals("宅急送"))
            {
                company = "ZJS";
            }
            else if (Company.Text.Equals("邮政"))
            {
                company = "POST";
            }

            // isSuccess gates every local database change below, so any false or thrown send
            // leaves the local records untouched.
            bool isSuccess = false;
            try
            {
                // The main order ships first, then each merged duplicate with the same tracking
                // number and carrier code, while every earlier call succeeded.
                // A non-numeric tid or any exception stops the loop and counts as failure.
                isSuccess = new BLL.LogicTable().SendGoods(shop.appkey, shop.app_secret, shop.sessionkey, long.Parse(my_trade.tid), OutSid.Text, company);
                foreach (Trade t in my_trade.repeat)
                {
                    isSuccess = isSuccess && new BLL.LogicTable().SendGoods(shop.appkey, shop.app_secret, shop.sessionkey, long.Parse(t.tid), OutSid.Text, company);
                }
            }
            catch (Exception)
            {
                isSuccess = false;
            }

            // Local records change only after every remote send returned true; if some orders were
            // already shipped before a later send failed, the failure message still shows and
            // nothing local is updated.
            if (isSuccess)
            {
                long count = new BLL.HisMainTable().UpdateStatus(shop.TradeConnection, shop.shopid, long.Parse(my_trade.tid), "WAIT_BUYER_CONFIRM_GOODS");
                foreach (Trade t in my_trade.repeat)
                {
                    // Example: the main trade returns 1 and two repeats return 1 and 0; Math.Min
                    // gives 1, then 0, so the check below fails even though two rows changed.
                    count = Math.Min(count, new BLL.HisMainTable().UpdateStatus(shop.TradeConnection, shop.shopid, long.Parse(t.tid), "WAIT_BUYER_CONFIRM_GOODS"));
                }
                // count holds the smallest result of the chain, so one missed row fails the check.
                if (count == 0)
                {
                    Msg.Show("发货成功，但是主订单数据更新失败！");
                    this.Focus();
                    // Returning here skips the detail update and the stored tracking number,
                    // though the platform already has the orders as shipped.
                    return;
                }
                // Detail records go through the same minimum chain, with the same status text as
                // the main records.
                count = new BLL.HisChildStore().UpdateDetailStatus(shop.TradeConnection, shop.shopid, long.Parse(my_trade.tid), "WAIT_BUYER_CONFIRM_GOODS");
                foreach (Trade t in my_trade.repeat)
                {
                    count = Math.Min(count, new BLL.HisChildStore().UpdateDetailStatus(shop.TradeConnection, shop.shopid, long.Parse(t.tid), "WAIT_BUYER_CONFIRM_GOODS"));
                }
                if (count == 0)
                {
                    Msg.Show("发货成功，但是子订单数据更新失败！");
                    this.Focus();
                    return;
                }
                if (!OutSid.Text.Equals(""))
                {
                    // The PrintAll branch matches the one in Company_SelectedIndexChanged: 0
                    // stores the last tracking number per shop, otherwise per user. The next time
                    // the dialog opens, it proposes this number plus one.
                    if (ShopInfoList.PrintAll == 0)
                    {
                        // The display name, not the carrier code, is stored, because the lookup in
                        // Company_SelectedIndexChanged filters PostCompany by Company.Text.
                        count = new GetShoplist().Update_OutSid(shop.shopid, OutSid.Text, Company.Text);
                    }
                    else
                    {
                        count = new ShareInfo().UpdateOut_sid(ShopInfoList.userid, OutSid.Text, Company.Text);

                    }
                }
                Msg.Show("发货成功！");
                this.Focus();
            }
            else
            {
                Msg.Show("发货失败,请检查订单状态或者授权是否已过期！");
                this.Focus();
                return;
            }


        }

        #endregion

        /// <summary>
        /// Fills OutSid with a suggested tracking number for the chosen carrier. It reads the first
        /// matching record in the same scope that button1_Click writes to, and clears the box when
        /// there is none.
        /// </summary>
        private void Company_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            if (ShopInfoList.PrintAll == 0)
            {
                // Single quotes in the carrier name are doubled to keep it a valid string literal.
                // Example: shop 7 with 圆通快递 gives shopid=7 and PostCompany='圆通快递' and Flag=3.
                string cont = "shopid=" + shop.shopid + " and PostCompany='" + Company.Text.Replace("'", "''") + "' and Flag=3";
                ds = new GetShoplist().GetAllData(cont);

            }
            else
            {
                string cont = "UserId=" + ShopInfoList.userid + " and PostCompany='" + Company.Text.Replace("'", "''") + "' and Flag=3";
                ds = new ShareInfo().GetAllData(cont);
            }
            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    try
                    {
                        // Example: a stored 00123 parses to 123, so the box shows 124 and the
                        // leading zeros are gone. Text with letters, or a number above
                        // long.MaxValue, throws and goes to the catch.
                        OutSid.Text = (long.Parse(ds.Tables[0].Rows[0]["LastOut_Sid"].ToString()) + 1).ToString();
                    }
                    catch (Exception)
                    {
                        // A value that is not a plain number is shown unchanged, for the user to
                        // edit by hand.
                        OutSid.Text = ds.Tables[0].Rows[0]["LastOut_Sid"].ToString();
                    }
                }
                else
                {
                    // Clearing removes the number proposed for the previous carrier, so it is not
                    // sent with the wrong company.
                    OutSid.Text = "";
                    return;
                }
            }
            else
            {
                OutSid.Text = "";
            }
        }


        /// <summary>
        /// The container is released only on an explicit Dispose call; the base class handles the
        /// rest of the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && ( components != null ))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the controls and wires Load, both button clicks and the carrier change handler.
        /// Both combo boxes are drop-down lists, so their text can only be a listed item or empty.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SendGoods));
            this.label1 = new System.Windows.Forms.Label();
            this.Tid = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Style = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.OutSid = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.Company = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();


            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(68, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "订单号：";

            this.Tid.AutoSize = true;
            this.Tid.Location = new System.Drawing.Point(127, 45);
            this.Tid.Name = "Tid";
            this.Tid.Size = new System.Drawing.Size(0, 12);
            this.Tid.TabIndex = 0;

            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(56, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "发货方式：";

            this.Style.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Style.FormattingEnabled = true;
            this.Style.Items.AddRange(new object[] {
            "自己联系物流【推荐】"});
            this.Style.Location = new System.Drawing.Point(129, 67);
            this.Style.Name = "Style";
            this.Style.Size = new System.Drawing.Size(153, 20);
            this.Style.TabIndex = 0;

            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(56, 122);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "物流编号：";

            this.OutSid.Location = new System.Drawing.Point(129, 119);
            this.OutSid.Name = "OutSid";
            this.OutSid.Size = new System.Drawing.Size(201, 21);
            this.OutSid.TabIndex = 2;

            this.button1.Location = new System.Drawing.Point(93, 164);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(85, 28);
            this.button1.TabIndex = 3;
            this.button1.Text = "发货";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);

            this.button2.Location = new System.Drawing.Point(197, 164);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(85, 28);
            this.button2.TabIndex = 4;
            this.button2.Text = "退出";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);

            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(56, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "物流公司：";

            this.Company.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Company.FormattingEnabled = true;
            this.Company.Items.AddRange(new object[] {
            "百世汇通",
            "韵达快递",
            "圆通快递",
            "申通快递",
            "中通快递",
            "EMS",
            "天天快递",
            "顺丰速递",
            "国通快递",
            "优速快递",
            "CCES",
            "安能物流",
            "城市100",
            "港中能达",
            "国内邮政小包",
            "快捷快递",
            "龙邦快递",
            "全峰快递",
            "速尔快递",
            "邮政",
            "增益速递",
            "宅急送"});
            this.Company.Location = new System.Drawing.Point(129, 93);
            this.Company.Name = "Company";
            this.Company.Size = new System.Drawing.Size(153, 20);
            this.Company.TabIndex = 5;
            this.Company.SelectedIndexChanged += new System.EventHandler(this.Company_SelectedIndexChanged);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(375, 230);
            this.Controls.Add(this.Company);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.OutSid);
            this.Controls.Add(this.Style);
            this.Controls.Add(this.Tid);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SendGoods";
            this.Padding = new System.Windows.Forms.Padding(3, 26, 3, 3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "发货";
            this.Load += new System.EventHandler(this.SendGoods_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
namespace BrareZo
{
    /// <summary>
    /// 重写 TextBox，允许自定义边框颜色
    /// </summary>
    [System.ComponentModel.ToolboxItem(true)]
    public class TextBoxXP : System.Windows.Forms.TextBox
    {
        /// <summary>
        /// 获得或设置一个值，指示当鼠标经过控件时控件边框是否发生变化。只在控件的BorderStyle为FixedSingle时有效
        /// </summary>
        [System.ComponentModel.Description("获得或设置一个值，指示当鼠标经过控件时控件边框是否发生变化。只在控件的BorderStyle为FixedSingle时有效"), System.ComponentModel.Category("行为"), System.ComponentModel.DefaultValue(true)]
        public bool HotTrack
        {
            get
            {

                return _HotTrack;
            }
            set
            {

                _HotTrack = value;

                // Invalidate causes a new paint message, and WndProc redraws the border with the
                // changed setting.
                this.Invalidate();
            }
        }

        /// <summary>
        /// 获得或设置控件的边框颜色
        /// </summary>
        [System.ComponentModel.Description("获得或设置控件的边框颜色"), System.ComponentModel.DefaultValue(typeof(System.Drawing.Color), "#A7A6AA"), System.ComponentModel.Category("外观")]
        public System.Drawing.Color BorderColor
        {
            get
            {

                return _BorderColor;
            }
            set
            {

                _BorderColor = value;

                this.Invalidate();
            }
        }

        /// <summary>
        /// 获得或设置当鼠标经过控件时控件的边框颜色。只在控件的BorderStyle为FixedSingle时有效
        /// </summary>
        [System.ComponentModel.Description("获得或设置当鼠标经过控件时控件的边框颜色。只在控件的BorderStyle为FixedSingle时有效"), System.ComponentModel.Category("外观"), System.ComponentModel.DefaultValue(typeof(Color), "#335EA8")]
        public System.Drawing.Color HotColor
        {
            get
            {

                return _HotColor;
            }
            set
            {

                _HotColor = value;

                this.Invalidate();
            }
        }


        #region API Declare

        /// <summary>
        /// GetWindowDC covers the whole window, including the non-client edge, so drawing at 0,0
        /// reaches the outer border pixels. Each handle taken in WndProc is returned with
        /// ReleaseDC.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetWindowDC")]
        private static extern System.IntPtr GetWindowDC(System.IntPtr hWnd);

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "ReleaseDC")]
        private static extern int ReleaseDC(System.IntPtr hWnd, System.IntPtr hDC);

        #endregion

        private bool _HotTrack = true;

        /// <summary>
        /// Set on any mouse move and cleared on leave; WndProc reads it only while the control is
        /// not focused.
        /// </summary>
        private bool _IsMouseOver = false;
        private System.Drawing.Color _BorderColor = System.Drawing.Color.Blue;

        private System.Drawing.Color _HotColor = System.Drawing.Color.Blue;

        /// <summary>
        /// 构造 TextBoxXP 实例
        /// </summary>
        public TextBoxXP()
            : base()
        {
            // WndProc draws the border only for FixedSingle, so this makes the custom border apply
            // from the start; another style set later turns it off.
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        /// <summary>
        /// 鼠标移动时的响应函数，捕捉并设置边框颜色
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {

            _IsMouseOver = true;

            // The repaint is needed only when hot tracking can change the colour; otherwise the
            // border colour does not depend on the mouse.
            if (_HotTrack)
            {

                this.Invalidate();
            }

            base.OnMouseMove(e);
        }


        /// <summary>
        /// 鼠标离开时的响应函数，恢复边框颜色
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeave(System.EventArgs e)
        {

            _IsMouseOver = false;

            if (_HotTrack)
            {

                this.Invalidate();
            }

            base.OnMouseLeave(e);
        }


        /// <summary>
        /// 得到焦点时重绘
        /// </summary>
        /// <param name="e"></param>
        protected override void OnGotFocus(System.EventArgs e)
        {

            // Focus takes priority over mouse state in WndProc, so gaining or losing focus can
            // change the colour by itself.
            if (_HotTrack)
            {

                this.Invalidate();
            }

            base.OnGotFocus(e);
        }


        /// <summary>
        /// 失去焦点时重绘
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLostFocus(System.EventArgs e)
        {

            if (_HotTrack)
            {

                this.Invalidate();
            }

            base.OnLostFocus(e);
        }


        /// <summary>
        /// 在此处理 Windows 的 wndProc 事件，绘制边框
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // Base processing runs first so the native edit painting finishes, and the border is
            // then drawn over it; the other order would let the control's own paint cover the
            // border.
            base.WndProc(ref m);
            if (System.Environment.OSVersion.Platform != System.PlatformID.Win32NT) return; // user32 只在 Windows 上有

            //0x000f: wm_paint 绘制客户区域
            //0x0133: 处理ctlcolorEdit消息
            if (m.Msg == 0x000f || m.Msg == 0x133)
            {

                System.IntPtr hDC = GetWindowDC(m.HWnd);

                // A zero handle means there is nothing to draw on and nothing to release.
                if (hDC.ToInt32() == 0)
                {
                    return;
                }

                if (this.BorderStyle == System.Windows.Forms.BorderStyle.FixedSingle)
                {
                    //创建画笔
                    System.Drawing.Pen pen = new System.Drawing.Pen(_BorderColor, 1f);

                    //判断鼠标是否经过和是否得到焦点
                    if (_HotTrack)
                    {
                        // Example: focused with the mouse away gives HotColor; unfocused with the
                        // mouse over gives HotColor; neither gives BorderColor; with HotTrack off,
                        // the pen keeps BorderColor.
                        if (this.Focused == true)
                        {
                            pen.Color = _HotColor;
                        }
                        else
                        {
                            if (_IsMouseOver == true)
                            {

                                pen.Color = _HotColor;
                            }
                            else
                            {

                                pen.Color = _BorderColor;
                            }
                        }
                    }

                    //得到图型
                    System.Drawing.Graphics g = System.Drawing.Graphics.FromHdc(hDC);

                    //消除锯齿
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                    //绘制边框
                    g.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);

                    //释放资源
                    pen.Dispose();
                    // For a 100 by 21 box, the rectangle runs from 0,0 to 99,20. The minus one
                    // keeps the right and bottom lines inside the window, because DrawRectangle
                    // covers width plus one pixels.
                    g.Dispose();
                }

                m.Result = System.IntPtr.Zero;

                // The handle is released on every path that got one, including when BorderStyle is
                // not FixedSingle and nothing was drawn.
                ReleaseDC(m.HWnd, hDC);
            }
        }
    }
}
