/*
 * Drives the UserLogin window through code: it fills in the text boxes and clicks the buttons.
 * While a click's modal dialog runs its own message loop, a WinForms timer polls the open forms to
 * read and close that dialog. MessageOf captures message-box text, and the registration test also
 * uses it inside the RegistrationCode dialog. The window title tells whether the form is still the
 * login window or has become the client.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Server.Tests
{
    /// <summary>The 挂机端 start, log-in and 软件注册 (sample rows: stubs/SampleData/Swish.sql; stand-ins started by test.sh).</summary>
    [Collection("Swish services")] // one class at a time: Mono reads the WCF client settings unsafely from parallel threads
    public class LoginTests
    {
        /// <summary>
        /// Searches nested controls as well; if no control has the name, indexing [0] throws.
        /// </summary>
        internal static Control Find(Form f, string name)
        {
            return f.Controls.Find(name, true)[0];
        }

        /// <summary>Runs act and returns the text of the message box it shows (closing it), or null.</summary>
        internal static string MessageOf(Action act)
        {
            string text = null;
            // A WinForms timer ticks on the UI thread, so its ticks still run inside the modal
            // box's message loop while act is blocked.
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // The box is recognised by its form type name, and its text is read from a private
                // field, so this depends on the internals of the WinForms implementation in use.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null) return;
                // Stopped before closing, so a later tick cannot catch and close a different box.
                t.Stop();
                text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                box.Close();
            };
            t.Start();
            // act blocks until the box is closed; if it shows no box, it returns at once and text
            // stays null.
            act();
            // Disposing also stops a timer that never found a box, so it cannot close a box shown
            // later.
            t.Dispose();
            return text;
        }

        static string LogIn(UserLogin login, string no, string pass)
        {
            Find(login, "txtUserNo").Text = no;
            Find(login, "txtPass").Text = pass;
            return MessageOf(((Button)Find(login, "btnLogin")).PerformClick);
        }

        [Fact]
        public void StartTitlesTheLoginWindowFromConfig()
        {
            // The constructor alone sets the title; the form is not shown.
            using (UserLogin login = new UserLogin())
                Assert.Equal("示例挂机端登陆", login.Text);
        }

        [Fact]
        public void RightPasswordTurnsTheWindowIntoTheHangUpClient()
        {
            using (UserLogin login = new UserLogin())
            {
                // Shown so the buttons are visible and can be selected, which PerformClick needs
                // before it raises Click.
                login.Show();
                // A successful login shows no message box, so null is expected.
                Assert.Null(LogIn(login, "demo", "demo123"));
                // The same form instance now carries the client's title.
                Assert.Equal("示例挂机端", login.Text);
                Assert.Contains("demo", Find(login, "lblUser").Text);
                Assert.True(Find(login, "lblUser").Visible);
            }
        }

        [Fact]
        public void WrongPasswordSaysSoAndStaysOnLogin()
        {
            using (UserLogin login = new UserLogin())
            {
                login.Show();
                Assert.Equal("用户名或密码错误！", LogIn(login, "demo", "wrong"));
                // The title is unchanged, so the form is still the login window.
                Assert.Equal("示例挂机端登陆", login.Text);
            }
        }

        [Fact]
        public void EmptyFieldsAreRefused()
        {
            using (UserLogin login = new UserLogin())
            {
                login.Show();
                Assert.Equal("用户名和密码不能为空！", LogIn(login, "demo", ""));
                // Either empty field gives the same message.
                Assert.Equal("用户名和密码不能为空！", LogIn(login, "", "demo123"));
            }
        }

        [Fact]
        public void SoftwareRegistrationRefusesAnEmptyCodeAndTrialCloses()
        {
            using (UserLogin login = new UserLogin())
            {
                login.Show();
                RegistrationCode reg = null;
                string refused = null;
                bool openAfterRefusal = false;
                Timer t = new Timer { Interval = 100 };
                t.Tick += (s, e) =>
                {
                    // The link click opens RegistrationCode and blocks, so the dialog is found and
                    // driven from this tick.
                    reg = Application.OpenForms.OfType<RegistrationCode>().FirstOrDefault();
                    if (reg == null) return;
                    t.Stop();
                    // MessageOf runs its own timer inside this tick to capture the refusal shown
                    // for an empty code.
                    refused = MessageOf(((Button)Find(reg, "btnReg")).PerformClick);
                    openAfterRefusal = reg.Visible;
                    ((Button)Find(reg, "btnShiYong")).PerformClick();
                };
                t.Start();
                LinkLabel link = (LinkLabel)Find(login, "lnkReg");
                // OnLinkClicked is protected and LinkLabel has no public way to click a link, so
                // it is invoked by reflection with the label's first link.
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                t.Dispose();
                Assert.Equal("注册码不能为空！", refused);
                Assert.True(openAfterRefusal);
                // The trial button sets isShiYong and hides the dialog, which lets the blocked
                // Invoke return.
                Assert.True(reg.isShiYong);
                Assert.False(reg.Visible);
            }
        }
    }
}
