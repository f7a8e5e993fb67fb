using System;
using System.IO;

namespace PriveRixBase.Common
{
    public static class LogOpera
    {
        /// <summary>
        /// Appends the entry to Log\yyyy-MM-dd.log beside the program, creating the folder and file
        /// when they are missing.
        /// </summary>
        public static void WriteLogFile(string title, string content)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            File.AppendAllText(file, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + title + Environment.NewLine + content + Environment.NewLine);
        }
    }
}
