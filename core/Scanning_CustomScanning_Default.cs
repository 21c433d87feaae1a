/*
 * Loads both scan-definition tables on each load for the markup to list, and turns an Enabled
 * value's text into a checked attribute for its check box.
 */
using System;
using System.Data;

/// <summary>
/// Code-behind members of ~/Scanning/CustomScanning/Default.aspx: the file and registry
/// scan definitions the markup lists.
/// </summary>
public partial class Scanning_CustomScanning_Default
{
    public DataTable TsysFiles;
    public DataTable TsysRegistry;

    protected void Page_Load(object sender, EventArgs e)
    {
        TsysFiles = LS.DB.ExecuteDataset("SELECT VersionID, Searchfile, decodedname, Enabled FROM tsysFiles ORDER BY Searchfile");
        TsysRegistry = LS.DB.ExecuteDataset("SELECT RegID, Rootkey, RegPath, Regvalue, Enabled FROM tsysRegistry ORDER BY RegPath");
    }

    public string ConvertChecked(string s)
    {
        bool enabled = false;
        try
        {
            // bool.Parse accepts only "True" or "False", in any case. Anything else, such as "1"
            // or null, throws; the exception is swallowed, and the box stays unchecked.
            enabled = bool.Parse(s);
        }
        catch
        {}

        if (enabled)
        {
            return "checked='checked'";
        }
        return "";
    }
}
