using System;
using System.Data;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;

namespace Server
{
    /// <summary>
    /// 挂机端登陆：通过 User 服务的 Login 登陆，成功后本窗口即为挂机端窗口。
    /// </summary>
    public partial class UserLogin : Form
    {
        private Swish.Model.Config config;

        public UserLogin()
        {
            InitializeComponent();
            // Row 1's Name prefixes the window title both before and after login.
            config = new Business.ConfigDB().GetModel(1);
            this.Text = config.Name + "挂机端登陆";
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // The password is not trimmed, so any spaces in it count.
            if (txtUserNo.Text.Trim() == "" || txtPass.Text == "")
            {
                MessageBox.Show("用户名和密码不能为空！");
                return;
            }
            ChannelFactory<Server.User.UserSoap> factory = new ChannelFactory<Server.User.UserSoap>("UserSoap");
            // Mono's WCF client may continue on the caller's SynchronizationContext, which this blocking call holds: none meanwhile
            SynchronizationContext ui = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            DataSet ds;
            // The finally restores the UI context even when Login throws.
            try { ds = factory.CreateChannel().Login(txtUserNo.Text.Trim(), txtPass.Text, "挂机端"); }
            finally { SynchronizationContext.SetSynchronizationContext(ui); }
            factory.Close();
            // A null result, one with no tables, or one with no rows all count as bad credentials.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("用户名或密码错误！");
                return;
            }
            // Only the first row is read, and it must have No and Name columns.
            DataRow row = ds.Tables[0].Rows[0];
            pnlLogin.Visible = false;
            lblUser.Text = "当前用户：" + row["No"] + "（" + row["Name"] + "）";
            lblUser.Visible = true;
            this.Text = config.Name + "挂机端";
        }

        private void lnkReg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new RegistrationCode().ShowDialog(this);
        }
    }
}
