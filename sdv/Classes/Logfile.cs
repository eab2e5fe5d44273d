using System;
using System.Diagnostics;
using System.IO;

namespace Utils
{
    /// <summary>
    /// The program's one log file, sdv.log in the user's application-data folder.
    /// </summary>
    public static class Logfile
    {
        private static readonly object Lock = new object();

        public static string FilePath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "sdv", "sdv.log"); }
        }

        public static void WriteLine(string line)
        {
            lock (Lock)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                File.AppendAllText(FilePath, line + Environment.NewLine);
            }
        }

        /// <summary>
        /// Opens the log file with the system's viewer (xdg-open on Unix, where Mono starts no document).
        /// </summary>
        public static void View()
        {
            if (!File.Exists(FilePath)) WriteLine(DateTime.Now + " Log file created");
            if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", "\"" + FilePath + "\"");
            else Process.Start(FilePath);
        }
    }
}
