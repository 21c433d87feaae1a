using System;
using System.Data;

namespace LS
{
    /// <summary>
    /// Rescan and Wake on LAN of assets, for the asset grid's actions (AssetActions.aspx rescans,
    /// wol) and the report pages' (rescan.aspx): a rescan is queued in tsysAssetRescans, where the
    /// scanning service picks it up; wake-on-LAN sends the magic packet of each of the asset's MAC
    /// addresses (tblNetwork) to the WakeOnLanAddress setting on the port of tsysconfig.wolport.
    /// </summary>
    public static class Rescan
    {
        /// <summary>
        /// Rescans (or with wol wakes) the assets; the answer, shown in the hidden frame the
        /// actions run in, tells the page how many were done.
        /// </summary>
        public static string Run(System.Collections.Generic.IEnumerable<int> assetids, bool wol)
        {
            int done = 0;
            foreach (int id in assetids) if (wol ? WakeOnLan(id) : Queue(id)) done++;
            string message = done + " " + (wol ? Tr.Do("asset(s) sent a Wake On Lan packet.") : Tr.Do("asset(s) queued for rescanning."));
            return "<script type=\"text/javascript\">window.parent.CustomAlert('" + System.Web.HttpUtility.JavaScriptStringEncode(System.Web.HttpUtility.HtmlEncode(message)) + "', '', 'info');</script>"
                + System.Web.HttpUtility.HtmlEncode(message);
        }

        /// <summary>Queues a rescan of the asset; false when there is no such asset.</summary>
        public static bool Queue(int assetid)
        {
            return DB.ExecuteNonQuery("INSERT INTO tsysAssetRescans (AssetID) SELECT AssetID FROM tblAssets WHERE AssetID = @p1", DB.NewDBParameter("@p1", assetid)) > 0;
        }

        /// <summary>Sends the asset's wake-on-LAN packets; false when it has no MAC address.</summary>
        public static bool WakeOnLan(int assetid)
        {
            object port = DB.ExecuteScalar("SELECT wolport FROM tsysconfig");
            string address = System.Configuration.ConfigurationManager.AppSettings["WakeOnLanAddress"];
            bool sent = false;
            using (System.Net.Sockets.UdpClient udp = new System.Net.Sockets.UdpClient())
            {
                udp.EnableBroadcast = true;
                foreach (DataRow r in DB.ExecuteDataset("SELECT MACAddress FROM tblNetwork WHERE AssetID = @p1 AND MACAddress <> ''", DB.NewDBParameter("@p1", assetid)).Rows)
                {
                    string mac = r["MACAddress"].ToString().Replace(":", "").Replace("-", "");
                    if (mac.Length != 12) continue;
                    byte[] packet = new byte[102];
                    for (int i = 0; i < 6; i++) packet[i] = 0xFF;
                    for (int i = 6; i < 102; i++) packet[i] = Convert.ToByte(mac.Substring((i - 6) % 6 * 2, 2), 16);
                    udp.Send(packet, packet.Length, address, port == null || port == DBNull.Value ? 9 : Convert.ToInt32(port));
                    sent = true;
                }
            }
            return sent;
        }
    }
}
