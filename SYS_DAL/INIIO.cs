/*
 * Appends one timestamped line per call to a log file named for the current day in the program's
 * log folder; the lock keeps calls from this process writing one at a time.
 */
using System;
using System.IO;

namespace ini
{
    /// <summary>
    /// 日志：每条一行（时间 + 信息），写入程序目录下 log 文件夹中按日期命名的文件
    /// </summary>
    public static class INIIO
    {
        private static readonly object logLock = new object();

        public static void saveLogInf(string message)
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log");
            lock (logLock)
            {
                // CreateDirectory does nothing when the folder already exists, so each call can
                // make sure of it.
                Directory.CreateDirectory(dir);
                File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyy-MM-dd") + ".log"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
            }
        }
    }
}
