/*
 * Loads the scan server's exclusion lists, ignored events, domain controllers and server settings
 * into page fields during Page_Init, each query filtered by the Scanserver value.
 */
using System;

public partial class Scanning_ScanningMethods_ScanServer : LS.NoViewStatePage
{
    protected void Page_Init(object sender, EventArgs e)
    {
        // Each query passes Scanserver as the single positional "?" parameter.
        IpExclude = db.GetDataTable("SELECT Ipaddress, Comment, EventcodeID FROM scanningipexclude SIE WHERE ScanServer = ?", Scanserver);
        Donotscan = db.GetDataTable("SELECT AssetName, Comment, EventcodeID FROM scanningdonotscan SIE WHERE ScanServer = ?",Scanserver);
        ExcludeDomain = db.GetDataTable("SELECT DomainName, Comment, EventcodeID FROM scanningexcludedomain SIE WHERE ScanServer = ?",Scanserver);
        // The join in the WHERE clause drops any type exclusion whose assettypeid has no matching
        // assettypes row.
        ExcludeType = db.GetDataTable("SELECT adt.AssetTypename, adt.AssetTypeicon16, sie.Comment, sie.EventcodeID FROM scanningexcludetype sie, assettypes adt WHERE ScanServer = ? AND sie.assettypeid =adt.assettypeid", Scanserver);
        // Ignore rows appear only if both the event code and the event source match an
        // fweventsources row.
        EventIgnore = db.GetDataTable("SELECT SIE.ID, SIE.Eventcode, SIE.Comment, SIE.IgnoreID, FWS.sourcename from scanningeventignore SIE INNER JOIN fweventsources FWS ON SIE.Eventcode = FWS.eventcodeid and SIE.Eventsource = FWS.eventsource WHERE sie.scanserver=?", Scanserver);
        // SELECT * here returns columns from both joined tables.
        DomainControllers = db.GetDataTable("select * from scanningpcs JOIN domaincontrollers ON domaincontrollers.DomainControllerID = scanningpcs.systemid where scanningpcs.ScanServer = ?", Scanserver);
        ServerDetails = db.GetDataTable("SELECT * FROM scanningservers WHERE ScanServer = ?", Scanserver);
    }
}
