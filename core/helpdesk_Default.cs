using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LS;
using LS.WS.Exclude;

/// <summary>
/// Code-behind of ~/helpdesk/Default.aspx (ASP.helpdesk_default_aspx), the helpdesk home in
/// ~/helpdesk/helpdesk.master. A user gets the portal: the counts of his tickets (mytickets:
/// AddedRows[0] = { in state 1, in the other states }, the lists the page links to with tst=1 and
/// tst=-1), his tickets per type (clienttickettypes: tid, total) and the last added knowledge base
/// articles of the categories he sees (lastkb). An agent gets the widget dashboard of tabID (0 by
/// default), the widgets to add (tsysWidgets), its template's columns and widgets (LS.Dashboard).
/// </summary>
public class helpdesk_Default : NoViewStatePage, System.Web.SessionState.IRequiresSessionState
{
    protected RadioButtonList template;
    protected DataList listDiv;
    protected HtmlGenericControl pageHeader;
    protected HtmlGenericControl mainWidgets;
    protected HtmlGenericControl body;

    protected bool kbenabled;
    protected int NumberOfWidgets;
    protected int tabID;
    protected string Loadertext = "";
    protected JsReturnObject mytickets = new JsReturnObject();
    protected DataTable clienttickettypes;
    protected Dictionary<int, LS.Models.KBArticle> lastkb = new Dictionary<int, LS.Models.KBArticle>();

    protected void Page_Load(object sender, EventArgs e)
    {
        LS.User user = LS.User.Current();
        DataRow hdSettings = ((helpdesk_helpdesk)Master).hdSettings;
        kbenabled = Convert.ToBoolean(hdSettings["kbenabled"]) && (!Convert.ToBoolean(hdSettings["kbagentonly"]) || user.IsAgent());
        int.TryParse(Request["tabID"], out tabID);
        Loadertext = LS.Tr.Do("Loading...");
        if (user.IsAgent())
        {
            NumberOfWidgets = Dashboard.Show(tabID, listDiv, template, mainWidgets);
            return;
        }

        IDbDataParameter p = DB.NewDBParameter("@p1", user.UserID);
        DataTable counts = DB.ExecuteDataset("SELECT COUNT(CASE WHEN ticketstateid = 1 THEN 1 END) AS closed, COUNT(CASE WHEN ticketstateid <> 1 THEN 1 END) AS opened FROM htblticket WHERE fromuserid = @p1", p);
        mytickets.AddedRows.Add(new string[] { Convert.ToString(counts.Rows[0]["closed"]), Convert.ToString(counts.Rows[0]["opened"]) });
        clienttickettypes = DB.ExecuteDataset("SELECT htbltickettypes.tickettypeid AS tid, COUNT(htblticket.ticketid) AS total FROM htbltickettypes LEFT JOIN htblticket ON htblticket.tickettypeid = htbltickettypes.tickettypeid AND htblticket.fromuserid = @p1 GROUP BY htbltickettypes.tickettypeid ORDER BY total DESC, htbltickettypes.tickettypeid", DB.NewDBParameter("@p1", user.UserID));

        if (!kbenabled) return;
        Dictionary<int, bool> categories = (Dictionary<int, bool>)Session["kbcategories"];
        lastkb = LS.Controllers.KBArticleController.GetClonedCachedArticles().Values
            .Where(a => a.Category != null && categories.ContainsKey(a.Category.KBCatergoryID))
            .OrderByDescending(a => a.Added).Take(Convert.ToInt32(hdSettings["maxkbarticles"]))
            .ToDictionary(a => a.KBArticleID, a => a);
    }
}
