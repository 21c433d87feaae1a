using System;
using System.IO;
using System.Web.Hosting;

namespace LS
{
    /// <summary>Writes errors that a page catches to ~/App_Data/errorlog.txt.</summary>
    public static class ErrorLogging
    {
        private static readonly object fileLock = new object();

        public static void LogToFile(Exception ex, string location)
        {
            try
            {
                string dir = HostingEnvironment.MapPath("~/App_Data") ?? Path.GetTempPath();
                lock (fileLock)
                {
                    Directory.CreateDirectory(dir);
                    File.AppendAllText(Path.Combine(dir, "errorlog.txt"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + location + ": " + ex + Environment.NewLine);
                }
            }
            catch (Exception)
            {
                // Logging must not take the page down with it.
            }
        }
    }
}
