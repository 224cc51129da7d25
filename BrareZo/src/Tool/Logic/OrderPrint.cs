using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Threading;
using Model;
using BLL;
using BrareZo.ShopInfo;
using BrareZo.MyService;
using BrareZo.Custom;
using DevComponents.DotNetBar;
namespace BrareZo.Tool.Logic
{
    public partial class OrderPrint : Paway.Windows.Forms.QQForm
    {
        /// <summary>
        /// Set once the first paint of panel1 has loaded the stored layout and built the table;
        /// while it is false, the next panel1_Paint does that work again. It is public, so a caller
        /// can set it before the form is shown.
        /// </summary>
        public bool set = false;
        /// <summary>
        /// When true, panel1_Paint skips drawing the grid lines. panel1_Scroll sets it once a
        /// cropped snapshot of a long list is the panel background, and the print and preview
        /// buttons clear it before repainting.
        /// </summary>
        private bool IsPrint = false;
        /// <summary>
        /// The order being shown or printed. Print_AllPrint replaces it with each order of
        /// all_trade in turn, and every builder reads its detail and repeat lists, so both lists
        /// must be non-null.
        /// </summary>
        public Trade my_trade;
        /// <summary>
        /// Sender details: the seller name, address, signature and mobile boxes, and the service
        /// phone in the memo block, read their text from here.
        /// </summary>
        private SendInfos send;
        private int IsY = 0;
        /// <summary>
        /// Snapshot of panel1 taken in Form2_Load with every child hidden, so it holds only the
        /// empty page; it becomes the panel background for orders with more than six lines.
        /// </summary>
        private Bitmap _NewBitmaps;
        /// <summary>
        /// Snapshot of the whole panel taken after that background is set; panel1_Scroll cuts it at
        /// the scroll position to make the visible background.
        /// </summary>
        private Bitmap bit;
        private List<Trade> list = new List<Trade>();
        /// <summary>
        /// Every order Print_AllPrint sends to the printer; each one is printed as its own page.
        /// </summary>
        private List<Trade> all_trade;
        private Model.ShopInfo shop;
        /// <summary>
        /// False while adjust mode is on; both print buttons refuse to print until the adjustments
        /// are confirmed and this is set back to true.
        /// </summary>
        private bool IsSetOk = true;
        /// <summary>
        /// Font and control reference of every panel1 box, taken when adjust mode starts, so
        /// cancelling can put the same control objects back with the fonts they had then.
        /// </summary>
        private List<ListControls> oldco = new List<ListControls>();
        /// <summary>
        /// The box last clicked in adjust mode; the font and size lists, the front and back text
        /// boxes, the field check boxes and the delete button all act on it.
        /// </summary>
        private Control con_temp;
        /// <summary>
        /// Saved layout rows for this shop, reloaded by GetStoreText; when it is empty the designer
        /// boxes are used instead of stored ones.
        /// </summary>
        private List<SetLogicTextBox> StoreText = new List<SetLogicTextBox>();
        private bool HasRecord = false;
        /// <summary>
        /// lasty is the y just below the last table row, set by Print_Orders and PostPrint_Orders;
        /// the memo block and every stored bottom box are placed and saved relative to it.
        /// </summary>
        private int lastx = 0, lasty = 0;
        /// <summary>
        /// Top of the strip cut by Crop(Bitmap); both preview handlers reset it to 0 after the
        /// preview dialog closes.
        /// </summary>
        private int height = 0;
        /// <summary>
        /// Holds the saved print offset as a "top,left" string, filled by InitPosition.
        /// </summary>
        private Offset offset = new Offset();
        public double PrintWidth = 0;
        public double PrintHeight = 0;
        //---------商品名称截取-------------------------
        private List<int> LinePosition = new List<int>();
        private PickBox pb = new PickBox();
        //---------商品名称截取-------------------------
        public OrderPrint(Trade my_trade, SendInfos sends, List<Trade> all_trades, Model.ShopInfo shop)
        {
            // The trade, sender, list and shop are only stored here; the table and the field boxes
            // are built later, in Form2_Load and in the first paint of panel1.
            InitializeComponent();
            // With EnableMetric on, the page setup dialog converts margins shown in millimetres to
            // and from hundredths of an inch.
            pageSetupDialog1.EnableMetric = true;
            this.my_trade = my_trade;
            this.send = sends;
            this.all_trade = all_trades;
            this.shop = shop;
        }
        // 为PrintDocument的PrintPage事件添加打印处理程序
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Draws every control in panel1, labels and boxes alike, as plain black text at its
            // panel position plus the print offset, so the page carries the text of the boxes and
            // not their borders or colours. HasMorePages is never set, so each Print call yields a
            // single page.
            foreach (Control con in panel1.Controls)
            {
                // Only the face name and size are copied, so bold or italic styles set on a box
                // are not printed.
                Font myFont = new System.Drawing.Font(con.Font.Name, con.Font.Size);
                System.Drawing.Brush myBrush = System.Drawing.Brushes.Black;
                string text = "";
                // Offsets typed in millimetres are multiplied by 2.5 and rounded; a left offset of
                // 4 moves the text 10 units right and a top offset of -2 moves it 5 units up.
                // float.Parse throws if the box holds text that is not a number.
                int LeftX = System.Convert.ToInt32(float.Parse(txtLeftRight.Text) * 2.5);
                int TopY = System.Convert.ToInt32(float.Parse(txtTopBottom.Text) * 2.5);
                text = "";
                string line = "";
                string temp = con.Text;
                // Wraps the text by hand: characters are appended to the current line until its
                // measured width reaches the box width, then the line ends after that character.
                // Example: in a 100 px box whose text measures 100 px after its 12th character, a
                // break follows character 12 and the rest starts a new line; whatever remains
                // after the loop becomes the last line.
                for (int i = 0; i < temp.Length; i++)
                {
                    char ch = temp[i];
                    line = line + ch;
                    // Measuring uses a Graphics of the form, that is the screen, not the printer
                    // graphics, so the wrap points follow the widths the panel shows.
                    Graphics g = this.CreateGraphics();
                    SizeF size = g.MeasureString(line, myFont);
                    g.Dispose();
                    if (size.Width >= con.Width)
                    {
                        text = text + line + "\r\n";
                        line = "";
                    }
                }
                text = text + line;
                // Drawn at the control's Location inside panel1; Location is relative to the
                // panel's current scroll position, so a scrolled panel shifts the printed text.
                e.Graphics.DrawString(text, myFont, myBrush,
                    con.Location.X + LeftX, con.Location.Y + TopY);
                myFont.Dispose();
            }
            // The header band and the row grid are drawn after the text from the LinePosition list
            // built by Print_Orders, so the table built last must belong to the order being
            // printed.
            PrintInitLine(e);
            PrintInitLine1(e);
        }
        #region 全部打印
        /// <summary>
        /// Prints one page per order in all_trade after a single printer choice. It returns true
        /// when the dialog was confirmed and the loop ran to the end and false when the dialog was
        /// cancelled; any exception is caught and also gives false, possibly after some pages were
        /// already sent.
        /// </summary>
        public bool Print_AllPrint()
        {
            try
            {
                // Offset and paper size are reloaded from the store first, so the pages use the
                // saved values rather than any unsaved edits in this form.
                InitPosition();
                if (offset.Position != null && !offset.Position.Equals(""))
                {
                    // The stored string is "top,left"; for example "3,-2" puts 3 in the top box
                    // and -2 in the left box, both in millimetres.
                    string[] row = offset.Position.Split(',');
                    txtTopBottom.Text = row[0];
                    txtLeftRight.Text = row[1];
                }
                else
                {
                    txtTopBottom.Text = "0";
                    txtLeftRight.Text = "0";
                }
                InitPageSize();
                // UseEXDialog false selects the older style of print dialog for this run.
                printDialog1.UseEXDialog = false;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    printDocument1.PrinterSettings.PrinterName = printDialog1.PrinterSettings.PrinterName;
                    // Loaded once before the loop because every order is printed with the same
                    // shop layout.
                    GetStoreText();
                    foreach (Trade trade in all_trade)
                    {
                        // Each order starts from an empty panel: the header labels and the LS_
                        // rows are rebuilt, and Print_Orders also refreshes LinePosition and lasty
                        // for this order before any box below the table is placed.
                        panel1.Controls.Clear();
                        my_trade = trade;
                        PostInitTable();
                        Print_Orders();
                        if (StoreText.Count > 0)
                        {
                            foreach (SetLogicTextBox temp in StoreText)
                            {
                                // Saved names carry a Top_ or Bottom_ suffix, which is stripped to
                                // get the field name InitPanel matches; only boxes whose name
                                // contains Default keep the saved text, the others start empty and
                                // are filled from the order.
                                if (temp.TextName.Contains("Top_"))
                                {
                                    MyTextBox BuyNickName = new MyTextBox();
                                    BuyNickName.Name = temp.TextName.Replace("Top_", "");
                                    if (BuyNickName.Name.Contains("Default"))
                                    {
                                        BuyNickName.Text = temp.DefaultString;
                                    }
                                    else
                                    {
                                        BuyNickName.Text = "";
                                    }
                                    BuyNickName.Width = temp.Length;
                                    BuyNickName.Height = temp.Height;
                                    // Top boxes use the saved absolute position.
                                    BuyNickName.Location = new Point(temp.LocationX, temp.LocationY);
                                    BuyNickName.Font = new System.Drawing.Font(temp.Font_Name, temp.Font_Size);
                                    BuyNickName.Show();
                                    panel1.Controls.Add(BuyNickName);
                                }
                                else
                                {
                                    MyTextBox BuyerAdress = new MyTextBox();
                                    BuyerAdress.Name = temp.TextName.Replace("Bottom_", "");
                                    if (BuyerAdress.Name.Contains("Default"))
                                    {
                                        BuyerAdress.Text = temp.DefaultString;
                                    }
                                    else
                                    {
                                        BuyerAdress.Text = "";
                                    }
                                    BuyerAdress.Width = temp.Length;
                                    BuyerAdress.Height = temp.Height;
                                    BuyerAdress.Font = new System.Drawing.Font(temp.Font_Name, temp.Font_Size);
                                    // Bottom boxes were saved relative to the table end, so adding
                                    // this order's lasty keeps them the same distance below its
                                    // table; with lasty 300 and a saved y of 80 the box lands at
                                    // 380.
                                    BuyerAdress.Location = new Point(temp.LocationX, temp.LocationY + lasty);
                                    BuyerAdress.Show();
                                    panel1.Controls.Add(BuyerAdress);
                                }
                            }
                            // Fills every named box with this order's or the sender's data.
                            InitPanel(panel1);
                        }
                        else
                        {
                            // Without a saved layout, the designer controls are put back after the
                            // Clear above and filled directly from the order.
                            panel1.Controls.Add(Times);
                            panel1.Controls.Add(Default_100);
                            panel1.Controls.Add(ReciveNick);
                            panel1.Controls.Add(ReciveName);
                            panel1.Controls.Add(RecivePhone);
                            panel1.Controls.Add(ReciveAdress);
                            panel1.Controls.Add(Tid);
                            panel1.Controls.Add(Default_110);
                            panel1.Controls.Add(Default_2);
                            panel1.Controls.Add(Default_3);
                            panel1.Controls.Add(Default_4);
                            panel1.Controls.Add(Default_5);
                            panel1.Controls.Add(Default_1);
                            my_trade = trade;
                            // The date comes from the web service clock, formatted as
                            // year-month-day.
                            Times.Text = new ShopInfo.WebService().GetTime().ToString("yyyy-MM-dd");
                            Default_100.Text = my_trade.seller_nick + "发货清单";
                            ReciveNick.Text = my_trade.buyer_nick;
                            ReciveName.Text = my_trade.receiver_name;
                            RecivePhone.Text = my_trade.receiver_mobile;
                            ReciveAdress.Text = my_trade.receiver_state + " " + my_trade.receiver_city + " "
                                + my_trade.receiver_district + " " + my_trade.receiver_address;
                            Tid.Text = my_trade.tid+"";

                            PrintAllYu();
                        }
                        // Print runs PrintPage before it returns, drawing the panel as it stands
                        // now, so the panel can be rebuilt for the next order afterwards.
                        printDocument1.Print();
                        // Waits 100 ms before building the next order's page.
                        Thread.Sleep(100);
                    }
                    return true;
                }
            }
            catch (Exception myex)
            {
            }
            // Reached when the print dialog is cancelled or after any exception in the loop.
            return false;
        }
        /// <summary>
        /// 初始化表格头部
        /// </summary>
        private void PostInitTable()
        {
            // Adds the four column captions of the table header as labels: number at x 51, goods
            // at 301, spec at 551 and quantity at 720, all at y 135. Only labels are added; the
            // header lines themselves come from PrintInitLine on the page and InitLine on screen.
            int x = 50;
            int y1 = 780;
            int initHeight = 130;
            System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
            Point StartPoint = new System.Drawing.Point(x, initHeight);
            Point EndPoint = new System.Drawing.Point(y1, initHeight);
            StartPoint = new System.Drawing.Point(x, initHeight + 20);
            EndPoint = new System.Drawing.Point(y1, initHeight + 20);
            StartPoint = new System.Drawing.Point(x, initHeight);
            EndPoint = new System.Drawing.Point(x, initHeight + 20);

            // These labels get no Name, so the confirm button skips them when saving and the
            // restore button, which keeps only LS_ names, drops them.
            Label LS_LabelNo = new Label();
            LS_LabelNo.Location = new Point(x + 1, initHeight + 5);
            LS_LabelNo.Text = "编号";
            LS_LabelNo.Width = 40;
            LS_LabelNo.Height = 15;
            LS_LabelNo.BackColor = Color.Transparent;
            LS_LabelNo.Show();
            panel1.Controls.Add(LS_LabelNo);
            StartPoint = new System.Drawing.Point(x + 50, initHeight);
            EndPoint = new System.Drawing.Point(x + 50, initHeight + 20);
            Label LS_LabelGoods = new Label();
            LS_LabelGoods.Location = new Point(x + 251, initHeight + 5);
            LS_LabelGoods.Text = "商品";
            LS_LabelGoods.Width = 50;
            LS_LabelGoods.Height = 15;
            LS_LabelGoods.BackColor = Color.Transparent;
            LS_LabelGoods.Show();
            panel1.Controls.Add(LS_LabelGoods);
            StartPoint = new System.Drawing.Point(x + 500, initHeight);
            EndPoint = new System.Drawing.Point(x + 500, initHeight + 20);
            Label LS_LabelGG = new Label();
            LS_LabelGG.Location = new Point(x + 501, initHeight + 5);
            LS_LabelGG.Text = "规格";
            LS_LabelGG.Width = 80;
            LS_LabelGG.Height = 15;
            LS_LabelGG.BackColor = Color.Transparent;
            LS_LabelGG.Show();
            panel1.Controls.Add(LS_LabelGG);

            StartPoint = new System.Drawing.Point(x + 650, initHeight);
            EndPoint = new System.Drawing.Point(x + 650, initHeight + 20);
            Label LS_LabelSum = new Label();
            LS_LabelSum.Location = new Point(x + 670, initHeight + 5);
            LS_LabelSum.Text = "数量";
            LS_LabelSum.Width = 40;
            LS_LabelSum.Height = 15;
            LS_LabelSum.BackColor = Color.Transparent;
            LS_LabelSum.Show();
            panel1.Controls.Add(LS_LabelSum);
            StartPoint = new System.Drawing.Point(x + 730, initHeight);
            EndPoint = new System.Drawing.Point(x + 730, initHeight + 20);
        }
        /// <summary>
        /// 打印列表内容
        /// </summary>
        private void PostPrint_Orders()
        {
            Pen pen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);

            // Builds one row of four boxes for each line of my_trade only, every 40 px from y 150
            // with the boxes 14 px lower, then a totals row; repeat orders are left out and
            // LinePosition is not touched. Example: three lines leave y at 270, so the totals sit
            // at 277 and lasty becomes 270.
            int x = 50;
            int y = 150;
            int n = 0;
            long sum = 0;

            foreach (TradeDetail personal in my_trade.detail)
            {
                MyTextBox Detail1 = new MyTextBox();
                Detail1.Text = (n + 1).ToString();
                Detail1.Width = 30;
                Detail1.Height = 30;
                Detail1.Location = new Point(x + 10, y + 14);
                Detail1.Show();
                panel1.Controls.Add(Detail1);
                MyTextBox Detail2 = new MyTextBox();
                Detail2.Multiline = true;
                Detail2.Width = 449;
                Detail2.Height = 20;
                Detail2.Font = new System.Drawing.Font("宋体", 10);
                Detail2.Location = new Point(x + 51, y + 14);
                // An empty or missing short title falls back to the full title.
                if (personal.short_title == null || personal.short_title.Equals(""))
                {
                    Detail2.Text = personal.title;
                }
                else
                {
                    Detail2.Text = personal.short_title;
                }
                Detail2.Show();
                panel1.Controls.Add(Detail2);
                MyTextBox Detail3 = new MyTextBox();
                Detail3.Multiline = true;
                Detail3.Name = "properties_name";
                Detail3.Font = new System.Drawing.Font("宋体", 10);
                Detail3.Width = 149;
                Detail3.Height = 20;
                Detail3.Location = new Point(x + 501, y + 14);
                Detail3.Text = personal.sku_properties_name;
                Detail3.Show();
                panel1.Controls.Add(Detail3);
                MyTextBox Detail4 = new MyTextBox();
                Detail4.Multiline = true;
                Detail4.Text = n + "";
                Detail4.Width = 79;
                Detail4.Height = 20;
                Detail4.Location = new Point(x + 651, y + 14);
                // The box ends up holding the line's quantity.
                Detail4.Text = personal.num + "";
                Detail4.Show();
                panel1.Controls.Add(Detail4);

                y = y + 40;
                n = n + 1;
                sum = sum + personal.num;

            }
            Label LS_TOTAL = new Label();
            LS_TOTAL.Location = new Point(x + 1, y + 8);
            LS_TOTAL.Width = 40;
            LS_TOTAL.Height = 20;
            LS_TOTAL.Show();
            LS_TOTAL.Text = "合计";
            panel1.Controls.Add(LS_TOTAL);
            MyTextBox Total1 = new MyTextBox();
            Total1.Multiline = true;
            Total1.Text = n + "";
            Total1.Width = 120;
            Total1.Height = 20;
            Total1.Location = new Point(x + 100, y + 7);
            Total1.Text = "数量:" + sum;
            panel1.Controls.Add(Total1);

            MyTextBox Total2 = new MyTextBox();
            Total2.Multiline = true;
            Total2.Text = n + "";
            Total2.Width = 120;
            Total2.Height = 20;
            Total2.Location = new Point(x + 230, y + 7);
            Total2.Text = "运费:" + my_trade.post_fee + "元";
            panel1.Controls.Add(Total2);
            MyTextBox Total3 = new MyTextBox();
            Total3.Multiline = true;
            Total3.Text = n + "";
            Total3.Width = 120;
            Total3.Height = 20;
            Total3.Location = new Point(x + 360, y + 7);
            // Adjust_fee is negated for the discount, so an adjustment of -5 shows a discount of
            // 5.
            Total3.Text = "优惠:" + (-my_trade.Adjust_fee) + "元";
            panel1.Controls.Add(Total3);
            MyTextBox Total4 = new MyTextBox();
            Total4.Multiline = true;
            Total4.Width = 120;
            Total4.Height = 20;
            Total4.Location = new Point(x + 490, y + 7);
            Total4.Text = "实付金额:" + my_trade.payment + "元";
            panel1.Controls.Add(Total4);
            // Saved for PrintAllYu and for stored bottom boxes, which are placed below this y.
            lastx = x;
            lasty = y;
        }
        /// <summary>
        /// 初始化表格打印备注
        /// </summary>
        private void PrintAllYu()
        {
            int x1 = lastx;
            int y = lasty;
            MyTextBox Detail13 = new MyTextBox();
            Detail13.Multiline = true;
            Detail13.Width = 400;
            Detail13.Height = 20;
            Detail13.Location = new Point(x1, y + 40);
            // Seller memo and buyer message of this order only, separated by four spaces.
            Detail13.Text = "备注：" + my_trade.seller_memo + "    " + my_trade.buyer_message;
            panel1.Controls.Add(Detail13);
            Label Default_10 = new Label();
            Default_10.Text = "卖家旺旺:";
            Default_10.Location = new Point(x1 - 2, y + 65);
            Default_10.Width = 80;
            Default_10.Show();
            panel1.Controls.Add(Default_10);

            MyTextBox LS_BuyerNickName = new MyTextBox();
            LS_BuyerNickName.Multiline = true;
            LS_BuyerNickName.Width = 180;
            LS_BuyerNickName.Height = 20;
            LS_BuyerNickName.Location = new Point(x1 + 80, y + 65);
            LS_BuyerNickName.Text = my_trade.seller_nick;
            LS_BuyerNickName.Show();
            panel1.Controls.Add(LS_BuyerNickName);
            Label Default_11 = new Label();
            Default_11.Text = "客服电话:";
            Default_11.Location = new Point(x1 + 270, y + 65);
            Default_11.Width = 80;
            Default_11.Show();
            panel1.Controls.Add(Default_11);
            MyTextBox Default_6 = new MyTextBox();
            Default_6.Multiline = true;
            Default_6.Width = 180;
            Default_6.Height = 20;
            Default_6.Location = new Point(x1 + 360, y + 65);
            // The phone shown is the sender's mobile from send.
            Default_6.Text = send.Modile;
            Default_6.Show();
            panel1.Controls.Add(Default_6);
        }
        /// <summary>
        /// 打印表格
        /// </summary>
        /// <param name="e"></param>
        private void PrintInitLine1(System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Draws the grid of the table rows on the printed page: for each row a bottom line and
            // five vertical lines, then the top moves down by that row's height. Rows are counted
            // in the order Print_Orders built them, first the lines of my_trade, then each repeat
            // order's lines, so LinePosition must hold at least that many entries.
            int LeftX = System.Convert.ToInt32(float.Parse(txtLeftRight.Text) * 2.5);
            int TopY = System.Convert.ToInt32(float.Parse(txtTopBottom.Text) * 2.5);
            System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
            int x = 50 + LeftX;
            int y1 = 780 + LeftX;
            // Rows begin at y 150, just under the 20 px header band that starts at 130, both
            // shifted by the top offset.
            int initHeight = 150 + TopY;
            int LineIndex = 1;

            foreach (var psd in my_trade.detail)
            {
                // Each entry is the spec box height plus 14, so a row is Value + 14 tall; a
                // one-line spec gives 13 + 14 + 14 = 41, the same step Print_Orders adds to y
                // between rows.
                int Value = LinePosition[LineIndex - 1];
                Point StartPoint = new System.Drawing.Point(x, initHeight + Value + 14);
                Point EndPoint = new System.Drawing.Point(y1, initHeight + Value + 14);
                e.Graphics.DrawLine(pen, StartPoint, EndPoint);

                // Vertical lines at x offsets 0, 50, 500, 669 and 730 split number, goods, spec
                // and quantity columns; y1 is the right edge, equal to x + 730.
                StartPoint = new System.Drawing.Point(x, initHeight);
                EndPoint = new System.Drawing.Point(x, initHeight + Value + 14);
                e.Graphics.DrawLine(pen, StartPoint, EndPoint);
                StartPoint = new System.Drawing.Point(x + 50, initHeight);
                EndPoint = new System.Drawing.Point(x + 50, initHeight + Value + 14);
                e.Graphics.DrawLine(pen, StartPoint, EndPoint);
                StartPoint = new System.Drawing.Point(x + 500, initHeight);
                EndPoint = new System.Drawing.Point(x + 500, initHeight + Value + 14);
                e.Graphics.DrawLine(pen, StartPoint, EndPoint);
                StartPoint = new System.Drawing.Point(x + 669, initHeight);
                EndPoint = new System.Drawing.Point(x + 669, initHeight + Value + 14);
                e.Graphics.DrawLine(pen, StartPoint, EndPoint);
                StartPoint = new System.Drawing.Point(x + 730, initHeight);
                EndPoint = new System.Drawing.Point(x + 730, initHeight + Value + 14);
                e.Graphics.DrawLine(pen, StartPoint, EndPoint);

                // The next row starts where this row's bottom line was drawn.
                initHeight = initHeight + Value + 14;
                LineIndex = LineIndex + 1;
            }
            foreach (Trade tra in my_trade.repeat)
            {
                foreach (var psd in tra.detail)
                {
                    // Merged orders continue the same row index into LinePosition, in the same
                    // order Print_Orders added their rows.
                    int Value = LinePosition[LineIndex - 1];
                    Point StartPoint = new System.Drawing.Point(x, initHeight + Value + 14);
                    Point EndPoint = new System.Drawing.Point(y1, initHeight + Value + 14);
                    e.Graphics.DrawLine(pen, StartPoint, EndPoint);

                    StartPoint = new System.Drawing.Point(x, initHeight);
                    EndPoint = new System.Drawing.Point(x, initHeight + Value + 14);
                    e.Graphics.DrawLine(pen, StartPoint, EndPoint);
                    StartPoint = new System.Drawing.Point(x + 50, initHeight);
                    EndPoint = new System.Drawing.Point(x + 50, initHeight + Value + 14);
                    e.Graphics.DrawLine(pen, StartPoint, EndPoint);
                    StartPoint = new System.Drawing.Point(x + 500, initHeight);
                    EndPoint = new System.Drawing.Point(x + 500, initHeight + Value + 14);
                    e.Graphics.DrawLine(pen, StartPoint, EndPoint);
                    StartPoint = new System.Drawing.Point(x + 669, initHeight);
                    EndPoint = new System.Drawing.Point(x + 669, initHeight + Value + 14);
                    e.Graphics.DrawLine(pen, StartPoint, EndPoint);
                    StartPoint = new System.Drawing.Point(x + 730, initHeight);
                    EndPoint = new System.Drawing.Point(x + 730, initHeight + Value + 14);
                    e.Graphics.DrawLine(pen, StartPoint, EndPoint);

                    initHeight = initHeight + Value + 14;
                    LineIndex = LineIndex + 1;
                }
            }
            // Closes a 30 px band under the last row that frames the totals line.
            Point eenStartPoint = new System.Drawing.Point(x, initHeight + 30);
            Point eenEndPoint = new System.Drawing.Point(y1, initHeight + 30);
            e.Graphics.DrawLine(pen, eenStartPoint, eenEndPoint);

            eenStartPoint = new System.Drawing.Point(x, initHeight);
            eenEndPoint = new System.Drawing.Point(x, initHeight + 30);
            e.Graphics.DrawLine(pen, eenStartPoint, eenEndPoint);
            eenStartPoint = new System.Drawing.Point(x + 730, initHeight);
            eenEndPoint = new System.Drawing.Point(x + 730, initHeight + 30);
            e.Graphics.DrawLine(pen, eenStartPoint, eenEndPoint);
        }
        /// <summary>
        /// 初始化表格
        /// </summary>
        private void PrintInitLine(System.Drawing.Printing.PrintPageEventArgs e)
        {
            int LeftX = System.Convert.ToInt32(float.Parse(txtLeftRight.Text) * 2.5);
            int TopY = System.Convert.ToInt32(float.Parse(txtTopBottom.Text) * 2.5);
            int x = 50 + LeftX;
            int y1 = 780 + LeftX;
            int initHeight = 130 + TopY;
            System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
            Point StartPoint = new System.Drawing.Point(x, initHeight);
            Point EndPoint = new System.Drawing.Point(y1, initHeight);
            e.Graphics.DrawLine(pen, StartPoint, EndPoint);
            StartPoint = new System.Drawing.Point(x, initHeight + 20);
            EndPoint = new System.Drawing.Point(y1, initHeight + 20);
            e.Graphics.DrawLine(pen, StartPoint, EndPoint);
            StartPoint = new System.Drawing.Point(x, initHeight);
            EndPoint = new System.Drawing.Point(x, initHeight + 20);
            e.Graphics.DrawLine(pen, StartPoint, EndPoint);

            StartPoint = new System.Drawing.Point(x + 50, initHeight);
            EndPoint = new System.Drawing.Point(x + 50, initHeight + 20);
            e.Graphics.DrawLine(pen, StartPoint, EndPoint);

            StartPoint = new System.Drawing.Point(x + 500, initHeight);
            EndPoint = new System.Drawing.Point(x + 500, initHeight + 20);
            e.Graphics.DrawLine(pen, StartPoint, EndPoint);

            StartPoint = new System.Drawing.Point(x + 669, initHeight);
            EndPoint = new System.Drawing.Point(x + 669, initHeight + 20);
            e.Graphics.DrawLine(pen, StartPoint, EndPoint);

            StartPoint = new System.Drawing.Point(x + 730, initHeight);
            EndPoint = new System.Drawing.Point(x + 730, initHeight + 20);
            e.Graphics.DrawLine(pen, StartPoint, EndPoint);
        }
        #endregion
        /// <summary>
        /// 截取当前页面
        /// </summary>
        private Bitmap Crop(System.Drawing.Bitmap bitmap)
        {
            // Cuts a strip 818 px wide starting at height: 1150 px tall, or whatever is left of
            // the bitmap when less remains. Example: a 1500 px bitmap gives 0 to 1150 with height
            // 0 and the last 350 px with height 1150.
            Rectangle rect;
            try
            {
                if (height + 1150 >= bitmap.Height)
                {
                    rect = new Rectangle(0, height, 818, bitmap.Height - height);
                }
                else
                {
                    rect = new Rectangle(0, height, 818, 1150);
                }
            }
            catch (Exception myex)
            {
                // If the size test throws, the strip simply runs to the bitmap's bottom.
                rect = new Rectangle(0, height, 818, bitmap.Height - height);
            }
            return bitmap.Clone(rect, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
        }
        /// <summary>
        /// 预览
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Clearing IsPrint and invalidating lets the next paint draw the grid again before the
            // preview; height is reset after the dialog closes.
            IsPrint = false;
            this.Invalidate();
            this.printPreviewDialog1.ShowDialog();
            height = 0;
        }
        /// <summary>
        /// 打印发货单
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Refuses to print while adjustments are unsaved.
            if (IsSetOk == false)
            {
                MessageBox.Show("请先保存您的调整！");
                return;
            }
            IsPrint = false;
            this.Invalidate();
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                printDocument1.Print();
            }
        }

        /// <summary>
        /// 获得门店信息
        /// </summary>
        private void GetStoreText()
        {
            // Rebuilds StoreText from the shop's saved layout rows; each row gives a box name,
            // position, height, length, default text, font and font size. Clearing first keeps a
            // reload from duplicating entries.
            StoreText.Clear();
            DataSet set = new BLL.GetShoplist().GetFHDPrint(shop.shopid);
            if (set != null && set.Tables.Count > 0)
            {
                for (int i = 0; i < set.Tables[0].Rows.Count; i++)
                {
                    SetLogicTextBox temp = new SetLogicTextBox();
                    temp.TextName = set.Tables[0].Rows[i]["TextBoxName"].ToString();
                    // int.Parse throws on an empty or non-numeric position or size, which ends the
                    // load.
                    temp.LocationX = int.Parse(set.Tables[0].Rows[i]["PointX"].ToString());
                    temp.LocationY = int.Parse(set.Tables[0].Rows[i]["PointY"].ToString());
                    temp.Height = int.Parse(set.Tables[0].Rows[i]["Height"].ToString());
                    temp.Length = int.Parse(set.Tables[0].Rows[i]["Length"].ToString());
                    temp.DefaultString = set.Tables[0].Rows[i]["DeFaultText"].ToString();
                    // A null Font value falls back to a fixed font name.
                    temp.Font_Name = set.Tables[0].Rows[i]["Font"] == null ? "宋体" : set.Tables[0].Rows[i]["Font"].ToString();
                    try
                    {
                        // A null size gives 9; a size that fails to parse gives 10.
                        temp.Font_Size = set.Tables[0].Rows[i]["FontSize"] == null ? 9 : float.Parse(set.Tables[0].Rows[i]["FontSize"].ToString());
                    }
                    catch (Exception myex)
                    {
                        temp.Font_Size = 10;
                    }
                    StoreText.Add(temp);
                }
            }
        }
        private void Form2_Load(object sender, EventArgs e)
        {
            // The shipping date box shows the web service date, not the local clock.
            Times.Text = new ShopInfo.WebService().GetTime().ToString("yyyy-MM-dd");
            // All panel children are hidden while the panel is captured, so _NewBitmaps holds the
            // empty page; they are shown again right after.
            foreach (Control temp in panel1.Controls)
            {
                temp.Hide();
            }
            _NewBitmaps = GetPanel(panel1);
            foreach (Control temp in panel1.Controls)
            {
                temp.Show();
            }
            // Panel_All stays hidden until a box is clicked in adjust mode. Every check box there
            // gets checkBox1_CheckedChanged; the cast throws for labels, buttons, lists and text
            // boxes, and the catch skips them.
            foreach (Control temp in Panel_All.Controls)
            {
                temp.Hide();
                try
                {
                    CheckBox check = (CheckBox)temp;
                    check.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
                }
                catch (Exception myex)
                {
                }
            }
            // For orders with more than six lines the empty page becomes the background and the
            // whole panel is captured into bit, which panel1_Scroll crops while scrolling.
            if (my_trade.detail.Count > 6)
            {
                panel1.BackgroundImageLayout = ImageLayout.None;
                panel1.BackgroundImage = _NewBitmaps;    //设置背景图
                bit = GetPanel(panel1);
                panel1.AutoScrollPosition = new Point(panel1.Width, 0);
            }
            // The confirm button only becomes enabled when adjust mode starts.
            button5.Enabled = false;
            // With a saved layout in StoreText, its boxes are created the same way as in
            // Print_AllPrint; otherwise the designer boxes are filled from the order and the memo
            // block is added below lasty.
            if (StoreText.Count > 0)
            {
                foreach (SetLogicTextBox temp in StoreText)
                {
                    if (temp.TextName.Contains("Top_"))
                    {
                        MyTextBox BuyNickName = new MyTextBox();
                        BuyNickName.Name = temp.TextName.Replace("Top_", "");
                        if (BuyNickName.Name.Contains("Default"))
                        {
                            BuyNickName.Text = temp.DefaultString;
                        }
                        else
                        {
                            BuyNickName.Text = "";
                        }
                        BuyNickName.Width = temp.Length;
                        BuyNickName.Height = temp.Height;
                        BuyNickName.Font = new System.Drawing.Font(temp.Font_Name, temp.Font_Size);
                        BuyNickName.Location = new Point(temp.LocationX, temp.LocationY);
                        BuyNickName.Show();
                        panel1.Controls.Add(BuyNickName);
                    }
                    else
                    {
                        MyTextBox BuyerAdress = new MyTextBox();
                        BuyerAdress.Name = temp.TextName.Replace("Bottom_", "");
                        if (BuyerAdress.Name.Contains("Default"))
                        {
                            BuyerAdress.Text = temp.DefaultString;
                        }
                        else
                        {
                            BuyerAdress.Text = "";
                        }
                        BuyerAdress.Width = temp.Length;
                        BuyerAdress.Font = new System.Drawing.Font(temp.Font_Name, temp.Font_Size);
                        BuyerAdress.Height = temp.Height;
                        // Bottom boxes are placed relative to the current lasty, the same rule
                        // Print_AllPrint applies.
                        BuyerAdress.Location = new Point(temp.LocationX, temp.LocationY + lasty);
                        BuyerAdress.Show();
                        panel1.Controls.Add(BuyerAdress);
                    }
                }
                InitPanel(panel1);
            }
            else
            {
                Default_100.Text = my_trade.seller_nick + "发货清单";
                ReciveNick.Text = my_trade.buyer_nick;
                ReciveName.Text = my_trade.receiver_name;
                RecivePhone.Text = my_trade.receiver_mobile;
                ReciveAdress.Text = my_trade.receiver_state + " " + my_trade.receiver_city + " "
                    + my_trade.receiver_district + " " + my_trade.receiver_address;
                // The full address is also set as a tooltip, since the box may be narrower than
                // the text.
                toolTip1.SetToolTip(ReciveAdress, ReciveAdress.Text);
                Tid.Text = my_trade.tid+"";
                InitDetail(lastx, lasty);
            }
            // 915 px wide leaves Panel_All, which starts at x 919, outside the form; adjust mode
            // widens the form to 1161.
            this.Size = new Size(915, this.Height);
            // The add, cancel and restore buttons are only shown in adjust mode.
            button8.Hide();
            button9.Hide();
            button10.Hide();
            // Paper size and offset are read from the store for this shop; with no saved offset
            // both boxes show 0.
            InitPageSize();
            InitPosition();
            if (offset.Position != null && !offset.Position.Equals(""))
            {
                string[] row = offset.Position.Split(',');
                txtTopBottom.Text = row[0];
                txtLeftRight.Text = row[1];
            }
            else
            {
                txtTopBottom.Text = "0";
                txtLeftRight.Text = "0";
            }
        }
        private void InitPosition()
        {
            // Reads the saved offset from the first row of the shop's position table; with no
            // rows, offset.Position keeps whatever it held before.
            DataSet set = new BLL.GetShoplist().GetFHDPosition(shop.shopid);
            if (set.Tables.Count > 0 && set.Tables[0].Rows.Count > 0)
            {
                offset.Position = set.Tables[0].Rows[0]["DeFaultText"].ToString();
            }
        }
        public void InitPageSize()
        {
            // The saved value is "width,height" in hundredths of an inch, the unit PaperSize uses;
            // int.Parse throws if either part is not a whole number.
            DataSet set = new BLL.GetShoplist().GetPageSize(shop.shopid);
            if (set.Tables.Count > 0 && set.Tables[0].Rows.Count > 0)
            {
                string[] sl = set.Tables[0].Rows[0]["DeFaultText"].ToString().Split(',');

                printDocument1.DefaultPageSettings.PaperSize =
                    new PaperSize("Custom", int.Parse(sl[0]), int.Parse(sl[1]));
            }
            else
            {
                // Without a saved size the paper is 827 by 1169 hundredths of an inch, that is
                // 8.27 by 11.69 inches.
                printDocument1.DefaultPageSettings.PaperSize =
                    new PaperSize("Custom", 827, 1169);   //初始化纸张大小
            }
        }
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Gives focus back to the selected box.
            if (con_temp != null)
            {
                con_temp.Focus();
            }
            // Counts the checked boxes across Panel_All; controls that are not check boxes make
            // the cast throw and are skipped.
            int CheckCount = 0;
            foreach (Control temp in Panel_All.Controls)
            {
                try
                {
                    CheckBox check = (CheckBox)temp;
                    if (check.Checked)
                    {
                        CheckCount++;
                    }
                }
                catch (Exception myex)
                {
                }
            }
            CheckBox thisCheck = null;
            // Exactly one field may be checked: with none, or with two or more, the box that
            // raised the event is unchecked and nothing is renamed. Unchecking it raises this
            // handler again for the same box.
            if (CheckCount >= 2 || CheckCount == 0)
            {
                try
                {
                    thisCheck = sender as CheckBox;
                    thisCheck.Checked = false;
                }
                catch (Exception myex)
                {
                }
                this.Focus();
                return;
            }
            thisCheck = sender as CheckBox;
            // With one checked box, the selected control is renamed to the field name for that
            // caption, which InitPanel, InitText and the saved layout all key on.
            if (CheckCount == 1 && thisCheck != null)
            {
                string text = thisCheck.Text;
                string name = GetName(text);
                con_temp.Name = name;
            }
        }
        /// <summary>
        /// 通过描述获得名称
        /// </summary>
        /// <param name="text"></param>
        private string GetName(string text)
        {
            // Maps a check box caption to the field name used by InitPanel, InitText and
            // Texts_Click; an unknown caption gives an empty string. The captions of checkBox12
            // and checkBox19 both map to ReciveCity.
            string name = "";
            if (text.Equals("发件人"))
            {
                name = "BuyNickName";
            }
            else if (text.Equals("发件地址"))
            {
                name = "BuyerAdress";
            }
            else if (text.Equals("发件人签名"))
            {
                name = "BuyerName";
            }
            else if (text.Equals("发件日期"))
            {
                name = "NowDate";
            }
            else if (text.Equals("收件手机"))
            {
                name = "RecivePhone";
            }
            else if (text.Equals("收件省"))
            {
                name = "ReciveState";
            }
            else if (text.Equals("收件区"))
            {
                name = "ReciveDistrict";
            }
            else if (text.Equals("收件地址"))
            {
                name = "ReciveAdress";
            }
            else if (text.Equals("订单编号"))
            {
                name = "Tid";
            }
            else if (text.Equals("下单时间"))
            {
                name = "CreateTime";
            }
            else if (text.Equals("买家留言"))
            {
                name = "BuyerMemo";
            }
            else if (text.Equals("目的地"))
            {
                name = "ReciveCity";
            }
            else if (text.Equals("发件人电话"))
            {
                name = "BuyerPhone";
            }
            else if (text.Equals("商品属性"))
            {
                name = "Perpori";
            }
            else if (text.Equals("发件邮编"))
            {
                name = "Default2";
            }
            else if (text.Equals("发件旺旺"))
            {
                name = "SellerNick";
            }
            else if (text.Equals("收件人"))
            {
                name = "ReciveName";
            }
            else if (text.Equals("收件固话"))
            {
                name = "ReciveGDPhone";
            }
            else if (text.Equals("收件市"))
            {
                name = "ReciveCity";
            }
            else if (text.Equals("收件街道"))
            {
                name = "ReciveStrret";
            }
            else if (text.Equals("买家旺旺"))
            {
                name = "ReciveNick";
            }
            else if (text.Equals("收件邮编"))
            {
                name = "Default5";
            }
            else if (text.Equals("付款时间"))
            {
                name = "PayTime";
            }
            else if (text.Equals("数量"))
            {
                name = "Num";
            }
            else if (text.Equals("代收金额"))
            {
                name = "Default6";
            }
            else if (text.Equals("实付金额"))
            {
                name = "PayMent";
            }
            else if (text.Equals("总重量"))
            {
                name = "Weight";
            }
            else if (text.Equals("商品简称"))
            {
                name = "SimpleCheck";
            }
            else if (text.Equals("卖家备注"))
            {
                name = "SellerMemo";
            }
            else if (text.Equals("商家编码"))
            {
                name = "NuAlliids";
            }
            return name;
        }

        /// <summary>
        /// 初始化Panel显示
        /// </summary>
        /// <param name="pan"></param>
        private void InitPanel(Panel pan)
        {
            // Fills each control of pan by finding a key inside its Name: sender fields from send,
            // order fields from my_trade and the date from the web service. The tests run in order
            // and the first match wins, so a name holding two keys takes the earlier one; Num and
            // Times must match exactly. Names with no key keep their text, and an exception on one
            // control shows a message and moves on to the next.
            foreach (Control temp in pan.Controls)
            {
                try
                {
                    // Resets the gray caption colour that InitText sets in adjust mode.
                    temp.BackColor = Color.White;
                    temp.ForeColor = Color.Black;
                    string name = temp.Name;
                    if (name.Contains("BuyNickName"))
                    {
                        temp.Text = send.SendName;
                    }
                    else if (name.Contains("BuyerAdress"))
                    {
                        temp.Text = send.Adress;
                    }
                    else if (name.Contains("BuyerPhone"))
                    {
                        temp.Text = send.Modile;
                    }
                    else if (name.Contains("BuyerName"))
                    {
                        temp.Text = send.NameNick;
                    }
                    else if (name.Contains("NowDate"))
                    {
                        temp.Text = new ShopInfo.WebService().GetTime().ToString("yyyy-MM-dd");
                    }
                    else if (name.Contains("ReciveName"))
                    {
                        temp.Text = my_trade.receiver_name;
                    }
                    else if (name.Contains("ReciveCity"))
                    {
                        temp.Text = my_trade.receiver_city;
                    }
                    else if (name.Contains("ReciveNick"))
                    {
                        temp.Text = my_trade.buyer_nick;
                    }
                    else if (name.Contains("ReciveAdress"))
                    {
                        // Province, city, district and street joined with single spaces.
                        temp.Text = my_trade.receiver_state + " " + my_trade.receiver_city
                            + " " + my_trade.receiver_district + " " + my_trade.receiver_address;
                    }
                    else if (name.Contains("RecivePhone"))
                    {
                        temp.Text = my_trade.receiver_mobile;
                    }
                    else if (name.Contains("ReciveState"))
                    {
                        temp.Text = my_trade.receiver_state;
                    }
                    else if (name.Contains("ReciveDistrict"))
                    {
                        temp.Text = my_trade.receiver_district;
                    }
                    else if (name.Contains("Tid"))
                    {
                        temp.Text = my_trade.tid+"";
                    }
                    else if (name.Contains("CreateTime"))
                    {
                        temp.Text = my_trade.created.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    else if (name.Contains("BuyerMemo"))
                    {
                        // Buyer messages of the main and merged orders are joined with commas;
                        // with messages A, B and C the text is A,B,C, and a missing message leaves
                        // an empty slot between commas.
                        temp.Text = my_trade.buyer_message;
                        foreach (Trade trd in my_trade.repeat)
                        {
                            temp.Text = temp.Text + "," + trd.buyer_message;
                        }
                    }
                    else if (name.Contains("ReciveGDPhone"))
                    {
                        temp.Text = "";
                    }
                    else if (name.Contains("ReciveStrret"))
                    {
                        temp.Text = my_trade.receiver_address;
                    }
                    else if (name.Contains("PayTime"))
                    {
                        temp.Text = my_trade.pay_time.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    else if (name.Equals("Num"))
                    {
                        // Only the main order's lines are summed here; merged orders are not
                        // counted.
                        long sum = 0;
                        foreach (TradeDetail pers in my_trade.detail)
                        {
                            sum = sum + pers.num;
                        }
                        temp.Text = sum + "";
                    }
                    else if (name.Contains("PayMent"))
                    {
                        temp.Text = my_trade.payment + "";
                    }
                    else if (name.Contains("Weight"))
                    {
                        temp.Text = my_trade.Weight + "";
                    }
                    else if (name.Contains("Perpori"))
                    {
                        string sk = "";
                        foreach (TradeDetail tds in my_trade.detail)
                        {
                            // One line per order line, each ending in a space and a line break.
                            sk = sk + tds.sku_properties_name + " \r\n";
                        }
                        sk.Remove(sk.Length - 1);
                        temp.Text = sk;
                    }
                    else if (name.Contains("SimpleCheck"))
                    {
                        string sk = "";
                        // An exception while building leaves the text built so far.
                        try
                        {
                            foreach (TradeDetail tds in my_trade.detail)
                            {
                                sk = sk + tds.short_title + " \r\n";
                            }
                            sk.Remove(sk.Length - 1);
                        }
                        catch (Exception myex)
                        {
                        }
                        temp.Text = sk;
                    }
                    else if (name.Contains("NuAlliids"))
                    {
                        string sk = "";
                        foreach (TradeDetail tds in my_trade.detail)
                        {
                            sk = sk + tds.out_iid + " \r\n";
                        }
                        sk.Remove(sk.Length - 1);
                        temp.Text = sk;
                    }
                    else if (name.Contains("SellerMemo"))
                    {
                        // Seller memos of the main and merged orders, joined with commas like the
                        // buyer messages.
                        temp.Text = my_trade.seller_memo;
                        foreach (Trade trd in my_trade.repeat)
                        {
                            temp.Text = temp.Text + "," + trd.seller_memo;
                        }
                    }
                    else if (name.Equals("Times"))
                    {
                        temp.Text = new ShopInfo.WebService().GetTime().ToString("yyyy-MM-dd");
                    }
                    else if (name.Equals("SellerNick"))
                    {
                        // A null seller nick becomes an empty text.
                        temp.Text = my_trade.seller_nick == null ? "" : my_trade.seller_nick;
                    }
                }
                catch (Exception myex)
                {
                    Msg.Show("Init error!");
                }
            }
        }
        #region 表格展示
        /// <summary>
        /// 初始化表格
        /// </summary>
        /// <param name="e"></param>
        private void InitLine(PaintEventArgs e)
        {
            // Draws the same header band as PrintInitLine on screen, without offsets. It runs on
            // every paint because lines drawn in a Paint handler are gone at the next repaint.
            int x = 50;
            int y1 = 780;
            int initHeight = 130;
            System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
            Point StartPoint = new System.Drawing.Point(x, initHeight);
            Point EndPoint = new System.Drawing.Point(y1, initHeight);
            e.Graphics.DrawLine(pen, StartPoint, EndPoint);
            StartPoint = new System.Drawing.Point(x, initHeight + 20);
            EndPoint = new System.Drawing.Point(y1, initHeight + 20);
            e.Graphics.DrawLine(pen, StartPoint, EndPoint);
            StartPoint = new System.Drawing.Point(x, initHeight);
            EndPoint = new System.Drawing.Point(x, initHeight + 20);
            e.Graphics.DrawLine(pen, StartPoint, EndPoint);

            StartPoint = new System.Drawing.Point(x + 50, initHeight);
            EndPoint = new System.Drawing.Point(x + 50, initHeight + 20);
            e.Graphics.DrawLine(pen, StartPoint, EndPoint);

            StartPoint = new System.Drawing.Point(x + 500, initHeight);
            EndPoint = new System.Drawing.Point(x + 500, initHeight + 20);
            e.Graphics.DrawLine(pen, StartPoint, EndPoint);

            StartPoint = new System.Drawing.Point(x + 669, initHeight);
            EndPoint = new System.Drawing.Point(x + 669, initHeight + 20);
            e.Graphics.DrawLine(pen, StartPoint, EndPoint);

            StartPoint = new System.Drawing.Point(x + 730, initHeight);
            EndPoint = new System.Drawing.Point(x + 730, initHeight + 20);
            e.Graphics.DrawLine(pen, StartPoint, EndPoint);
        }
        /// <summary>
        /// 初始化表格头部
        /// </summary>
        private void InitTable(PaintEventArgs e)
        {
            // Draws the header band and adds the four named caption labels. panel1_Paint calls it
            // only on the first paint, so the labels are added once while InitLine redraws the
            // lines afterwards.
            int x = 50;
            int y1 = 780;
            int initHeight = 130;
            System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
            Point StartPoint = new System.Drawing.Point(x, initHeight);
            Point EndPoint = new System.Drawing.Point(y1, initHeight);
            e.Graphics.DrawLine(pen, StartPoint, EndPoint);
            StartPoint = new System.Drawing.Point(x, initHeight + 20);
            EndPoint = new System.Drawing.Point(y1, initHeight + 20);
            e.Graphics.DrawLine(pen, StartPoint, EndPoint);
            StartPoint = new System.Drawing.Point(x, initHeight);
            EndPoint = new System.Drawing.Point(x, initHeight + 20);
            e.Graphics.DrawLine(pen, StartPoint, EndPoint);

            Label LS_LabelNo = new Label();
            // The LS_ prefix keeps the header labels through the restore button and out of the
            // saved layout.
            LS_LabelNo.Name = "LS_LabelNo";
            LS_LabelNo.Location = new Point(x + 1, initHeight + 5);
            LS_LabelNo.Text = "编号";
            LS_LabelNo.Width = 40;
            LS_LabelNo.Height = 15;
            LS_LabelNo.BackColor = Color.Transparent;
            LS_LabelNo.Show();
            panel1.Controls.Add(LS_LabelNo);
            StartPoint = new System.Drawing.Point(x + 50, initHeight);
            EndPoint = new System.Drawing.Point(x + 50, initHeight + 20);
            e.Graphics.DrawLine(pen, StartPoint, EndPoint);
            Label LS_LabelGoods = new Label();
            LS_LabelGoods.Name = "LS_LabelGoods";
            LS_LabelGoods.Location = new Point(x + 251, initHeight + 5);
            LS_LabelGoods.Text = "商品";
            LS_LabelGoods.Width = 50;
            LS_LabelGoods.Height = 15;
            LS_LabelGoods.BackColor = Color.Transparent;
            LS_LabelGoods.Show();
            panel1.Controls.Add(LS_LabelGoods);
            StartPoint = new System.Drawing.Point(x + 500, initHeight);
            EndPoint = new System.Drawing.Point(x + 500, initHeight + 20);
            e.Graphics.DrawLine(pen, StartPoint, EndPoint);
            Label LS_LabelGG = new Label();
            LS_LabelGG.Name = "LS_LabelGG";
            LS_LabelGG.Location = new Point(x + 501, initHeight + 5);
            LS_LabelGG.Text = "规格";
            LS_LabelGG.Width = 80;
            LS_LabelGG.Height = 15;
            LS_LabelGG.BackColor = Color.Transparent;
            LS_LabelGG.Show();
            panel1.Controls.Add(LS_LabelGG);

            StartPoint = new System.Drawing.Point(x + 669, initHeight);
            EndPoint = new System.Drawing.Point(x + 669, initHeight + 20);
            e.Graphics.DrawLine(pen, StartPoint, EndPoint);
            Label LS_LabelSum = new Label();
            LS_LabelSum.Name = "LS_LabelSum";
            LS_LabelSum.Location = new Point(x + 670, initHeight + 5);
            LS_LabelSum.Text = "数量";
            LS_LabelSum.Width = 40;
            LS_LabelSum.Height = 15;
            LS_LabelSum.BackColor = Color.Transparent;
            LS_LabelSum.Show();
            panel1.Controls.Add(LS_LabelSum);
            StartPoint = new System.Drawing.Point(x + 730, initHeight);
            EndPoint = new System.Drawing.Point(x + 730, initHeight + 20);
            e.Graphics.DrawLine(pen, StartPoint, EndPoint);
        }
        /// <summary>
        /// 打印列表内容
        /// </summary>
        private void Print_Orders()
        {
            // Builds the table rows for my_trade and then for every order in its repeat list,
            // numbering on from 1. Each row is four boxes named with an LS_ prefix and the row
            // number: spec at x 551, quantity at 720, row number at 60 and title at 101, all 14 px
            // below the row top. It stores each spec box height plus 14 in LinePosition for the
            // grid and leaves lasty at the bottom of the last row.
            Pen pen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);

            int x = 50;
            int y = 150;
            int n = 0;
            long sum = 0;
            // Cleared so a new order's grid is not drawn with the previous order's row heights.
            LinePosition.Clear();
            foreach (TradeDetail personal in my_trade.detail)
            {
                MyTextBox Detail3 = new MyTextBox();
                Detail3.Name = "LS_properties_name" + n;
                Detail3.Multiline = true;
                Detail3.Width = 149;
                Detail3.Location = new Point(x + 501, y + 14);
                string wrapped = "";
                string line = "";
                int lines = 0;
                // Counts wrapped lines the same way the print handler wraps them: one extra line
                // each time the measured text reaches the box width. Example: spec text about 320
                // px wide in the 149 px box breaks twice, so lines is 3 and the box is 39 px high.
                // Enumerating sku_properties_name requires it to be non-null.
                foreach (char ch in personal.sku_properties_name)
                {
                    line = line + ch;
                    Graphics g = this.CreateGraphics();
                    SizeF sizes = g.MeasureString(line, Detail3.Font);
                    g.Dispose();
                    if (sizes.Width >= Detail3.Width)
                    {
                        wrapped = wrapped + line + "\r\n";
                        lines = lines + 1;
                        line = "";
                    }
                }
                lines = lines + 1;
                Detail3.Text = personal.sku_properties_name;
                // 13 px per wrapped line, so the spec box grows with its text.
                Detail3.Height = 13 * lines;
                Detail3.Show();
                panel1.Controls.Add(Detail3);
                MyTextBox Detail14 = new MyTextBox();
                Detail14.Name = "LS_num" + n;
                Detail14.Multiline = true;
                Detail14.Width = 60;
                Detail14.Height = 13;
                Detail14.Location = new Point(x + 670, y + 14);
                Detail14.Text = personal.num + "";
                Detail14.Show();
                panel1.Controls.Add(Detail14);
                MyTextBox Total = new MyTextBox();
                Total.Name = "LS_SUM" + n;
                Total.Text = (n + 1) + "";
                Total.Width = 30;
                Total.Height = 13;
                Total.Location = new Point(x + 10, y + 14);
                Total.Show();
                panel1.Controls.Add(Total);
                MyTextBox LS_TITLE = new MyTextBox();
                LS_TITLE.Name = "LS_TITLE" + n;
                LS_TITLE.Multiline = true;
                LS_TITLE.Width = 449;
                LS_TITLE.Height = 13;
                LS_TITLE.Location = new Point(x + 51, y + 14);
                if (personal.short_title == null || personal.short_title.Equals(""))
                {
                    LS_TITLE.Text = personal.title;
                }
                else
                {
                    LS_TITLE.Text = personal.short_title;
                }
                LS_TITLE.Show();
                panel1.Controls.Add(LS_TITLE);
                // One entry per row, in build order; the grid code reads them back by row index.
                LinePosition.Add(Detail3.Height + 14);
                // Either branch starts the next row spec height + 28 lower; a two-line spec of 26
                // px moves y by 54.
                if ((n + 1) == my_trade.detail.Count)
                {
                    y = y + Detail3.Height + 14 + 14;
                }
                else
                {
                    y = y + Detail3.Height + 14 + 14;
                }
                n = n + 1;
                sum = sum + personal.num;
            }
            // Merged orders continue the same numbering, positions and LinePosition list, so their
            // rows follow on in one table.
            foreach (Trade trd in my_trade.repeat)
            {
                foreach (TradeDetail personal in trd.detail)
                {
                    MyTextBox Detail3 = new MyTextBox();
                    Detail3.Name = "LS_properties_name" + n;
                    Detail3.Multiline = true;
                    Detail3.Width = 149;
                    Detail3.Location = new Point(x + 501, y + 14);
                    string wrapped = "";
                    string line = "";
                    int lines = 0;
                    // Wrapped the same way as the main order's lines, so merged rows get the same
                    // heights.
                    foreach (char ch in personal.sku_properties_name)
                    {
                        line = line + ch;
                        Graphics g = this.CreateGraphics();
                        SizeF sizes = g.MeasureString(line, Detail3.Font);
                        g.Dispose();
                        if (sizes.Width >= Detail3.Width)
                        {
                            wrapped = wrapped + line + "\r\n";
                            lines = lines + 1;
                            line = "";
                        }
                    }
                    lines = lines + 1;
                    Detail3.Text = personal.sku_properties_name;
                    Detail3.Height = 13 * lines;
                    Detail3.Show();
                    panel1.Controls.Add(Detail3);
                    MyTextBox Detail14 = new MyTextBox();
                    Detail14.Name = "LS_num" + n;
                    Detail14.Multiline = true;
                    Detail14.Width = 60;
                    Detail14.Height = 13;
                    Detail14.Location = new Point(x + 670, y + 14);
                    Detail14.Text = personal.num + "";
                    Detail14.Show();
                    panel1.Controls.Add(Detail14);
                    MyTextBox Total = new MyTextBox();
                    Total.Name = "LS_SUM" + n;
                    Total.Text = (n + 1) + "";
                    Total.Width = 30;
                    Total.Height = 13;
                    Total.Location = new Point(x + 10, y + 14);
                    Total.Show();
                    panel1.Controls.Add(Total);
                    MyTextBox LS_TITLE = new MyTextBox();
                    LS_TITLE.Name = "LS_TITLE" + n;
                    LS_TITLE.Multiline = true;
                    LS_TITLE.Width = 449;
                    LS_TITLE.Height = 13;
                    LS_TITLE.Location = new Point(x + 51, y + 14);
                    if (personal.short_title == null || personal.short_title.Equals(""))
                    {
                        LS_TITLE.Text = personal.title;
                    }
                    else
                    {
                        LS_TITLE.Text = personal.short_title;
                    }
                    LS_TITLE.Show();
                    panel1.Controls.Add(LS_TITLE);
                    LinePosition.Add(Detail3.Height + 14);
                    if ((n + 1) == my_trade.detail.Count)
                    {
                        y = y + Detail3.Height + 14 + 14;
                    }
                    else
                    {
                        y = y + Detail3.Height + 14 + 14;
                    }
                    n = n + 1;
                    sum = sum + personal.num;
                }

            }
            // The totals row sits just under the last row: label at y + 8 and boxes at y + 7,
            // spaced 130 px apart from x 150.
            Label LS_TOTAL = new Label();
            LS_TOTAL.Name = "LS_TOTALS" + n;
            LS_TOTAL.Location = new Point(x + 1, y + 8);
            LS_TOTAL.Width = 40;
            LS_TOTAL.Height = 20;
            LS_TOTAL.Show();
            LS_TOTAL.Text = "合计";
            panel1.Controls.Add(LS_TOTAL);
            MyTextBox Total1 = new MyTextBox();
            Total1.Name = "LS_SUMS" + n;
            Total1.Multiline = true;
            Total1.Text = n + "";
            Total1.Width = 120;
            Total1.Height = 20;
            Total1.Location = new Point(x + 100, y + 7);
            Total1.Text = "数量:" + sum;
            panel1.Controls.Add(Total1);

            MyTextBox LS_POSTFEE = new MyTextBox();
            LS_POSTFEE.Name = "LS_POSTFEE" + n;
            LS_POSTFEE.Multiline = true;
            LS_POSTFEE.Text = n + "";
            LS_POSTFEE.Width = 120;
            LS_POSTFEE.Height = 20;
            LS_POSTFEE.Location = new Point(x + 230, y + 7);
            // Freight, discount and payment add up the main order and every merged order; the
            // discount is the negated sum of Adjust_fee, so adjustments of -3 and -2 show 5.
            double postprice = my_trade.post_fee;
            foreach (Trade tes in my_trade.repeat)
            {
                postprice += tes.post_fee;
            }
            LS_POSTFEE.Text = "运费:" + postprice + "元";
            panel1.Controls.Add(LS_POSTFEE);
            MyTextBox LS_ADJUSTFEE = new MyTextBox();
            LS_ADJUSTFEE.Name = "LS_ADJUSTFEE" + n;
            LS_ADJUSTFEE.Multiline = true;
            LS_ADJUSTFEE.Text = n + "";
            LS_ADJUSTFEE.Width = 120;
            LS_ADJUSTFEE.Height = 20;
            LS_ADJUSTFEE.Location = new Point(x + 360, y + 7);
            double adjustprice = -my_trade.Adjust_fee;
            foreach (Trade tes in my_trade.repeat)
            {
                adjustprice -= tes.Adjust_fee;
            }
            LS_ADJUSTFEE.Text = "优惠:" + adjustprice + "元";
            panel1.Controls.Add(LS_ADJUSTFEE);
            MyTextBox LS_PAYMENT = new MyTextBox();
            LS_PAYMENT.Name = "LS_PAYMENT" + n;
            LS_PAYMENT.Multiline = true;
            LS_PAYMENT.Width = 120;
            LS_PAYMENT.Height = 20;
            LS_PAYMENT.Location = new Point(x + 490, y + 7);
            double payprice = my_trade.payment;
            foreach (Trade tes in my_trade.repeat)
            {
                payprice += tes.payment;
            }
            LS_PAYMENT.Text = "实付金额:" + payprice + "元";
            panel1.Controls.Add(LS_PAYMENT);
            // Left for the memo block and the bottom boxes, which are placed below this y.
            lastx = x;
            lasty = y;
        }
        /// <summary>
        /// 初始化表格打印备注
        /// </summary>
        private void InitDetail(int x1, int y)
        {
            // Adds the memo block below y: a memo line at y + 40 and the seller nick and phone at
            // y + 65, starting at x1. The boxes are named SellerMemo, SellerNick and BuyerPhone,
            // so the layout save keeps them and InitPanel refills them.
            Label Default13 = new Label();
            Default13.Name = "Default13";
            Default13.Text = "备注:";
            Default13.Location = new Point(x1, y + 40);
            Default13.Width = 80;
            Default13.Show();
            panel1.Controls.Add(Default13);
            MyTextBox SellerMemo = new MyTextBox();
            SellerMemo.Name = "SellerMemo";
            SellerMemo.Multiline = true;
            SellerMemo.Width = 400;
            SellerMemo.Height = 20;
            SellerMemo.Location = new Point(x1 + 80, y + 40);
            string memos = my_trade.seller_memo;
            foreach (Trade trd in my_trade.repeat)
            {
                memos = memos + "," + trd.seller_memo;
            }

            string messages = my_trade.buyer_message;
            foreach (Trade trd in my_trade.repeat)
            {
                messages = messages + "," + trd.buyer_message;
            }
            // Seller memos of all orders, then four spaces, then buyer messages; when InitPanel
            // later runs over this box, its SellerMemo branch writes the seller memos alone.
            SellerMemo.Text = memos + "    " + messages;
            panel1.Controls.Add(SellerMemo);
            Label Default_10 = new Label();
            Default_10.Name = "Default_10";
            Default_10.Text = "卖家旺旺:";
            Default_10.Location = new Point(x1 - 2, y + 65);
            Default_10.Width = 80;
            Default_10.Show();
            panel1.Controls.Add(Default_10);

            MyTextBox LS_BuyerNickName = new MyTextBox();
            LS_BuyerNickName.Name = "SellerNick";
            LS_BuyerNickName.Multiline = true;
            LS_BuyerNickName.Width = 180;
            LS_BuyerNickName.Height = 20;
            LS_BuyerNickName.Location = new Point(x1 + 80, y + 65);
            LS_BuyerNickName.Text = my_trade.seller_nick;
            LS_BuyerNickName.Show();
            panel1.Controls.Add(LS_BuyerNickName);
            Label Default_11 = new Label();
            Default_11.Name = "Default_11";
            Default_11.Text = "客服电话:";
            Default_11.Location = new Point(x1 + 270, y + 65);
            Default_11.Width = 80;
            Default_11.Show();
            panel1.Controls.Add(Default_11);
            MyTextBox Default_6 = new MyTextBox();
            Default_6.Name = "BuyerPhone";
            Default_6.Multiline = true;
            Default_6.Width = 180;
            Default_6.Height = 20;
            Default_6.Location = new Point(x1 + 360, y + 65);
            // Shows the sender's mobile; InitPanel's BuyerPhone branch writes the same value.
            Default_6.Text = send.Modile;
            Default_6.Show();
            panel1.Controls.Add(Default_6);
        }
        /// <summary>
        /// 绘制表格
        /// </summary>
        /// <param name="e"></param>
        private void InitLine1(PaintEventArgs e)
        {
            // Screen version of PrintInitLine1 without offsets: rows from y 150 by the heights in
            // LinePosition, in the order Print_Orders stored them, then a 30 px totals band.
            System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
            int x = 50;
            int y1 = 780;
            int initHeight = 150;
            int LineIndex = 1;
            foreach (var psd in my_trade.detail)
            {
                int Y = LinePosition[LineIndex - 1];
                Point StartPoint = new System.Drawing.Point(x, initHeight + Y + 14);
                Point EndPoint = new System.Drawing.Point(y1, initHeight + Y + 14);
                e.Graphics.DrawLine(pen, StartPoint, EndPoint);

                StartPoint = new System.Drawing.Point(x, initHeight);
                EndPoint = new System.Drawing.Point(x, initHeight + Y + 14);
                e.Graphics.DrawLine(pen, StartPoint, EndPoint);
                StartPoint = new System.Drawing.Point(x + 50, initHeight);
                EndPoint = new System.Drawing.Point(x + 50, initHeight + Y + 14);
                e.Graphics.DrawLine(pen, StartPoint, EndPoint);
                StartPoint = new System.Drawing.Point(x + 500, initHeight);
                EndPoint = new System.Drawing.Point(x + 500, initHeight + Y + 14);
                e.Graphics.DrawLine(pen, StartPoint, EndPoint);
                StartPoint = new System.Drawing.Point(x + 669, initHeight);
                EndPoint = new System.Drawing.Point(x + 669, initHeight + Y + 14);
                e.Graphics.DrawLine(pen, StartPoint, EndPoint);
                StartPoint = new System.Drawing.Point(x + 730, initHeight);
                EndPoint = new System.Drawing.Point(x + 730, initHeight + Y + 14);
                e.Graphics.DrawLine(pen, StartPoint, EndPoint);

                initHeight = initHeight + Y + 14;
                LineIndex = LineIndex + 1;
            }
            foreach (Trade tra in my_trade.repeat)
            {
                foreach (var psd in tra.detail)
                {
                    int Y = LinePosition[LineIndex - 1];
                    Point StartPoint = new System.Drawing.Point(x, initHeight + Y + 14);
                    Point EndPoint = new System.Drawing.Point(y1, initHeight + Y + 14);
                    e.Graphics.DrawLine(pen, StartPoint, EndPoint);

                    StartPoint = new System.Drawing.Point(x, initHeight);
                    EndPoint = new System.Drawing.Point(x, initHeight + Y + 14);
                    e.Graphics.DrawLine(pen, StartPoint, EndPoint);
                    StartPoint = new System.Drawing.Point(x + 50, initHeight);
                    EndPoint = new System.Drawing.Point(x + 50, initHeight + Y + 14);
                    e.Graphics.DrawLine(pen, StartPoint, EndPoint);
                    StartPoint = new System.Drawing.Point(x + 500, initHeight);
                    EndPoint = new System.Drawing.Point(x + 500, initHeight + Y + 14);
                    e.Graphics.DrawLine(pen, StartPoint, EndPoint);
                    StartPoint = new System.Drawing.Point(x + 669, initHeight);
                    EndPoint = new System.Drawing.Point(x + 669, initHeight + Y + 14);
                    e.Graphics.DrawLine(pen, StartPoint, EndPoint);
                    StartPoint = new System.Drawing.Point(x + 730, initHeight);
                    EndPoint = new System.Drawing.Point(x + 730, initHeight + Y + 14);
                    e.Graphics.DrawLine(pen, StartPoint, EndPoint);

                    initHeight = initHeight + Y + 14;
                    LineIndex = LineIndex + 1;
                }
            }
            Point eenStartPoint = new System.Drawing.Point(x, initHeight + 30);
            Point eenEndPoint = new System.Drawing.Point(y1, initHeight + 30);
            e.Graphics.DrawLine(pen, eenStartPoint, eenEndPoint);

            eenStartPoint = new System.Drawing.Point(x, initHeight);
            eenEndPoint = new System.Drawing.Point(x, initHeight + 30);
            e.Graphics.DrawLine(pen, eenStartPoint, eenEndPoint);
            eenStartPoint = new System.Drawing.Point(x + 730, initHeight);
            eenEndPoint = new System.Drawing.Point(x + 730, initHeight + 30);
            e.Graphics.DrawLine(pen, eenStartPoint, eenEndPoint);
        }
        #endregion
        /// <summary>
        /// 初始化表格
        /// </summary>
        /// <param name="e"></param>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            // The first paint loads the saved layout, empties the panel when one exists, and
            // builds the header labels and rows; later paints only redraw grid lines.
            if (set == false)
            {
                GetStoreText();
                if (StoreText.Count > 0)
                {
                    panel1.Controls.Clear();
                }
                InitTable(e);
                Print_Orders();
                set = true;
            }
            // Skipped while a cropped snapshot is the background of a scrolled long list.
            if (IsPrint == false)
            {
                InitLine(e);
                InitLine1(e);
            }
        }

        /// <summary>
        /// Captures a panel including the parts scrolled out of view: the panel is hidden, scrolled
        /// to the top left, grown by its scroll range plus 5 px each way, drawn to a bitmap and
        /// restored. Example: a 813 by 575 panel with a vertical range of 424 and no horizontal
        /// range gives a bitmap 818 by 1004.
        /// </summary>
        public static Bitmap GetPanel(Panel p_Panel)
        {
            bool oldValue = p_Panel.AutoScroll;                          //获得面板的AutoScroll值
            Size size = p_Panel.Size;                                    //获得面板尺寸
            p_Panel.Visible = false;                                    //设置面板不可视
            p_Panel.AutoScroll = true;                                   //设置面板AutoScroll为真
            MoveBar(0, 0, p_Panel);                                      //将水平条移动的值为0
            MoveBar(1, 0, p_Panel);                                      //将垂直条移动的最小值(无必要)
            System.Drawing.Point ControlSize = GetScrollPoint(p_Panel);          //获得面板的最大范围
            p_Panel.Width += ControlSize.X + 5;                          //设置面板的宽度加上面板的最大范围加上5
            p_Panel.Height += ControlSize.Y + 5;                         //设置面板的高度加上面板的最大范围加上上5
            // The bitmap is sized after the panel has grown, so it covers the whole enlarged
            // panel.
            Bitmap tmpImage = new Bitmap(p_Panel.Width, p_Panel.Height);//创建一个图片容器
            p_Panel.DrawToBitmap(tmpImage, new Rectangle(0, 0, tmpImage.Width + 500, tmpImage.Height + 500)); //画图
            // Size and visibility are restored only after drawing, so the panel on screen returns
            // to its old bounds.
            p_Panel.AutoScroll = oldValue;                               //返回面板原来AutoScroll值
            p_Panel.Size = size;                                         //返回面板原来的大小
            p_Panel.Visible = true;                                      //返回面板可视
            return tmpImage;
        }
        /// <summary>
        /// Returns how far each scroll bar can move, nMax minus the page size, or 0 for a bar with
        /// no page. Example: nMax 999 and nPage 575 give 424.
        /// </summary>
        private static System.Drawing.Point GetScrollPoint(Control MyControl)
        {
            System.Drawing.Point ControlPoint = new System.Drawing.Point();
            // Off Windows the result is (0,0), so GetPanel captures only the panel's visible size.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) return ControlPoint; // user32 只在 Windows 上有
            SCROLLINFO ControlScroll = new SCROLLINFO();
            ControlScroll.cbSize = (uint)Marshal.SizeOf(ControlScroll);
            ControlScroll.fMask = (uint)(ScrollBarInfoFlags.SIF_ALL);
            GetScrollInfo(MyControl.Handle, 1, ref ControlScroll);   //垂直滚动条
            ControlPoint.Y = ControlScroll.nMax - (int)ControlScroll.nPage;
            if (ControlScroll.nPage == 0)
                ControlPoint.Y = 0;
            GetScrollInfo(MyControl.Handle, 0, ref ControlScroll);   //水平滚动条
            ControlPoint.X = ControlScroll.nMax - (int)ControlScroll.nPage;
            if (ControlScroll.nPage == 0)
                ControlPoint.X = 0;
            return ControlPoint;
        }
        /// <summary>
        /// 设置水平或垂直滚动条值
        /// </summary>
        /// <param name="Bar">水平或垂直条:0为水平,其他值为垂直</param>
        /// <param name="Point">移动的值</param>
        /// <param name="MyControl">容器</param>
        private static void MoveBar(int Bar, int Point, Control MyControl)
        {
            // Does nothing off Windows, leaving the scroll position as it is.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) return; // user32 只在 Windows 上有
            if (Bar == 0)
            {
                // SetScrollPos moves the bar, then the scroll message with SB_THUMBPOSITION makes
                // the control scroll its contents to match.
                SetScrollPos(MyControl.Handle, 0, Point, true);
                SendMessage(MyControl.Handle, 0x114, (int)ScrollBarRequests.SB_THUMBPOSITION, 0);   //水平滚动消息
            }
            else
            {
                SetScrollPos(MyControl.Handle, 1, Point, true);
                SendMessage(MyControl.Handle, 0x115, (int)ScrollBarRequests.SB_THUMBPOSITION, 0);   //垂直滚动消息
            }
        }
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        //声明了一个获取滚动条信息的函数
        public static extern int GetScrollInfo(IntPtr hwnd, int bar, ref SCROLLINFO si);
        /// <summary>
        /// Field order and sizes must match the Win32 SCROLLINFO layout because the struct is
        /// passed by reference to GetScrollInfo; cbSize must hold its marshalled size before the
        /// call.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct SCROLLINFO
        {
            public uint cbSize;
            public uint fMask;
            public int nMin;
            public int nMax;
            public uint nPage;
            public int nPos;
            public int nTrackPos;
        }
        public enum ScrollBarInfoFlags : int
        {
            SIF_RANGE = 0x1,
            SIF_PAGE = 0x2,
            SIF_POS = 0x4,
            SIF_DISABLENOSCROLL = 0x8,
            SIF_TRACKPOS = 0x10,
            /// <summary>
            /// 0x17 is SIF_RANGE, SIF_PAGE, SIF_POS and SIF_TRACKPOS together: 1 + 2 + 4 + 0x10.
            /// </summary>
            SIF_ALL = 0x17,
        }
        /// <summary>
        /// Horizontal and vertical names share values because the same request codes serve both
        /// scroll messages.
        /// </summary>
        public enum ScrollBarRequests : int
        {
            SB_LINEUP = 0,
            SB_LINELEFT = 0,
            SB_LINEDOWN = 1,
            SB_LINERIGHT = 1,
            SB_PAGEUP = 2,
            SB_PAGELEFT = 2,
            SB_PAGEDOWN = 3,
            SB_PAGERIGHT = 3,
            SB_THUMBPOSITION = 4,
            SB_THUMBTRACK = 5,
            SB_TOP = 6,
            SB_LEFT = 6,
            SB_BOTTOM = 7,
            SB_RIGHT = 7,
            SB_ENDSCROLL = 8,
        }

        /// <summary>
        /// Rush is passed as the redraw flag of SetScrollPos.
        /// </summary>
        [DllImport("user32", EntryPoint = "SetScrollPos")]
        public static extern int SetScrollPos(IntPtr hWnd, int nBar, int nPos,
                                       bool Rush);
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        private void button3_Click_1(object sender, EventArgs e)
        {
            // Captures the full panel and cuts the first page-height strip from it.
            Bitmap image = GetPanel(panel1);
            image = Crop(image);
        }

        const int WM_NCHITTEST = 0x0084;
        const int HTCLIENT = 1;//表示鼠标在窗体上处于客户区上
        const int HTCAPTION = 2;//表示鼠标在窗体上处于标题栏上
        const int WM_NCLBUTTONDBLCLK = 0xa3; //非客户区鼠标左键双击

        /// <summary>
        /// Reporting the client area as the caption lets the form be dragged from anywhere inside
        /// it; title-bar double-clicks are dropped before they reach the base handler.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            switch (m.Msg)
            {            
                case WM_NCHITTEST://判断窗体触发鼠标消息类型的响应函数
                    base.WndProc(ref m);
                    // Only hits in the client area are changed; borders and buttons keep their own
                    // results.
                    if (m.Result.ToInt32() == HTCLIENT)
                        m.Result = new IntPtr(HTCAPTION);
                    return;
                // break returns without calling base.WndProc, so the double-click is swallowed.
                case WM_NCLBUTTONDBLCLK:
                    //忽略标题栏双击消息
                    break;
                default:
                    base.WndProc(ref m);
                    return;                    
            }
        }
        private void Names_TextChanged(object sender, EventArgs e)
        {

        }
        private void Times_TextChanged(object sender, EventArgs e)
        {

        }

        private void button3_Click_2(object sender, EventArgs e)
        {
            // Enters adjust mode: records each box's font and reference for cancelling, passes
            // each box to pb.WireControl and hooks Texts_Click, widens the form to show Panel_All
            // and replaces field text with captions.
            oldco.Clear();
            foreach (Control temp in panel1.Controls)
            {

                ListControls con = new ListControls();
                con.Font_Name = temp.Font.Name;
                con.Font_Size = temp.Font.Size;
                con.Stl = temp;
                oldco.Add(con);
                pb.WireControl(temp);
                // Removing before adding keeps exactly one Texts_Click per box when adjust mode is
                // entered again.
                temp.Click -= new EventHandler(Texts_Click);
                temp.Click += new EventHandler(Texts_Click);
            }
            button5.Enabled = true;
            button3.Enabled = false;
            this.Size = new Size(1161, this.Height);
            // The close button follows the wider form's right edge.
            button4.Location = new Point(1124, button4.Location.Y);
            // Printing stays blocked until the confirm button sets this back.
            IsSetOk = false;
            button8.Show();
            button9.Show();
            button10.Show();
            // Captions replace the data so each box shows which field it stands for.
            InitText();
        }
        private void InitText()
        {
            // Greys every box and shows a caption naming its field instead of the data, using the
            // same key order as InitPanel; boxes without a key keep their text, so Default boxes
            // show what the user typed.
            foreach (Control temp in panel1.Controls)
            {
                temp.ForeColor = Color.Gray;
                if (temp.Name.Contains("BuyNickName"))
                {
                    temp.Text = "卖家姓名";
                }
                else if (temp.Name.Contains("BuyerAdress"))
                {
                    temp.Text = "卖家地址";
                }
                else if (temp.Name.Contains("BuyerPhone"))
                {
                    temp.Text = "卖家电话";
                }
                else if (temp.Name.Contains("BuyerName"))
                {
                    temp.Text = "卖家签名";
                }
                else if (temp.Name.Contains("NowDate"))
                {
                    temp.Text = "发货日期";
                }
                else if (temp.Name.Contains("ReciveName"))
                {
                    temp.Text = "买家姓名";
                }
                else if (temp.Name.Contains("ReciveCity"))
                {
                    temp.Text = "买家所在城市";
                }
                else if (temp.Name.Contains("ReciveNick"))
                {
                    temp.Text = "买家昵称";
                }
                else if (temp.Name.Contains("ReciveAdress"))
                {
                    temp.Text = "买家地址";
                }
                else if (temp.Name.Contains("RecivePhone"))
                {
                    temp.Text = "买家电话";
                }
                else if (temp.Name.Contains("ReciveState"))
                {
                    temp.Text = "收件省";
                }
                else if (temp.Name.Contains("ReciveDistrict"))
                {
                    temp.Text = "收件区";
                }
                else if (temp.Name.Contains("Tid"))
                {
                    temp.Text = "订单编号";
                }
                else if (temp.Name.Contains("CreateTime"))
                {
                    temp.Text = "下单时间";
                }
                else if (temp.Name.Contains("BuyerMemo"))
                {
                    temp.Text = "买家留言";
                }
                else if (temp.Name.Contains("ReciveGDPhone"))
                {
                    temp.Text = "收件固话";
                }
                else if (temp.Name.Contains("ReciveStrret"))
                {
                    temp.Text = "买家街道";
                }
                else if (temp.Name.Contains("PayTime"))
                {
                    temp.Text = "付款时间";
                }
                else if (temp.Name.Equals("Num"))
                {
                    temp.Text = "数量";
                }
                else if (temp.Name.Contains("PayMent"))
                {
                    temp.Text = "实付金额";
                }
                else if (temp.Name.Contains("Weight"))
                {
                    temp.Text = "总重量";
                }
                else if (temp.Name.Contains("Perpori"))
                {
                    temp.Text = "商品属性";
                }
                else if (temp.Name.Contains("SimpleCheck"))
                {
                    temp.Text = "商品简称";
                }
                else if (temp.Name.Contains("NuAlliids"))
                {
                    temp.Text = "商家编码";
                }
                else if (temp.Name.Contains("SellerMemo"))
                {
                    temp.Text = "卖家备注";
                }
                else if (temp.Name.Contains("SellerNick"))
                {
                    temp.Text = "发件旺旺";
                }
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            pb.Remove();
        }

        private void button5_Click(object sender, EventArgs e)
        {

        }

        private void button6_Click(object sender, EventArgs e)
        {

        }

        private void panel1_Scroll(object sender, ScrollEventArgs e)
        {
            // Only long orders have bit; for them the background becomes the part of bit from the
            // scroll offset down and grid drawing stops. The old background is disposed once
            // replaced.
            if (bit != null)
            {
                IsPrint = true;
                System.Drawing.Point new1 = panel1.AutoScrollPosition;
                Image old = panel1.BackgroundImage;
                panel1.BackgroundImage = Crop(bit, new1);
                old.Dispose();
            }
            // Repaints the panel for every scroll, with or without a snapshot.
            panel1.Invalidate();
        }

        private void button7_Click(object sender, EventArgs e)
        {
            panel1.Invalidate();
        }
        /// <summary>
        /// 打印截取
        /// </summary>
        /// <param name="bitmap"></param>
        private System.Drawing.Bitmap Crop(System.Drawing.Bitmap bitmap, Point pt)
        {
            // AutoScrollPosition is negative when scrolled, so -pt.Y is the offset into the
            // snapshot; scrolled 200 px down, the strip starts at 200 and is 200 px shorter than
            // the bitmap. The width is the panel's width.
            Rectangle rect;
            if (bitmap != null)
            {
                rect = new Rectangle(0, -pt.Y, panel1.Width, bitmap.Height + pt.Y);
            }
            else
            {
                rect = new Rectangle(0, -pt.Y, panel1.Width, panel1.Height);
            }
            return bitmap.Clone(rect, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
        }
        private void button4_Click_1(object sender, EventArgs e)
        {
            // Closes the form and then disposes it.
            this.Close();
            this.Dispose();
        }

        private void button5_Click_1(object sender, EventArgs e)
        {
            // Leaves adjust mode and saves the layout: the shop's old rows are deleted, then every
            // named box except the LS_ table boxes is written with its position, size, font and
            // text.
            foreach (Control temp in panel1.Controls)
            {
                pb.RemoveControl(temp);
            }
            button3.Enabled = true;
            button5.Enabled = false;
            this.Size = new Size(915, this.Height);
            button4.Location = new Point(878, button4.Location.Y);
            IsSetOk = true;
            // Real data is filled back before saving; a Default box stores its current text, every
            // other box stores an empty text.
            InitPanel(panel1);
            new BLL.GetShoplist().DeleteFHD(shop.shopid);
            foreach (Control temp in panel1.Controls)
            {
                if (!temp.Name.Contains("LS_") && !temp.Name.Equals(""))
                {
                    Point ss = temp.Location;
                    // Boxes above the table end get Top_ and their absolute y; the rest get
                    // Bottom_ and y minus lasty. With lasty 300 a box at y 380 is stored at 80,
                    // and Print_AllPrint adds the next order's lasty back.
                    if (ss.Y < lasty)
                    {
                        temp.Name = temp.Name + "Top_";
                        // The suffix holds no Default, so only names that already contain Default
                        // keep their text, designer labels such as Default_1 included.
                        if (temp.Name.Contains("Default"))
                        {
                            new BLL.GetShoplist().UpdateFHD(temp.Name, temp.Location.X, temp.Location.Y, shop.shopid, temp.Height, temp.Width, temp.Text, temp.Font.Name, temp.Font.Size.ToString());
                        }
                        else
                        {
                            new BLL.GetShoplist().UpdateFHD(temp.Name, temp.Location.X, temp.Location.Y, shop.shopid, temp.Height, temp.Width, "", temp.Font.Name, temp.Font.Size.ToString());
                        }
                    }
                    else
                    {
                        temp.Name = temp.Name + "Bottom_";
                        if (temp.Name.Contains("Default"))
                        {
                            new BLL.GetShoplist().UpdateFHD(temp.Name, temp.Location.X, temp.Location.Y - lasty, shop.shopid, temp.Height, temp.Width, temp.Text, temp.Font.Name, temp.Font.Size.ToString());
                        }
                        else
                        {
                            new BLL.GetShoplist().UpdateFHD(temp.Name, temp.Location.X, temp.Location.Y - lasty, shop.shopid, temp.Height, temp.Width, "", temp.Font.Name, temp.Font.Size.ToString());
                        }
                    }
                    // The suffix is removed again so InitPanel and later saves see the plain name.
                    temp.Name = temp.Name.Replace("Top_", "").Replace("Bottom_", "");
                }
            }
            button8.Hide();
            button9.Hide();
            button10.Hide();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Builds an address for the shop's goods short name page and opens it with the
            // system's default handler, then takes focus back.
            string url = GetUrl(shop.shopid, @"/main/spname.html", 1);
            System.Diagnostics.Process.Start(url);
            this.Focus();
        }
        private string GetUrl(long shopid, string type, int Is_ShopList)
        {
            // Looks up the shop by id in ShopInfoList; the last match wins, and with no match an
            // empty ShopInfo is used.
            Model.ShopInfo sf = new Model.ShopInfo();
            for (int i = 0; i < ShopInfoList.shop.Count; i++)
            {
                if (ShopInfoList.shop[i].shopid == shopid)
                {
                    sf = ShopInfoList.shop[i];
                }
            }
            Random rd = new Random();
            int ssr = rd.Next(10, 99);
            DataMemory dat = new DataMemory();
            string url = "";
            string url1 = "";
            string url2 = "";
            string final = "";

            // The first section holds user id, parent id, and either the shop id with a fixed 2 or
            // -1 with the shop's server id, plus the type; it is passed through dat.Encryption and
            // prefixed with six random characters.
            if (Is_ShopList == 1)
            {
                url = ShopInfoList.userid + "::" + ShopInfoList.ParentId + "|" + shopid + "|2|" + type;
            }
            else
            {
                url = ShopInfoList.userid + "::" + ShopInfoList.ParentId + "|" + -1 + "|" + sf.ServerId + "|" + type;
            }
            url = dat.Encryption(url);
            url = getRandomizer(6, true, false, true, true) + url;
            //------------------------------------------
            if (type.Equals("10"))
            {
                // Type 10 uses a fixed literal in place of the user check value.
                url1 = "asdfg" + "|";
            }
            else
            {
                url1 = ShopInfoList.usercheck + "|";
            }
            DateTime time = new ShopInfo.WebService().GetTime();
            // The second section adds the client IP and the web service time, each encrypted and
            // prefixed with three random characters, then the whole section is encrypted and
            // prefixed with six.
            url1 = url1 + getRandomizer(3, true, false, true, true) + dat.Encryption(GetIpAdress()) + "|";
            url1 = url1 + getRandomizer(3, true, false, true, true) +
                dat.Encryption(time.ToString("yyyy-MM-dd HH:mm:ss"));
            url1 = dat.Encryption(url1);
            url1 = getRandomizer(6, true, false, true, true) + url1;
            //--------------------------------------------
            url2 = sf.shopname + "|" + sf.ShopUrl;
            // The third section is the shop name and shop URL, encrypted and prefixed with six
            // random characters.
            url2 = dat.Encryption(url2);
            url2 = getRandomizer(6, true, false, true, true) + url2;
            // The three sections are joined with |, encrypted once more and prefixed with four
            // random characters before being appended as the query.
            final = url + "|" + url1 + "|" + url2;
            final = dat.Encryption(final);
            final = getRandomizer(4, true, false, true, true) + final;
            return "http://www.shop-portal.example/cs.html?" + final;
        }
        /// <summary> 
        /// 产生随机字符串 
        /// </summary> 
        /// <param name="intLength">字符串长度</param> 
        /// <param name="booNumber">是否包含数字：0-9</param> 
        /// <param name="booSign">是否包含标点符号：!"#%&amp;'()*,-./:;?@[\]_{}</param> 
        /// <param name="booSmallword">是否包含小写字母：a-z</param> 
        /// <param name="booBigword">是否包含大写字母</param> 
        /// <returns>随机字符串</returns> 
        public string getRandomizer(int intLength, bool booNumber, bool booSign, bool booSmallword, bool booBigword)
        {
            // Builds a string of intLength characters, adding each new one at the front. Each
            // round picks one of four classes with equal chance and, when that class is turned
            // off, retries without counting, so at least one flag must be true or the loop never
            // ends; with booSign false a pick of class 2 is always a retry.
            String strRandomizer = "";
            Random rd = new Random();
            int RdIndex = 0; //中间变量，暂时存储随机数 
            int index = 0;  //记数器，记录已产生的字符个数 


            while (index < intLength)
            {
                // The upper bound of Next is exclusive, so the class runs from 1 to 4.
                RdIndex = rd.Next(1, 5); //1:数字,2:标点,3:小写,4大写. 
                if (RdIndex == 1 && booNumber != false)
                {
                    RdIndex = rd.Next(0, 10); //根据booNumber来判断是否要包含数字 
                    strRandomizer = RdIndex.ToString() + strRandomizer;
                    index++;
                    continue;
                }

                if (RdIndex == 2)
                {
                    //如果booSign=true则包含标点符号 
                    if (booSign)
                    {
                        // Sign ranges by character code are 33 to 47, 58 to 64, 91 to 96 and 123
                        // to 126, each upper bound of Next being exclusive.
                        RdIndex = rd.Next(1, 5); //随机选择一段标点符号 
                        if (RdIndex == 1)
                        {
                            RdIndex = rd.Next(33, 48);
                            strRandomizer = ((char)RdIndex).ToString() + strRandomizer;
                            index++;
                            continue;
                        }
                        if (RdIndex == 2)
                        {
                            RdIndex = rd.Next(58, 65);
                            strRandomizer = ((char)RdIndex).ToString() + strRandomizer;
                            index++;
                            continue;
                        }
                        if (RdIndex == 3)
                        {
                            RdIndex = rd.Next(91, 97);
                            strRandomizer = ((char)RdIndex).ToString() + strRandomizer;
                            index++;
                            continue;
                        }
                        if (RdIndex == 4)
                        {
                            RdIndex = rd.Next(123, 127);
                            strRandomizer = ((char)RdIndex).ToString() + strRandomizer;
                            index++;
                            continue;
                        }
                    }
                }
                if (RdIndex == 3 && booSmallword != false)
                {
                    // Codes 97 to 122, since 123 is excluded.
                    RdIndex = rd.Next(97, 123);//a-z 
                    strRandomizer = ((char)RdIndex).ToString() + strRandomizer;
                    index++;
                    continue;
                }
                if (RdIndex == 4)
                {
                    if (booBigword)
                    {
                        // Codes 65 to 88, since 89 is excluded.
                        RdIndex = rd.Next(65, 89);//A-X 
                        strRandomizer = ((char)RdIndex).ToString() + strRandomizer;
                        index++;
                        continue;
                    }
                }
            }
            return strRandomizer;
        }
        protected string GetIpAdress()
        {
            // Any failure of the service call returns a fixed unknown-IP text instead of throwing.
            try
            {
                Service wsnet = new Service();
                return wsnet.GetIp();
            }
            catch (Exception myex)
            {
                return "未知IP";
            }
        }

        private void button7_Click_1(object sender, EventArgs e)
        {
            // Hides the edit controls of Panel_All; changes already made to the box stay.
            foreach (Control temp in Panel_All.Controls)
            {
                temp.Hide();
            }
        }

        private void button6_Click_1(object sender, EventArgs e)
        {
            // Removes the selected box from the panel; cancelling adjust mode puts it back if it
            // was there when adjust mode began, since button9_Click re-adds everything in oldco.
            if (con_temp != null)
            {
                panel1.Controls.Remove(con_temp);
            }

        }
        private void Texts_Click(object sender, EventArgs e)
        {
            // Selects the clicked box, shows Panel_All, clears every check box and checks the one
            // for the box's field, using the same key order as InitPanel; the font lists then show
            // its font.
            con_temp = sender as Control;
            foreach (Control temp in Panel_All.Controls)
            {
                temp.Show();
                try
                {
                    CheckBox check = (CheckBox)temp;
                    // Each uncheck raises checkBox1_CheckedChanged, which with no box checked only
                    // sets the sender unchecked again.
                    check.Checked = false;
                }
                catch (Exception myex)
                {
                }
            }
            // Checking the matching box raises checkBox1_CheckedChanged with one box checked,
            // which renames con_temp to the field name of that caption.
            if (con_temp.Name.Contains("BuyNickName"))
            {
                checkBox1.Checked = true;
            }
            else if (con_temp.Name.Contains("BuyerAdress"))
            {
                checkBox2.Checked = true;
            }
            else if (con_temp.Name.Contains("BuyerPhone"))
            {
                checkBox13.Checked = true;
            }
            else if (con_temp.Name.Contains("BuyerName"))
            {
                checkBox3.Checked = true;
            }
            else if (con_temp.Name.Contains("NowDate"))
            {
                checkBox4.Checked = true;
            }
            else if (con_temp.Name.Contains("ReciveName"))
            {
                checkBox17.Checked = true;
            }
            else if (con_temp.Name.Contains("ReciveCity"))
            {
                checkBox19.Checked = true;
            }
            else if (con_temp.Name.Contains("ReciveNick"))
            {
                checkBox21.Checked = true;
            }
            else if (con_temp.Name.Contains("ReciveAdress"))
            {
                checkBox8.Checked = true;
            }
            else if (con_temp.Name.Contains("RecivePhone"))
            {
                checkBox5.Checked = true;
            }
            else if (con_temp.Name.Contains("ReciveState"))
            {
                checkBox6.Checked = true;
            }
            else if (con_temp.Name.Contains("ReciveDistrict"))
            {
                checkBox7.Checked = true;
            }
            else if (con_temp.Name.Contains("Tid"))
            {
                checkBox9.Checked = true;
            }
            else if (con_temp.Name.Contains("CreateTime"))
            {
                checkBox10.Checked = true;
            }
            else if (con_temp.Name.Contains("BuyerMemo"))
            {
                checkBox11.Checked = true;
            }
            else if (con_temp.Name.Contains("ReciveGDPhone"))
            {
                checkBox18.Checked = true;
            }
            else if (con_temp.Name.Contains("ReciveStrret"))
            {
                checkBox20.Checked = true;
            }
            else if (con_temp.Name.Contains("PayTime"))
            {
                checkBox23.Checked = true;
            }
            else if (con_temp.Name.Equals("Num"))
            {
                checkBox24.Checked = true;
            }
            else if (con_temp.Name.Contains("PayMent"))
            {
                checkBox26.Checked = true;
            }
            else if (con_temp.Name.Contains("Weight"))
            {
                checkBox28.Checked = true;
            }
            else if (con_temp.Name.Contains("Perpori"))
            {
                checkBox14.Checked = true;
            }
            else if (con_temp.Name.Contains("SimpleCheck"))
            {
                checkBox27.Checked = true;
            }
            else if (con_temp.Name.Contains("NuAlliids"))
            {
                checkBox30.Checked = true;
            }
            else if (con_temp.Name.Contains("SellerMemo"))
            {
                checkBox29.Checked = true;
            }
            else if (con_temp.Name.Contains("SellerNick"))
            {
                checkBox16.Checked = true;
            }
            // The size is cut to a whole number, as the com_Size items are; a stored size such as
            // 10.5 shows as 10.
            com_Font.Text = con_temp.Font.Name;
            com_Size.Text = ((int)con_temp.Font.Size).ToString();
        }

        private void button9_Click(object sender, EventArgs e)
        {
            // Cancels adjust mode: the panel is emptied and every control recorded at entry is put
            // back with its recorded font, then refilled with data. Boxes added since entry are
            // dropped and deleted ones return; positions are whatever those controls hold now.
            button8.Hide();
            button9.Hide();
            button10.Hide();
            button5.Enabled = false;
            button3.Enabled = true;
            panel1.Controls.Clear();
            foreach (ListControls temp in oldco)
            {
                Control con = temp.Stl;
                con.Font = new System.Drawing.Font(temp.Font_Name, temp.Font_Size);
                pb.RemoveControl(con);
                panel1.Controls.Add(con);
            }
            InitPanel(panel1);
            this.Size = new Size(915, this.Height);
            button4.Location = new Point(878, button4.Location.Y);
        }

        private void button10_Click(object sender, EventArgs e)
        {
            // Restores the default layout: only the LS_ table boxes stay, the designer fields are
            // re-added at their default places and filled, and the memo block is rebuilt under
            // lasty. Nothing is stored until the confirm button runs.
            List<Control> li = new List<Control>();
            foreach (Control temp in panel1.Controls)
            {
                // The header labels from InitTable also start with LS_, so they stay with the
                // rows.
                if (temp.Name.Contains("LS_"))
                {
                    li.Add(temp);
                }
            }
            panel1.Controls.Clear();
            foreach (Control temp in li)
            {
                panel1.Controls.Add(temp);
            }
            // Adds the designer fields back at fixed positions before their text is set below.
            CreatedNew();
            Default_100.Text = my_trade.seller_nick + "发货清单";
            ReciveNick.Text = my_trade.buyer_nick;
            ReciveName.Text = my_trade.receiver_name;
            RecivePhone.Text = my_trade.receiver_mobile;
            ReciveAdress.Text = my_trade.receiver_state + " " + my_trade.receiver_city + " "
                + my_trade.receiver_district + " " + my_trade.receiver_address;
            toolTip1.SetToolTip(ReciveAdress, ReciveAdress.Text);
            Tid.Text = my_trade.tid+"";
            // Memo block under the current table end.
            InitDetail(lastx, lasty);
        }
        private void CreatedNew()
        {
            // Resets position, size and name of each designer field and adds it back to panel1;
            // some values differ from InitializeComponent, for example ReciveName sits at x 328
            // rather than 330.
            Times.BorderStyle = BorderStyle.None;
            Times.Location = new Point(640, 41);
            Times.Name = "Times";
            Times.Size = new System.Drawing.Size(140, 16);
            Times.TabIndex = 10;
            Times.TextChanged += new System.EventHandler(this.Times_TextChanged);
            panel1.Controls.Add(Times);
            Default_110.AutoSize = true;
            Default_110.Location = new System.Drawing.Point(575, 41);
            Default_110.Name = "Default_110";
            Default_110.Size = new System.Drawing.Size(59, 17);
            Default_110.TabIndex = 9;
            Default_110.Text = "发货日期:";
            panel1.Controls.Add(Default_110);
            Default_4.AutoSize = true;
            Default_4.Location = new System.Drawing.Point(473, 76);
            Default_4.Name = "Default_4";
            Default_4.Size = new System.Drawing.Size(35, 17);
            Default_4.TabIndex = 8;
            Default_4.Text = "电话:";
            panel1.Controls.Add(Default_4);
            Default_3.AutoSize = true;
            Default_3.Location = new System.Drawing.Point(288, 76);
            Default_3.Name = "Default_3";
            Default_3.Size = new System.Drawing.Size(35, 17);
            Default_3.TabIndex = 7;
            Default_3.Text = "姓名:";
            panel1.Controls.Add(Default_3);
            Tid.BorderStyle = BorderStyle.None;
            Tid.Location = new Point(109, 13);
            Tid.Name = "Tid";
            Tid.Size = new System.Drawing.Size(187, 16);
            Tid.TabIndex = 6;
            panel1.Controls.Add(Tid);
            ReciveNick.BorderStyle = BorderStyle.None;
            ReciveNick.Location = new System.Drawing.Point(95, 74);
            ReciveNick.Name = "ReciveNick";
            ReciveNick.Size = new System.Drawing.Size(187, 16);
            ReciveNick.TabIndex = 6;
            panel1.Controls.Add(ReciveNick);
            Default_5.AutoSize = true;
            Default_5.Location = new System.Drawing.Point(47, 106);
            Default_5.Name = "Default_5";
            Default_5.Size = new System.Drawing.Size(35, 17);
            Default_5.TabIndex = 5;
            Default_5.Text = "地址:";
            panel1.Controls.Add(Default_5);
            Default_1.AutoSize = true;
            Default_1.Location = new System.Drawing.Point(47, 13);
            Default_1.Name = "Default_1";
            Default_1.Size = new System.Drawing.Size(56, 17);
            Default_1.TabIndex = 5;
            Default_1.Text = "订单编号";
            panel1.Controls.Add(Default_1);
            Default_2.AutoSize = true;
            Default_2.Location = new System.Drawing.Point(47, 74);
            Default_2.Name = "Default_2";
            Default_2.Size = new System.Drawing.Size(35, 17);
            Default_2.TabIndex = 5;
            Default_2.Text = "买家:";
            panel1.Controls.Add(Default_2);
            ReciveAdress.BorderStyle = BorderStyle.None;
            ReciveAdress.Location = new System.Drawing.Point(95, 107);
            ReciveAdress.Name = "ReciveAdress";
            ReciveAdress.Size = new System.Drawing.Size(700, 16);
            ReciveAdress.TabIndex = 4;
            panel1.Controls.Add(ReciveAdress);
            RecivePhone.BorderStyle = BorderStyle.None;
            RecivePhone.Location = new System.Drawing.Point(514, 76);
            RecivePhone.Name = "RecivePhone";
            RecivePhone.Size = new System.Drawing.Size(178, 16);
            RecivePhone.TabIndex = 3;
            panel1.Controls.Add(RecivePhone);
            ReciveName.BorderStyle = BorderStyle.None;
            ReciveName.Location = new System.Drawing.Point(328, 76);
            ReciveName.Name = "ReciveName";
            ReciveName.Size = new System.Drawing.Size(135, 16);
            ReciveName.TabIndex = 1;
            this.ReciveName.TextChanged += new System.EventHandler(this.Names_TextChanged);
            panel1.Controls.Add(ReciveName);
            Default_100.AutoSize = true;
            Default_100.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            Default_100.Location = new System.Drawing.Point(328, 23);
            Default_100.Name = "Default_100";
            Default_100.Size = new System.Drawing.Size(0, 20);
            Default_100.TabIndex = 0;
            panel1.Controls.Add(Default_100);
        }
        private void button8_Click(object sender, EventArgs e)
        {
            // Adds a yellow free-text box in the lower middle of the panel, at (406, 375) for the
            // 813 by 575 panel. Its name is Default followed by the service time to the second, so
            // its typed text is stored with the layout and restored by Print_AllPrint.
            DateTime times = new ShopInfo.WebService().GetTime();
            MyTextBox text = new MyTextBox();
            text.Multiline = true;
            text.BorderStyle = BorderStyle.None;
            text.Width = 200;
            text.Height = 25;
            text.Location = new Point(panel1.Width / 2, panel1.Height - 200);
            text.BackColor = Color.Yellow;
            text.Name = "Default" + times.ToString("yyyyMMddHHmmss");
            text.Font = new System.Drawing.Font("宋体", 9);
            text.Show();
            // Wired like the other boxes, and hooked to Texts_Click so it can be selected and
            // styled.
            pb.WireControl(text);
            text.Click += new EventHandler(Texts_Click);
            panel1.Controls.Add(text);
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Sets the selected box to front text, a comma and back text; "A" and "B" give "A,B",
            // and two empty fields give a lone comma.
            if (con_temp != null)
            {
                con_temp.Text = textBox1.Text + "," + textBox2.Text;
            }
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            // Same as textBox1_TextChanged, so editing either field rewrites the whole text of the
            // box.
            if (con_temp != null)
            {
                con_temp.Text = textBox1.Text + "," + textBox2.Text;
            }
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            // Printing is refused while adjust mode is on.
            if (IsSetOk == false)
            {
                Msg.Show("请先保存您的调整！");
                return;
            }
            IsPrint = false;
            this.Invalidate();
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                // The chosen printer is copied to the document, since printDialog1 has no Document
                // set.
                printDocument1.PrinterSettings.PrinterName = printDialog1.PrinterSettings.PrinterName;
                printDocument1.Print();
                List<string> list1 = new List<string>();
                list1.Add(my_trade.tid+"");
                list1.AddRange(my_trade.repeat.ConvertAll(t => t.tid));
                // The list holds this order's tid and those of the merged orders printed with it.
                new BLL.HisMainTable().UpdateTradePrintStatus(shop.shopid, "FHD_IsPrint", list1,shop.TradeConnection,1);
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            try
            {
                // IsPrint is cleared so the next paint draws the grid; height is reset for Crop
                // after the dialog closes, and any error is shown in a message box.
                IsPrint = false;
                this.Invalidate();
                this.printPreviewDialog1.ShowDialog();
                printDocument1.PrintController = new StandardPrintController(); // Mono's preview leaves its own controller on the document
                height = 0;
            }
            catch (Exception myex)
            {
                MessageBox.Show(myex.Message);
            }
        }

        private void com_Font_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                // Keeps the size and changes the face of the selected box; with no box selected
                // the exception is swallowed and nothing changes.
                con_temp.Font = new System.Drawing.Font(com_Font.Text, con_temp.Font.Size);
            }
            catch (Exception myex)
            {
            }
        }

        private void com_Size_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps the face and applies the whole-number size from the list; with no box
                // selected nothing changes.
                con_temp.Font = new System.Drawing.Font(con_temp.Font.Name,
                int.Parse(com_Size.Text));
            }
            catch (Exception myex)
            {
            }
        }

        private void button11_Click(object sender, EventArgs e)
        {
            // Opens the page size dialog for this shop, passing this form.
            PageSize temp = new PageSize(this, shop.shopid);
            temp.ShowDialog();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            //上移
            int top = int.Parse(txtTopBottom.Text);
            // Each click moves the top offset up by 1 mm and saves it at once; 3 becomes 2.
            // int.Parse needs a whole number in the box.
            txtTopBottom.Text = (top - 1).ToString();
            UpdateFHDPosition();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            //下移
            int top = int.Parse(txtTopBottom.Text);
            // Moves the top offset down by 1 mm and saves it; 3 becomes 4.
            txtTopBottom.Text = (top + 1).ToString();
            UpdateFHDPosition();
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            //左移
            int left = int.Parse(txtLeftRight.Text);
            // Moves the left offset by -1 mm and saves it; 0 becomes -1.
            txtLeftRight.Text = (left - 1).ToString();
            UpdateFHDPosition();
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            //右移
            int left = int.Parse(txtLeftRight.Text);
            // Moves the left offset by +1 mm and saves it; 0 becomes 1.
            txtLeftRight.Text = (left + 1).ToString();
            UpdateFHDPosition();
        }
        private void UpdateFHDPosition()
        {
            // Stored as "top,left", the order InitPosition's callers split back; top 2 and left -1
            // give "2,-1".
            string data = txtTopBottom.Text + "," + txtLeftRight.Text;
            new BLL.GetShoplist().UpdateFHDPosition(shop.shopid, data);

        }
    }
}
