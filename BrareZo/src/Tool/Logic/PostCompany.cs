/*
 * Dialog that picks which couriers the waybill form offers, and in what order. The list starts
 * with the current selection, checked and in its given order, followed by every other known
 * company unchecked. OK copies the checked items in list order into companyName and sets
 * IsCommand. Cancel leaves IsCommand false.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Paway.Windows.Forms;

namespace BrareZo.Tool.Logic
{
    /// <summary>
    /// 快递公司管理：勾选快递单要显示的快递公司（当前的排在前面、已勾选），确定后 IsCommand 为真，companyName 按列表顺序
    /// </summary>
    public class PostCompany : QQForm
    {
        /// <summary>
        /// PostPrint.ChangePanelBackGround 认得的快递公司
        /// </summary>
        public static readonly string[] AllCompany = { "百世汇通", "韵达快递", "圆通快递", "申通快递", "中通快递", "EMS", "天天快递",
            "顺丰速运", "国通快递", "优速快递", "CCES", "安能物流", "城市100", "港中能达", "国内邮政小包", "快捷快递", "龙邦快递",
            "全峰快递", "速尔快递", "邮政", "增益速递", "宅急送" };
        /// <summary>
        /// Stays false unless OK was pressed, so callers can ignore companyName when the dialog was
        /// cancelled.
        /// </summary>
        public bool IsCommand = false;
        public List<string> companyName = new List<string>();
        private CheckedListBox list = new CheckedListBox();

        public PostCompany(List<string> current)
        {
            // Names in current that are not in AllCompany still appear, checked.
            foreach (string c in current)
                list.Items.Add(c, true);
            foreach (string c in AllCompany)
                if (!current.Contains(c))
                    list.Items.Add(c, false);
            list.CheckOnClick = true;
            list.Location = new Point(20, 36);
            list.Size = new Size(220, 330);

            Text = "快递公司管理";
            ClientSize = new Size(260, 420);
            Padding = new Padding(3, 26, 3, 3);
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            Button ok = new Button { Text = "确定", Location = new Point(40, 378), Size = new Size(80, 28) };
            Button cancel = new Button { Text = "取消", Location = new Point(140, 378), Size = new Size(80, 28) };
            ok.Click += button1_Click;
            cancel.Click += (s, e) => Close();
            Controls.Add(list);
            Controls.Add(ok);
            Controls.Add(cancel);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            companyName.Clear();
            // CheckedItems follows list order, so kept companies keep their previous order and
            // newly checked ones follow in AllCompany order.
            foreach (object item in list.CheckedItems)
                companyName.Add(item.ToString());
            IsCommand = true;
            Close();
        }
    }
}
