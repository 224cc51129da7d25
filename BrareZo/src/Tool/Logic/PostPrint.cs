/*
 * Builds the waybill printing form: ten tabs, each a panel with a background image and ten
 * positioned text boxes, plus print and layout buttons and a field settings panel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace BrareZo.Tool.Logic
{
    public partial class PostPrint : Paway.Windows.Forms.QQForm
    { 
        /// <summary>
        /// Layout is suspended while controls are added and resumed at the end, so it runs once
        /// rather than after every change.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PostPrint));
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.button17 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.panel8 = new BrareZo.Tool.Logic.MyPanel();
            this.BuyerAdress7 = new BrareZo.TextBoxXP();
            this.RecivePhone7 = new BrareZo.TextBoxXP();
            this.ReciveAdress7 = new BrareZo.TextBoxXP();
            this.ReciveNick7 = new BrareZo.TextBoxXP();
            this.ReciveCity7 = new BrareZo.TextBoxXP();
            this.ReciveName7 = new BrareZo.TextBoxXP();
            this.NowDate7 = new BrareZo.TextBoxXP();
            this.BuyerName7 = new BrareZo.TextBoxXP();
            this.BuyerPhone7 = new BrareZo.TextBoxXP();
            this.BuyNickName7 = new BrareZo.TextBoxXP();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.panel7 = new BrareZo.Tool.Logic.MyPanel();
            this.BuyerAdress6 = new BrareZo.TextBoxXP();
            this.RecivePhone6 = new BrareZo.TextBoxXP();
            this.ReciveAdress6 = new BrareZo.TextBoxXP();
            this.ReciveNick6 = new BrareZo.TextBoxXP();
            this.ReciveCity6 = new BrareZo.TextBoxXP();
            this.ReciveName6 = new BrareZo.TextBoxXP();
            this.NowDate6 = new BrareZo.TextBoxXP();
            this.BuyerName6 = new BrareZo.TextBoxXP();
            this.BuyerPhone6 = new BrareZo.TextBoxXP();
            this.BuyNickName6 = new BrareZo.TextBoxXP();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.panel6 = new BrareZo.Tool.Logic.MyPanel();
            this.BuyerAdress5 = new BrareZo.TextBoxXP();
            this.RecivePhone5 = new BrareZo.TextBoxXP();
            this.ReciveAdress5 = new BrareZo.TextBoxXP();
            this.ReciveNick5 = new BrareZo.TextBoxXP();
            this.ReciveCity5 = new BrareZo.TextBoxXP();
            this.ReciveName5 = new BrareZo.TextBoxXP();
            this.NowDate5 = new BrareZo.TextBoxXP();
            this.BuyerName5 = new BrareZo.TextBoxXP();
            this.BuyerPhone5 = new BrareZo.TextBoxXP();
            this.BuyNickName5 = new BrareZo.TextBoxXP();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.panel5 = new BrareZo.Tool.Logic.MyPanel();
            this.BuyerAdress4 = new BrareZo.TextBoxXP();
            this.RecivePhone4 = new BrareZo.TextBoxXP();
            this.ReciveAdress4 = new BrareZo.TextBoxXP();
            this.ReciveNick4 = new BrareZo.TextBoxXP();
            this.ReciveCity4 = new BrareZo.TextBoxXP();
            this.ReciveName4 = new BrareZo.TextBoxXP();
            this.NowDate4 = new BrareZo.TextBoxXP();
            this.BuyerName4 = new BrareZo.TextBoxXP();
            this.BuyerPhone4 = new BrareZo.TextBoxXP();
            this.BuyNickName4 = new BrareZo.TextBoxXP();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panel4 = new BrareZo.Tool.Logic.MyPanel();
            this.BuyerAdress3 = new BrareZo.TextBoxXP();
            this.RecivePhone3 = new BrareZo.TextBoxXP();
            this.ReciveAdress3 = new BrareZo.TextBoxXP();
            this.ReciveNick3 = new BrareZo.TextBoxXP();
            this.ReciveCity3 = new BrareZo.TextBoxXP();
            this.ReciveName3 = new BrareZo.TextBoxXP();
            this.NowDate3 = new BrareZo.TextBoxXP();
            this.BuyerName3 = new BrareZo.TextBoxXP();
            this.BuyerPhone3 = new BrareZo.TextBoxXP();
            this.BuyNickName3 = new BrareZo.TextBoxXP();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel3 = new BrareZo.Tool.Logic.MyPanel();
            this.BuyerAdress2 = new BrareZo.TextBoxXP();
            this.RecivePhone2 = new BrareZo.TextBoxXP();
            this.ReciveAdress2 = new BrareZo.TextBoxXP();
            this.ReciveNick2 = new BrareZo.TextBoxXP();
            this.ReciveCity2 = new BrareZo.TextBoxXP();
            this.ReciveName2 = new BrareZo.TextBoxXP();
            this.NowDate2 = new BrareZo.TextBoxXP();
            this.BuyerName2 = new BrareZo.TextBoxXP();
            this.BuyerPhone2 = new BrareZo.TextBoxXP();
            this.BuyNickName2 = new BrareZo.TextBoxXP();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new BrareZo.Tool.Logic.MyPanel();
            this.BuyerName1 = new BrareZo.TextBoxXP();
            this.BuyerAdress1 = new BrareZo.TextBoxXP();
            this.RecivePhone1 = new BrareZo.TextBoxXP();
            this.ReciveAdress1 = new BrareZo.TextBoxXP();
            this.ReciveNick1 = new BrareZo.TextBoxXP();
            this.ReciveCity1 = new BrareZo.TextBoxXP();
            this.ReciveName1 = new BrareZo.TextBoxXP();
            this.NowDate1 = new BrareZo.TextBoxXP();
            this.BuyerPhone1 = new BrareZo.TextBoxXP();
            this.BuyNickName1 = new BrareZo.TextBoxXP();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new BrareZo.Tool.Logic.MyPanel();
            this.BuyerAdress = new BrareZo.TextBoxXP();
            this.RecivePhone = new BrareZo.TextBoxXP();
            this.ReciveAdress = new BrareZo.TextBoxXP();
            this.ReciveNick = new BrareZo.TextBoxXP();
            this.ReciveCity = new BrareZo.TextBoxXP();
            this.ReciveName = new BrareZo.TextBoxXP();
            this.NowDate = new BrareZo.TextBoxXP();
            this.BuyerName = new BrareZo.TextBoxXP();
            this.BuyerPhone = new BrareZo.TextBoxXP();
            this.BuyNickName = new BrareZo.TextBoxXP();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.panel9 = new BrareZo.Tool.Logic.MyPanel();
            this.BuyerAdress8 = new BrareZo.TextBoxXP();
            this.RecivePhone8 = new BrareZo.TextBoxXP();
            this.ReciveAdress8 = new BrareZo.TextBoxXP();
            this.ReciveNick8 = new BrareZo.TextBoxXP();
            this.ReciveCity8 = new BrareZo.TextBoxXP();
            this.ReciveName8 = new BrareZo.TextBoxXP();
            this.NowDate8 = new BrareZo.TextBoxXP();
            this.BuyerName8 = new BrareZo.TextBoxXP();
            this.BuyerPhone8 = new BrareZo.TextBoxXP();
            this.BuyNickName8 = new BrareZo.TextBoxXP();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.panel10 = new BrareZo.Tool.Logic.MyPanel();
            this.BuyerAdress9 = new BrareZo.TextBoxXP();
            this.RecivePhone9 = new BrareZo.TextBoxXP();
            this.ReciveAdress9 = new BrareZo.TextBoxXP();
            this.ReciveNick9 = new BrareZo.TextBoxXP();
            this.ReciveCity9 = new BrareZo.TextBoxXP();
            this.ReciveName9 = new BrareZo.TextBoxXP();
            this.NowDate9 = new BrareZo.TextBoxXP();
            this.BuyerName9 = new BrareZo.TextBoxXP();
            this.BuyerPhone9 = new BrareZo.TextBoxXP();
            this.BuyNickName9 = new BrareZo.TextBoxXP();
            this.button1 = new System.Windows.Forms.Button();
            this.Panel_All = new System.Windows.Forms.Panel();
            this.GoodTitle = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.com_Size = new System.Windows.Forms.ComboBox();
            this.com_Font = new System.Windows.Forms.ComboBox();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBox28 = new System.Windows.Forms.CheckBox();
            this.checkBox30 = new System.Windows.Forms.CheckBox();
            this.checkBox29 = new System.Windows.Forms.CheckBox();
            this.checkBox27 = new System.Windows.Forms.CheckBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox26 = new System.Windows.Forms.CheckBox();
            this.checkBox24 = new System.Windows.Forms.CheckBox();
            this.checkBox23 = new System.Windows.Forms.CheckBox();
            this.checkBox21 = new System.Windows.Forms.CheckBox();
            this.checkBox20 = new System.Windows.Forms.CheckBox();
            this.checkBox19 = new System.Windows.Forms.CheckBox();
            this.checkBox18 = new System.Windows.Forms.CheckBox();
            this.checkBox17 = new System.Windows.Forms.CheckBox();
            this.checkBox16 = new System.Windows.Forms.CheckBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.TestLable = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTopBottom = new System.Windows.Forms.TextBox();
            this.txtLeftRight = new System.Windows.Forms.TextBox();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.button7 = new System.Windows.Forms.Button();
            this.tabPage8.SuspendLayout();
            this.panel8.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.panel9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.panel10.SuspendLayout();
            this.Panel_All.SuspendLayout();
            this.SuspendLayout();
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(614, 8);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(63, 29);
            this.button17.TabIndex = 4;
            this.button17.Text = "调整布局";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // button18
            // 
            this.button18.Enabled = false;
            this.button18.Location = new System.Drawing.Point(683, 8);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(63, 29);
            this.button18.TabIndex = 5;
            this.button18.Text = "确认调整";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(453, 8);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(63, 29);
            this.button19.TabIndex = 6;
            this.button19.Text = "打印";
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.panel8);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(857, 490);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "顺丰速运";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            this.panel8.BackgroundImage = global::BrareZo.Properties.Resources.sf2;
            this.panel8.Controls.Add(this.BuyerAdress7);
            this.panel8.Controls.Add(this.RecivePhone7);
            this.panel8.Controls.Add(this.ReciveAdress7);
            this.panel8.Controls.Add(this.ReciveNick7);
            this.panel8.Controls.Add(this.ReciveCity7);
            this.panel8.Controls.Add(this.ReciveName7);
            this.panel8.Controls.Add(this.NowDate7);
            this.panel8.Controls.Add(this.BuyerName7);
            this.panel8.Controls.Add(this.BuyerPhone7);
            this.panel8.Controls.Add(this.BuyNickName7);
            this.panel8.Font = new System.Drawing.Font("黑体", 10F);
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(834, 475);
            this.panel8.TabIndex = 4;
            // 
            // BuyerAdress7
            // 
            this.BuyerAdress7.BorderColor = System.Drawing.Color.Blue;
            this.BuyerAdress7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyerAdress7.HotColor = System.Drawing.Color.Blue;
            this.BuyerAdress7.Location = new System.Drawing.Point(93, 171);
            this.BuyerAdress7.Multiline = true;
            this.BuyerAdress7.Name = "BuyerAdress7";
            this.BuyerAdress7.Size = new System.Drawing.Size(288, 49);
            this.BuyerAdress7.TabIndex = 10;
            this.BuyerAdress7.Text = "陕西省西安市高新区示例路1号示例大厦";
            // 
            // RecivePhone7
            // 
            this.RecivePhone7.BorderColor = System.Drawing.Color.Blue;
            this.RecivePhone7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RecivePhone7.HotColor = System.Drawing.Color.Blue;
            this.RecivePhone7.Location = new System.Drawing.Point(183, 391);
            this.RecivePhone7.Name = "RecivePhone7";
            this.RecivePhone7.Size = new System.Drawing.Size(173, 23);
            this.RecivePhone7.TabIndex = 9;
            this.RecivePhone7.Text = "8888888";
            // 
            // ReciveAdress7
            // 
            this.ReciveAdress7.BorderColor = System.Drawing.Color.Blue;
            this.ReciveAdress7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveAdress7.HotColor = System.Drawing.Color.Blue;
            this.ReciveAdress7.Location = new System.Drawing.Point(93, 340);
            this.ReciveAdress7.Multiline = true;
            this.ReciveAdress7.Name = "ReciveAdress7";
            this.ReciveAdress7.Size = new System.Drawing.Size(288, 46);
            this.ReciveAdress7.TabIndex = 8;
            this.ReciveAdress7.Text = "陕西省西安市高新区示例路1号示例大厦";
            // 
            // ReciveNick7
            // 
            this.ReciveNick7.BorderColor = System.Drawing.Color.Blue;
            this.ReciveNick7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveNick7.HotColor = System.Drawing.Color.Blue;
            this.ReciveNick7.Location = new System.Drawing.Point(112, 309);
            this.ReciveNick7.Name = "ReciveNick7";
            this.ReciveNick7.Size = new System.Drawing.Size(104, 23);
            this.ReciveNick7.TabIndex = 7;
            this.ReciveNick7.Text = "八戒的肚兜";
            // 
            // ReciveCity7
            // 
            this.ReciveCity7.BorderColor = System.Drawing.Color.Blue;
            this.ReciveCity7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveCity7.HotColor = System.Drawing.Color.Blue;
            this.ReciveCity7.Location = new System.Drawing.Point(599, 67);
            this.ReciveCity7.Name = "ReciveCity7";
            this.ReciveCity7.Size = new System.Drawing.Size(57, 23);
            this.ReciveCity7.TabIndex = 6;
            this.ReciveCity7.Text = "西安";
            // 
            // ReciveName7
            // 
            this.ReciveName7.BorderColor = System.Drawing.Color.Blue;
            this.ReciveName7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveName7.HotColor = System.Drawing.Color.Blue;
            this.ReciveName7.Location = new System.Drawing.Point(307, 309);
            this.ReciveName7.Name = "ReciveName7";
            this.ReciveName7.Size = new System.Drawing.Size(65, 23);
            this.ReciveName7.TabIndex = 5;
            this.ReciveName7.Text = "陈芳";
            // 
            // NowDate7
            // 
            this.NowDate7.BorderColor = System.Drawing.Color.Blue;
            this.NowDate7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NowDate7.HotColor = System.Drawing.Color.Blue;
            this.NowDate7.Location = new System.Drawing.Point(642, 355);
            this.NowDate7.Name = "NowDate7";
            this.NowDate7.Size = new System.Drawing.Size(123, 23);
            this.NowDate7.TabIndex = 4;
            this.NowDate7.Text = "2014-10-16";
            // 
            // BuyerName7
            // 
            this.BuyerName7.BorderColor = System.Drawing.Color.Blue;
            this.BuyerName7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyerName7.HotColor = System.Drawing.Color.Blue;
            this.BuyerName7.Location = new System.Drawing.Point(642, 324);
            this.BuyerName7.Name = "BuyerName7";
            this.BuyerName7.Size = new System.Drawing.Size(104, 23);
            this.BuyerName7.TabIndex = 3;
            this.BuyerName7.Text = "王明";
            // 
            // BuyerPhone7
            // 
            this.BuyerPhone7.BorderColor = System.Drawing.Color.Blue;
            this.BuyerPhone7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyerPhone7.HotColor = System.Drawing.Color.Blue;
            this.BuyerPhone7.Location = new System.Drawing.Point(183, 226);
            this.BuyerPhone7.Name = "BuyerPhone7";
            this.BuyerPhone7.Size = new System.Drawing.Size(135, 23);
            this.BuyerPhone7.TabIndex = 2;
            this.BuyerPhone7.Text = "13800000000";
            // 
            // BuyNickName7
            // 
            this.BuyNickName7.BorderColor = System.Drawing.Color.Blue;
            this.BuyNickName7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyNickName7.HotColor = System.Drawing.Color.Blue;
            this.BuyNickName7.Location = new System.Drawing.Point(307, 140);
            this.BuyNickName7.Name = "BuyNickName7";
            this.BuyNickName7.Size = new System.Drawing.Size(74, 23);
            this.BuyNickName7.TabIndex = 0;
            this.BuyNickName7.Text = "王明";
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.panel7);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(857, 490);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "天天快递";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.BackgroundImage = global::BrareZo.Properties.Resources._33;
            this.panel7.Controls.Add(this.BuyerAdress6);
            this.panel7.Controls.Add(this.RecivePhone6);
            this.panel7.Controls.Add(this.ReciveAdress6);
            this.panel7.Controls.Add(this.ReciveNick6);
            this.panel7.Controls.Add(this.ReciveCity6);
            this.panel7.Controls.Add(this.ReciveName6);
            this.panel7.Controls.Add(this.NowDate6);
            this.panel7.Controls.Add(this.BuyerName6);
            this.panel7.Controls.Add(this.BuyerPhone6);
            this.panel7.Controls.Add(this.BuyNickName6);
            this.panel7.Font = new System.Drawing.Font("黑体", 10F);
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(851, 475);
            this.panel7.TabIndex = 3;
            // 
            // BuyerAdress6
            // 
            this.BuyerAdress6.BorderColor = System.Drawing.Color.Blue;
            this.BuyerAdress6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyerAdress6.HotColor = System.Drawing.Color.Blue;
            this.BuyerAdress6.Location = new System.Drawing.Point(84, 163);
            this.BuyerAdress6.Multiline = true;
            this.BuyerAdress6.Name = "BuyerAdress6";
            this.BuyerAdress6.Size = new System.Drawing.Size(311, 49);
            this.BuyerAdress6.TabIndex = 10;
            this.BuyerAdress6.Text = "陕西省西安市高新区示例路1号示例大厦";
            // 
            // RecivePhone6
            // 
            this.RecivePhone6.BorderColor = System.Drawing.Color.Blue;
            this.RecivePhone6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RecivePhone6.HotColor = System.Drawing.Color.Blue;
            this.RecivePhone6.Location = new System.Drawing.Point(464, 223);
            this.RecivePhone6.Name = "RecivePhone6";
            this.RecivePhone6.Size = new System.Drawing.Size(227, 23);
            this.RecivePhone6.TabIndex = 9;
            this.RecivePhone6.Text = "8888888";
            // 
            // ReciveAdress6
            // 
            this.ReciveAdress6.BorderColor = System.Drawing.Color.Blue;
            this.ReciveAdress6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveAdress6.HotColor = System.Drawing.Color.Blue;
            this.ReciveAdress6.Location = new System.Drawing.Point(425, 171);
            this.ReciveAdress6.Multiline = true;
            this.ReciveAdress6.Name = "ReciveAdress6";
            this.ReciveAdress6.Size = new System.Drawing.Size(312, 46);
            this.ReciveAdress6.TabIndex = 8;
            this.ReciveAdress6.Text = "陕西省西安市高新区示例路1号示例大厦";
            // 
            // ReciveNick6
            // 
            this.ReciveNick6.BorderColor = System.Drawing.Color.Blue;
            this.ReciveNick6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveNick6.HotColor = System.Drawing.Color.Blue;
            this.ReciveNick6.Location = new System.Drawing.Point(490, 140);
            this.ReciveNick6.Name = "ReciveNick6";
            this.ReciveNick6.Size = new System.Drawing.Size(147, 23);
            this.ReciveNick6.TabIndex = 7;
            this.ReciveNick6.Text = "八戒的肚兜";
            // 
            // ReciveCity6
            // 
            this.ReciveCity6.BorderColor = System.Drawing.Color.Blue;
            this.ReciveCity6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveCity6.HotColor = System.Drawing.Color.Blue;
            this.ReciveCity6.Location = new System.Drawing.Point(640, 109);
            this.ReciveCity6.Name = "ReciveCity6";
            this.ReciveCity6.Size = new System.Drawing.Size(97, 23);
            this.ReciveCity6.TabIndex = 6;
            this.ReciveCity6.Text = "西安";
            // 
            // ReciveName6
            // 
            this.ReciveName6.BorderColor = System.Drawing.Color.Blue;
            this.ReciveName6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveName6.HotColor = System.Drawing.Color.Blue;
            this.ReciveName6.Location = new System.Drawing.Point(464, 109);
            this.ReciveName6.Name = "ReciveName6";
            this.ReciveName6.Size = new System.Drawing.Size(114, 23);
            this.ReciveName6.TabIndex = 5;
            this.ReciveName6.Text = "陈芳";
            // 
            // NowDate6
            // 
            this.NowDate6.BorderColor = System.Drawing.Color.Blue;
            this.NowDate6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NowDate6.HotColor = System.Drawing.Color.Blue;
            this.NowDate6.Location = new System.Drawing.Point(93, 393);
            this.NowDate6.Name = "NowDate6";
            this.NowDate6.Size = new System.Drawing.Size(123, 23);
            this.NowDate6.TabIndex = 4;
            this.NowDate6.Text = "2014-10-16";
            // 
            // BuyerName6
            // 
            this.BuyerName6.BorderColor = System.Drawing.Color.Blue;
            this.BuyerName6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyerName6.HotColor = System.Drawing.Color.Blue;
            this.BuyerName6.Location = new System.Drawing.Point(112, 362);
            this.BuyerName6.Name = "BuyerName6";
            this.BuyerName6.Size = new System.Drawing.Size(104, 23);
            this.BuyerName6.TabIndex = 3;
            this.BuyerName6.Text = "王明";
            // 
            // BuyerPhone6
            // 
            this.BuyerPhone6.BorderColor = System.Drawing.Color.Blue;
            this.BuyerPhone6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyerPhone6.HotColor = System.Drawing.Color.Blue;
            this.BuyerPhone6.Location = new System.Drawing.Point(112, 218);
            this.BuyerPhone6.Name = "BuyerPhone6";
            this.BuyerPhone6.Size = new System.Drawing.Size(135, 23);
            this.BuyerPhone6.TabIndex = 2;
            this.BuyerPhone6.Text = "13800000000";
            // 
            // BuyNickName6
            // 
            this.BuyNickName6.BorderColor = System.Drawing.Color.Blue;
            this.BuyNickName6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyNickName6.HotColor = System.Drawing.Color.Blue;
            this.BuyNickName6.Location = new System.Drawing.Point(123, 109);
            this.BuyNickName6.Name = "BuyNickName6";
            this.BuyNickName6.Size = new System.Drawing.Size(112, 23);
            this.BuyNickName6.TabIndex = 0;
            this.BuyNickName6.Text = "王明";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.panel6);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(857, 490);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "EMS";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.BackgroundImage = global::BrareZo.Properties.Resources.EMS;
            this.panel6.Controls.Add(this.BuyerAdress5);
            this.panel6.Controls.Add(this.RecivePhone5);
            this.panel6.Controls.Add(this.ReciveAdress5);
            this.panel6.Controls.Add(this.ReciveNick5);
            this.panel6.Controls.Add(this.ReciveCity5);
            this.panel6.Controls.Add(this.ReciveName5);
            this.panel6.Controls.Add(this.NowDate5);
            this.panel6.Controls.Add(this.BuyerName5);
            this.panel6.Controls.Add(this.BuyerPhone5);
            this.panel6.Controls.Add(this.BuyNickName5);
            this.panel6.Font = new System.Drawing.Font("黑体", 10F);
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(851, 475);
            this.panel6.TabIndex = 3;
            // 
            // BuyerAdress5
            // 
            this.BuyerAdress5.BorderColor = System.Drawing.Color.Blue;
            this.BuyerAdress5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyerAdress5.HotColor = System.Drawing.Color.Blue;
            this.BuyerAdress5.Location = new System.Drawing.Point(89, 125);
            this.BuyerAdress5.Multiline = true;
            this.BuyerAdress5.Name = "BuyerAdress5";
            this.BuyerAdress5.Size = new System.Drawing.Size(339, 49);
            this.BuyerAdress5.TabIndex = 10;
            this.BuyerAdress5.Text = "陕西省西安市高新区示例路1号示例大厦";
            // 
            // RecivePhone5
            // 
            this.RecivePhone5.BorderColor = System.Drawing.Color.Blue;
            this.RecivePhone5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RecivePhone5.HotColor = System.Drawing.Color.Blue;
            this.RecivePhone5.Location = new System.Drawing.Point(277, 196);
            this.RecivePhone5.Name = "RecivePhone5";
            this.RecivePhone5.Size = new System.Drawing.Size(86, 23);
            this.RecivePhone5.TabIndex = 9;
            this.RecivePhone5.Text = "8888888";
            // 
            // ReciveAdress5
            // 
            this.ReciveAdress5.BorderColor = System.Drawing.Color.Blue;
            this.ReciveAdress5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveAdress5.HotColor = System.Drawing.Color.Blue;
            this.ReciveAdress5.Location = new System.Drawing.Point(89, 258);
            this.ReciveAdress5.Multiline = true;
            this.ReciveAdress5.Name = "ReciveAdress5";
            this.ReciveAdress5.Size = new System.Drawing.Size(339, 46);
            this.ReciveAdress5.TabIndex = 8;
            this.ReciveAdress5.Text = "陕西省西安市高新区示例路1号示例大厦";
            // 
            // ReciveNick5
            // 
            this.ReciveNick5.BorderColor = System.Drawing.Color.Blue;
            this.ReciveNick5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveNick5.HotColor = System.Drawing.Color.Blue;
            this.ReciveNick5.Location = new System.Drawing.Point(120, 227);
            this.ReciveNick5.Name = "ReciveNick5";
            this.ReciveNick5.Size = new System.Drawing.Size(147, 23);
            this.ReciveNick5.TabIndex = 7;
            this.ReciveNick5.Text = "八戒的肚兜";
            // 
            // ReciveCity5
            // 
            this.ReciveCity5.BorderColor = System.Drawing.Color.Blue;
            this.ReciveCity5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveCity5.HotColor = System.Drawing.Color.Blue;
            this.ReciveCity5.Location = new System.Drawing.Point(120, 310);
            this.ReciveCity5.Name = "ReciveCity5";
            this.ReciveCity5.Size = new System.Drawing.Size(97, 23);
            this.ReciveCity5.TabIndex = 6;
            this.ReciveCity5.Text = "西安";
            // 
            // ReciveName5
            // 
            this.ReciveName5.BorderColor = System.Drawing.Color.Blue;
            this.ReciveName5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveName5.HotColor = System.Drawing.Color.Blue;
            this.ReciveName5.Location = new System.Drawing.Point(120, 196);
            this.ReciveName5.Name = "ReciveName5";
            this.ReciveName5.Size = new System.Drawing.Size(114, 23);
            this.ReciveName5.TabIndex = 5;
            this.ReciveName5.Text = "陈芳";
            // 
            // NowDate5
            // 
            this.NowDate5.BorderColor = System.Drawing.Color.Blue;
            this.NowDate5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NowDate5.HotColor = System.Drawing.Color.Blue;
            this.NowDate5.Location = new System.Drawing.Point(653, 208);
            this.NowDate5.Name = "NowDate5";
            this.NowDate5.Size = new System.Drawing.Size(123, 23);
            this.NowDate5.TabIndex = 4;
            this.NowDate5.Text = "2014-10-16";
            // 
            // BuyerName5
            // 
            this.BuyerName5.BorderColor = System.Drawing.Color.Blue;
            this.BuyerName5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyerName5.HotColor = System.Drawing.Color.Blue;
            this.BuyerName5.Location = new System.Drawing.Point(672, 177);
            this.BuyerName5.Name = "BuyerName5";
            this.BuyerName5.Size = new System.Drawing.Size(104, 23);
            this.BuyerName5.TabIndex = 3;
            this.BuyerName5.Text = "王明";
            // 
            // BuyerPhone5
            // 
            this.BuyerPhone5.BorderColor = System.Drawing.Color.Blue;
            this.BuyerPhone5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyerPhone5.HotColor = System.Drawing.Color.Blue;
            this.BuyerPhone5.Location = new System.Drawing.Point(265, 83);
            this.BuyerPhone5.Name = "BuyerPhone5";
            this.BuyerPhone5.Size = new System.Drawing.Size(129, 23);
            this.BuyerPhone5.TabIndex = 2;
            this.BuyerPhone5.Text = "13800000000";
            // 
            // BuyNickName5
            // 
            this.BuyNickName5.BorderColor = System.Drawing.Color.Blue;
            this.BuyNickName5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyNickName5.HotColor = System.Drawing.Color.Blue;
            this.BuyNickName5.Location = new System.Drawing.Point(104, 83);
            this.BuyNickName5.Name = "BuyNickName5";
            this.BuyNickName5.Size = new System.Drawing.Size(112, 23);
            this.BuyNickName5.TabIndex = 0;
            this.BuyNickName5.Text = "王明";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.panel5);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(857, 490);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "中通快递";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.BackgroundImage = global::BrareZo.Properties.Resources.正;
            this.panel5.Controls.Add(this.BuyerAdress4);
            this.panel5.Controls.Add(this.RecivePhone4);
            this.panel5.Controls.Add(this.ReciveAdress4);
            this.panel5.Controls.Add(this.ReciveNick4);
            this.panel5.Controls.Add(this.ReciveCity4);
            this.panel5.Controls.Add(this.ReciveName4);
            this.panel5.Controls.Add(this.NowDate4);
            this.panel5.Controls.Add(this.BuyerName4);
            this.panel5.Controls.Add(this.BuyerPhone4);
            this.panel5.Controls.Add(this.BuyNickName4);
            this.panel5.Font = new System.Drawing.Font("黑体", 10F);
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(851, 475);
            this.panel5.TabIndex = 2;
            // 
            // BuyerAdress4
            // 
            this.BuyerAdress4.BorderColor = System.Drawing.Color.Blue;
            this.BuyerAdress4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyerAdress4.HotColor = System.Drawing.Color.Blue;
            this.BuyerAdress4.Location = new System.Drawing.Point(79, 131);
            this.BuyerAdress4.Multiline = true;
            this.BuyerAdress4.Name = "BuyerAdress4";
            this.BuyerAdress4.Size = new System.Drawing.Size(311, 49);
            this.BuyerAdress4.TabIndex = 10;
            this.BuyerAdress4.Text = "陕西省西安市高新区示例路1号示例大厦";
            // 
            // RecivePhone4
            // 
            this.RecivePhone4.BorderColor = System.Drawing.Color.Blue;
            this.RecivePhone4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RecivePhone4.HotColor = System.Drawing.Color.Blue;
            this.RecivePhone4.Location = new System.Drawing.Point(476, 208);
            this.RecivePhone4.Name = "RecivePhone4";
            this.RecivePhone4.Size = new System.Drawing.Size(227, 23);
            this.RecivePhone4.TabIndex = 9;
            this.RecivePhone4.Text = "8888888";
            // 
            // ReciveAdress4
            // 
            this.ReciveAdress4.BorderColor = System.Drawing.Color.Blue;
            this.ReciveAdress4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveAdress4.HotColor = System.Drawing.Color.Blue;
            this.ReciveAdress4.Location = new System.Drawing.Point(434, 125);
            this.ReciveAdress4.Multiline = true;
            this.ReciveAdress4.Name = "ReciveAdress4";
            this.ReciveAdress4.Size = new System.Drawing.Size(312, 46);
            this.ReciveAdress4.TabIndex = 8;
            this.ReciveAdress4.Text = "陕西省西安市高新区示例路1号示例大厦";
            // 
            // ReciveNick4
            // 
            this.ReciveNick4.BorderColor = System.Drawing.Color.Blue;
            this.ReciveNick4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveNick4.HotColor = System.Drawing.Color.Blue;
            this.ReciveNick4.Location = new System.Drawing.Point(476, 177);
            this.ReciveNick4.Name = "ReciveNick4";
            this.ReciveNick4.Size = new System.Drawing.Size(147, 23);
            this.ReciveNick4.TabIndex = 7;
            this.ReciveNick4.Text = "八戒的肚兜";
            // 
            // ReciveCity4
            // 
            this.ReciveCity4.BorderColor = System.Drawing.Color.Blue;
            this.ReciveCity4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveCity4.HotColor = System.Drawing.Color.Blue;
            this.ReciveCity4.Location = new System.Drawing.Point(649, 83);
            this.ReciveCity4.Name = "ReciveCity4";
            this.ReciveCity4.Size = new System.Drawing.Size(97, 23);
            this.ReciveCity4.TabIndex = 6;
            this.ReciveCity4.Text = "西安";
            // 
            // ReciveName4
            // 
            this.ReciveName4.BorderColor = System.Drawing.Color.Blue;
            this.ReciveName4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveName4.HotColor = System.Drawing.Color.Blue;
            this.ReciveName4.Location = new System.Drawing.Point(490, 83);
            this.ReciveName4.Name = "ReciveName4";
            this.ReciveName4.Size = new System.Drawing.Size(114, 23);
            this.ReciveName4.TabIndex = 5;
            this.ReciveName4.Text = "陈芳";
            // 
            // NowDate4
            // 
            this.NowDate4.BorderColor = System.Drawing.Color.Blue;
            this.NowDate4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NowDate4.HotColor = System.Drawing.Color.Blue;
            this.NowDate4.Location = new System.Drawing.Point(112, 353);
            this.NowDate4.Name = "NowDate4";
            this.NowDate4.Size = new System.Drawing.Size(123, 23);
            this.NowDate4.TabIndex = 4;
            this.NowDate4.Text = "2014-10-16";
            // 
            // BuyerName4
            // 
            this.BuyerName4.BorderColor = System.Drawing.Color.Blue;
            this.BuyerName4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyerName4.HotColor = System.Drawing.Color.Blue;
            this.BuyerName4.Location = new System.Drawing.Point(112, 322);
            this.BuyerName4.Name = "BuyerName4";
            this.BuyerName4.Size = new System.Drawing.Size(104, 23);
            this.BuyerName4.TabIndex = 3;
            this.BuyerName4.Text = "王明";
            // 
            // BuyerPhone4
            // 
            this.BuyerPhone4.BorderColor = System.Drawing.Color.Blue;
            this.BuyerPhone4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyerPhone4.HotColor = System.Drawing.Color.Blue;
            this.BuyerPhone4.Location = new System.Drawing.Point(126, 186);
            this.BuyerPhone4.Name = "BuyerPhone4";
            this.BuyerPhone4.Size = new System.Drawing.Size(253, 23);
            this.BuyerPhone4.TabIndex = 2;
            this.BuyerPhone4.Text = "13800000000";
            // 
            // BuyNickName4
            // 
            this.BuyNickName4.BorderColor = System.Drawing.Color.Blue;
            this.BuyNickName4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyNickName4.HotColor = System.Drawing.Color.Blue;
            this.BuyNickName4.Location = new System.Drawing.Point(145, 80);
            this.BuyNickName4.Name = "BuyNickName4";
            this.BuyNickName4.Size = new System.Drawing.Size(112, 23);
            this.BuyNickName4.TabIndex = 0;
            this.BuyNickName4.Text = "王明";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.panel4);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(857, 490);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "申通快递";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = global::BrareZo.Properties.Resources.stocc;
            this.panel4.Controls.Add(this.BuyerAdress3);
            this.panel4.Controls.Add(this.RecivePhone3);
            this.panel4.Controls.Add(this.ReciveAdress3);
            this.panel4.Controls.Add(this.ReciveNick3);
            this.panel4.Controls.Add(this.ReciveCity3);
            this.panel4.Controls.Add(this.ReciveName3);
            this.panel4.Controls.Add(this.NowDate3);
            this.panel4.Controls.Add(this.BuyerName3);
            this.panel4.Controls.Add(this.BuyerPhone3);
            this.panel4.Controls.Add(this.BuyNickName3);
            this.panel4.Font = new System.Drawing.Font("黑体", 10F);
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(860, 475);
            this.panel4.TabIndex = 3;
            // 
            // BuyerAdress3
            // 
            this.BuyerAdress3.BorderColor = System.Drawing.Color.Blue;
            this.BuyerAdress3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyerAdress3.HotColor = System.Drawing.Color.Blue;
            this.BuyerAdress3.Location = new System.Drawing.Point(111, 166);
            this.BuyerAdress3.Multiline = true;
            this.BuyerAdress3.Name = "BuyerAdress3";
            this.BuyerAdress3.Size = new System.Drawing.Size(285, 49);
            this.BuyerAdress3.TabIndex = 10;
            this.BuyerAdress3.Text = "西安市示例路1号示例小区1号楼1单元101室";
            // 
            // RecivePhone3
            // 
            this.RecivePhone3.BorderColor = System.Drawing.Color.Blue;
            this.RecivePhone3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RecivePhone3.HotColor = System.Drawing.Color.Blue;
            this.RecivePhone3.Location = new System.Drawing.Point(523, 221);
            this.RecivePhone3.Name = "RecivePhone3";
            this.RecivePhone3.Size = new System.Drawing.Size(227, 23);
            this.RecivePhone3.TabIndex = 9;
            this.RecivePhone3.Text = "8888888";
            // 
            // ReciveAdress3
            // 
            this.ReciveAdress3.BorderColor = System.Drawing.Color.Blue;
            this.ReciveAdress3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveAdress3.HotColor = System.Drawing.Color.Blue;
            this.ReciveAdress3.Location = new System.Drawing.Point(487, 161);
            this.ReciveAdress3.Multiline = true;
            this.ReciveAdress3.Name = "ReciveAdress3";
            this.ReciveAdress3.Size = new System.Drawing.Size(289, 46);
            this.ReciveAdress3.TabIndex = 8;
            this.ReciveAdress3.Text = "陕西省西安市高新区示例路1号示例大厦";
            // 
            // ReciveNick3
            // 
            this.ReciveNick3.BorderColor = System.Drawing.Color.Blue;
            this.ReciveNick3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveNick3.HotColor = System.Drawing.Color.Blue;
            this.ReciveNick3.Location = new System.Drawing.Point(502, 130);
            this.ReciveNick3.Name = "ReciveNick3";
            this.ReciveNick3.Size = new System.Drawing.Size(147, 23);
            this.ReciveNick3.TabIndex = 7;
            this.ReciveNick3.Text = "八戒的肚兜";
            // 
            // ReciveCity3
            // 
            this.ReciveCity3.BorderColor = System.Drawing.Color.Blue;
            this.ReciveCity3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveCity3.HotColor = System.Drawing.Color.Blue;
            this.ReciveCity3.Location = new System.Drawing.Point(666, 88);
            this.ReciveCity3.Name = "ReciveCity3";
            this.ReciveCity3.Size = new System.Drawing.Size(97, 23);
            this.ReciveCity3.TabIndex = 6;
            this.ReciveCity3.Text = "西安";
            // 
            // ReciveName3
            // 
            this.ReciveName3.BorderColor = System.Drawing.Color.Blue;
            this.ReciveName3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveName3.HotColor = System.Drawing.Color.Blue;
            this.ReciveName3.Location = new System.Drawing.Point(502, 88);
            this.ReciveName3.Name = "ReciveName3";
            this.ReciveName3.Size = new System.Drawing.Size(114, 23);
            this.ReciveName3.TabIndex = 5;
            this.ReciveName3.Text = "陈芳";
            // 
            // NowDate3
            // 
            this.NowDate3.BorderColor = System.Drawing.Color.Blue;
            this.NowDate3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NowDate3.HotColor = System.Drawing.Color.Blue;
            this.NowDate3.Location = new System.Drawing.Point(111, 370);
            this.NowDate3.Name = "NowDate3";
            this.NowDate3.Size = new System.Drawing.Size(123, 23);
            this.NowDate3.TabIndex = 4;
            this.NowDate3.Text = "2014-10-16";
            // 
            // BuyerName3
            // 
            this.BuyerName3.BorderColor = System.Drawing.Color.Blue;
            this.BuyerName3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyerName3.HotColor = System.Drawing.Color.Blue;
            this.BuyerName3.Location = new System.Drawing.Point(132, 339);
            this.BuyerName3.Name = "BuyerName3";
            this.BuyerName3.Size = new System.Drawing.Size(104, 23);
            this.BuyerName3.TabIndex = 3;
            this.BuyerName3.Text = "王明";
            // 
            // BuyerPhone3
            // 
            this.BuyerPhone3.BorderColor = System.Drawing.Color.Blue;
            this.BuyerPhone3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyerPhone3.HotColor = System.Drawing.Color.Blue;
            this.BuyerPhone3.Location = new System.Drawing.Point(154, 221);
            this.BuyerPhone3.Name = "BuyerPhone3";
            this.BuyerPhone3.Size = new System.Drawing.Size(253, 23);
            this.BuyerPhone3.TabIndex = 2;
            this.BuyerPhone3.Text = "13800000000";
            // 
            // BuyNickName3
            // 
            this.BuyNickName3.BorderColor = System.Drawing.Color.Blue;
            this.BuyNickName3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyNickName3.HotColor = System.Drawing.Color.Blue;
            this.BuyNickName3.Location = new System.Drawing.Point(132, 88);
            this.BuyNickName3.Name = "BuyNickName3";
            this.BuyNickName3.Size = new System.Drawing.Size(112, 23);
            this.BuyNickName3.TabIndex = 0;
            this.BuyNickName3.Text = "王明";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(857, 490);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "圆通快递";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = global::BrareZo.Properties.Resources.Yt1;
            this.panel3.Controls.Add(this.BuyerAdress2);
            this.panel3.Controls.Add(this.RecivePhone2);
            this.panel3.Controls.Add(this.ReciveAdress2);
            this.panel3.Controls.Add(this.ReciveNick2);
            this.panel3.Controls.Add(this.ReciveCity2);
            this.panel3.Controls.Add(this.ReciveName2);
            this.panel3.Controls.Add(this.NowDate2);
            this.panel3.Controls.Add(this.BuyerName2);
            this.panel3.Controls.Add(this.BuyerPhone2);
            this.panel3.Controls.Add(this.BuyNickName2);
            this.panel3.Font = new System.Drawing.Font("黑体", 10F);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(863, 475);
            this.panel3.TabIndex = 2;
            // 
            // BuyerAdress2
            // 
            this.BuyerAdress2.BorderColor = System.Drawing.Color.Blue;
            this.BuyerAdress2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyerAdress2.HotColor = System.Drawing.Color.Blue;
            this.BuyerAdress2.Location = new System.Drawing.Point(101, 156);
            this.BuyerAdress2.Multiline = true;
            this.BuyerAdress2.Name = "BuyerAdress2";
            this.BuyerAdress2.Size = new System.Drawing.Size(285, 49);
            this.BuyerAdress2.TabIndex = 10;
            this.BuyerAdress2.Text = "西安市示例路1号示例小区1号楼1单元101室";
            // 
            // RecivePhone2
            // 
            this.RecivePhone2.BorderColor = System.Drawing.Color.Blue;
            this.RecivePhone2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RecivePhone2.HotColor = System.Drawing.Color.Blue;
            this.RecivePhone2.Location = new System.Drawing.Point(502, 213);
            this.RecivePhone2.Name = "RecivePhone2";
            this.RecivePhone2.Size = new System.Drawing.Size(227, 23);
            this.RecivePhone2.TabIndex = 9;
            this.RecivePhone2.Text = "8888888";
            // 
            // ReciveAdress2
            // 
            this.ReciveAdress2.BorderColor = System.Drawing.Color.Blue;
            this.ReciveAdress2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveAdress2.HotColor = System.Drawing.Color.Blue;
            this.ReciveAdress2.Location = new System.Drawing.Point(456, 161);
            this.ReciveAdress2.Multiline = true;
            this.ReciveAdress2.Name = "ReciveAdress2";
            this.ReciveAdress2.Size = new System.Drawing.Size(295, 46);
            this.ReciveAdress2.TabIndex = 8;
            this.ReciveAdress2.Text = "陕西省西安市高新区示例路1号示例大厦";
            // 
            // ReciveNick2
            // 
            this.ReciveNick2.BorderColor = System.Drawing.Color.Blue;
            this.ReciveNick2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveNick2.HotColor = System.Drawing.Color.Blue;
            this.ReciveNick2.Location = new System.Drawing.Point(476, 130);
            this.ReciveNick2.Name = "ReciveNick2";
            this.ReciveNick2.Size = new System.Drawing.Size(147, 23);
            this.ReciveNick2.TabIndex = 7;
            this.ReciveNick2.Text = "八戒的肚兜";
            // 
            // ReciveCity2
            // 
            this.ReciveCity2.BorderColor = System.Drawing.Color.Blue;
            this.ReciveCity2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveCity2.HotColor = System.Drawing.Color.Blue;
            this.ReciveCity2.Location = new System.Drawing.Point(665, 48);
            this.ReciveCity2.Name = "ReciveCity2";
            this.ReciveCity2.Size = new System.Drawing.Size(97, 23);
            this.ReciveCity2.TabIndex = 6;
            this.ReciveCity2.Text = "西安";
            // 
            // ReciveName2
            // 
            this.ReciveName2.BorderColor = System.Drawing.Color.Blue;
            this.ReciveName2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveName2.HotColor = System.Drawing.Color.Blue;
            this.ReciveName2.Location = new System.Drawing.Point(476, 99);
            this.ReciveName2.Name = "ReciveName2";
            this.ReciveName2.Size = new System.Drawing.Size(114, 23);
            this.ReciveName2.TabIndex = 5;
            this.ReciveName2.Text = "陈芳";
            // 
            // NowDate2
            // 
            this.NowDate2.BorderColor = System.Drawing.Color.Blue;
            this.NowDate2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NowDate2.HotColor = System.Drawing.Color.Blue;
            this.NowDate2.Location = new System.Drawing.Point(101, 381);
            this.NowDate2.Name = "NowDate2";
            this.NowDate2.Size = new System.Drawing.Size(123, 23);
            this.NowDate2.TabIndex = 4;
            this.NowDate2.Text = "2014-10-16";
            // 
            // BuyerName2
            // 
            this.BuyerName2.BorderColor = System.Drawing.Color.Blue;
            this.BuyerName2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyerName2.HotColor = System.Drawing.Color.Blue;
            this.BuyerName2.Location = new System.Drawing.Point(132, 350);
            this.BuyerName2.Name = "BuyerName2";
            this.BuyerName2.Size = new System.Drawing.Size(104, 23);
            this.BuyerName2.TabIndex = 3;
            this.BuyerName2.Text = "王明";
            // 
            // BuyerPhone2
            // 
            this.BuyerPhone2.BorderColor = System.Drawing.Color.Blue;
            this.BuyerPhone2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyerPhone2.HotColor = System.Drawing.Color.Blue;
            this.BuyerPhone2.Location = new System.Drawing.Point(152, 221);
            this.BuyerPhone2.Name = "BuyerPhone2";
            this.BuyerPhone2.Size = new System.Drawing.Size(253, 23);
            this.BuyerPhone2.TabIndex = 2;
            this.BuyerPhone2.Text = "13800000000";
            // 
            // BuyNickName2
            // 
            this.BuyNickName2.BorderColor = System.Drawing.Color.Blue;
            this.BuyNickName2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyNickName2.HotColor = System.Drawing.Color.Blue;
            this.BuyNickName2.Location = new System.Drawing.Point(124, 83);
            this.BuyNickName2.Name = "BuyNickName2";
            this.BuyNickName2.Size = new System.Drawing.Size(112, 23);
            this.BuyNickName2.TabIndex = 0;
            this.BuyNickName2.Text = "王明";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(857, 490);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "韵达快递";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::BrareZo.Properties.Resources.yund;
            this.panel2.Controls.Add(this.BuyerName1);
            this.panel2.Controls.Add(this.BuyerAdress1);
            this.panel2.Controls.Add(this.RecivePhone1);
            this.panel2.Controls.Add(this.ReciveAdress1);
            this.panel2.Controls.Add(this.ReciveNick1);
            this.panel2.Controls.Add(this.ReciveCity1);
            this.panel2.Controls.Add(this.ReciveName1);
            this.panel2.Controls.Add(this.NowDate1);
            this.panel2.Controls.Add(this.BuyerPhone1);
            this.panel2.Controls.Add(this.BuyNickName1);
            this.panel2.Font = new System.Drawing.Font("黑体", 10F);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(851, 475);
            this.panel2.TabIndex = 2;
            // 
            // BuyerName1
            // 
            this.BuyerName1.BorderColor = System.Drawing.Color.Blue;
            this.BuyerName1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyerName1.HotColor = System.Drawing.Color.Blue;
            this.BuyerName1.Location = new System.Drawing.Point(446, 303);
            this.BuyerName1.Name = "BuyerName1";
            this.BuyerName1.Size = new System.Drawing.Size(104, 23);
            this.BuyerName1.TabIndex = 11;
            this.BuyerName1.Text = "王明";
            // 
            // BuyerAdress1
            // 
            this.BuyerAdress1.BorderColor = System.Drawing.Color.Blue;
            this.BuyerAdress1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyerAdress1.HotColor = System.Drawing.Color.Blue;
            this.BuyerAdress1.Location = new System.Drawing.Point(84, 144);
            this.BuyerAdress1.Multiline = true;
            this.BuyerAdress1.Name = "BuyerAdress1";
            this.BuyerAdress1.Size = new System.Drawing.Size(256, 49);
            this.BuyerAdress1.TabIndex = 10;
            this.BuyerAdress1.Text = "西安市示例路1号示例小区1号楼1单元101室";
            // 
            // RecivePhone1
            // 
            this.RecivePhone1.BorderColor = System.Drawing.Color.Blue;
            this.RecivePhone1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RecivePhone1.HotColor = System.Drawing.Color.Blue;
            this.RecivePhone1.Location = new System.Drawing.Point(616, 211);
            this.RecivePhone1.Name = "RecivePhone1";
            this.RecivePhone1.Size = new System.Drawing.Size(129, 23);
            this.RecivePhone1.TabIndex = 9;
            this.RecivePhone1.Text = "8888888";
            // 
            // ReciveAdress1
            // 
            this.ReciveAdress1.BorderColor = System.Drawing.Color.Blue;
            this.ReciveAdress1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveAdress1.HotColor = System.Drawing.Color.Blue;
            this.ReciveAdress1.Location = new System.Drawing.Point(458, 136);
            this.ReciveAdress1.Multiline = true;
            this.ReciveAdress1.Name = "ReciveAdress1";
            this.ReciveAdress1.Size = new System.Drawing.Size(302, 67);
            this.ReciveAdress1.TabIndex = 8;
            this.ReciveAdress1.Text = "陕西省 西安市 高新区 示例路1号示例大厦";
            // 
            // ReciveNick1
            // 
            this.ReciveNick1.BorderColor = System.Drawing.Color.Blue;
            this.ReciveNick1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveNick1.HotColor = System.Drawing.Color.Blue;
            this.ReciveNick1.Location = new System.Drawing.Point(458, 211);
            this.ReciveNick1.Name = "ReciveNick1";
            this.ReciveNick1.Size = new System.Drawing.Size(110, 23);
            this.ReciveNick1.TabIndex = 7;
            this.ReciveNick1.Text = "八戒的肚兜";
            // 
            // ReciveCity1
            // 
            this.ReciveCity1.BorderColor = System.Drawing.Color.Blue;
            this.ReciveCity1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveCity1.HotColor = System.Drawing.Color.Blue;
            this.ReciveCity1.Location = new System.Drawing.Point(626, 99);
            this.ReciveCity1.Name = "ReciveCity1";
            this.ReciveCity1.Size = new System.Drawing.Size(97, 23);
            this.ReciveCity1.TabIndex = 6;
            this.ReciveCity1.Text = "西安";
            // 
            // ReciveName1
            // 
            this.ReciveName1.BorderColor = System.Drawing.Color.Blue;
            this.ReciveName1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveName1.HotColor = System.Drawing.Color.Blue;
            this.ReciveName1.Location = new System.Drawing.Point(471, 99);
            this.ReciveName1.Name = "ReciveName1";
            this.ReciveName1.Size = new System.Drawing.Size(114, 23);
            this.ReciveName1.TabIndex = 5;
            this.ReciveName1.Text = "陈芳";
            // 
            // NowDate1
            // 
            this.NowDate1.BorderColor = System.Drawing.Color.Blue;
            this.NowDate1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NowDate1.HotColor = System.Drawing.Color.Blue;
            this.NowDate1.Location = new System.Drawing.Point(192, 365);
            this.NowDate1.Name = "NowDate1";
            this.NowDate1.Size = new System.Drawing.Size(123, 23);
            this.NowDate1.TabIndex = 4;
            this.NowDate1.Text = "2014-10-16";
            // 
            // BuyerPhone1
            // 
            this.BuyerPhone1.BorderColor = System.Drawing.Color.Blue;
            this.BuyerPhone1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyerPhone1.HotColor = System.Drawing.Color.Blue;
            this.BuyerPhone1.Location = new System.Drawing.Point(243, 199);
            this.BuyerPhone1.Name = "BuyerPhone1";
            this.BuyerPhone1.Size = new System.Drawing.Size(126, 23);
            this.BuyerPhone1.TabIndex = 2;
            this.BuyerPhone1.Text = "13800000000";
            // 
            // BuyNickName1
            // 
            this.BuyNickName1.BorderColor = System.Drawing.Color.Blue;
            this.BuyNickName1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyNickName1.HotColor = System.Drawing.Color.Blue;
            this.BuyNickName1.Location = new System.Drawing.Point(127, 95);
            this.BuyNickName1.Name = "BuyNickName1";
            this.BuyNickName1.Size = new System.Drawing.Size(112, 23);
            this.BuyNickName1.TabIndex = 0;
            this.BuyNickName1.Text = "王明";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(857, 490);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "百世汇通";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::BrareZo.Properties.Resources._1;
            this.panel1.Controls.Add(this.BuyerAdress);
            this.panel1.Controls.Add(this.RecivePhone);
            this.panel1.Controls.Add(this.ReciveAdress);
            this.panel1.Controls.Add(this.ReciveNick);
            this.panel1.Controls.Add(this.ReciveCity);
            this.panel1.Controls.Add(this.ReciveName);
            this.panel1.Controls.Add(this.NowDate);
            this.panel1.Controls.Add(this.BuyerName);
            this.panel1.Controls.Add(this.BuyerPhone);
            this.panel1.Controls.Add(this.BuyNickName);
            this.panel1.Font = new System.Drawing.Font("黑体", 10F);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(851, 475);
            this.panel1.TabIndex = 1;
            // 
            // BuyerAdress
            // 
            this.BuyerAdress.BorderColor = System.Drawing.Color.Blue;
            this.BuyerAdress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyerAdress.HotColor = System.Drawing.Color.Blue;
            this.BuyerAdress.Location = new System.Drawing.Point(81, 178);
            this.BuyerAdress.Multiline = true;
            this.BuyerAdress.Name = "BuyerAdress";
            this.BuyerAdress.Size = new System.Drawing.Size(311, 49);
            this.BuyerAdress.TabIndex = 10;
            // 
            // RecivePhone
            // 
            this.RecivePhone.BorderColor = System.Drawing.Color.Blue;
            this.RecivePhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RecivePhone.HotColor = System.Drawing.Color.Blue;
            this.RecivePhone.Location = new System.Drawing.Point(476, 234);
            this.RecivePhone.Name = "RecivePhone";
            this.RecivePhone.Size = new System.Drawing.Size(227, 23);
            this.RecivePhone.TabIndex = 9;
            this.RecivePhone.Text = "8888888";
            // 
            // ReciveAdress
            // 
            this.ReciveAdress.BorderColor = System.Drawing.Color.Blue;
            this.ReciveAdress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveAdress.HotColor = System.Drawing.Color.Blue;
            this.ReciveAdress.Location = new System.Drawing.Point(434, 178);
            this.ReciveAdress.Multiline = true;
            this.ReciveAdress.Name = "ReciveAdress";
            this.ReciveAdress.Size = new System.Drawing.Size(312, 46);
            this.ReciveAdress.TabIndex = 8;
            this.ReciveAdress.Text = "陕西省西安市高新区示例路1号示例大厦";
            // 
            // ReciveNick
            // 
            this.ReciveNick.BorderColor = System.Drawing.Color.Blue;
            this.ReciveNick.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveNick.HotColor = System.Drawing.Color.Blue;
            this.ReciveNick.Location = new System.Drawing.Point(476, 131);
            this.ReciveNick.Name = "ReciveNick";
            this.ReciveNick.Size = new System.Drawing.Size(147, 23);
            this.ReciveNick.TabIndex = 7;
            this.ReciveNick.Text = "八戒的肚兜";
            // 
            // ReciveCity
            // 
            this.ReciveCity.BorderColor = System.Drawing.Color.Blue;
            this.ReciveCity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveCity.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.ReciveCity.HotColor = System.Drawing.Color.Blue;
            this.ReciveCity.Location = new System.Drawing.Point(660, 95);
            this.ReciveCity.Name = "ReciveCity";
            this.ReciveCity.Size = new System.Drawing.Size(97, 25);
            this.ReciveCity.TabIndex = 6;
            this.ReciveCity.Text = "西安";
            // 
            // ReciveName
            // 
            this.ReciveName.BorderColor = System.Drawing.Color.Blue;
            this.ReciveName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveName.HotColor = System.Drawing.Color.Blue;
            this.ReciveName.Location = new System.Drawing.Point(476, 95);
            this.ReciveName.Name = "ReciveName";
            this.ReciveName.Size = new System.Drawing.Size(114, 23);
            this.ReciveName.TabIndex = 5;
            this.ReciveName.Text = "陈芳";
            // 
            // NowDate
            // 
            this.NowDate.BorderColor = System.Drawing.Color.Blue;
            this.NowDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NowDate.HotColor = System.Drawing.Color.Blue;
            this.NowDate.Location = new System.Drawing.Point(105, 392);
            this.NowDate.Name = "NowDate";
            this.NowDate.Size = new System.Drawing.Size(123, 23);
            this.NowDate.TabIndex = 4;
            // 
            // BuyerName
            // 
            this.BuyerName.BorderColor = System.Drawing.Color.Blue;
            this.BuyerName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyerName.HotColor = System.Drawing.Color.Blue;
            this.BuyerName.Location = new System.Drawing.Point(124, 365);
            this.BuyerName.Name = "BuyerName";
            this.BuyerName.Size = new System.Drawing.Size(104, 23);
            this.BuyerName.TabIndex = 3;
            // 
            // BuyerPhone
            // 
            this.BuyerPhone.BorderColor = System.Drawing.Color.Blue;
            this.BuyerPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyerPhone.HotColor = System.Drawing.Color.Blue;
            this.BuyerPhone.Location = new System.Drawing.Point(127, 234);
            this.BuyerPhone.Name = "BuyerPhone";
            this.BuyerPhone.Size = new System.Drawing.Size(253, 23);
            this.BuyerPhone.TabIndex = 2;
            // 
            // BuyNickName
            // 
            this.BuyNickName.BorderColor = System.Drawing.Color.Blue;
            this.BuyNickName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyNickName.HotColor = System.Drawing.Color.Blue;
            this.BuyNickName.Location = new System.Drawing.Point(127, 95);
            this.BuyNickName.Name = "BuyNickName";
            this.BuyNickName.Size = new System.Drawing.Size(112, 23);
            this.BuyNickName.TabIndex = 0;
            this.BuyNickName.Tag = "00000";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Location = new System.Drawing.Point(19, 43);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(865, 516);
            this.tabControl1.TabIndex = 3;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.panel9);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(857, 490);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "国通快递";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // panel9
            // 
            this.panel9.BackgroundImage = global::BrareZo.Properties.Resources._82;
            this.panel9.Controls.Add(this.BuyerAdress8);
            this.panel9.Controls.Add(this.RecivePhone8);
            this.panel9.Controls.Add(this.ReciveAdress8);
            this.panel9.Controls.Add(this.ReciveNick8);
            this.panel9.Controls.Add(this.ReciveCity8);
            this.panel9.Controls.Add(this.ReciveName8);
            this.panel9.Controls.Add(this.NowDate8);
            this.panel9.Controls.Add(this.BuyerName8);
            this.panel9.Controls.Add(this.BuyerPhone8);
            this.panel9.Controls.Add(this.BuyNickName8);
            this.panel9.Font = new System.Drawing.Font("黑体", 10F);
            this.panel9.Location = new System.Drawing.Point(3, 7);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(851, 475);
            this.panel9.TabIndex = 4;
            // 
            // BuyerAdress8
            // 
            this.BuyerAdress8.BorderColor = System.Drawing.Color.Blue;
            this.BuyerAdress8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyerAdress8.HotColor = System.Drawing.Color.Blue;
            this.BuyerAdress8.Location = new System.Drawing.Point(73, 109);
            this.BuyerAdress8.Multiline = true;
            this.BuyerAdress8.Name = "BuyerAdress8";
            this.BuyerAdress8.Size = new System.Drawing.Size(311, 49);
            this.BuyerAdress8.TabIndex = 10;
            this.BuyerAdress8.Text = "陕西省西安市高新区示例路1号示例大厦";
            // 
            // RecivePhone8
            // 
            this.RecivePhone8.BorderColor = System.Drawing.Color.Blue;
            this.RecivePhone8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RecivePhone8.HotColor = System.Drawing.Color.Blue;
            this.RecivePhone8.Location = new System.Drawing.Point(510, 244);
            this.RecivePhone8.Name = "RecivePhone8";
            this.RecivePhone8.Size = new System.Drawing.Size(168, 23);
            this.RecivePhone8.TabIndex = 9;
            this.RecivePhone8.Text = "8888888";
            // 
            // ReciveAdress8
            // 
            this.ReciveAdress8.BorderColor = System.Drawing.Color.Blue;
            this.ReciveAdress8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveAdress8.HotColor = System.Drawing.Color.Blue;
            this.ReciveAdress8.Location = new System.Drawing.Point(425, 112);
            this.ReciveAdress8.Multiline = true;
            this.ReciveAdress8.Name = "ReciveAdress8";
            this.ReciveAdress8.Size = new System.Drawing.Size(295, 46);
            this.ReciveAdress8.TabIndex = 8;
            this.ReciveAdress8.Text = "陕西省西安市高新区示例路1号示例大厦";
            // 
            // ReciveNick8
            // 
            this.ReciveNick8.BorderColor = System.Drawing.Color.Blue;
            this.ReciveNick8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveNick8.HotColor = System.Drawing.Color.Blue;
            this.ReciveNick8.Location = new System.Drawing.Point(468, 164);
            this.ReciveNick8.Name = "ReciveNick8";
            this.ReciveNick8.Size = new System.Drawing.Size(147, 23);
            this.ReciveNick8.TabIndex = 7;
            this.ReciveNick8.Text = "八戒的肚兜";
            // 
            // ReciveCity8
            // 
            this.ReciveCity8.BorderColor = System.Drawing.Color.Blue;
            this.ReciveCity8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveCity8.HotColor = System.Drawing.Color.Blue;
            this.ReciveCity8.Location = new System.Drawing.Point(640, 379);
            this.ReciveCity8.Name = "ReciveCity8";
            this.ReciveCity8.Size = new System.Drawing.Size(97, 23);
            this.ReciveCity8.TabIndex = 6;
            this.ReciveCity8.Text = "西安";
            // 
            // ReciveName8
            // 
            this.ReciveName8.BorderColor = System.Drawing.Color.Blue;
            this.ReciveName8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveName8.HotColor = System.Drawing.Color.Blue;
            this.ReciveName8.Location = new System.Drawing.Point(468, 213);
            this.ReciveName8.Name = "ReciveName8";
            this.ReciveName8.Size = new System.Drawing.Size(114, 23);
            this.ReciveName8.TabIndex = 5;
            this.ReciveName8.Text = "陈芳";
            // 
            // NowDate8
            // 
            this.NowDate8.BorderColor = System.Drawing.Color.Blue;
            this.NowDate8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NowDate8.HotColor = System.Drawing.Color.Blue;
            this.NowDate8.Location = new System.Drawing.Point(219, 402);
            this.NowDate8.Name = "NowDate8";
            this.NowDate8.Size = new System.Drawing.Size(123, 23);
            this.NowDate8.TabIndex = 4;
            this.NowDate8.Text = "2014-10-16";
            // 
            // BuyerName8
            // 
            this.BuyerName8.BorderColor = System.Drawing.Color.Blue;
            this.BuyerName8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyerName8.HotColor = System.Drawing.Color.Blue;
            this.BuyerName8.Location = new System.Drawing.Point(109, 390);
            this.BuyerName8.Name = "BuyerName8";
            this.BuyerName8.Size = new System.Drawing.Size(104, 23);
            this.BuyerName8.TabIndex = 3;
            this.BuyerName8.Text = "王明";
            // 
            // BuyerPhone8
            // 
            this.BuyerPhone8.BorderColor = System.Drawing.Color.Blue;
            this.BuyerPhone8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyerPhone8.HotColor = System.Drawing.Color.Blue;
            this.BuyerPhone8.Location = new System.Drawing.Point(160, 244);
            this.BuyerPhone8.Name = "BuyerPhone8";
            this.BuyerPhone8.Size = new System.Drawing.Size(135, 23);
            this.BuyerPhone8.TabIndex = 2;
            this.BuyerPhone8.Text = "13800000000";
            // 
            // BuyNickName8
            // 
            this.BuyNickName8.BorderColor = System.Drawing.Color.Blue;
            this.BuyNickName8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyNickName8.HotColor = System.Drawing.Color.Blue;
            this.BuyNickName8.Location = new System.Drawing.Point(126, 213);
            this.BuyNickName8.Name = "BuyNickName8";
            this.BuyNickName8.Size = new System.Drawing.Size(112, 23);
            this.BuyNickName8.TabIndex = 0;
            this.BuyNickName8.Text = "王明";
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.panel10);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(857, 490);
            this.tabPage10.TabIndex = 9;
            this.tabPage10.Text = "优速快递";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // panel10
            // 
            this.panel10.BackgroundImage = global::BrareZo.Properties.Resources.优速快递G;
            this.panel10.Controls.Add(this.BuyerAdress9);
            this.panel10.Controls.Add(this.RecivePhone9);
            this.panel10.Controls.Add(this.ReciveAdress9);
            this.panel10.Controls.Add(this.ReciveNick9);
            this.panel10.Controls.Add(this.ReciveCity9);
            this.panel10.Controls.Add(this.ReciveName9);
            this.panel10.Controls.Add(this.NowDate9);
            this.panel10.Controls.Add(this.BuyerName9);
            this.panel10.Controls.Add(this.BuyerPhone9);
            this.panel10.Controls.Add(this.BuyNickName9);
            this.panel10.Font = new System.Drawing.Font("黑体", 10F);
            this.panel10.Location = new System.Drawing.Point(3, 7);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(851, 475);
            this.panel10.TabIndex = 4;
            // 
            // BuyerAdress9
            // 
            this.BuyerAdress9.BorderColor = System.Drawing.Color.Blue;
            this.BuyerAdress9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyerAdress9.HotColor = System.Drawing.Color.Blue;
            this.BuyerAdress9.Location = new System.Drawing.Point(77, 168);
            this.BuyerAdress9.Multiline = true;
            this.BuyerAdress9.Name = "BuyerAdress9";
            this.BuyerAdress9.Size = new System.Drawing.Size(192, 49);
            this.BuyerAdress9.TabIndex = 10;
            this.BuyerAdress9.Text = "陕西省西安市高新区示例路1号示例大厦";
            // 
            // RecivePhone9
            // 
            this.RecivePhone9.BorderColor = System.Drawing.Color.Blue;
            this.RecivePhone9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RecivePhone9.HotColor = System.Drawing.Color.Blue;
            this.RecivePhone9.Location = new System.Drawing.Point(438, 220);
            this.RecivePhone9.Name = "RecivePhone9";
            this.RecivePhone9.Size = new System.Drawing.Size(144, 23);
            this.RecivePhone9.TabIndex = 9;
            this.RecivePhone9.Text = "8888888";
            // 
            // ReciveAdress9
            // 
            this.ReciveAdress9.BorderColor = System.Drawing.Color.Blue;
            this.ReciveAdress9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveAdress9.HotColor = System.Drawing.Color.Blue;
            this.ReciveAdress9.Location = new System.Drawing.Point(308, 168);
            this.ReciveAdress9.Multiline = true;
            this.ReciveAdress9.Name = "ReciveAdress9";
            this.ReciveAdress9.Size = new System.Drawing.Size(239, 46);
            this.ReciveAdress9.TabIndex = 8;
            this.ReciveAdress9.Text = "陕西省西安市高新区示例路1号示例大厦";
            // 
            // ReciveNick9
            // 
            this.ReciveNick9.BorderColor = System.Drawing.Color.Blue;
            this.ReciveNick9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveNick9.HotColor = System.Drawing.Color.Blue;
            this.ReciveNick9.Location = new System.Drawing.Point(334, 140);
            this.ReciveNick9.Name = "ReciveNick9";
            this.ReciveNick9.Size = new System.Drawing.Size(147, 23);
            this.ReciveNick9.TabIndex = 7;
            this.ReciveNick9.Text = "八戒的肚兜";
            // 
            // ReciveCity9
            // 
            this.ReciveCity9.BorderColor = System.Drawing.Color.Blue;
            this.ReciveCity9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveCity9.HotColor = System.Drawing.Color.Blue;
            this.ReciveCity9.Location = new System.Drawing.Point(361, 109);
            this.ReciveCity9.Name = "ReciveCity9";
            this.ReciveCity9.Size = new System.Drawing.Size(97, 23);
            this.ReciveCity9.TabIndex = 6;
            this.ReciveCity9.Text = "西安";
            // 
            // ReciveName9
            // 
            this.ReciveName9.BorderColor = System.Drawing.Color.Blue;
            this.ReciveName9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReciveName9.HotColor = System.Drawing.Color.Blue;
            this.ReciveName9.Location = new System.Drawing.Point(308, 231);
            this.ReciveName9.Name = "ReciveName9";
            this.ReciveName9.Size = new System.Drawing.Size(89, 23);
            this.ReciveName9.TabIndex = 5;
            this.ReciveName9.Text = "陈芳";
            // 
            // NowDate9
            // 
            this.NowDate9.BorderColor = System.Drawing.Color.Blue;
            this.NowDate9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NowDate9.HotColor = System.Drawing.Color.Blue;
            this.NowDate9.Location = new System.Drawing.Point(103, 412);
            this.NowDate9.Name = "NowDate9";
            this.NowDate9.Size = new System.Drawing.Size(88, 23);
            this.NowDate9.TabIndex = 4;
            this.NowDate9.Text = "2014-10-16";
            // 
            // BuyerName9
            // 
            this.BuyerName9.BorderColor = System.Drawing.Color.Blue;
            this.BuyerName9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyerName9.HotColor = System.Drawing.Color.Blue;
            this.BuyerName9.Location = new System.Drawing.Point(93, 381);
            this.BuyerName9.Name = "BuyerName9";
            this.BuyerName9.Size = new System.Drawing.Size(77, 23);
            this.BuyerName9.TabIndex = 3;
            this.BuyerName9.Text = "王明";
            // 
            // BuyerPhone9
            // 
            this.BuyerPhone9.BorderColor = System.Drawing.Color.Blue;
            this.BuyerPhone9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyerPhone9.HotColor = System.Drawing.Color.Blue;
            this.BuyerPhone9.Location = new System.Drawing.Point(176, 220);
            this.BuyerPhone9.Name = "BuyerPhone9";
            this.BuyerPhone9.Size = new System.Drawing.Size(103, 23);
            this.BuyerPhone9.TabIndex = 2;
            this.BuyerPhone9.Text = "13800000000";
            // 
            // BuyNickName9
            // 
            this.BuyNickName9.BorderColor = System.Drawing.Color.Blue;
            this.BuyNickName9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuyNickName9.HotColor = System.Drawing.Color.Blue;
            this.BuyNickName9.Location = new System.Drawing.Point(103, 228);
            this.BuyNickName9.Name = "BuyNickName9";
            this.BuyNickName9.Size = new System.Drawing.Size(67, 23);
            this.BuyNickName9.TabIndex = 0;
            this.BuyNickName9.Text = "王明";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(752, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(63, 29);
            this.button1.TabIndex = 7;
            this.button1.Text = "更换底图";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // Panel_All
            // 
            this.Panel_All.BackColor = System.Drawing.Color.DarkGray;
            this.Panel_All.Controls.Add(this.GoodTitle);
            this.Panel_All.Controls.Add(this.checkBox1);
            this.Panel_All.Controls.Add(this.com_Size);
            this.Panel_All.Controls.Add(this.com_Font);
            this.Panel_All.Controls.Add(this.button6);
            this.Panel_All.Controls.Add(this.button5);
            this.Panel_All.Controls.Add(this.textBox2);
            this.Panel_All.Controls.Add(this.textBox1);
            this.Panel_All.Controls.Add(this.label6);
            this.Panel_All.Controls.Add(this.label4);
            this.Panel_All.Controls.Add(this.label2);
            this.Panel_All.Controls.Add(this.label3);
            this.Panel_All.Controls.Add(this.checkBox28);
            this.Panel_All.Controls.Add(this.checkBox30);
            this.Panel_All.Controls.Add(this.checkBox29);
            this.Panel_All.Controls.Add(this.checkBox27);
            this.Panel_All.Controls.Add(this.checkBox13);
            this.Panel_All.Controls.Add(this.checkBox12);
            this.Panel_All.Controls.Add(this.checkBox11);
            this.Panel_All.Controls.Add(this.checkBox10);
            this.Panel_All.Controls.Add(this.checkBox9);
            this.Panel_All.Controls.Add(this.checkBox8);
            this.Panel_All.Controls.Add(this.checkBox7);
            this.Panel_All.Controls.Add(this.checkBox6);
            this.Panel_All.Controls.Add(this.checkBox5);
            this.Panel_All.Controls.Add(this.checkBox4);
            this.Panel_All.Controls.Add(this.checkBox3);
            this.Panel_All.Controls.Add(this.checkBox2);
            this.Panel_All.Controls.Add(this.checkBox26);
            this.Panel_All.Controls.Add(this.checkBox24);
            this.Panel_All.Controls.Add(this.checkBox23);
            this.Panel_All.Controls.Add(this.checkBox21);
            this.Panel_All.Controls.Add(this.checkBox20);
            this.Panel_All.Controls.Add(this.checkBox19);
            this.Panel_All.Controls.Add(this.checkBox18);
            this.Panel_All.Controls.Add(this.checkBox17);
            this.Panel_All.Controls.Add(this.checkBox16);
            this.Panel_All.Controls.Add(this.checkBox14);
            this.Panel_All.Controls.Add(this.label1);
            this.Panel_All.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Panel_All.ForeColor = System.Drawing.Color.White;
            this.Panel_All.Location = new System.Drawing.Point(890, 62);
            this.Panel_All.Name = "Panel_All";
            this.Panel_All.Size = new System.Drawing.Size(243, 544);
            this.Panel_All.TabIndex = 8;
            // 
            // GoodTitle
            // 
            this.GoodTitle.AutoSize = true;
            this.GoodTitle.Location = new System.Drawing.Point(132, 53);
            this.GoodTitle.Name = "GoodTitle";
            this.GoodTitle.Size = new System.Drawing.Size(75, 21);
            this.GoodTitle.TabIndex = 8;
            this.GoodTitle.Text = "商品标题";
            this.GoodTitle.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(19, 29);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(63, 21);
            this.checkBox1.TabIndex = 7;
            this.checkBox1.Text = "发件人";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // com_Size
            // 
            this.com_Size.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.com_Size.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.com_Size.FormattingEnabled = true;
            this.com_Size.Items.AddRange(new object[] {
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30"});
            this.com_Size.Location = new System.Drawing.Point(65, 434);
            this.com_Size.Name = "com_Size";
            this.com_Size.Size = new System.Drawing.Size(156, 22);
            this.com_Size.TabIndex = 6;
            this.com_Size.SelectedIndexChanged += new System.EventHandler(this.com_Size_SelectedIndexChanged);
            // 
            // com_Font
            // 
            this.com_Font.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.com_Font.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.com_Font.FormattingEnabled = true;
            this.com_Font.Items.AddRange(new object[] {
            "宋体",
            "黑体",
            "微软雅黑",
            "新宋体",
            "幼圆",
            "华文细黑",
            "隶书",
            "Arial",
            "Arial Narrow"});
            this.com_Font.Location = new System.Drawing.Point(65, 408);
            this.com_Font.Name = "com_Font";
            this.com_Font.Size = new System.Drawing.Size(156, 22);
            this.com_Font.TabIndex = 5;
            this.com_Font.SelectedIndexChanged += new System.EventHandler(this.com_Font_SelectedIndexChanged);
            // 
            // button6
            // 
            this.button6.ForeColor = System.Drawing.Color.Black;
            this.button6.Location = new System.Drawing.Point(146, 511);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(55, 25);
            this.button6.TabIndex = 4;
            this.button6.Text = "删除";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            this.button5.ForeColor = System.Drawing.Color.Black;
            this.button5.Location = new System.Drawing.Point(65, 511);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(55, 25);
            this.button5.TabIndex = 4;
            this.button5.Text = "确定";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // textBox2
            // 
            this.textBox2.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.textBox2.Location = new System.Drawing.Point(65, 487);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(156, 20);
            this.textBox2.TabIndex = 3;
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.textBox1.Location = new System.Drawing.Point(65, 462);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(156, 20);
            this.textBox1.TabIndex = 3;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(24, 437);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 17);
            this.label6.TabIndex = 2;
            this.label6.Text = "大小:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 490);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 17);
            this.label4.TabIndex = 2;
            this.label4.Text = "后文字:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 411);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "字体:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 465);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "前文字:";
            // 
            // checkBox28
            // 
            this.checkBox28.AutoSize = true;
            this.checkBox28.Location = new System.Drawing.Point(132, 327);
            this.checkBox28.Name = "checkBox28";
            this.checkBox28.Size = new System.Drawing.Size(63, 21);
            this.checkBox28.TabIndex = 1;
            this.checkBox28.Text = "总重量";
            this.checkBox28.UseVisualStyleBackColor = true;
            // 
            // checkBox30
            // 
            this.checkBox30.AutoSize = true;
            this.checkBox30.Location = new System.Drawing.Point(132, 354);
            this.checkBox30.Name = "checkBox30";
            this.checkBox30.Size = new System.Drawing.Size(75, 21);
            this.checkBox30.TabIndex = 1;
            this.checkBox30.Text = "商家编码";
            this.checkBox30.UseVisualStyleBackColor = true;
            // 
            // checkBox29
            // 
            this.checkBox29.AutoSize = true;
            this.checkBox29.Location = new System.Drawing.Point(132, 300);
            this.checkBox29.Name = "checkBox29";
            this.checkBox29.Size = new System.Drawing.Size(75, 21);
            this.checkBox29.TabIndex = 1;
            this.checkBox29.Text = "卖家备注";
            this.checkBox29.UseVisualStyleBackColor = true;
            // 
            // checkBox27
            // 
            this.checkBox27.AutoSize = true;
            this.checkBox27.Location = new System.Drawing.Point(19, 381);
            this.checkBox27.Name = "checkBox27";
            this.checkBox27.Size = new System.Drawing.Size(75, 21);
            this.checkBox27.TabIndex = 1;
            this.checkBox27.Text = "商品简称";
            this.checkBox27.UseVisualStyleBackColor = true;
            // 
            // checkBox13
            // 
            this.checkBox13.AutoSize = true;
            this.checkBox13.Location = new System.Drawing.Point(19, 136);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new System.Drawing.Size(87, 21);
            this.checkBox13.TabIndex = 1;
            this.checkBox13.Text = "发件人电话";
            this.checkBox13.UseVisualStyleBackColor = true;
            // 
            // checkBox12
            // 
            this.checkBox12.AutoSize = true;
            this.checkBox12.Location = new System.Drawing.Point(19, 327);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(63, 21);
            this.checkBox12.TabIndex = 1;
            this.checkBox12.Text = "目的地";
            this.checkBox12.UseVisualStyleBackColor = true;
            // 
            // checkBox11
            // 
            this.checkBox11.AutoSize = true;
            this.checkBox11.Location = new System.Drawing.Point(19, 300);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(75, 21);
            this.checkBox11.TabIndex = 1;
            this.checkBox11.Text = "买家留言";
            this.checkBox11.UseVisualStyleBackColor = true;
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.Location = new System.Drawing.Point(19, 273);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(75, 21);
            this.checkBox10.TabIndex = 1;
            this.checkBox10.Text = "下单时间";
            this.checkBox10.UseVisualStyleBackColor = true;
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Location = new System.Drawing.Point(19, 354);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(75, 21);
            this.checkBox9.TabIndex = 1;
            this.checkBox9.Text = "订单编号";
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(19, 250);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(75, 21);
            this.checkBox8.TabIndex = 1;
            this.checkBox8.Text = "收件地址";
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(19, 219);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(63, 21);
            this.checkBox7.TabIndex = 1;
            this.checkBox7.Text = "收件区";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(19, 192);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(63, 21);
            this.checkBox6.TabIndex = 1;
            this.checkBox6.Text = "收件省";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(19, 163);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(75, 21);
            this.checkBox5.TabIndex = 1;
            this.checkBox5.Text = "收件手机";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(19, 107);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(75, 21);
            this.checkBox4.TabIndex = 1;
            this.checkBox4.Text = "发件日期";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(19, 80);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(87, 21);
            this.checkBox3.TabIndex = 1;
            this.checkBox3.Text = "发件人签名";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(19, 53);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(75, 21);
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Text = "发件地址";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox26
            // 
            this.checkBox26.AutoSize = true;
            this.checkBox26.Location = new System.Drawing.Point(132, 381);
            this.checkBox26.Name = "checkBox26";
            this.checkBox26.Size = new System.Drawing.Size(75, 21);
            this.checkBox26.TabIndex = 1;
            this.checkBox26.Text = "实付金额";
            this.checkBox26.UseVisualStyleBackColor = true;
            // 
            // checkBox24
            // 
            this.checkBox24.AutoSize = true;
            this.checkBox24.Location = new System.Drawing.Point(132, 277);
            this.checkBox24.Name = "checkBox24";
            this.checkBox24.Size = new System.Drawing.Size(51, 21);
            this.checkBox24.TabIndex = 1;
            this.checkBox24.Text = "数量";
            this.checkBox24.UseVisualStyleBackColor = true;
            // 
            // checkBox23
            // 
            this.checkBox23.AutoSize = true;
            this.checkBox23.Location = new System.Drawing.Point(132, 250);
            this.checkBox23.Name = "checkBox23";
            this.checkBox23.Size = new System.Drawing.Size(75, 21);
            this.checkBox23.TabIndex = 1;
            this.checkBox23.Text = "付款时间";
            this.checkBox23.UseVisualStyleBackColor = true;
            // 
            // checkBox21
            // 
            this.checkBox21.AutoSize = true;
            this.checkBox21.Location = new System.Drawing.Point(132, 219);
            this.checkBox21.Name = "checkBox21";
            this.checkBox21.Size = new System.Drawing.Size(75, 21);
            this.checkBox21.TabIndex = 1;
            this.checkBox21.Text = "买家旺旺";
            this.checkBox21.UseVisualStyleBackColor = true;
            // 
            // checkBox20
            // 
            this.checkBox20.AutoSize = true;
            this.checkBox20.Location = new System.Drawing.Point(132, 192);
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.Size = new System.Drawing.Size(75, 21);
            this.checkBox20.TabIndex = 1;
            this.checkBox20.Text = "收件街道";
            this.checkBox20.UseVisualStyleBackColor = true;
            // 
            // checkBox19
            // 
            this.checkBox19.AutoSize = true;
            this.checkBox19.Location = new System.Drawing.Point(132, 163);
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.Size = new System.Drawing.Size(63, 21);
            this.checkBox19.TabIndex = 1;
            this.checkBox19.Text = "收件市";
            this.checkBox19.UseVisualStyleBackColor = true;
            // 
            // checkBox18
            // 
            this.checkBox18.AutoSize = true;
            this.checkBox18.Location = new System.Drawing.Point(132, 136);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Size = new System.Drawing.Size(75, 21);
            this.checkBox18.TabIndex = 1;
            this.checkBox18.Text = "收件固话";
            this.checkBox18.UseVisualStyleBackColor = true;
            // 
            // checkBox17
            // 
            this.checkBox17.AutoSize = true;
            this.checkBox17.Location = new System.Drawing.Point(132, 107);
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.Size = new System.Drawing.Size(63, 21);
            this.checkBox17.TabIndex = 1;
            this.checkBox17.Text = "收件人";
            this.checkBox17.UseVisualStyleBackColor = true;
            // 
            // checkBox16
            // 
            this.checkBox16.AutoSize = true;
            this.checkBox16.Location = new System.Drawing.Point(132, 80);
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Size = new System.Drawing.Size(75, 21);
            this.checkBox16.TabIndex = 1;
            this.checkBox16.Text = "发件旺旺";
            this.checkBox16.UseVisualStyleBackColor = true;
            // 
            // checkBox14
            // 
            this.checkBox14.AutoSize = true;
            this.checkBox14.Location = new System.Drawing.Point(132, 29);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(75, 21);
            this.checkBox14.TabIndex = 1;
            this.checkBox14.Text = "商品属性";
            this.checkBox14.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Yellow;
            this.label1.Location = new System.Drawing.Point(77, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "内容框设置";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(821, 8);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(93, 29);
            this.button2.TabIndex = 9;
            this.button2.Text = "恢复默认布局";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(920, 8);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(101, 29);
            this.button3.TabIndex = 9;
            this.button3.Text = "添加内容新框";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(1027, 8);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(65, 29);
            this.button4.TabIndex = 10;
            this.button4.Text = "取消调整";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // TestLable
            // 
            this.TestLable.AutoSize = true;
            this.TestLable.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.TestLable.Location = new System.Drawing.Point(264, 8);
            this.TestLable.Name = "TestLable";
            this.TestLable.Size = new System.Drawing.Size(0, 20);
            this.TestLable.TabIndex = 11;
            this.TestLable.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Location = new System.Drawing.Point(514, 576);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(335, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "物流信息位置请根据其在快递单上打印出的真实位置来做调整.";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(21, 573);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(139, 17);
            this.label7.TabIndex = 13;
            this.label7.Text = "偏移量设置(单位:毫米)：";
            // 
            // txtTopBottom
            // 
            this.txtTopBottom.Enabled = false;
            this.txtTopBottom.Location = new System.Drawing.Point(196, 573);
            this.txtTopBottom.Name = "txtTopBottom";
            this.txtTopBottom.Size = new System.Drawing.Size(90, 21);
            this.txtTopBottom.TabIndex = 14;
            this.txtTopBottom.Text = "0";
            this.txtTopBottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLeftRight
            // 
            this.txtLeftRight.Enabled = false;
            this.txtLeftRight.Location = new System.Drawing.Point(357, 573);
            this.txtLeftRight.Name = "txtLeftRight";
            this.txtLeftRight.Size = new System.Drawing.Size(90, 21);
            this.txtLeftRight.TabIndex = 14;
            this.txtLeftRight.Text = "0";
            this.txtLeftRight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.BackColor = System.Drawing.Color.Transparent;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX4.FocusCuesEnabled = false;
            this.buttonX4.Image = global::BrareZo.Properties.Resources._4;
            this.buttonX4.Location = new System.Drawing.Point(453, 571);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(23, 23);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX4.TabIndex = 18;
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.BackColor = System.Drawing.Color.Transparent;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX3.FocusCuesEnabled = false;
            this.buttonX3.Image = global::BrareZo.Properties.Resources._3;
            this.buttonX3.Location = new System.Drawing.Point(328, 571);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(23, 23);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX3.TabIndex = 17;
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.BackColor = System.Drawing.Color.Transparent;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX2.FocusCuesEnabled = false;
            this.buttonX2.Image = global::BrareZo.Properties.Resources._11;
            this.buttonX2.Location = new System.Drawing.Point(292, 571);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(23, 23);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX2.TabIndex = 16;
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.BackColor = System.Drawing.Color.Transparent;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.FocusCuesEnabled = false;
            this.buttonX1.Image = global::BrareZo.Properties.Resources._2;
            this.buttonX1.Location = new System.Drawing.Point(167, 571);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(23, 23);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX1.TabIndex = 15;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(522, 8);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(87, 29);
            this.button7.TabIndex = 19;
            this.button7.Text = "快递公司管理";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // PostPrint
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.MintCream;
            this.ClientSize = new System.Drawing.Size(1145, 610);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.buttonX4);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.txtLeftRight);
            this.Controls.Add(this.txtTopBottom);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.TestLable);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.Panel_All);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button19);
            this.Controls.Add(this.button18);
            this.Controls.Add(this.button17);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PostPrint";
            this.Padding = new System.Windows.Forms.Padding(3, 26, 3, 3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "快递单打印";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PostPrint_FormClosing);
            this.Load += new System.EventHandler(this.PostPrint_Load);
            this.tabPage8.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.Panel_All.ResumeLayout(false);
            this.Panel_All.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
