using System;
using System.Windows.Forms;

namespace BrareZo
{
    static class Program
    {
        /// <summary>
        /// Log-in first; a successful log-in opens the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Login login = new Login();
            if (login.ShowDialog() == DialogResult.OK)
                Application.Run(new MainFram());
        }
    }
}
