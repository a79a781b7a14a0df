using System;
using System.IO;
using System.Windows.Forms;

namespace PSDesigner.WordUitl
{
    /// <summary>
    /// 日志文件种类
    /// </summary>
    public enum LogFile
    {
        InOutError
    }

    /// <summary>
    /// 写日志到程序目录下的 Log 文件夹
    /// </summary>
    public static class Log
    {
        public static void WriteLog(LogFile kind, string message)
        {
            string dir = Path.Combine(Application.StartupPath, "Log");
            Directory.CreateDirectory(dir);
            File.AppendAllText(Path.Combine(dir, kind + ".log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
        }
    }
}
