/*
 * Builds the data for an SLA ticket widget. On postback it saves the checkbox and height settings,
 * then reloads them so the controls show the stored values. The checkbox states become query flags
 * choosing which due times to fetch, and each row is copied into a new table holding one due time
 * plus the current time, sorted and handed back through the tickets parameter.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web.UI.HtmlControls;

namespace LS
{
    public static partial class Widgets
    {
        /// <summary>
        /// The unresolved-SLA widget: the open tickets (state other than 1, closed) whose initial response (resolvecalc 0) or
        /// resolution (resolvecalc 1) is still due, with the time it is due (slatime) and now
        /// (datenow), soonest first. Settings "initial", "resolved" and "slawidgetheight" (widget
        /// type "1") are saved by the widget's form.
        /// </summary>
        public static class Unresolved
        {
            /// <summary>
            /// The controls are read and written in place; sender must be a BaseControl or the cast
            /// throws.
            /// </summary>
            public static void Load(object sender, EventArgs e, ref HtmlForm WidgetForm, ref HtmlInputCheckBox initial, ref HtmlInputCheckBox resolved, ref string title, ref DataTable tickets, ref HtmlInputText slawidgetheight)
            {
                BaseControl widget = (BaseControl)sender;
                WidgetForm.Action = widget.FormAction;
                if (widget.IsPostBack)
                {
                    // Normalized before saving so an invalid entry is stored and rendered as 380.
                    slawidgetheight.Value = NormalizeHeight(slawidgetheight.Value);
                    widget.SaveParameters("1", "initial", initial.Checked ? "true" : "false", "resolved", resolved.Checked ? "true" : "false", "slawidgetheight", slawidgetheight.Value);
                }
                // Values are read back after any save; "true", "false" and "380" are the fallbacks
                // passed to sv.
                DataTable parameters = widget.LoadParameters("1");
                initial.Checked = widget.sv(parameters, "initial", "true") == "true";
                resolved.Checked = widget.sv(parameters, "resolved", "false") == "true";
                slawidgetheight.Value = NormalizeHeight(widget.sv(parameters, "slawidgetheight", "380"));
                title = Tr.Do("Unresolved SLA tickets");

                // The @p1 and @p2 flags switch each branch off, so with both boxes cleared no row
                // matches.
                DataTable dt = DB.ExecuteDataset("SELECT ticketid, subject, resolvecalc, slainitial, slaresolved, slaname FROM htblticket " +
                    "WHERE ((resolvecalc = 0 AND @p1 = 1 AND slainitial IS NOT NULL) OR (resolvecalc = 1 AND @p2 = 1 AND slaresolved IS NOT NULL)) AND (ticketstateid IS NULL OR ticketstateid <> 1)",
                    DB.NewDBParameter("@p1", initial.Checked ? 1 : 0), DB.NewDBParameter("@p2", resolved.Checked ? 1 : 0));
                tickets = new DataTable();
                tickets.Columns.Add("ticketid", typeof(int));
                tickets.Columns.Add("subject");
                tickets.Columns.Add("slatime", typeof(DateTime));
                tickets.Columns.Add("datenow", typeof(DateTime));
                tickets.Columns.Add("resolvecalc", typeof(bool));
                tickets.Columns.Add("slaname");
                foreach (DataRow row in dt.Rows)
                {
                    bool resolve = Convert.ToBoolean(row["resolvecalc"]);
                    // slatime takes slaresolved when resolvecalc is true and slainitial otherwise.
                    tickets.Rows.Add(row["ticketid"], row["subject"], row[resolve ? "slaresolved" : "slainitial"], DateTime.Now, resolve, row["slaname"]);
                }
                tickets.DefaultView.Sort = "slatime ASC";
                // ToTable copies the rows in the view's sorted order.
                tickets = tickets.DefaultView.ToTable();
            }

            private static string NormalizeHeight(string value)
            {
                string trimmed = (value ?? "").Trim();
                decimal parsed;
                // Only digits with an optional decimal point pass: "420.5" is kept as typed, but
                // "-5", "1,000" or "" become "380".
                return decimal.TryParse(trimmed, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out parsed) ? trimmed : "380";
            }
        }
    }
}
