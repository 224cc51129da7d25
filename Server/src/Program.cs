/*
 * Checks for another open instance before starting the login form. It loads config record 1 and
 * compares each process's main window title with four titles built from the configured Name. A
 * match on either pair shows a message and ends Main.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Net.NetworkInformation;




namespace Server
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Business.ConfigDB configDB = new Business.ConfigDB();
            // The titles are built from ConfigModel.Name, so this must come before the scan.
            configDB.ConfigModel = configDB.GetModel(1);
            var pss = System.Diagnostics.Process.GetProcesses();//当前开启的所有窗口进程
            for (var i = 0; i < pss.Length; i++)
            {
                // Both sides are lowercased, so the comparison ignores case.
                if (pss[i].MainWindowTitle.ToLower() == (configDB.ConfigModel.Name + "使用端登陆").ToLower() || pss[i].MainWindowTitle.ToLower() == (configDB.ConfigModel.Name + "使用端").ToLower())
                {
                    MessageBox.Show("使用端已登陆，不能再登陆挂机端");
                    Application.Exit();
                    // Application.Exit does not stop Main, so without this return the login form
                    // would still start.
                    return;
                }
                else if (pss[i].MainWindowTitle.ToLower() == (configDB.ConfigModel.Name + "挂机端登陆").ToLower() || pss[i].MainWindowTitle.ToLower() == (configDB.ConfigModel.Name + "挂机端").ToLower())
                {
                    MessageBox.Show("同一台电脑只能登陆一个挂机端");
                    Application.Exit();
                    return;
                }
            }
            Application.Run(new UserLogin());
        }
    }
}
