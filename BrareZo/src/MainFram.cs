using System;
using System.Drawing;
using System.Windows.Forms;
using BrareZo.ShopInfo;

namespace BrareZo
{
    /// <summary>
    /// The main window: a title strip, a menu row and, from 110 px down, the content area that shows HomePage or the
    /// page chosen in the menu. At start it opens the first-run wizard when a shop has never been initialised.
    /// </summary>
    public class MainFram : Form
    {
        public HomePage home;
        Panel content = new Panel();
        Form page;

        public MainFram()
        {
            Text = "BrareZo";
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(592, 572);
            BackColor = Color.FromArgb(33, 143, 228);
            BackgroundImage = Properties.Resources.main_bg;
            Label title = new Label();
            title.Text = "BrareZo 订单助手";
            title.ForeColor = Color.White;
            title.BackColor = Color.Transparent;
            title.Font = new Font("微软雅黑", 11F);
            title.SetBounds(10, 8, 300, 24);
            Controls.Add(title);
            AddButton("", Properties.Resources.right_bt_mix, 530, 4, 26, 22, delegate { WindowState = FormWindowState.Minimized; });
            AddButton("", Properties.Resources.right_bt_close, 560, 4, 26, 22, delegate { Close(); });
            AddButton("首页", Properties.Resources.menu_home1, 10, 44, 100, 60, delegate { ShowPage(null); });
            AddButton("店铺设置", Properties.Resources.menu_set1, 125, 44, 100, 60, delegate { ShowPage(new ShopSetting(home, true)); });
            AddButton("授权管理", Properties.Resources.menu_zq2, 240, 44, 100, 60, delegate { ShowPage(new Authorization(home, true)); });
            AddButton("物流去模糊化", Properties.Resources.menu_lv1, 355, 44, 100, 60, delegate { ShowPage(new InitOrders { StartPosition = FormStartPosition.Manual }); });
            AddButton("订单打印", Properties.Resources.menu_dd3, 470, 44, 100, 60, OrderPrint_Click);
            content.SetBounds(2, 110, 588, 460);
            content.BackColor = Color.White;
            Controls.Add(content);
            Load += new EventHandler(MainFram_Load);
            Shown += new EventHandler(MainFram_Shown);
        }

        void AddButton(string text, Image image, int x, int y, int w, int h, EventHandler click)
        {
            Button button = new Button();
            button.Name = text;
            button.Text = text;
            button.Image = image;
            button.TextImageRelation = TextImageRelation.ImageAboveText;
            button.FlatStyle = FlatStyle.Flat;
            button.ForeColor = Color.White;
            button.SetBounds(x, y, w, h);
            button.Click += click;
            Controls.Add(button);
        }

        // Built here and not in the constructor: HomePage places its Loading overlay from this window's location.
        void MainFram_Load(object sender, EventArgs e)
        {
            home = new HomePage(this);
            home.Opacity = 1;
            ShowPage(null);
        }

        void MainFram_Shown(object sender, EventArgs e)
        {
            foreach (Model.ShopInfo info in ShopInfoList.shop)
            {
                if (info.LastServiceTime < DateTime.Parse("1999-09-09 00:00:00"))
                {
                    new Init_AllFormVector(home).ShowDialog(this);
                    break;
                }
            }
        }

        /// <summary>
        /// Shows a page in the content area (null: the home page); the page shown before, unless home, is closed.
        /// </summary>
        public void ShowPage(Form next)
        {
            if (page != null)
                page.Close();
            page = next;
            Form shown = next ?? home;
            shown.TopLevel = false;
            shown.FormBorderStyle = FormBorderStyle.None;
            shown.Location = Point.Empty;
            if (!content.Controls.Contains(shown))
                content.Controls.Add(shown);
            shown.Show();
            shown.BringToFront();
            home.Visible = next == null;
        }

        // 订单打印: the order-list window of the print tools (Tool/Logic).
        void OrderPrint_Click(object sender, EventArgs e)
        {
            new Tool.Logic.OrderList().ShowDialog(this);
        }
    }
}
