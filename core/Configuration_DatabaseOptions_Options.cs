/*
 * Handles two actions. "changeshrinkoption" stores the shrink-log flag. "assetimports" reads the
 * CSV text kept in the session, checks its header against the two column lists, and checks each
 * line only when the header passed. "validate" only reports; "import" refuses while any error
 * remains, then writes one tblAssets row and one tblAssetCustom row per line and clears the
 * session. Value looks up a line's field by column name, and AssetType resolves a type given as a
 * number or a name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using LS;

/// <summary>
/// ~/Configuration/DatabaseOptions/Options.aspx as far as the asset import screen (AssetsImport.aspx)
/// and the database page (action=changeshrinkoption, value=true|false) call it: action=assetimports on the CSV file the screen uploaded (kept in the session).
/// Its first line names the columns (AssetName, AssetType, Domain, IPAddress, Description, FQDN of
/// tblAssets; Manufacturer, Model, Serialnumber, State of tblAssetCustom). type=validate lists what
/// is wrong or answers "Everything checked out."; type=import writes one asset per line.
/// </summary>
public class Configuration_DatabaseOptions_Options : NoViewStatePage, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Headers are matched to both lists ignoring case. These columns go to tblAssets and
    /// customColumns go to tblAssetCustom.
    /// </summary>
    private static readonly string[] assetColumns = new string[] { "AssetName", "AssetType", "Domain", "IPAddress", "Description", "FQDN" };
    private static readonly string[] customColumns = new string[] { "Manufacturer", "Model", "Serialnumber", "State" };

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.CacheControl = "no-cache";
        if (Request["action"] == "changeshrinkoption")
        {
            // The database page's "Shrink database log" box.
            DB.ExecuteNonQuery("UPDATE tblGlobals SET ValueBool = @p1 WHERE config = 'shrinklog'", DB.NewDBParameter("@p1", Request["value"] == "true"));
            // Returning here keeps the import code from running on this request.
            return;
        }
        if (Request["action"] != "assetimports") return;
        string file = Session["assetimport"] as string;
        // A missing or empty session value gives this message in both validate and import.
        if (string.IsNullOrEmpty(file))
        {
            Response.Write(Tr.Do("Please select a file to import."));
            return;
        }
        List<string[]> lines = new List<string[]>();
        // Removing "\r" lets CRLF and LF files split alike, and blank lines are dropped. Fields
        // split on every comma with no quoting, so a comma inside a value shows up as a wrong
        // number of values.
        foreach (string line in file.Replace("\r", "").Split('\n'))
            if (line.Trim() != "") lines.Add(line.Split(','));
        List<string> columns = new List<string>();
        foreach (string c in lines[0]) columns.Add(c.Trim());

        List<string> errors = new List<string>();
        foreach (string c in columns)
            if (Array.FindIndex(assetColumns, x => x.Equals(c, StringComparison.OrdinalIgnoreCase)) < 0 && Array.FindIndex(customColumns, x => x.Equals(c, StringComparison.OrdinalIgnoreCase)) < 0)
                errors.Add(Tr.Do("Unknown column") + ": " + c);
        // AssetName is the one required column.
        if (columns.FindIndex(x => x.Equals("AssetName", StringComparison.OrdinalIgnoreCase)) < 0) errors.Add(Tr.Do("The column AssetName is missing."));
        DataTable types = DB.ExecuteDataset("SELECT AssetType, AssetTypename FROM tsysAssetTypes");
        DataTable states = DB.ExecuteDataset("SELECT State FROM tblState");
        int headerErrors = errors.Count;
        // Line checks run only when the header had no errors. An unknown column stops every line
        // check.
        for (int i = 1; i < lines.Count && headerErrors == 0; i++)
        {
            if (lines[i].Length != columns.Count) { errors.Add(Tr.Do("Line") + " " + (i + 1) + ": " + Tr.Do("wrong number of values")); continue; }
            if (Value(columns, lines[i], "AssetName") == "") errors.Add(Tr.Do("Line") + " " + (i + 1) + ": " + Tr.Do("no AssetName"));
            string type = Value(columns, lines[i], "AssetType");
            if (type != "" && AssetType(types, type) == null) errors.Add(Tr.Do("Line") + " " + (i + 1) + ": " + Tr.Do("unknown asset type") + " " + type);
            string state = Value(columns, lines[i], "State");
            // A state that is not an integer becomes int.MinValue, which matches no row and is
            // reported as unknown.
            if (state != "" && states.Select("State = " + (int.TryParse(state, out int s) ? s : int.MinValue)).Length == 0) errors.Add(Tr.Do("Line") + " " + (i + 1) + ": " + Tr.Do("unknown state") + " " + state);
        }
        if (Request["type"] == "validate")
        {
            if (errors.Count == 0) Response.Write(Tr.Do("Everything checked out."));
            else foreach (string error in errors) Response.Write(HttpUtility.HtmlEncode(error) + "<br/>");
            return;
        }
        // Import writes nothing at all when any line or header error exists.
        if (errors.Count > 0)
        {
            foreach (string error in errors) Response.Write(HttpUtility.HtmlEncode(error) + "<br/>");
            return;
        }
        for (int i = 1; i < lines.Count; i++)
        {
            string type = Value(columns, lines[i], "AssetType");
            // SCOPE_IDENTITY returns the id of the row inserted in this batch, which then keys the
            // tblAssetCustom row. An empty type is stored as -1.
            int assetid = Convert.ToInt32(DB.ExecuteScalar("INSERT INTO tblAssets (AssetName, Assettype, Domain, IPAddress, Description, FQDN, Firstseen) VALUES (@name, @type, @domain, @ip, @description, @fqdn, GETDATE()); SELECT SCOPE_IDENTITY()",
                DB.NewDBParameter("@name", Value(columns, lines[i], "AssetName")), DB.NewDBParameter("@type", type == "" ? -1 : AssetType(types, type)),
                DB.NewDBParameter("@domain", Value(columns, lines[i], "Domain")), DB.NewDBParameter("@ip", Value(columns, lines[i], "IPAddress")),
                DB.NewDBParameter("@description", Value(columns, lines[i], "Description")), DB.NewDBParameter("@fqdn", Value(columns, lines[i], "FQDN"))));
            // An empty State is stored as 1.
            string state = Value(columns, lines[i], "State");
            DB.ExecuteNonQuery("INSERT INTO tblAssetCustom (AssetID, Manufacturer, Model, Serialnumber, State) VALUES (@id, @manufacturer, @model, @serial, @state)",
                DB.NewDBParameter("@id", assetid), DB.NewDBParameter("@manufacturer", Value(columns, lines[i], "Manufacturer")),
                DB.NewDBParameter("@model", Value(columns, lines[i], "Model")), DB.NewDBParameter("@serial", Value(columns, lines[i], "Serialnumber")),
                DB.NewDBParameter("@state", state == "" ? 1 : int.Parse(state)));
        }
        // The text is cleared only after an import, so a validate can be followed by an import of
        // the same file.
        Session.Remove("assetimport");
        // The count leaves out the header line.
        Response.Write(Tr.Do("Assets imported") + ": " + (lines.Count - 1));
    }

    private static string Value(List<string> columns, string[] line, string column)
    {
        int i = columns.FindIndex(x => x.Equals(column, StringComparison.OrdinalIgnoreCase));
        // A column the file lacks reads as "", so optional columns are stored empty.
        return i < 0 ? "" : line[i].Trim();
    }

    /// <summary>The asset type given by number or by name, or null when there is none.</summary>
    private static object AssetType(DataTable types, string type)
    {
        // The first match wins. The number is compared as text and the name ignoring case. The
        // row's AssetType value is returned, not the given text.
        foreach (DataRow r in types.Rows)
            if (r["AssetType"].ToString() == type || r["AssetTypename"].ToString().Equals(type, StringComparison.OrdinalIgnoreCase)) return r["AssetType"];
        return null;
    }
}
