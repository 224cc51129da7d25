/*
 * Builds a small modal box on each call. The two public overloads differ only in whether a Cancel
 * button is added, and the result is what the pressed button set.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BrareZo
{
    /// <summary>
    /// The program's message box: Show(text) offers OK; Show(text, caption) offers OK and Cancel.
    /// </summary>
    public static class Msg
    {
        public static DialogResult Show(string text)
        {
            return Show(text, "提示", false);
        }

        public static DialogResult Show(string text, string caption)
        {
            return Show(text, caption, true);
        }

        static DialogResult Show(string text, string caption, bool cancel)
        {
            using (Form box = new Form())
            {
                box.Name = "Msg";
                box.Text = caption;
                box.FormBorderStyle = FormBorderStyle.FixedDialog;
                box.StartPosition = FormStartPosition.CenterScreen;
                box.MinimizeBox = box.MaximizeBox = box.ShowInTaskbar = false;
                box.ClientSize = new Size(320, 130);
                box.BackColor = Color.White;
                Label label = new Label();
                label.Name = "Text";
                label.Text = text;
                label.SetBounds(15, 15, 290, 65);
                box.Controls.Add(label);
                Button ok = new Button();
                ok.Name = "OK";
                ok.Text = "确定";
                ok.DialogResult = DialogResult.OK;
                // Alone, OK sits at the right edge (x 230); with Cancel it moves to 140 and Cancel
                // takes 230.
                ok.SetBounds(cancel ? 140 : 230, 90, 75, 26);
                box.Controls.Add(ok);
                // Enter presses OK; Esc presses Cancel only when that button exists.
                box.AcceptButton = ok;
                if (cancel)
                {
                    Button no = new Button();
                    no.Name = "Cancel";
                    no.Text = "取消";
                    no.DialogResult = DialogResult.Cancel;
                    no.SetBounds(230, 90, 75, 26);
                    box.Controls.Add(no);
                    box.CancelButton = no;
                }
                // ShowDialog does not dispose the box, so the using block does; closing with the
                // title-bar button returns Cancel.
                return box.ShowDialog();
            }
        }
    }
}
