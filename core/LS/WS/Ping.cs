/*
 * Answers a reachability check for one asset as JSON. It parses assetid, looks up the asset's
 * stored address, and sets the status to 2 once an address exists. A successful ICMP echo raises
 * it to 1; only if the echo fails does a TCP connect to the management port run, which can raise
 * it to 3. A failed probe leaves the status as it stood.
 */
using System;
using System.Data;
using System.Net.Sockets;
using System.Web;
using Newtonsoft.Json;

namespace LS.WS
{
    /// <summary>
    /// ~/ping.aspx: is the asset (Request["assetid"]) reachable? Writes {"Status": n}: 1 online
    /// (answers ICMP echo), 2 offline, 3 no echo but its Intel AMT (vPro) port answers, 0 when the
    /// asset or its address is unknown. The address is the asset's IPAddress in tblAssets.
    /// </summary>
    public class Ping
    {
        /// <summary>
        /// Milliseconds, used both for the echo and for the connect wait, so the two probes
        /// together take about two seconds at most.
        /// </summary>
        private const int Timeout = 1000;
        private const int AmtPort = 16992;

        public static void Load(object sender, EventArgs e)
        {
            HttpContext context = HttpContext.Current;

            int status = 0;
            int assetid;
            if (int.TryParse(context.Request["assetid"], out assetid))
            {
                DataTable dt = DB.ExecuteDataset("SELECT IPAddress FROM tblAssets WHERE AssetID = @assetid", true, DB.NewDBParameter("@assetid", assetid));
                // When there is no row or the address is blank, the status stays 0 and neither
                // probe runs.
                string ip = dt.Rows.Count > 0 ? dt.Rows[0]["IPAddress"].ToString().Trim() : "";
                if (ip != "")
                {
                    status = 2;
                    try
                    {
                        using (System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping())
                        {
                            if (ping.Send(ip, Timeout).Status == System.Net.NetworkInformation.IPStatus.Success) status = 1;
                        }
                    }
                    catch (Exception ex)
                    {
                        // An echo that throws, such as for an address that cannot be resolved, is
                        // logged and counts as offline.
                        ErrorLogging.LogToFile(ex, "Ping " + ip);
                    }
                    if (status == 2)
                    {
                        try
                        {
                            using (TcpClient client = new TcpClient())
                            {
                                // The port counts only if the connect finishes within Timeout; a
                                // refused connect makes Wait throw, which the empty catch absorbs,
                                // so the status stays 2.
                                if (client.ConnectAsync(ip, AmtPort).Wait(Timeout) && client.Connected) status = 3;
                            }
                        }
                        catch (Exception) { }
                    }
                }
            }

            context.Response.ContentType = "application/json";
            context.Response.Write(JsonConvert.SerializeObject(new { Status = status }));
        }
    }
}
