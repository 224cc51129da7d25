/*
 * Dialog for one shop's packing-list paper size, in hundredths of an inch. The constructor loads
 * the saved "width,height" text, or a built-in default. Save validates both numbers and stores
 * them. It then writes them into the owning OrderPrint and calls its InitPageSize.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Paway.Windows.Forms;

namespace BrareZo.Tool.Logic
{
    /// <summary>
    /// 纸张设置：发货单纸张 "宽,高"（百分之一英寸，与 OrderPrint.InitPageSize 同），按店铺存入 GetShoplist.InsertPageSize
    /// </summary>
    public class PageSize : QQForm
    {
        private readonly OrderPrint owner;
        private readonly long shopid;
        private TextBox txtWidth = new TextBox();
        private TextBox txtHeight = new TextBox();

        public PageSize(OrderPrint owner, long shopid)
        {
            this.owner = owner;
            this.shopid = shopid;
            // Used when the shop has no saved size row.
            string size = "827,1169";
            DataSet set = new BLL.GetShoplist().GetPageSize(shopid);
            if (set != null && set.Tables.Count > 0 && set.Tables[0].Rows.Count > 0)
                size = set.Tables[0].Rows[0]["DeFaultText"].ToString();
            string[] sl = size.Split(',');
            txtWidth.Text = sl[0];
            // Text without a comma leaves the height box empty, which Save then rejects.
            txtHeight.Text = sl.Length > 1 ? sl[1] : "";

            Text = "纸张设置";
            ClientSize = new Size(300, 170);
            Padding = new Padding(3, 26, 3, 3);
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            AddRow("宽度(0.01英寸)：", txtWidth, 45);
            AddRow("高度(0.01英寸)：", txtHeight, 80);
            Button save = new Button { Text = "保存", Location = new Point(60, 120), Size = new Size(80, 28) };
            Button cancel = new Button { Text = "取消", Location = new Point(160, 120), Size = new Size(80, 28) };
            save.Click += button1_Click;
            cancel.Click += (s, e) => Close();
            Controls.Add(save);
            Controls.Add(cancel);
            AcceptButton = save;
        }

        private void AddRow(string caption, TextBox box, int y)
        {
            Controls.Add(new Label { Text = caption, Location = new Point(20, y + 3), AutoSize = true });
            box.Location = new Point(130, y);
            box.Width = 120;
            Controls.Add(box);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int w, h;
            // Both values must be whole numbers above zero; e.g. "827" passes, while "8.5" and "0"
            // do not.
            if (!int.TryParse(txtWidth.Text.Trim(), out w) || !int.TryParse(txtHeight.Text.Trim(), out h) || w <= 0 || h <= 0)
            {
                Msg.Show("请输入正整数！");
                return;
            }
            new BLL.GetShoplist().InsertPageSize(shopid, w + "," + h);
            // Set before InitPageSize is called, so that call sees the new values.
            owner.PrintWidth = w;
            owner.PrintHeight = h;
            owner.InitPageSize();
            Close();
        }
    }
}
