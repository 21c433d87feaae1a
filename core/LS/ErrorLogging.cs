using System;
using System.IO;
using System.Web.Hosting;

namespace LS
{
    /// <summary>Errors that a page catches and goes on from, appended to ~/App_Data/errors.log.</summary>
    public static class ErrorLogging
    {
        private static readonly object logLock = new object();

        public static void LogToFile(Exception ex, string info)
        {
            try
            {
                string file = HostingEnvironment.MapPath("~/App_Data/errors.log");
                lock (logLock)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(file));
                    File.AppendAllText(file, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + info + "\n" + ex + "\n\n");
                }
            }
            catch (Exception) { }
        }
    }
}
