using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrareZo
{
    /// <summary>
    /// Authorizes a shop for an app key. The Taobao sign-in page is not rebuilt here: the dialog shows the app key
    /// and takes the session key the seller got there; OK with an empty key is refused.
    /// </summary>
    public class AverageUserAuthorization : Form
    {
        public string sessionkey;
        TextBox SessionKeyText = new TextBox();

        public AverageUserAuthorization(string appkey)
        {
            Text = "淘宝授权";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(420, 170);
            BackColor = Color.White;
            Label info = new Label();
            info.Text = "AppKey：" + appkey + "\r\n请用此AppKey在淘宝授权页面登录授权，并将得到的SessionKey粘贴到下面：";
            info.SetBounds(15, 15, 390, 50);
            Controls.Add(info);
            SessionKeyText.Name = "SessionKeyText";
            SessionKeyText.SetBounds(15, 75, 390, 24);
            Controls.Add(SessionKeyText);
            Button ok = new Button();
            ok.Name = "OK";
            ok.Text = "确定";
            ok.SetBounds(240, 125, 75, 28);
            ok.Click += new EventHandler(OK_Click);
            Controls.Add(ok);
            Button cancel = new Button();
            cancel.Name = "Cancel";
            cancel.Text = "取消";
            cancel.DialogResult = DialogResult.Cancel;
            cancel.SetBounds(330, 125, 75, 28);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        void OK_Click(object sender, EventArgs e)
        {
            if (SessionKeyText.Text.Trim().Equals(""))
            {
                Msg.Show("SessionKey不能为空！");
                return;
            }
            sessionkey = SessionKeyText.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
