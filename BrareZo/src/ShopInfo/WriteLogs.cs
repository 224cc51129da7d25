using System;
using System.IO;

namespace BrareZo.ShopInfo
{
    /// <summary>
    /// Appends a line to the day's log file Log\yyyyMMdd.txt under the given folder; called from worker threads too.
    /// </summary>
    public static class WriteLogs
    {
        static readonly object locker = new object();

        public static void WriteLog(string name, string message, string path)
        {
            lock (locker)
            {
                string dir = Path.Combine(path, "Log");
                Directory.CreateDirectory(dir);
                File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd") + ".txt"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + name + "] " + message + Environment.NewLine);
            }
        }
    }
}
