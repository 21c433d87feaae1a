/*
 * Serves the e-mail alert editor's popup forms. Each request is handled by its "action" value. A
 * first load queries the data its form needs, either binding it to a list or keeping it in a
 * public field for the page. A postback goes to Save, which inserts or deletes one row and writes
 * a one-row JSON answer in place of the form's data. The Configuration permission is checked
 * before either path runs.
 */
using System;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LS;

/// <summary>
/// The e-mail alerts editor's popup forms (Emailactions.aspx?action=...): the controls the page
/// class builds, the report list, the event sources, the filters of one event alert, and the
/// static text around them.
/// </summary>
public partial class Configuration_Emailalerts_Emailactions : LS.NoViewStatePage
{
    protected TextBox Mailgroup;
    protected TextBox Members;
    protected TextBox Filter;
    protected HtmlForm frmaddmailreport;
    protected HtmlForm frmAddeventlogalert;
    protected HtmlForm frmAddfilter;
    protected HtmlForm Form1;
    /// <summary>
    /// Bound to the report list on "addmailreport".
    /// </summary>
    protected ListView lstreports;
    /// <summary>
    /// Bound to the alert's filters on "getalertdetails".
    /// </summary>
    protected ListView lstAlertDetails;
    /// <summary>
    /// Filled on "addeventalert" but not bound here, so the page reads it directly.
    /// </summary>
    public DataTable Result;
    /// <summary>
    /// Holds the alert id parsed from the query; it is set only on "getalertdetails".
    /// </summary>
    public object AlertID;

    protected string AddEmailalerts = "\n<p>Select the report to send by e-mail.</p>\n";
    /// <summary>
    /// The text ends inside a value attribute and AddEventalertalert2 closes it, so the page writes
    /// a value between the two.
    /// </summary>
    protected string AddEventalertalert = "\n<p>Select the event to alert on.</p>\n<input type=\"hidden\" id=\"pathprefix\" value=\"";
    protected string AddEventalertalert2 = "\"/>\n";
    protected string AddEventalertalert3 = "\n    <div id=\"eventswrap\">\n        <table id=\"eventstable\" class=\"selecttable configtable\">\n            <thead>\n                <tr><th></th><th>Source</th><th>Event ID</th><th>Total</th><th class=\"dummy\">SourcenameID</th></tr>\n            </thead>\n            <tbody>";
    protected string AddEventalert = "\n<div class=\"alertdetails\">\n     <a href=\"";
    protected string AddEventalert2 = "\" rel=\"addFilter\" id=\"addfilter";
    protected string AddTimeSchedules = "\n<div id=\"timeschedules\" data-reportquery=\"";
    protected string AddTimeSchedules2 = "\">\n    <a class=\"btn\" target=\"_blank\" title=\"";
    protected string AddTimeSchedules3 = "images/plus.png\" width=\"11\" height=\"11\"/></a>\n</div>\n";

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // Runs ahead of the postback branch, so saves and deletes need the same permission as
        // viewing.
        LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.Configuration);
        if (IsPostBack)
        {
            // The return skips the queries below, so a post only saves and writes its JSON.
            Save(Request["action"]);
            return;
        }
        switch (Request["action"])
        {
            case "addmailreport":
                lstreports.DataSource = DB.ExecuteDataset("SELECT Reportquery, Reporttitle FROM tsysreports ORDER BY Reporttitle");
                lstreports.DataBind();
                break;
            case "addeventalert":
                // Each row is one source, event type and event code, with its entry count, largest
                // counts first.
                Result = DB.ExecuteDataset("SELECT DISTINCT tblNtlogSource.SourcenameID, tblNtlogSource.Sourcename, tblNtlog.Eventcode, tblNtlog.Eventtype, COUNT(tblNtlog.EventlogID) AS total " +
                    "FROM tblNtlog INNER JOIN tblNtlogSource ON tblNtlog.SourcenameID = tblNtlogSource.SourcenameID " +
                    "GROUP BY tblNtlogSource.SourcenameID, tblNtlogSource.Sourcename, tblNtlog.Eventtype, tblNtlog.Eventcode ORDER BY total DESC");
                break;
            case "getalertdetails":
                // int.Parse throws when AlertID is missing or not a whole number, so the request
                // fails instead of listing filters.
                AlertID = int.Parse(Request["AlertID"]);
                lstAlertDetails.DataSource = DB.ExecuteDataset("SELECT FilterID, Compare, Operator, Comparevalue FROM tsysalertfilters WHERE AlertID = @p1 ORDER BY FilterID", DB.NewDBParameter("@p1", AlertID));
                lstAlertDetails.DataBind();
                break;
        }
    }

    /// <summary>
    /// The popups' posts: a mail group (Mailgroup, Members), a report alert (Reportquery,
    /// Reporttitle), an event alert's new filter (alertid; compare, Operator, Filter) and a filter's
    /// delete (id). Answers {Emsg, AddedRows} with the row's id and name.
    /// </summary>
    private void Save(string action)
    {
        object id = null;
        string name = "";
        switch (action)
        {
            case "addmailgroup":
                name = Request["Mailgroup"];
                // SCOPE_IDENTITY in the same batch returns the id of the row just inserted, which
                // becomes the answer's id.
                id = DB.ExecuteScalar("INSERT INTO tsysmailgroups (Mailgroup, Members) VALUES (@p1, @p2); SELECT SCOPE_IDENTITY()", DB.NewDBParameter("@p1", name), DB.NewDBParameter("@p2", Request["Members"]));
                break;
            case "addmailreport":
                name = Request["Reporttitle"];
                id = DB.ExecuteScalar("INSERT INTO tsysmailreports (Reportquery, Reporttitle) VALUES (@p1, @p2); SELECT SCOPE_IDENTITY()", DB.NewDBParameter("@p1", Request["Reportquery"]), DB.NewDBParameter("@p2", name));
                break;
            case "addneweventfilter":
                name = Request["Filter"];
                // alertid, compare and Operator must parse as integers or the post fails; the
                // Filter text is stored as Comparevalue and echoed as the row name.
                id = DB.ExecuteScalar("INSERT INTO tsysalertfilters (AlertID, Compare, Operator, Comparevalue) VALUES (@p1, @p2, @p3, @p4); SELECT SCOPE_IDENTITY()", DB.NewDBParameter("@p1", int.Parse(Request["alertid"])),
                    DB.NewDBParameter("@p2", int.Parse(Request["compare"])), DB.NewDBParameter("@p3", int.Parse(Request["Operator"])), DB.NewDBParameter("@p4", name));
                break;
            case "delalertdetails":
                // On delete the answer's id is the removed filter's id and its name stays empty.
                id = int.Parse(Request["id"]);
                DB.ExecuteNonQuery("DELETE FROM tsysalertfilters WHERE FilterID = @p1", DB.NewDBParameter("@p1", id));
                break;
            default:
                // An unknown action writes nothing.
                return;
        }
        // For example, a mail group "Admins" saved with id 7 answers
        // {"Emsg":"","AddedRows":[["7","Admins"]]}.
        Response.Write(Newtonsoft.Json.JsonConvert.SerializeObject(new { Emsg = "", AddedRows = new[] { new[] { Convert.ToString(id), name } } }));
    }
}
