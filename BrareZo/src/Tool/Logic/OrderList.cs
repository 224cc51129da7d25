/*
 * Lists one shop's orders for printing and shipping. LoadOrders reads the sender, the raw order
 * rows (kept in prints) and their item rows, and turns them into Trade objects. It folds
 * waiting-to-ship orders with the same buyer, receiver and address into the oldest one, then fills
 * both grids. trades stays index-aligned with the Orders rows, so Selected maps the current row
 * back to its order. Per-order buttons run a modal form for Selected through Open, and print-all
 * hands the whole list to the print forms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BrareZo.ShopInfo;
using Model;
using Paway.Windows.Forms;

namespace BrareZo.Tool.Logic
{
    /// <summary>
    /// 订单打印：一个店铺的订单（店铺交易库 TradeList/OrdersList），选中订单打印发货单、快递单、发货；全部打印。
    /// 同一买家同一收货地址的待发货订单合并到最早的一单（repeat），一起打印、一起发货。
    /// </summary>
    public class OrderList : QQForm
    {
        /// <summary>
        /// The selected shop is the Shop used by every query and print form, and changing the
        /// selection reloads the list.
        /// </summary>
        public ComboBox Shops = new ComboBox();
        public ComboBox Couriers = new ComboBox();
        public DataGridView Orders = new DataGridView();
        public DataGridView Details = new DataGridView();
        /// <summary>
        /// 列表里的订单（主订单，合并的在其 repeat 中），与 Orders 的行一一对应
        /// </summary>
        public List<Trade> trades = new List<Trade>();
        /// <summary>
        /// Replaced on each LoadOrders and passed to the print forms; its fields stay null when the
        /// shop has no sender row.
        /// </summary>
        public SendInfos send = new SendInfos();
        /// <summary>
        /// Raw order table from the last load, kept so the print flags can be read by Tid when the
        /// grid is filled.
        /// </summary>
        private DataTable prints = new DataTable();

        public OrderList()
        {
            Text = "订单打印";
            ClientSize = new Size(980, 620);
            Padding = new Padding(3, 26, 3, 3);
            StartPosition = FormStartPosition.CenterScreen;
            Shops.DropDownStyle = Couriers.DropDownStyle = ComboBoxStyle.DropDownList;
            Shops.DisplayMember = "shopname";
            Shops.Location = new Point(12, 34);
            Shops.Width = 180;
            // Bound before the SelectedIndexChanged handler is attached, so binding does not start
            // a load; the Load handler at the end of the constructor does the first one.
            Shops.DataSource = new List<Model.ShopInfo>(ShopInfoList.shop);
            Shops.SelectedIndexChanged += (s, e) => LoadOrders();
            Couriers.Items.AddRange(PostCompany.AllCompany);
            Couriers.SelectedIndex = 0;
            Couriers.Location = new Point(700, 34);
            Couriers.Width = 110;
            Controls.Add(Shops);
            Controls.Add(Couriers);
            AddButton("刷新", 200, (s, e) => LoadOrders());
            // Each factory receives Selected, which Open checks for null first; Open reloads the
            // list after the dialog closes.
            AddButton("打印发货单", 290, (s, e) => Open(t => new OrderPrint(t, send, trades, Shop)));
            AddButton("打印快递单", 380, (s, e) => Open(t => new PostPrint(t, Shop, send, trades)));
            AddButton("发货", 470, (s, e) => Open(t => new SendGoods(t, Shop)));
            AddButton("全部打印", 820, button4_Click);

            Grid(Orders, 64, 360);
            Grid(Details, 432, 180);
            // Column order must match the value order passed to Orders.Rows.Add in LoadOrders.
            foreach (string c in new[] { "订单号", "买家", "收货人", "收货地址", "状态", "付款时间", "实付", "发货单", "快递单", "合并订单" })
                Orders.Columns.Add(c, c);
            foreach (string c in new[] { "订单号", "商品", "商家编码", "规格", "数量", "单价" })
                Details.Columns.Add(c, c);
            Orders.SelectionChanged += (s, e) => ShowDetails();
            Load += (s, e) => LoadOrders();
        }

        public Model.ShopInfo Shop
        {
            get { return Shops.SelectedItem as Model.ShopInfo; }
        }

        /// <summary>
        /// Null when no row is current or the row index is past the end of trades, e.g. while the
        /// grid is being refilled.
        /// </summary>
        public Trade Selected
        {
            get { return Orders.CurrentRow == null || Orders.CurrentRow.Index >= trades.Count ? null : trades[Orders.CurrentRow.Index]; }
        }

        private void AddButton(string text, int x, EventHandler click)
        {
            Button b = new Button { Text = text, Name = text, Location = new Point(x, 32), Size = new Size(84, 26) };
            b.Click += click;
            Controls.Add(b);
        }

        private void Grid(DataGridView g, int y, int h)
        {
            g.Location = new Point(12, y);
            g.Size = new Size(956, h);
            g.ReadOnly = true;
            g.AllowUserToAddRows = false;
            g.RowHeadersVisible = false;
            g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            g.MultiSelect = false;
            Controls.Add(g);
        }

        /// <summary>
        /// 读店铺的订单、明细和发件人，合并同一买家的待发货订单，填表
        /// </summary>
        public void LoadOrders()
        {
            // Cleared first so a missing shop leaves empty grids rather than the previous shop's
            // orders.
            trades.Clear();
            Orders.Rows.Clear();
            Details.Rows.Clear();
            Model.ShopInfo shop = Shop;
            if (shop == null)
                return;
            // A fresh object, so values from the previous shop do not carry over when this shop
            // has no sender row.
            send = new SendInfos();
            DataSet ds = new BLL.GetShoplist().GetSendInfo(shop.shopid);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow r = ds.Tables[0].Rows[0];
                send.SendName = Str(r, "SendName");
                send.Adress = Str(r, "SendAddress");
                send.Modile = Str(r, "SendPhone");
                send.NameNick = Str(r, "SendCheckName");
            }
            ds = new BLL.HisMainTable().GetPrintInfo(shop.TradeConnection, "ShopId=" + shop.shopid);
            prints = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
            DataSet dc = new BLL.HisChildStore().GetPrintChildInfo(shop.TradeConnection, "ShopId=" + shop.shopid);
            Dictionary<string, Trade> byTid = new Dictionary<string, Trade>();
            List<Trade> all = new List<Trade>();
            // Indexes orders by Tid so item rows can be attached; with a duplicate Tid the later
            // order wins the index, but both stay in all.
            foreach (DataRow r in prints.Rows)
            {
                Trade t = ToTrade(r);
                byTid[t.tid] = t;
                all.Add(t);
            }
            if (dc != null && dc.Tables.Count > 0)
                foreach (DataRow r in dc.Tables[0].Rows)
                {
                    Trade t;
                    if (byTid.TryGetValue(Str(r, "Tid"), out t))
                        t.detail.Add(ToDetail(r));
                }
            // Sorts newest first by Created; a Created value that is not a DateTime counts as
            // DateTime.MinValue and sorts last.
            all.Sort((a, b) => b.created.CompareTo(a.created));
            Dictionary<string, Trade> waiting = new Dictionary<string, Trade>();
            // Walks from oldest to newest, so the first waiting order seen for a key becomes the
            // main one and later ones join its repeat. Insert(0) turns the walk back into
            // newest-first. Example: waiting orders A, B and C for one address, created on days 1,
            // 2 and 3, give trades = [A] with A.repeat = [B, C]. Orders in other statuses are
            // always listed and never start or join a group.
            for (int i = all.Count - 1; i >= 0; i--)
            {
                Trade t = all[i];
                // The group key is buyer, receiver name, and the concatenated province, city,
                // district and street.
                string key = t.buyer_nick + "|" + t.receiver_name + "|" + t.receiver_state + t.receiver_city + t.receiver_district + t.receiver_address;
                if (t.status == "WAIT_SELLER_SEND_GOODS" && waiting.ContainsKey(key))
                    waiting[key].repeat.Add(t);
                else
                {
                    if (t.status == "WAIT_SELLER_SEND_GOODS")
                        waiting[key] = t;
                    trades.Insert(0, t);
                }
            }
            foreach (Trade t in trades)
            {
                // Reads the order's print flags from the raw table; a flag counts as printed only
                // when its text is exactly "1".
                DataRow r = prints.Select("Tid=" + t.tid)[0];
                List<string> rep = t.repeat.ConvertAll(x => x.tid);
                Orders.Rows.Add(t.tid, t.buyer_nick, t.receiver_name, t.receiver_state + " " + t.receiver_city + " " + t.receiver_district + " " + t.receiver_address,
                    t.status, t.pay_time.ToString("yyyy-MM-dd HH:mm"), t.payment, Str(r, "FHD_IsPrint") == "1" ? "已打印" : "未打印",
                    Str(r, "KDD_IsPrint") == "1" ? "已打印" : "未打印", string.Join(",", rep));
            }
            ShowDetails();
        }

        /// <summary>
        /// Shows the items of the selected order, then those of every order merged into it, each
        /// row tagged with its own Tid.
        /// </summary>
        private void ShowDetails()
        {
            Details.Rows.Clear();
            Trade t = Selected;
            if (t == null)
                return;
            List<Trade> list = new List<Trade> { t };
            list.AddRange(t.repeat);
            foreach (Trade x in list)
                foreach (TradeDetail d in x.detail)
                    Details.Rows.Add(x.tid, d.title, d.out_iid, d.sku_properties_name, d.num, d.price);
        }

        /// <summary>
        /// Runs a modal form for the selected order and disposes it, then rebuilds the grid from
        /// the database.
        /// </summary>
        private void Open(Func<Trade, Form> make)
        {
            if (Selected == null)
            {
                Msg.Show("请先选择订单！");
                return;
            }
            using (Form f = make(Selected))
                f.ShowDialog(this);
            LoadOrders();
        }

        /// <summary>
        /// 全部打印：列表中所有订单的发货单，再按所选快递公司打印快递单
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (trades.Count == 0)
                return;
            // Both forms get trades[0] as their current order plus the whole list. Each reports
            // whether it printed, and the message shows both results.
            bool fhd, kdd;
            using (OrderPrint op = new OrderPrint(trades[0], send, trades, Shop))
                fhd = op.Print_AllPrint();
            using (PostPrint pp = new PostPrint(trades[0], Shop, send, trades))
                kdd = pp.Print_List(Couriers.Text);
            Msg.Show("发货单" + (fhd ? "已打印" : "未打印") + "，快递单" + (kdd ? "已打印" : "未打印"));
        }

        private static string Str(DataRow r, string col)
        {
            // A missing column and DBNull both read as "", which the numeric helpers below turn
            // into 0.
            return r.Table.Columns.Contains(col) && r[col] != DBNull.Value ? r[col].ToString() : "";
        }

        private static double Dbl(DataRow r, string col)
        {
            double d;
            return double.TryParse(Str(r, col), out d) ? d : 0;
        }

        private static long Lng(DataRow r, string col)
        {
            long v;
            // Keeps only the text before the first '.', so "3.00" reads as 3; if that text does
            // not parse, TryParse leaves 0.
            long.TryParse(Str(r, col).Split('.')[0], out v);
            return v;
        }

        private static DateTime Date(DataRow r, string col)
        {
            return r.Table.Columns.Contains(col) && r[col] is DateTime ? (DateTime)r[col] : DateTime.MinValue;
        }

        /// <summary>
        /// Copies one order row into a Trade; any missing or null column falls back to "", 0 or
        /// DateTime.MinValue.
        /// </summary>
        private static Trade ToTrade(DataRow r)
        {
            Trade t = new Trade();
            t.tid = Str(r, "Tid");
            t.shopid = Lng(r, "ShopId");
            t.seller_nick = Str(r, "Seller_nick");
            t.buyer_nick = Str(r, "Buyer_nick");
            t.status = Str(r, "Status");
            t.created = Date(r, "Created");
            t.pay_time = Date(r, "Pay_time");
            t.payment = Dbl(r, "Payment");
            t.post_fee = Dbl(r, "Post_fee");
            t.Adjust_fee = Dbl(r, "Adjust_fee");
            t.Weight = Dbl(r, "Weight");
            t.buyer_message = Str(r, "Buyer_message");
            t.seller_memo = Str(r, "Seller_memo");
            t.receiver_name = Str(r, "Receiver_name");
            t.receiver_state = Str(r, "Receiver_state");
            t.receiver_city = Str(r, "Receiver_city");
            t.receiver_district = Str(r, "Receiver_district");
            t.receiver_address = Str(r, "Receiver_address");
            t.receiver_mobile = Str(r, "Receiver_mobile");
            t.Company_name = Str(r, "Company_name");
            t.Out_sid = Str(r, "Out_sid");
            return t;
        }

        /// <summary>
        /// Copies one item row into a TradeDetail; Tid is read as a number here, while the order's
        /// tid stays as text.
        /// </summary>
        private static TradeDetail ToDetail(DataRow r)
        {
            TradeDetail d = new TradeDetail();
            d.tid = Lng(r, "Tid");
            d.oid = Lng(r, "Oid");
            d.title = Str(r, "Title");
            d.short_title = Str(r, "Short_title");
            d.out_iid = Str(r, "Outer_iid");
            d.sku_properties_name = Str(r, "Sku_properties_name");
            d.num = Lng(r, "Num");
            d.price = Dbl(r, "Price");
            d.status = Str(r, "Status");
            return d;
        }
    }
}
