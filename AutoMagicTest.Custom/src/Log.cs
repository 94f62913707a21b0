using System;
using System.IO;

namespace AutoMagicTest.Custom
{
    /// <summary>
    /// Appends exceptions to the program's log file, set once at start.
    /// </summary>
    public static class Log
    {
        private static object _syncRoot = new object();

        public static string FileName { get; set; }

        public static void Write(Exception exception)
        {
            lock (_syncRoot)
            {
                File.AppendAllText(FileName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + Environment.NewLine + exception + Environment.NewLine + Environment.NewLine);
            }
        }
    }
}
