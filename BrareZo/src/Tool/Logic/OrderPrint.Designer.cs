using BrareZo.Custom;
using Model;

namespace BrareZo.Tool.Logic
{
    partial class OrderPrint
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderPrint));
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.button3 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Default_110 = new System.Windows.Forms.Label();
            this.Default_4 = new System.Windows.Forms.Label();
            this.Default_3 = new System.Windows.Forms.Label();
            this.Default_5 = new System.Windows.Forms.Label();
            this.Default_1 = new System.Windows.Forms.Label();
            this.Default_2 = new System.Windows.Forms.Label();
            this.Default_100 = new System.Windows.Forms.Label();
            this.DataTest = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.Panel_All = new System.Windows.Forms.Panel();
            this.com_Size = new System.Windows.Forms.ComboBox();
            this.com_Font = new System.Windows.Forms.ComboBox();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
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
            this.checkBox22 = new System.Windows.Forms.CheckBox();
            this.checkBox21 = new System.Windows.Forms.CheckBox();
            this.checkBox20 = new System.Windows.Forms.CheckBox();
            this.checkBox19 = new System.Windows.Forms.CheckBox();
            this.checkBox18 = new System.Windows.Forms.CheckBox();
            this.checkBox17 = new System.Windows.Forms.CheckBox();
            this.checkBox16 = new System.Windows.Forms.CheckBox();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.txtLeftRight = new System.Windows.Forms.TextBox();
            this.txtTopBottom = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.button4 = new System.Windows.Forms.Button();
            this.Times = new MyTextBox();
            this.Tid = new MyTextBox();
            this.ReciveNick = new MyTextBox();
            this.ReciveAdress = new MyTextBox();
            this.RecivePhone = new MyTextBox();
            this.ReciveName = new MyTextBox();
            this.panel1.SuspendLayout();
            this.Panel_All.SuspendLayout();
            this.SuspendLayout();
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
            // button3
            // 
            this.button3.ForeColor = System.Drawing.Color.Black;
            this.button3.Location = new System.Drawing.Point(834, 214);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(65, 28);
            this.button3.TabIndex = 2;
            this.button3.Text = "调整位置";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click_2);
            // 
            // button5
            // 
            this.button5.ForeColor = System.Drawing.Color.Red;
            this.button5.Location = new System.Drawing.Point(834, 262);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(65, 28);
            this.button5.TabIndex = 4;
            this.button5.Text = "确认调整";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.Times);
            this.panel1.Controls.Add(this.Default_110);
            this.panel1.Controls.Add(this.Default_4);
            this.panel1.Controls.Add(this.Default_3);
            this.panel1.Controls.Add(this.Tid);
            this.panel1.Controls.Add(this.ReciveNick);
            this.panel1.Controls.Add(this.Default_5);
            this.panel1.Controls.Add(this.Default_1);
            this.panel1.Controls.Add(this.Default_2);
            this.panel1.Controls.Add(this.ReciveAdress);
            this.panel1.Controls.Add(this.RecivePhone);
            this.panel1.Controls.Add(this.ReciveName);
            this.panel1.Controls.Add(this.Default_100);
            this.panel1.Font = new System.Drawing.Font("宋体", 10F);
            this.panel1.Location = new System.Drawing.Point(10, 29);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(813, 575);
            this.panel1.TabIndex = 1;
            this.panel1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.panel1_Scroll);
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // Default_110
            // 
            this.Default_110.AutoSize = true;
            this.Default_110.Location = new System.Drawing.Point(575, 41);
            this.Default_110.Name = "Default_110";
            this.Default_110.Size = new System.Drawing.Size(70, 14);
            this.Default_110.TabIndex = 9;
            this.Default_110.Text = "发货日期:";
            // 
            // Default_4
            // 
            this.Default_4.AutoSize = true;
            this.Default_4.Location = new System.Drawing.Point(473, 76);
            this.Default_4.Name = "Default_4";
            this.Default_4.Size = new System.Drawing.Size(42, 14);
            this.Default_4.TabIndex = 8;
            this.Default_4.Text = "电话:";
            // 
            // Default_3
            // 
            this.Default_3.AutoSize = true;
            this.Default_3.Location = new System.Drawing.Point(280, 76);
            this.Default_3.Name = "Default_3";
            this.Default_3.Size = new System.Drawing.Size(42, 14);
            this.Default_3.TabIndex = 7;
            this.Default_3.Text = "姓名:";
            // 
            // Default_5
            // 
            this.Default_5.AutoSize = true;
            this.Default_5.Location = new System.Drawing.Point(47, 106);
            this.Default_5.Name = "Default_5";
            this.Default_5.Size = new System.Drawing.Size(42, 14);
            this.Default_5.TabIndex = 5;
            this.Default_5.Text = "地址:";
            // 
            // Default_1
            // 
            this.Default_1.AutoSize = true;
            this.Default_1.Location = new System.Drawing.Point(47, 13);
            this.Default_1.Name = "Default_1";
            this.Default_1.Size = new System.Drawing.Size(63, 14);
            this.Default_1.TabIndex = 5;
            this.Default_1.Text = "订单编号";
            // 
            // Default_2
            // 
            this.Default_2.AutoSize = true;
            this.Default_2.Location = new System.Drawing.Point(47, 74);
            this.Default_2.Name = "Default_2";
            this.Default_2.Size = new System.Drawing.Size(42, 14);
            this.Default_2.TabIndex = 5;
            this.Default_2.Text = "买家:";
            // 
            // Default_100
            // 
            this.Default_100.AutoSize = true;
            this.Default_100.Font = new System.Drawing.Font("宋体", 10F);
            this.Default_100.Location = new System.Drawing.Point(328, 23);
            this.Default_100.Name = "Default_100";
            this.Default_100.Size = new System.Drawing.Size(0, 14);
            this.Default_100.TabIndex = 0;
            // 
            // DataTest
            // 
            this.DataTest.AutoSize = true;
            this.DataTest.Location = new System.Drawing.Point(563, 6);
            this.DataTest.Name = "DataTest";
            this.DataTest.Size = new System.Drawing.Size(0, 12);
            this.DataTest.TabIndex = 11;
            this.DataTest.Visible = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel1.Location = new System.Drawing.Point(831, 181);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(80, 17);
            this.linkLabel1.TabIndex = 12;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "设置商品简称";
            this.linkLabel1.VisitedLinkColor = System.Drawing.Color.Blue;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // Panel_All
            // 
            this.Panel_All.BackColor = System.Drawing.Color.DarkGray;
            this.Panel_All.Controls.Add(this.com_Size);
            this.Panel_All.Controls.Add(this.com_Font);
            this.Panel_All.Controls.Add(this.button6);
            this.Panel_All.Controls.Add(this.button7);
            this.Panel_All.Controls.Add(this.textBox2);
            this.Panel_All.Controls.Add(this.textBox1);
            this.Panel_All.Controls.Add(this.label2);
            this.Panel_All.Controls.Add(this.label7);
            this.Panel_All.Controls.Add(this.label1);
            this.Panel_All.Controls.Add(this.label8);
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
            this.Panel_All.Controls.Add(this.checkBox22);
            this.Panel_All.Controls.Add(this.checkBox21);
            this.Panel_All.Controls.Add(this.checkBox20);
            this.Panel_All.Controls.Add(this.checkBox19);
            this.Panel_All.Controls.Add(this.checkBox18);
            this.Panel_All.Controls.Add(this.checkBox17);
            this.Panel_All.Controls.Add(this.checkBox16);
            this.Panel_All.Controls.Add(this.checkBox15);
            this.Panel_All.Controls.Add(this.checkBox14);
            this.Panel_All.Controls.Add(this.checkBox1);
            this.Panel_All.Controls.Add(this.label9);
            this.Panel_All.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Panel_All.ForeColor = System.Drawing.Color.White;
            this.Panel_All.Location = new System.Drawing.Point(919, 29);
            this.Panel_All.Name = "Panel_All";
            this.Panel_All.Size = new System.Drawing.Size(231, 575);
            this.Panel_All.TabIndex = 13;
            // 
            // com_Size
            // 
            this.com_Size.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.com_Size.Font = new System.Drawing.Font("微软雅黑", 8F);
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
            "19"});
            this.com_Size.Location = new System.Drawing.Point(72, 460);
            this.com_Size.Name = "com_Size";
            this.com_Size.Size = new System.Drawing.Size(143, 24);
            this.com_Size.TabIndex = 6;
            this.com_Size.SelectedIndexChanged += new System.EventHandler(this.com_Size_SelectedIndexChanged);
            // 
            // com_Font
            // 
            this.com_Font.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.com_Font.Font = new System.Drawing.Font("微软雅黑", 8F);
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
            this.com_Font.Location = new System.Drawing.Point(72, 432);
            this.com_Font.Name = "com_Font";
            this.com_Font.Size = new System.Drawing.Size(143, 24);
            this.com_Font.TabIndex = 5;
            this.com_Font.SelectedIndexChanged += new System.EventHandler(this.com_Font_SelectedIndexChanged);
            // 
            // button6
            // 
            this.button6.ForeColor = System.Drawing.Color.Black;
            this.button6.Location = new System.Drawing.Point(153, 547);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(55, 25);
            this.button6.TabIndex = 4;
            this.button6.Text = "删除";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click_1);
            // 
            // button7
            // 
            this.button7.ForeColor = System.Drawing.Color.Black;
            this.button7.Location = new System.Drawing.Point(72, 547);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(55, 25);
            this.button7.TabIndex = 4;
            this.button7.Text = "确定";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click_1);
            // 
            // textBox2
            // 
            this.textBox2.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.textBox2.Location = new System.Drawing.Point(72, 516);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(143, 20);
            this.textBox2.TabIndex = 3;
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.textBox1.Location = new System.Drawing.Point(72, 491);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(143, 20);
            this.textBox1.TabIndex = 3;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(31, 465);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "大小:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(19, 519);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 17);
            this.label7.TabIndex = 2;
            this.label7.Text = "后文字:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 440);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "字体:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(19, 494);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 17);
            this.label8.TabIndex = 2;
            this.label8.Text = "前文字:";
            // 
            // checkBox28
            // 
            this.checkBox28.AutoSize = true;
            this.checkBox28.Location = new System.Drawing.Point(132, 354);
            this.checkBox28.Name = "checkBox28";
            this.checkBox28.Size = new System.Drawing.Size(63, 21);
            this.checkBox28.TabIndex = 1;
            this.checkBox28.Text = "总重量";
            this.checkBox28.UseVisualStyleBackColor = true;
            // 
            // checkBox30
            // 
            this.checkBox30.AutoSize = true;
            this.checkBox30.Location = new System.Drawing.Point(132, 381);
            this.checkBox30.Name = "checkBox30";
            this.checkBox30.Size = new System.Drawing.Size(75, 21);
            this.checkBox30.TabIndex = 1;
            this.checkBox30.Text = "商家编码";
            this.checkBox30.UseVisualStyleBackColor = true;
            // 
            // checkBox29
            // 
            this.checkBox29.AutoSize = true;
            this.checkBox29.Location = new System.Drawing.Point(19, 406);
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
            this.checkBox13.Location = new System.Drawing.Point(19, 354);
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
            this.checkBox9.Location = new System.Drawing.Point(19, 246);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(75, 21);
            this.checkBox9.TabIndex = 1;
            this.checkBox9.Text = "订单编号";
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(19, 219);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(75, 21);
            this.checkBox8.TabIndex = 1;
            this.checkBox8.Text = "收件地址";
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(19, 192);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(63, 21);
            this.checkBox7.TabIndex = 1;
            this.checkBox7.Text = "收件区";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(19, 163);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(63, 21);
            this.checkBox6.TabIndex = 1;
            this.checkBox6.Text = "收件省";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(19, 136);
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
            this.checkBox26.Location = new System.Drawing.Point(132, 327);
            this.checkBox26.Name = "checkBox26";
            this.checkBox26.Size = new System.Drawing.Size(75, 21);
            this.checkBox26.TabIndex = 1;
            this.checkBox26.Text = "实付金额";
            this.checkBox26.UseVisualStyleBackColor = true;
            // 
            // checkBox24
            // 
            this.checkBox24.AutoSize = true;
            this.checkBox24.Location = new System.Drawing.Point(132, 300);
            this.checkBox24.Name = "checkBox24";
            this.checkBox24.Size = new System.Drawing.Size(51, 21);
            this.checkBox24.TabIndex = 1;
            this.checkBox24.Text = "数量";
            this.checkBox24.UseVisualStyleBackColor = true;
            // 
            // checkBox23
            // 
            this.checkBox23.AutoSize = true;
            this.checkBox23.Location = new System.Drawing.Point(132, 273);
            this.checkBox23.Name = "checkBox23";
            this.checkBox23.Size = new System.Drawing.Size(75, 21);
            this.checkBox23.TabIndex = 1;
            this.checkBox23.Text = "付款时间";
            this.checkBox23.UseVisualStyleBackColor = true;
            // 
            // checkBox22
            // 
            this.checkBox22.AutoSize = true;
            this.checkBox22.Location = new System.Drawing.Point(132, 246);
            this.checkBox22.Name = "checkBox22";
            this.checkBox22.Size = new System.Drawing.Size(75, 21);
            this.checkBox22.TabIndex = 1;
            this.checkBox22.Text = "收件邮编";
            this.checkBox22.UseVisualStyleBackColor = true;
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
            // checkBox15
            // 
            this.checkBox15.AutoSize = true;
            this.checkBox15.Location = new System.Drawing.Point(132, 53);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Size = new System.Drawing.Size(75, 21);
            this.checkBox15.TabIndex = 1;
            this.checkBox15.Text = "发件邮编";
            this.checkBox15.UseVisualStyleBackColor = true;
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
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(19, 29);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(63, 21);
            this.checkBox1.TabIndex = 1;
            this.checkBox1.Text = "发件人";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.ForeColor = System.Drawing.Color.Yellow;
            this.label9.Location = new System.Drawing.Point(77, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 14);
            this.label9.TabIndex = 0;
            this.label9.Text = "内容框设置";
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(834, 310);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(65, 28);
            this.button8.TabIndex = 14;
            this.button8.Text = "添加新框";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(834, 406);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(65, 28);
            this.button9.TabIndex = 15;
            this.button9.Text = "取消调整";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(834, 42);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(65, 28);
            this.button2.TabIndex = 17;
            this.button2.Text = "打印";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(834, 89);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(65, 28);
            this.button1.TabIndex = 16;
            this.button1.Text = "预览";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(834, 358);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(65, 28);
            this.button10.TabIndex = 18;
            this.button10.Text = "恢复默认";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(834, 136);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(65, 28);
            this.button11.TabIndex = 19;
            this.button11.Text = "纸张设置";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // txtLeftRight
            // 
            this.txtLeftRight.Enabled = false;
            this.txtLeftRight.Location = new System.Drawing.Point(543, 612);
            this.txtLeftRight.Name = "txtLeftRight";
            this.txtLeftRight.Size = new System.Drawing.Size(90, 21);
            this.txtLeftRight.TabIndex = 21;
            this.txtLeftRight.Text = "0";
            this.txtLeftRight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTopBottom
            // 
            this.txtTopBottom.Enabled = false;
            this.txtTopBottom.Location = new System.Drawing.Point(382, 612);
            this.txtTopBottom.Name = "txtTopBottom";
            this.txtTopBottom.Size = new System.Drawing.Size(90, 21);
            this.txtTopBottom.TabIndex = 22;
            this.txtTopBottom.Text = "0";
            this.txtTopBottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(207, 612);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(139, 17);
            this.label3.TabIndex = 20;
            this.label3.Text = "偏移量设置(单位:毫米)：";
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.BackColor = System.Drawing.Color.Transparent;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX4.FocusCuesEnabled = false;
            this.buttonX4.Image = global::BrareZo.Properties.Resources._4;
            this.buttonX4.Location = new System.Drawing.Point(639, 610);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(23, 23);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 26;
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.BackColor = System.Drawing.Color.Transparent;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX3.FocusCuesEnabled = false;
            this.buttonX3.Image = global::BrareZo.Properties.Resources._3;
            this.buttonX3.Location = new System.Drawing.Point(514, 610);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(23, 23);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 25;
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.BackColor = System.Drawing.Color.Transparent;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX2.FocusCuesEnabled = false;
            this.buttonX2.Image = global::BrareZo.Properties.Resources._11;
            this.buttonX2.Location = new System.Drawing.Point(478, 610);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(23, 23);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 24;
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.BackColor = System.Drawing.Color.Transparent;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX1.FocusCuesEnabled = false;
            this.buttonX1.Image = global::BrareZo.Properties.Resources._2;
            this.buttonX1.Location = new System.Drawing.Point(353, 610);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(23, 23);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 23;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.Transparent;
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Image = global::BrareZo.Properties.Resources.right_bt_close1;
            this.button4.Location = new System.Drawing.Point(876, 0);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(37, 18);
            this.button4.TabIndex = 3;
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // Times
            // 
            this.Times.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Times.Location = new System.Drawing.Point(640, 41);
            this.Times.Name = "Times";
            this.Times.Size = new System.Drawing.Size(140, 16);
            this.Times.TabIndex = 10;
            this.Times.TextChanged += new System.EventHandler(this.Times_TextChanged);
            // 
            // Tid
            // 
            this.Tid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Tid.Location = new System.Drawing.Point(109, 13);
            this.Tid.Name = "Tid";
            this.Tid.Size = new System.Drawing.Size(187, 16);
            this.Tid.TabIndex = 6;
            // 
            // ReciveNick
            // 
            this.ReciveNick.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ReciveNick.Location = new System.Drawing.Point(95, 74);
            this.ReciveNick.Name = "ReciveNick";
            this.ReciveNick.Size = new System.Drawing.Size(179, 16);
            this.ReciveNick.TabIndex = 6;
            // 
            // ReciveAdress
            // 
            this.ReciveAdress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ReciveAdress.Location = new System.Drawing.Point(95, 106);
            this.ReciveAdress.Name = "ReciveAdress";
            this.ReciveAdress.Size = new System.Drawing.Size(700, 16);
            this.ReciveAdress.TabIndex = 4;
            // 
            // RecivePhone
            // 
            this.RecivePhone.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RecivePhone.Location = new System.Drawing.Point(521, 76);
            this.RecivePhone.Name = "RecivePhone";
            this.RecivePhone.Size = new System.Drawing.Size(178, 16);
            this.RecivePhone.TabIndex = 3;
            // 
            // ReciveName
            // 
            this.ReciveName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ReciveName.Location = new System.Drawing.Point(330, 76);
            this.ReciveName.Name = "ReciveName";
            this.ReciveName.Size = new System.Drawing.Size(134, 16);
            this.ReciveName.TabIndex = 1;
            this.ReciveName.TextChanged += new System.EventHandler(this.Names_TextChanged);
            // 
            // OrderPrint
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1161, 644);
            this.Controls.Add(this.buttonX4);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.txtLeftRight);
            this.Controls.Add(this.txtTopBottom);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button11);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.Panel_All);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.DataTest);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OrderPrint";
            this.Padding = new System.Windows.Forms.Padding(3, 26, 3, 3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "发货单打印";
            this.Load += new System.EventHandler(this.Form2_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.Panel_All.ResumeLayout(false);
            this.Panel_All.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.Label Default_100;
        private MyTextBox ReciveName;
        private MyTextBox RecivePhone;
        private MyTextBox ReciveAdress;
        private System.Windows.Forms.Label Default_2;
        private MyTextBox ReciveNick;
        private System.Windows.Forms.Label Default_3;
        private System.Windows.Forms.Label Default_4;
        private System.Windows.Forms.Label Default_5;
        private System.Windows.Forms.Label Default_110;
        private MyTextBox Times;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private MyTextBox Tid;
        private System.Windows.Forms.Label Default_1;
        private System.Windows.Forms.Label DataTest;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.Panel Panel_All;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox checkBox28;
        private System.Windows.Forms.CheckBox checkBox30;
        private System.Windows.Forms.CheckBox checkBox29;
        private System.Windows.Forms.CheckBox checkBox27;
        private System.Windows.Forms.CheckBox checkBox13;
        private System.Windows.Forms.CheckBox checkBox12;
        private System.Windows.Forms.CheckBox checkBox11;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox26;
        private System.Windows.Forms.CheckBox checkBox24;
        private System.Windows.Forms.CheckBox checkBox23;
        private System.Windows.Forms.CheckBox checkBox22;
        private System.Windows.Forms.CheckBox checkBox21;
        private System.Windows.Forms.CheckBox checkBox20;
        private System.Windows.Forms.CheckBox checkBox19;
        private System.Windows.Forms.CheckBox checkBox18;
        private System.Windows.Forms.CheckBox checkBox17;
        private System.Windows.Forms.CheckBox checkBox16;
        private System.Windows.Forms.CheckBox checkBox15;
        private System.Windows.Forms.CheckBox checkBox14;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox com_Size;
        private System.Windows.Forms.ComboBox com_Font;
        private System.Windows.Forms.Button button11;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.TextBox txtLeftRight;
        private System.Windows.Forms.TextBox txtTopBottom;
        private System.Windows.Forms.Label label3;
    }
}
