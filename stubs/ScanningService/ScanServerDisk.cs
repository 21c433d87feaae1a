// Stand-in for the scanning service's disk figures (the scan status widget). There is no scanning
// service here: it answers the size and free space of this machine's disk that holds the web root.
namespace LS.WS
{
    public static class ScanServerDisk
    {
        /// <summary>The disk's size and free bytes; false when the service can't be reached.</summary>
        public static bool Get(out long total, out long free)
        {
            System.IO.DriveInfo drive = new System.IO.DriveInfo(System.IO.Path.GetPathRoot(System.Web.Hosting.HostingEnvironment.ApplicationPhysicalPath ?? "/"));
            total = drive.TotalSize;
            free = drive.AvailableFreeSpace;
            return true;
        }
    }
}
