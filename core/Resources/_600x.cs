/*
 * Serves the _600x strings through one ViewResourceManager, built on the first read of
 * ResourceManager and kept in a static field.
 */
using System.Globalization;
using System.Resources;

namespace Resources
{
    /// <summary>The global resource _600x, read from views/App_GlobalResources/_600x.txt (see _300x).</summary>
    public class _600x
    {
        private static ResourceManager resourceManager;

        public static ResourceManager ResourceManager
        {
            get { return resourceManager ?? (resourceManager = new _300x.ViewResourceManager("_600x")); }
        }

        public static CultureInfo Culture { get; set; }
    }
}
