/*
 * Fills the scanning-target fields through LS.CF.ScanningTargets.Load and turns "true"/"false"
 * text into a checked attribute.
 */
using System;
using System.Data;

    
public partial class Scanning_ScanningMethods_ScanningTargets : System.Web.UI.Page
{
    public string Scanserver;
    public DataTable Targets;
    public int enabled, type, selected, page, amount;
    public string target, description;

    protected void Page_Load(object sender, EventArgs e)
    {
        LS.CF.ScanningTargets.Load(sender, e, ref Scanserver, ref Targets, ref enabled, ref type, ref target, ref description, ref selected, ref page, ref amount);
    }

    /// <summary>
    /// bool.Parse accepts "True" or "false" in any case; null or other text throws, is caught, and
    /// yields "".
    /// </summary>
    public string ConvertChecked(string s)
    {
        bool enabled = false;
        try
        {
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
