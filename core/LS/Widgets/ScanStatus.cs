using System;
using System.Data;

namespace LS
{
    public static partial class Widgets
    {
        /// <summary>
        /// The scan status widget (Widgets_scanstatus): the assets waiting in the scan queue (the rescans queued, tsysAssetRescans)
        /// and the disk of the scanning service (its size, used and free bytes, the bar's width in percent and
        /// colour, a warning under 10% free) as the service answers (LS.WS.ScanServerDisk); AssetRecommedation
        /// when the database holds more assets than the recommended 1000.
        /// </summary>
        public static class ScanStatus
        {
            public static void Load(object sender, EventArgs e, ref bool Serverdown, ref long Totalsize, ref long Used, ref long Free, ref long Barsize,
                ref string Barcolor, ref DataTable DsScanqueue, ref bool AssetRecommedation, ref bool ShowSizeWarning)
            {
                DsScanqueue = DB.ExecuteDataset("SELECT tsysAssetRescans.RescanID AS QueueID, tblAssets.Scanserver, tblAssets.AssetName AS Target, tsysAssetRescans.Added AS Queued FROM tsysAssetRescans INNER JOIN tblAssets ON tblAssets.AssetID = tsysAssetRescans.AssetID ORDER BY tsysAssetRescans.Added");
                AssetRecommedation = Convert.ToInt32(DB.ExecuteScalar("SELECT COUNT(*) FROM tblAssets")) > 1000;
                Serverdown = !WS.ScanServerDisk.Get(out Totalsize, out Free);
                if (Serverdown || Totalsize <= 0) return;
                Used = Totalsize - Free;
                Barsize = Used * 100 / Totalsize;
                ShowSizeWarning = Free * 10 < Totalsize;
                if (ShowSizeWarning) Barcolor = "diskred";
            }
        }
    }
}
