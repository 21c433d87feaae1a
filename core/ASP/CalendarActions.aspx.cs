/*
 * Renders the page for the "scheduleinfo" and "cloneevent" calendar actions on a first,
 * non-postback request. Static markup and script come from embedded resource chunks, and
 * user-specific values are spliced in between them in a fixed order: translated labels, the user's
 * date format and first weekday, path prefixes and the display name. Whether the event can be
 * edited is decided on the server and changes the dialog buttons the script sets up. Last, the
 * first child control of the container is rendered.
 */
using System.Web;
using LS;
using LS.Models;
using System.Linq.Expressions;
using LS.Controllers;
using LS.Models;
using System.Globalization;

namespace ASP
{
    public partial class calendar_calendaractions_aspx : global::Calendar_CalendarActions, System.Web.IHttpHandler
    {
        /// <summary>
        /// Output is written strictly in sequence, so every chunk and value must stay in this
        /// order; moving one breaks the script and string literals that span several writes.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter writer, System.Web.UI.Control parameterContainer)
        {
            // The response is buffered, and Expires of -1 marks it as already expired, so browsers
            // refetch the dialog each time instead of reusing a cached copy.
            Response.BufferOutput = true;
            Response.CacheControl = "no-cache";
            Response.Expires = -1;
            // On a postback nothing is written at all.
            if (!this.IsPostBack)
            {
                #region Schedule Ticket Info / Clone Event

                // Both actions produce the same dialog output.
                if (Request["action"] == "scheduleinfo" || Request["action"] == "cloneevent")
                {
                    // Stays true when no id is given, so a dialog for an event not yet saved is
                    // editable; a non-numeric id makes int.Parse throw a FormatException.
                    var editActions = true;
                    if (Request["id"] != null)
                    {
                        var ev = EventController.GetCachedEvent(int.Parse(Request["id"]));
                        editActions = EventController.IsEventEditable(ev);
                    }

                    // Translated labels are written inside single-quoted script literals opened
                    // and closed by the surrounding chunks.
                    WriteUTF8ResourceString(writer, 51148, 302, true);
                    writer.Write(Tr.Do("Are you sure", true));
                    WriteUTF8ResourceString(writer, 51450, 431, true);
                    // The user's date format and first day of week go into the datepicker options,
                    // so picked dates use the same format the server expects.
                    writer.Write(LS.User.Current().JDateFormat);
                    writer.Write("', firstDay: '");
                    writer.Write(LS.User.Current().Firstdayofweek);
                    WriteUTF8ResourceString(writer, 51881, 513, true);
                    // For a non-editable event the script hides the OK button and relabels Cancel
                    // as a translated "Ok", so the only action left is closing the dialog.
                    if (!editActions)
                    {
                        writer.Write(" \n            $(\"#dialogOK\").hide();\n            $(\"#dialogCancel\").find(\".ui-button-text\").html('");
                        writer.Write(Tr.Do("Ok", true));
                        writer.Write("');\n        ");
                    }
                    WriteUTF8ResourceString(writer, 52394, 1256, true);
                    writer.Write(Tr.Do("days", true));
                    // Repeat type '2' shows the weekday list, '3' shows the repeat-by row and
                    // calls repeatbyChange, '4' is years, and anything else falls back to days.
                    writer.Write("';\n        switch ($('#repeattype').val()) {\n        case '2': rt = '");
                    writer.Write(Tr.Do("weeks", true));
                    writer.Write("'; $('#weekdayslist').show(); $('#repeatbytr').hide(); $('#repeatamounttr').show(); $('#monthdaytr').hide(); $('#monthweekdaytr').hide(); break;\n        case '3': rt = '");
                    writer.Write(Tr.Do("months", true));
                    writer.Write("'; $('#weekdayslist').hide(); $('#repeatbytr').show(); $('#repeatamounttr').show(); repeatbyChange(); break;\n        case '4': rt = '");
                    writer.Write(Tr.Do("years", true));
                    WriteUTF8ResourceString(writer, 53650, 1319, true);

                    // Recurrence summary
                    writer.Write(Tr.Do("Weekly on", true));
                    // The first branch of the summary uses single-word labels; the else branch
                    // builds "Every N <unit>", so an amount of 3 with repeat type '2' gives "Every
                    // 3 weeks on " followed by the weekday names.
                    writer.Write(" '; break;\n            case '3': summary = '");
                    writer.Write(Tr.Do("Monthly", true));
                    writer.Write(" '; break;\n            case '4': summary = '");
                    writer.Write(Tr.Do("Yearly", true));
                    writer.Write(" '; break;\n            default: summary = '");
                    writer.Write(Tr.Do("Daily", true));
                    writer.Write(" '; break;\n            }\n        }\n        else {\n            summary = '");
                    writer.Write(Tr.Do("Every", true));
                    writer.Write(" ' + $('#amount').val() + ' ';\n            switch ($('#repeattype').val()) {\n            case '2': summary += '");
                    writer.Write(Tr.Do("weeks on", true));
                    writer.Write(" '; break;\n            case '3': summary += '");
                    writer.Write(Tr.Do("months", true));
                    writer.Write(" '; break;\n            case '4': summary += '");
                    writer.Write(Tr.Do("years", true));
                    writer.Write(" '; break;\n            default: summary += '");
                    writer.Write(Tr.Do("days", true));
                    WriteUTF8ResourceString(writer, 54969, 353, true);

                    // Weekday names
                    writer.Write(Tr.Do("Monday", true));
                    // Checked boxes weekday1 to weekday7 map to Monday through Sunday, and
                    // dayscount counts how many were visited.
                    writer.Write("'; break;\n                case 'weekday2': weekdays += '");
                    writer.Write(Tr.Do("Tuesday", true));
                    writer.Write("'; break;\n                case 'weekday3': weekdays += '");
                    writer.Write(Tr.Do("Wednesday", true));
                    writer.Write("'; break;\n                case 'weekday4': weekdays += '");
                    writer.Write(Tr.Do("Thursday", true));
                    writer.Write("'; break;\n                case 'weekday5': weekdays += '");
                    writer.Write(Tr.Do("Friday", true));
                    writer.Write("'; break;\n                case 'weekday6': weekdays += '");
                    writer.Write(Tr.Do("Saturday", true));
                    writer.Write("'; break;\n                case 'weekday7': weekdays += '");
                    writer.Write(Tr.Do("Sunday", true));
                    // When no weekday is checked or all seven are, the summary says "all days"
                    // instead of listing seven names.
                    writer.Write("'; break;\n                }\n                dayscount++;\n            });\n            if (weekdays == '' || dayscount == 7) summary += '");
                    writer.Write(Tr.Do("all days", true));
                    // For monthly repeats, repeatby1 gives "on the" plus the selected week ordinal
                    // and weekday text; otherwise it uses "on day" plus the #monthday value.
                    writer.Write(" ';\n            else summary += weekdays + ' ';\n        }\n        else if ($('#repeattype').val() == '3') {\n            if ($('#repeatby1').prop('checked')) {\n                summary += '");
                    writer.Write(Tr.Do("on the ", true));
                    writer.Write("' + $('#monthweekday option:selected').text() + ' ' + $('#monthweekdayday option:selected').text();\n            }\n            else {\n                summary += '");
                    writer.Write(Tr.Do("on day", true));
                    // An end by occurrences appends ", N times"; an end date appends ", until" and
                    // the rest of that text from the next chunk.
                    writer.Write(" ' + $('#monthday').val();\n            }\n        }\n\n        if ($('#ends2').prop('checked')) summary += ', ' + $('#occurrences').val() + ' ");
                    writer.Write(Tr.Do("times", true));
                    writer.Write("';\n        else if ($('#ends3').prop('checked')) summary += ', ");
                    writer.Write(Tr.Do("until", true));
                    WriteUTF8ResourceString(writer, 55322, 264, true);

                    // Ticket selection
                    writer.Write(LS.General.PathPrefix());
                    // The selection dialog returns JSON: when Error is set, Emsg is shown in an
                    // alert; otherwise AddedRows[0][0] is used as the ticket id in the link and
                    // AddedRows[0][1] is shown after it.
                    writer.Write("helpdesk/HelpdeskActions2.aspx?action=selectticketforevent', '");
                    writer.Write(Tr.Do("Select ticket", true));
                    writer.Write("', function (data) {\n            data = JSON.parse(data);\n            if (data.Error) CustomAlert(data.Emsg, 'Error', 'error');\n            else {\n                var row = '<a href=\"");
                    writer.Write(LS.General.PathPrefix());
                    writer.Write("helpdesk/Ticket.aspx?tid=' + data.AddedRows[0][0] + '\" ");
                    // The target="_blank" attribute is written only when the request carries no
                    // event id.
                    if (Request["id"] == null)
                    {
                        Response.Write("target=\"_blank\"");
                    }
                    writer.Write(">#' + data.AddedRows[0][0] + ':&nbsp;' + data.AddedRows[0][1] + '</a><br/>';\n                row += '<a href=\"#\" id=\"deletescheduleticket\" class=\"btn\" style=\"margin-top: 5px; margin-right: 5px;\"><img align=\"absbottom\" alt=\"\" src=\"");
                    writer.Write(LS.General.PathPrefix());
                    writer.Write("images/delete16.png\" width=\"16\" height=\"16\"/>&nbsp;Remove</a>';\n                row += '<a href=\"#\" id=\"changescheduleticket\" class=\"btn\" style=\"margin-top: 5px;\"><img align=\"absbottom\" alt=\"\" src=\"");
                    writer.Write(LS.General.PathPrefix());
                    WriteUTF8ResourceString(writer, 55586, 481, true);
                    writer.Write(LS.General.PathPrefix());
                    WriteUTF8ResourceString(writer, 56067, 1266, true);

                    // Date validation
                    writer.Write(LS.User.Current().JDateFormat);
                    // If the parsed start date is later than the end date, the end date is set to
                    // the start date and its datepicker is set up again with the same user format
                    // and first weekday.
                    writer.Write("', $('#startdate').val()) > jQuery.datepicker.parseDate('");
                    writer.Write(LS.User.Current().JDateFormat);
                    writer.Write("', $('#enddate').val())) {\n            $('#enddate').val($('#startdate').val());\n            $(\"#enddate\").datepicker({ dateFormat: '");
                    writer.Write(LS.User.Current().JDateFormat);
                    writer.Write("', firstDay: '");
                    writer.Write(LS.User.Current().Firstdayofweek);
                    WriteUTF8ResourceString(writer, 57333, 7941, true);

                    // Make me creator / enable edit
                    writer.Write(LS.General.PathPrefix());
                    // After the makemecreator request returns, the calendar is rendered again,
                    // then the creator cell shows the current user's name and editing is switched
                    // on.
                    writer.Write("Calendar/CalendarActions.aspx?action=makemecreator&eventid=\" + eventid, function () {\n            renderCalendar(undefined, function () {\n                dit.remove();\n                $(\"#creatorCell\").text(\"");
                    // The display name is HTML-encoded before it goes into the double-quoted
                    // script string.
                    writer.Write(HttpUtility.HtmlEncode(LS.User.Current().Displayname));
                    // enableEdit undoes the read-only setup: OK is shown again and the Cancel
                    // label returns to a translated "Cancel".
                    writer.Write("\");\n                enableEdit();\n            });\n        });\n    });\n\n    function enableEdit() {\n        $(\"#dialogOK\").show();\n        $(\"#dialogCancel\").find(\".ui-button-text\").html('");
                    writer.Write(Tr.Do("Cancel", true));
                    WriteUTF8ResourceString(writer, 65274, 1774, true);

                    // Controls[0] must exist; an empty container makes this index throw, and
                    // nothing is rendered after the script in that case.
                    parameterContainer.Controls[0].RenderControl(writer);
                    writer.Write("\n");
                }

                #endregion
            }
        }
    }
}
