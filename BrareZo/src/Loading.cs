using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrareZo
{
    /// <summary>
    /// The busy overlay HomePage lays over the main window's content area while a shop's data is fetched; child
    /// is the message window that lists the progress lines. Both are driven from worker threads, so showing,
    /// hiding and the list changes are passed to the thread that made them; showing and hiding wait there, as
    /// Visible skips a change to the value it still holds.
    /// </summary>
    public class Loading : Form
    {
        public LoadingMessage child = new LoadingMessage();
        public bool Isruning;

        public Loading()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            BackColor = Color.White;
            Opacity = 0.6;
            Size = new Size(584, 460);
            Label label = new Label();
            label.Text = "正在获取数据，请稍候……";
            label.Font = new Font("微软雅黑", 12F);
            label.SetBounds(0, 60, 584, 30);
            label.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(label);
            child.StartPosition = FormStartPosition.Manual;
            child.Owner = this;
            IntPtr handles = Handle;
            handles = child.Handle;
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            child.Location = new Point(Left + 92, Top + 120);
        }

        protected override void SetVisibleCore(bool value)
        {
            if (InvokeRequired)
                Invoke(new Action<bool>(SetVisibleCore), value);
            else
                base.SetVisibleCore(value);
        }
    }

    /// <summary>
    /// The message window of Loading: one line per step of the fetch.
    /// </summary>
    public class LoadingMessage : Form
    {
        ListBox list = new ListBox();

        public LoadingMessage()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            Text = "数据抓取";
            ClientSize = new Size(400, 200);
            list.Dock = DockStyle.Fill;
            list.Name = "Lists";
            Controls.Add(list);
        }

        public void InsertData(string text)
        {
            if (InvokeRequired)
                BeginInvoke(new Action<string>(InsertData), text);
            else
                list.SelectedIndex = list.Items.Add(text);
        }

        public void DeleteAllItem()
        {
            if (InvokeRequired)
                BeginInvoke(new Action(DeleteAllItem));
            else
                list.Items.Clear();
        }

        protected override void SetVisibleCore(bool value)
        {
            if (InvokeRequired)
                Invoke(new Action<bool>(SetVisibleCore), value);
            else
                base.SetVisibleCore(value);
        }
    }
}
