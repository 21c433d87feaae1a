using System;
using System.Data;
using System.Web.UI.HtmlControls;

namespace LS
{
    public static partial class Widgets
    {
        /// <summary>
        /// The tickets widget (Widgets_Tickets): the open tickets (state other than 1, closed) of a type
        /// (setting "type", widget type "tickets"): 1 the agent's own, 2 those without an agent, 3 all;
        /// newest first, with their state and priority.
        /// </summary>
        public static class Tickets
        {
            public static void Load(object sender, EventArgs e, ref HtmlForm WidgetForm, ref string title, ref string type, ref DataTable data)
            {
                BaseControl widget = (BaseControl)sender;
                WidgetForm.Action = widget.FormAction;
                string posted = widget.Request.Form["type"];
                if (widget.IsPostBack && (posted == "1" || posted == "2" || posted == "3")) widget.SaveParameters("tickets", "type", posted);
                type = widget.sv(widget.LoadParameters("tickets"), "type", type);
                title = type == "2" ? Tr.Do("Unassigned tickets") : type == "3" ? Tr.Do("Open tickets") : Tr.Do(title);
                data = DB.ExecuteDataset("SELECT htblticket.ticketid, htblticket.subject, htblticket.date, htblticketstates.statename, htblticketstates.color, htblpriorities.name AS priorityname " +
                    "FROM htblticket LEFT JOIN htblticketstates ON htblticketstates.ticketstateid = htblticket.ticketstateid LEFT JOIN htblpriorities ON htblpriorities.priority = htblticket.priority " +
                    "WHERE (htblticket.ticketstateid IS NULL OR htblticket.ticketstateid <> 1) AND (@p1 = '3' OR (@p1 = '2' AND htblticket.agentid IS NULL) OR (@p1 = '1' AND htblticket.agentid = @p2)) ORDER BY htblticket.date DESC",
                    DB.NewDBParameter("@p1", type), DB.NewDBParameter("@p2", User.Current().AgentID));
            }
        }
    }
}
