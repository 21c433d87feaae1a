/*
 * Builds the ticket list for a follow-ups widget. Page_Load reads the request and cookies to
 * choose a filter, composes a WHERE/ORDER BY fragment on a SnowData object, adjusts it by the
 * options value, and passes it to stored procedures that fill tickets. It also checks the
 * fragment's validity and sets the widget height. The save button, wired in OnInit, answers with
 * JSON.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Widgets_FollowUp : LS.BaseControl
{
    public override int GetTypeID()
    {
        return (int)LansweeperWidget.FollowUp;
    }

    public override string GetTitle()
    {
        return LS.Tr.Do("Follow ups");
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Set before base.Page_Load so the base control sees it during its own load.
        UseEditPanel = true;
        
        base.Page_Load(sender, e);
        
        var UID = Request["uid"];
        // Doubling single quotes keeps the value inside the quoted literal used in the tassetuser
        // lookup.
        UID = (UID ?? string.Empty).Replace("'", "''");

        SnowData snowDat = new SnowData();
        // Always negative here, so every ORDER BY built below ends in "desc".
        snowDat.DescOrder = -1;

        // Holds a character code, so it is compared with the char literals '1' and '2'; any other
        // cookie character leaves Query unset.
        int showall = '1';

        if (Request["report"] != null)
        {
            report = int.Parse(Request["report"]);
        }

        if (Request["followupheight"] != null)
        {
            height = int.Parse(Request["followupheight"]);
        }

        if (Request.Cookies["Mird"] != null && Request.Cookies["Mird"].Value != null)
        {
            // Picks one character from the cookie string, e.g. WidgetColumn 2 and WidgetIndex 1
            // give (2*3-2)+1 = index 5.
            showall = Request.Cookies["Mird"].Value.ToCharArray()[((WidgetColumn * 3) - 2) + WidgetIndex];
        }

        var tticketname = " and (select type from tsyssettings where syssettingsID = '276') != 'tmsp' ";

        if (showall == '1')
        {
            if (report == 2)
            {
                DataRow row = DB.SQLSpHelper.SpRow("SELECT userid FROM tassetuser WHERE uniqueid = '" + UID + "'");
                snowDat.Query = "where fld >= 0 " + snow + tticketname + " and assignedto ='" + Convert.ToString(row.ItemArray[0]).Replace("'", "''") + "' order by fld " +
                    (snowDat.DescOrder < 0 ? "desc" : "asc");
            }
            else
            {
                snowDat.Query = "where fld >= 0 " + snow + tticketname + " order by fld " +
                        (snowDat.DescOrder < 0 ? "desc" : "asc");
            }
        }
        else if (showall == '2')
        {
            if (report == 2)
            {
                DataRow row = DB.SQLSpHelper.SpRow("SELECT userid FROM tassetuser WHERE uniqueid = '" + UID + "'");
                snowDat.Query = "where fld < 0 " + snow + tticketname + " and assignedto ='" + Convert.ToString(row.ItemArray[0]).Replace("'", "''") + "' order by fld " +
                    (snowDat.DescOrder < 0 ? "desc" : "asc");
            }
            else
            {
                snowDat.Query = "where fld < 0 " + snow + tticketname + " order by fld " +
                    (snowDat.DescOrder < 0 ? "desc" : "asc");
            }
        }

        switch (options)
        {
            case "28":
                // Replaces every "fld", so both the WHERE test and the ORDER BY use the negated
                // value.
                snowDat.Query = snowDat.Query.Replace("fld", "-fld");
                break;
            case "18":
                // The surrounding spaces limit the match to standalone " fld " tokens, such as in
                // "where fld >= 0" and "order by fld desc".
                snowDat.Query = snowDat.Query.Replace(" fld ", " fld+round(hour(timeleft)/24, 0) ");
                snowDat.Query = snowDat.Query.Replace(" and assignedto ='8' ", " and assignedto ='8' and hour(timeleft) < 12 ");
                break;
            case "10":
                snowDat.Query = snowDat.Query.Replace(" fld ", " fld+(hour(timeleft)/24) ");
                break;
        }

        DataTable dt = DB.SQLSpHelper.SpTable("GetTicketsFirstCol", new DB.ParamsFactory.CreateParam { pName = "@strsnow", pValue = snowDat.Query });

        tickets = TicketDAL.ConvertDataTableToColumnDataTable(dt);

        // A non-empty result marks the generated fragment as invalid, so a warning row is appended
        // to the list.
        DataTable CheckDt = DB.SQLSpHelper.SpTable("GetTicketsStrsnowCheck", new DB.ParamsFactory.CreateParam { pName = "@strsnow", pValue = snowDat.GetTestStrSnow() });

        if (CheckDt.Rows.Count > 0)
        {
            tickets.Rows.Add("1", "red", LS.Tr.Do("Ticket search report needs to be fixed. Go to Settings -> Helpdesk -> Search -> Report tab and check the field and operator."), "1");
        }

        if (height == 0)
        {
            height = 250;
            // Only when the height came from neither the request nor a non-zero earlier value.
            if (Request["followupheight"] == null || Request["followupheight"] == "")
            {
                if (Request.Cookies["Widgets"] != null && Request.Cookies["Widgets"].Value.Contains("-widget//FollowUp.aspx;"))
                {
                    result = Request.Cookies["Widgets"].Value;
                    // The offset 23 is the marker's length, so the text after it is cut at ';' and
                    // its sixth '|' field is parsed as the height.
                    height = int.Parse(result.Substring(result.IndexOf("-widget//FollowUp.aspx;") + 23).Split(';')[0].Split('|')[5]);
                }
            }
        }
    }
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // Wired in OnInit so the handler exists before postback events are raised.
        this.save.Click += save_Click;
    }

    protected void save_Click(object sender, EventArgs e)
    {
        SessionHandler.IgnoreLogoutPage = true;
        Response.ContentType = "application/json";
        // Writes an empty JSON object unless FollowUpsToJiraOnly is set and AnonyUserName has at
        // most 7 characters, in which case the body stays empty.
        if (!LocalConfig.FollowUpsToJiraOnly || SessionHandler.AnonyUserName.Length > 7) Response.Write("{}");
    }
}
