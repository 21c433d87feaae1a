using System;
using System.Collections.Generic;
using System.Data;
using System.Web;

namespace LS.CF
{
    /// <summary>
    /// The scanning targets list (Scanning/ScanningMethods/ScanningTargets.aspx): the scan
    /// targets of a server (?server=, else the first), filtered by enabled (1 on, 0 off, else all), type
    /// (0 all), target and description (parts of them), a page (from 1) of amount rows (25 unless
    /// given); selected is the number of targets the filter matches.
    /// </summary>
    public static class ScanningTargets
    {
        public static void Load(object sender, EventArgs e, ref string Scanserver, ref DataTable Targets, ref int enabled, ref int type, ref string target, ref string description,
            ref int selected, ref int page, ref int amount)
        {
            HttpRequest request = HttpContext.Current.Request;
            Scanserver = request["server"] ?? Convert.ToString(DB.ExecuteScalar("SELECT TOP 1 Servername FROM tsysASServers ORDER BY Servername"));
            if (!int.TryParse(request["enabled"], out enabled)) enabled = -1;
            int.TryParse(request["type"], out type);
            target = request["target"] ?? "";
            description = request["description"] ?? "";
            if (!int.TryParse(request["page"], out page) || page < 1) page = 1;
            if (!int.TryParse(request["amount"], out amount) || amount < 1) amount = 25;

            string where = "Scanserver = @server AND (@enabled < 0 OR Enabled = @enabled) AND (@type = 0 OR Type = @type)"
                + " AND ISNULL(Scantarget, '') + ISNULL(Domainname, '') + ISNULL(Workgroup, '') + ISNULL(IpStart, '') + ISNULL(IpEnd, '') LIKE @target AND ISNULL(Description, '') LIKE @description";
            List<IDbDataParameter> parameters = new List<IDbDataParameter> { DB.NewDBParameter("@server", Scanserver), DB.NewDBParameter("@enabled", enabled), DB.NewDBParameter("@type", type),
                DB.NewDBParameter("@target", "%" + target + "%"), DB.NewDBParameter("@description", "%" + description + "%") };
            DataTable all = DB.ExecuteDataset("SELECT * FROM tsysScanTargets WHERE " + where + " ORDER BY Type, ScheduleID", parameters.ToArray());
            selected = all.Rows.Count;
            Targets = all.Clone();
            for (int i = (page - 1) * amount; i < all.Rows.Count && i < page * amount; i++) Targets.ImportRow(all.Rows[i]);
        }
    }
}
