// Stand-in for the scanning service's first-run scan status (scanstatus.aspx). There is no scanning
// service here: it answers that the server is down, with no scan in progress; the place in queue is
// the number of rescans the web console queued (tsysAssetRescans, LS.Rescan).
namespace LS.WS
{
    public static class FirstRunScan
    {
        public static void Load(object sender, System.EventArgs e, ref bool inprogress, ref int placeinqueue, ref bool serverdown)
        {
            inprogress = false;
            placeinqueue = System.Convert.ToInt32(LS.DB.ExecuteScalar("SELECT COUNT(RescanID) FROM tsysAssetRescans"));
            serverdown = true;
        }
    }
}
