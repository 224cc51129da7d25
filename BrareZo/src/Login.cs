/*
 * Checks the user name and password, then loads the user's row and his shops into ShopInfoList. It
 * stamps the log-in time, records the log-in with the client IP and closes with OK, so Program
 * opens the main window. Any refusal shows a message and leaves the window open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BLL;
using BrareZo.ShopInfo;

namespace BrareZo
{
    /// <summary>
    /// The log-in window. A right user name and password fill ShopInfoList (a child account gets the shops its
    /// parent authorised to it), record the log-in and close with OK.
    /// </summary>
    public class Login : Form
    {
        TextBox UserName = new TextBox();
        TextBox Password = new TextBox();

        public Login()
        {
            Text = "BrareZo 登录";
            FormBorderStyle = FormBorderStyle.FixedSingle;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            ClientSize = new Size(360, 230);
            BackColor = Color.White;
            PictureBox logo = new PictureBox();
            logo.Image = Properties.Resources.logo_new;
            logo.SetBounds(20, 15, 320, 50);
            Controls.Add(logo);
            Label user = new Label();
            user.Text = "用户名：";
            user.SetBounds(40, 82, 70, 24);
            Controls.Add(user);
            UserName.Name = "UserName";
            UserName.SetBounds(115, 80, 200, 24);
            Controls.Add(UserName);
            Label pwd = new Label();
            pwd.Text = "密  码：";
            pwd.SetBounds(40, 122, 70, 24);
            Controls.Add(pwd);
            Password.Name = "Password";
            Password.PasswordChar = '*';
            Password.SetBounds(115, 120, 200, 24);
            Controls.Add(Password);
            Button login = new Button();
            login.Name = "LoginButton";
            login.Text = "登  录";
            login.BackgroundImage = Properties.Resources.login_button;
            login.SetBounds(115, 170, 95, 32);
            login.Click += new EventHandler(Login_Click);
            Controls.Add(login);
            Button cancel = new Button();
            cancel.Text = "取  消";
            cancel.DialogResult = DialogResult.Cancel;
            cancel.SetBounds(220, 170, 95, 32);
            Controls.Add(cancel);
            AcceptButton = login;
            CancelButton = cancel;
        }

        void Login_Click(object sender, EventArgs e)
        {
            // Only the user name is trimmed; the password is checked exactly as typed.
            string user = UserName.Text.Trim();
            if (user.Equals("") || Password.Text.Equals(""))
            {
                Msg.Show("用户名和密码不能为空！");
                return;
            }
            UserInfoDemo demo = new UserInfoDemo();
            // A result of zero or less means the name and password did not match.
            if (demo.CheckUser(user, Password.Text) <= 0)
            {
                Msg.Show("用户名或密码错误，请重新输入！");
                return;
            }
            // The user row read here supplies the shared log-in state that every screen uses.
            DataRow row = demo.GetUserInfo(user).Tables[0].Rows[0];
            ShopInfoList.userid = Convert.ToInt64(row["UserId"]);
            ShopInfoList.ParentId = Convert.ToInt64(row["ParentUserId"]);
            ShopInfoList.usercheck = Convert.ToString(row["UserCheck"]);
            ShopInfoList.PrintAll = Convert.ToInt32(row["PrintAll"]);
            GetShoplist shops = new GetShoplist();
            // A ParentId above zero marks a child account, which gets the shops its parent
            // assigned to it; a main account (ParentId 0) gets its own shops.
            ShopInfoList.shop = ShopInfoList.ParentId > 0 ? shops.GetChildShopLists(ShopInfoList.userid) : shops.GetShopList(ShopInfoList.userid);
            demo.UpdateLoginTime(ShopInfoList.userid);
            string ip;
            try
            {
                // Any failure of the web service gives the placeholder text, so an unreachable
                // service does not block the log-in.
                ip = new MyService.Service().GetIp();
            }
            catch (Exception)
            {
                ip = "未知IP";
            }
            demo.InsertLogin(ShopInfoList.userid, ip);
            // OK closes the modal dialog and is what Program waits for before running MainFram.
            DialogResult = DialogResult.OK;
        }
    }
}
