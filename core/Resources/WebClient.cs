/*
 * Serves the WebClient strings by key through one ViewResourceManager, built the first time
 * ResourceManager is read and kept in a static field, so every property below reads from that
 * shared manager. Each property asks for the key spelled like its own name.
 */
using System.Globalization;
using System.Resources;

namespace Resources
{
    /// <summary>
    /// The global resource of the web client's texts that ~/deployment/ScheduleActions.aspx writes
    /// (dialog titles, buttons, filter names), read from views/App_GlobalResources/WebClient.txt (see _300x).
    /// </summary>
    public class WebClient
    {
        private static ResourceManager resourceManager;

        public static ResourceManager ResourceManager
        {
            // The ?? assignment builds the manager only while the field is still null; later reads
            // return the stored one.
            get { return resourceManager ?? (resourceManager = new _300x.ViewResourceManager("WebClient")); }
        }

        /// <summary>
        /// Each getter passes Culture to GetString, but the ViewResourceManager's GetString ignores
        /// it, so the key alone picks the text.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// A key the file does not hold gives "", not null, so the page writes nothing for it
        /// rather than failing.
        /// </summary>
        public static string GLOBPCR0 { get { return ResourceManager.GetString("GLOBPCR0", Culture); } }
        public static string GLOBAAL1 { get { return ResourceManager.GetString("GLOBAAL1", Culture); } }
        public static string GLOBAAL4 { get { return ResourceManager.GetString("GLOBAAL4", Culture); } }
        public static string GLOBAAL5 { get { return ResourceManager.GetString("GLOBAAL5", Culture); } }
        public static string GLOBPCS5 { get { return ResourceManager.GetString("GLOBPCS5", Culture); } }
        public static string GLOBCQQ1 { get { return ResourceManager.GetString("GLOBCQQ1", Culture); } }
        public static string GLOBCQQ2 { get { return ResourceManager.GetString("GLOBCQQ2", Culture); } }
        public static string GLOBCQQ5 { get { return ResourceManager.GetString("GLOBCQQ5", Culture); } }
        public static string GLOBCDQ7 { get { return ResourceManager.GetString("GLOBCDQ7", Culture); } }
        public static string GLOBCQS1 { get { return ResourceManager.GetString("GLOBCQS1", Culture); } }
        public static string JSSAAQ8 { get { return ResourceManager.GetString("JSSAAQ8", Culture); } }
    }
}
