/*
 * Renders a calendar-reminders widget as raw HTML with an inline jQuery script, and the server
 * side does nothing else. Render writes everything in one pass: first the client handlers, then a
 * table of hdcache.EventReminders when the current user holds the Calendar permission, and finally
 * the output of AutoRefresh. Every jQuery selector is suffixed with TabControlID, so several
 * widget instances on one page keep separate handlers. The snooze, dismiss and clear actions
 * happen client-side as jQuery posts to helpdesk action pages, which is why view state and
 * postbacks are switched off.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using LS;
using LS.Models;
using LS.Enums;

public partial class Widgets_Tasks : LS.BaseControl
{
    /// <summary>
    /// Script fragment that continues a selector already written as '#widgettasksdiv' plus
    /// TabControlID. It reads the event ID from rel and the minutes from the sibling select, and
    /// removes the row before posting. It ends at "$.post('" so Render can append the path prefix
    /// and the snooze URL.
    /// </summary>
    private const string SnoozeScript = " .snoozeevent', function (e) {\n        e.preventDefault();\n        var id = $(this).attr('rel');\n        var min = $(this).parent().find('.snoozeselect').val();\n        $(this).closest('tr.eventRow').remove();\n        $.post('";
    /// <summary>
    /// Same shape as SnoozeScript, but it sends only the event ID. Render appends the prefix, then
    /// the dismiss URL, then the setEventsAmount call.
    /// </summary>
    private const string DismissScript = " .dismissevent', function (e) {\n        e.preventDefault();\n        var id = $(this).attr('rel');\n        $(this).closest('tr.eventRow').remove();\n        $.post('";
    /// <summary>
    /// Finishes the clear-event post, sending eid and rid, which is the reminder ID taken from
    /// data-info. It then opens the next handler up to '#widgettasksdiv', so the following write
    /// must be TabControlID.
    /// </summary>
    private const string CheckEventScript = "helpdesk/HelpdeskActions2.aspx?action=clearevent', { eid: id, rid: info });\n        $(this).closest('tr.eventRow').remove();\n    });\n    $(document).on('click', '#widgettasksdiv";
    /// <summary>
    /// Opens the title cell of a change-notification row. The leading "&gt;" closes the inner tr
    /// tag whose optional removedevent class was just written.
    /// </summary>
    private const string ReminderHeaderMarkup = ">\n                                        <td style=\"width: 100%;\">\n                                            <div>\n                                                <b style=\"white-space: nowrap;text-overflow: ellipsis;max-width: 360px;overflow: hidden;display: inline-block;\">";
    private const string ReminderDateMarkup = "</b>\n                                            </div>\n                                            <div>\n                                                <b style=\"color: #334499; font-weight: normal; font-size: 11px;\">@";
    /// <summary>
    /// Ends with an open data-id attribute, which Render fills with the event ID right after this
    /// fragment.
    /// </summary>
    private const string ReminderCheckMarkup = "</b>\n                                            </div>\n                                        </td>\n                                        <td valign=\"top\">\n                                            <b class=\"checkevent\" style=\"cursor: pointer;\" data-id=\"";

    /// <summary>
    /// Turns off caching in three ways, so each widget load or auto-refresh fetches current
    /// reminders rather than a stored copy.
    /// </summary>
    void Page_Init(Object sender, EventArgs e)
    {
        Response.CacheControl = "no-cache";
        Response.AddHeader("Pragma", "no-cache");
        Response.Expires = -1;
    }

    protected override void FrameworkInitialize()
    {
        // Base initialization runs first, and these settings override it. View state and event
        // validation are off because the output takes no server postbacks.
        base.FrameworkInitialize();
        ResponseEncoding = "utf-8";
        EnableViewState = false;
        EnableEventValidation = false;
    }

    protected override void Render(HtmlTextWriter writer)
    {
        // Application path prefix, placed before every generated URL and image path.
        string prefix = General.PathPrefix();

        // Sets the widget's title element, which is looked up in window.top's document, so the
        // widget can sit inside a frame.
        writer.Write("\n\n<script type=\"text/javascript\">\n    $(document).ready(function () {\n        $('#WTitle");
        writer.Write(TabControlID);
        writer.Write("', window.top.document).text('");
        writer.Write(Tr.Do("Calendar events", true));
        writer.Write("');\n    });\n\n    $(document).on('click', '#widgettasksdiv");
        writer.Write(TabControlID);
        // Row click on a nested table: middle button (which == 2) opens the edit page in a new
        // window, left button (which == 1) navigates there. Rows marked removedevent are ignored.
        writer.Write(" > div > table > tbody > tr', function (e) {\n        if (!$(this).hasClass('removedevent')) {\n            if (e.which == 2) window.open('");
        writer.Write(prefix);
        writer.Write("Calendar/Default.aspx?reid=' + $(this).attr('data-id') + '&edit=1');\n            else if (e.which == 1) window.location = '");
        writer.Write(prefix);
        writer.Write("Calendar/Default.aspx?reid=' + $(this).attr('data-id') + '&edit=1';\n        }\n    });\n    \n    $(document).on('click', '.taskstbl");
        writer.Write(TabControlID);
        // Handler for a table classed taskstbl. A row without data-id leads to the new-event page
        // instead of an existing event.
        writer.Write(" tr td', function (e) {\n        if ($(this).parent().attr('data-id') != undefined) {\n            if (e.which == 2) window.open('");
        writer.Write(prefix);
        writer.Write("Calendar/Default.aspx?reid=' + $(this).parent().attr('data-id'));\n            else if (e.which == 1) window.location = '");
        writer.Write(prefix);
        writer.Write("Calendar/Default.aspx?reid=' + $(this).parent().attr('data-id');\n        }\n        else {\n            if (e.which == 2) window.open('");
        writer.Write(prefix);
        writer.Write("Calendar/Default.aspx?new=1');\n            else if (e.which == 1) window.location = '");
        writer.Write(prefix);
        writer.Write("Calendar/Default.aspx?new=1';\n        }\n    });\n\n\n    $(document).on('click', '#widgettasksdiv");
        writer.Write(TabControlID);
        writer.Write(SnoozeScript);
        writer.Write(prefix);
        // The snooze post is sent without waiting for a reply, because the row was already
        // removed. return false stops the row-click handler from also navigating.
        writer.Write("helpdesk/HelpdeskActions2.aspx?action=snoozeevent', { eid: id, min: min });\n        return false;\n    });\n    $(document).on('click', '#widgettasksdiv");
        writer.Write(TabControlID);
        writer.Write(DismissScript);
        writer.Write(prefix);
        writer.Write("helpdesk/HelpdeskActions.aspx?action=dismissevent', { eid: id });\n        setEventsAmount();\n        return false;\n    });\n    $(document).on('click', '#widgettasksdiv");
        writer.Write(TabControlID);
        // Clicks on selects and links inside the widget stop propagating here. Without this,
        // choosing a snooze time or pressing a button would also trigger row navigation.
        writer.Write(" select, #widgettasksdiv");
        writer.Write(TabControlID);
        writer.Write(" a', function (e) {\n        e.stopPropagation();\n    });\n    $(document).on('click', '#widgettasksdiv");
        writer.Write(TabControlID);
        // Clears a change notification. Both default action and propagation are stopped, so the
        // row is not opened as well.
        writer.Write(" .checkevent', function (e) {\n        e.preventDefault();\n        e.stopPropagation();\n        var id = $(this).attr('data-id');\n        var info = $(this).attr('data-info');\n        $.post('");
        writer.Write(prefix);
        writer.Write(CheckEventScript);
        writer.Write(TabControlID);
        // This handler matches the reminder table Render writes directly under the widget div.
        // Rows without data-id, such as the "No events" row, lead to the new-event page.
        writer.Write(" > table > tbody > tr', function (e) {\n        if (!$(this).hasClass('removedevent')) {\n            if ($(this).attr('data-id') != undefined) {\n                if (e.which == 2) window.open('");
        writer.Write(prefix);
        writer.Write("Calendar/Default.aspx?reid=' + $(this).attr('data-id'));\n                else if (e.which == 1) window.location = '");
        writer.Write(prefix);
        writer.Write("Calendar/Default.aspx?reid=' + $(this).attr('data-id');\n            }\n            else {\n                if (e.which == 2) window.open('");
        writer.Write(prefix);
        writer.Write("Calendar/Default.aspx?new=1');\n                else if (e.which == 1) window.location = '");
        writer.Write(prefix);
        writer.Write("Calendar/Default.aspx?new=1';\n            }\n        }\n    });\n</script>\n\n<div class=\"dragbox-content\">\n    <div class=\"widgettasksdiv\" id=\"widgettasksdiv");
        writer.Write(TabControlID);
        writer.Write("\">\n        ");

        // Users without the Calendar permission get only a hidden placeholder div, with no table.
        if (LS.User.Current().IsInRole(Permission.Calendar))
        {
            writer.Write("\n            <table cellpadding=\"0\" style=\"width: 100%;\">\n                <tbody>\n                    ");
            foreach (EventNotification reminder in hdcache.EventReminders)
            {
                // A deleted or removed event gets no data-id and the removedevent class, so both
                // row-click handlers leave it alone.
                bool removed = reminder.ReminderTypes.Contains(EventInfoType.Deleted) || reminder.ReminderTypes.Contains(EventInfoType.Removed);

                writer.Write("\n\t                <tr title=\"");
                // The title attribute is attribute-encoded. The visible titles further down use
                // HtmlEncode.
                writer.Write(HttpUtility.HtmlAttributeEncode(reminder.Event.Title));
                writer.Write("\" ");
                if (!removed)
                {
                    writer.Write("class=\"popup eventRow\" data-id=\"");
                    writer.Write(reminder.Event.EventID);
                    // rel carries "cal||" plus the event ID alongside the popup class.
                    writer.Write("\" rel=\"cal||");
                    writer.Write(reminder.Event.EventID);
                    writer.Write("\"");
                }
                else
                {
                    writer.Write("class=\"removedevent eventRow\" style=\"cursor: default; background-color: #ffffff;\"");
                }
                writer.Write(">\n                        <td valign=\"top\"><img src=\"");
                writer.Write(prefix);
                writer.Write("images/date");
                // Picks the icon suffix. A non-reminder entry shows _delete if Deleted is among
                // its types, otherwise _edit. A reminder shows _repeat for a repeating event,
                // otherwise nothing. Example: a reminder for a repeating event gives
                // images/date_repeat.png.
                writer.Write(!reminder.ReminderTypes.Contains(EventInfoType.Reminder)
                    ? (reminder.ReminderTypes.Contains(EventInfoType.Deleted) ? "_delete" : "_edit")
                    : (reminder.Event.IsRepeating ? "_repeat" : ""));
                writer.Write(".png\" align=\"absbottom\" width=\"16\" height=\"16\" style=\"padding-top: 1px;\"/></td>\n                        <td>\n                            ");

                // Entries without the Reminder type are change notifications: title, what
                // happened, who did it and when, plus a tick to clear them. Entries with the
                // Reminder type get the snooze/dismiss block instead.
                if (!reminder.ReminderTypes.Contains(EventInfoType.Reminder))
                {
                    writer.Write("\n                                <table>\n                                    <tr ");
                    if (removed)
                    {
                        writer.Write("class=\"removedevent\" style=\"cursor: default; background-color: #ffffff;\"");
                    }
                    writer.Write(ReminderHeaderMarkup);
                    writer.Write(HttpUtility.HtmlEncode(reminder.Event.Title));
                    writer.Write("</b>\n                                            </div>\n                                            <div>\n                                                <b style=\"color: #334499; font-weight: normal;\">\n                                                    ");
                    // TranslateReminderTypes is called before ReminderTypeString is read, so the
                    // string reflects this entry's types.
                    reminder.TranslateReminderTypes();
                    writer.Write(HttpUtility.HtmlEncode(reminder.ReminderTypeString));
                    writer.Write(" ");
                    writer.Write(Tr.Do("by"));
                    writer.Write(" ");
                    // A missing user shows the translated "unknown" rather than failing on null.
                    writer.Write(HttpUtility.HtmlEncode(reminder.User != null ? reminder.User.Name : Tr.Do("unknown")));
                    writer.Write(".       ");
                    writer.Write(ReminderDateMarkup);
                    // The date uses the current user's date-and-time format.
                    writer.Write(reminder.Date.ToString(LS.User.Current().DateFormatTime));
                    writer.Write(ReminderCheckMarkup);
                    writer.Write(reminder.Event.EventID);
                    writer.Write("\" data-info=\"");
                    // ReminderID goes into data-info, and the clear handler posts it as rid
                    // together with the event ID.
                    writer.Write(reminder.ReminderID);
                    writer.Write("\" title=\"clear\"><img alt=\"\" src=\"");
                    writer.Write(prefix);
                    writer.Write("images/tick.png\"/></b>\n                                        </td>\n                                    </tr>\n                                </table>\n                            ");
                }
                else
                {
                    writer.Write("\n                                <div>\n                                    <a class=\"stoppropagation\" href=\"");
                    writer.Write(prefix);
                    writer.Write("Calendar/Default.aspx?reid=");
                    writer.Write(reminder.Event.EventID);
                    writer.Write("&edit=1\"><b style=\"white-space: nowrap;text-overflow: ellipsis;max-width: 360px;overflow: hidden;display: inline-block;\">");
                    writer.Write(HttpUtility.HtmlEncode(reminder.Event.Title));
                    writer.Write("</b></a>\n                                </div>\n                                <div>");
                    // All-day events show only the date plus "(all day)", and other events show
                    // date and time. For repeating events, the repeat summary is appended after a
                    // comma.
                    writer.Write((reminder.Event.IsAllDay
                        ? reminder.Date.ToString(LS.User.Current().DateFormat) + " (" + Tr.Do("all day") + ")"
                        : reminder.Date.ToString(LS.User.Current().DateFormatTime))
                        + (reminder.Event.IsRepeating ? ", " + reminder.Event.GetRepeatSummary() : ""));
                    writer.Write(" </div>\n                                    <div ");
                    // A reminder whose date has already passed gets its due text in red.
                    if (reminder.Date < DateTime.Now)
                    {
                        writer.Write("style=\"color: red;\"");
                    }
                    writer.Write(">");
                    writer.Write(reminder.DueString);
                    writer.Write("</div>\n                                    <div>\n                                        <select class=\"snoozeselect stylish\" style=\"margin-top: -1px; width: 175px;\">\n                                            ");
                    // Negative values (-5, -10, labelled "before start") are offered only while
                    // the reminder date is still in the future. Once it has passed, only forward
                    // snoozes remain.
                    if (reminder.Date > DateTime.Now)
                    {
                        writer.Write("\n                                                <optgroup class=\"removableoptgroup\">\n                                                    <option value=\"-5\">5 ");
                        writer.Write(Tr.Do("minutes"));
                        writer.Write(" ");
                        writer.Write(Tr.Do("before start"));
                        writer.Write("</option>\n                                                    <option value=\"-10\">10 ");
                        writer.Write(Tr.Do("minutes"));
                        writer.Write(" ");
                        writer.Write(Tr.Do("before start"));
                        writer.Write("</option>\n                                                </optgroup>\n                                            ");
                    }
                    writer.Write("\n                                            <optgroup label=\"--------------------\">\n                                                <option value=\"5\">5 ");
                    writer.Write(Tr.Do("minutes"));
                    writer.Write("</option>\n                                                <option value=\"10\">10 ");
                    writer.Write(Tr.Do("minutes"));
                    writer.Write("</option>\n                                                <option value=\"15\">15 ");
                    writer.Write(Tr.Do("minutes"));
                    writer.Write("</option>\n                                                <option value=\"30\">30 ");
                    writer.Write(Tr.Do("minutes"));
                    writer.Write("</option>\n                                            </optgroup>\n                                            <optgroup label=\"--------------------\">\n                                                ");
                    // hours doubles each pass: 1, 2, 4, 8. It stops at 16 because 16 < 9 fails, so
                    // four options are written, valued 60, 120, 240 and 480 minutes.
                    for (int hours = 1; hours < 9; hours += hours)
                    {
                        writer.Write("\n                                                    <option value=\"");
                        writer.Write(hours * 60);
                        writer.Write("\">");
                        writer.Write(hours);
                        writer.Write(" ");
                        writer.Write(Tr.Do("hours"));
                        writer.Write("</option>    \n                                                ");
                    }
                    // Option values are minutes: 720 is 12 hours, and the day and week options
                    // below are multiples of 1440.
                    writer.Write("\n                                                <option value=\"720\">0.5 ");
                    writer.Write(Tr.Do("days"));
                    writer.Write("</option>\n                                            </optgroup>\n                                            <optgroup label=\"--------------------\">\n                                                <option value=\"1440\">1 ");
                    writer.Write(Tr.Do("day"));
                    writer.Write("</option>\n                                                <option value=\"2880\">2 ");
                    writer.Write(Tr.Do("days"));
                    writer.Write("</option>\n                                                <option value=\"4320\">3 ");
                    writer.Write(Tr.Do("days"));
                    writer.Write("</option>\n                                                <option value=\"5760\">4 ");
                    writer.Write(Tr.Do("days"));
                    writer.Write("</option>\n                                            </optgroup>\n                                            <optgroup label=\"--------------------\">\n                                                <option value=\"10080\">1 ");
                    writer.Write(Tr.Do("week"));
                    writer.Write("</option>\n                                                <option value=\"20160\">2 ");
                    writer.Write(Tr.Do("weeks"));
                    // The snooze and dismiss links carry the event ID in rel. That is where
                    // SnoozeScript and DismissScript read it.
                    writer.Write("</option>\n                                            </optgroup>\n                                        </select>\n                                        <a style=\"margin-left: 2px;\" href=\"#\" rel=\"");
                    writer.Write(reminder.Event.EventID);
                    writer.Write("\" class=\"snoozeevent btn\"><b style=\"font-weight: normal;\">");
                    writer.Write(Tr.Do("Snooze"));
                    writer.Write("</b></a>\n                                        <a style=\"margin: 0 2px;\" href=\"#\" rel=\"");
                    writer.Write(reminder.Event.EventID);
                    writer.Write("\" class=\"dismissevent btn\">\n                                            <b style=\"font-weight: normal;\">");
                    writer.Write(Tr.Do("Dismiss"));
                    writer.Write("</b>\n                                        </a>\n                                    </div>\n                            ");
                }

                // Reminder entries get an extra spacer after their controls. Change notifications
                // do not.
                if (reminder.ReminderTypes.Contains(EventInfoType.Reminder))
                {
                    writer.Write("\n                                <br/><div>&nbsp;</div>\n                            ");
                }
                writer.Write("\n                            \n                        </td>\n                    </tr>\n                ");
            }

            // With no reminders, this one row is written. It has no data-id, so clicking it opens
            // the new-event page.
            if (hdcache.EventReminders.Count == 0)
            {
                writer.Write("\n                    <tr><td>");
                writer.Write(Tr.Do("No events"));
                writer.Write(". ");
                writer.Write(Tr.Do("Click here to add a new event"));
                writer.Write(".</td></tr>  \n                ");
            }
            writer.Write("\n                </tbody>\n            </table>\n        ");
        }
        else
        {
            // This placeholder is hidden and empty, but it keeps its layout space and the id
            // eventreminders.
            writer.Write("\n            <div style=\"display: inline-block;margin-top: 8px; margin-right: 11px; width: 20px; visibility: hidden;\" id=\"eventreminders\"></div>\n        ");
        }

        writer.Write("\n    </div>\n\n    ");
        // The output of AutoRefresh(50) is written last, inside the dragbox-content div, after the
        // widget body.
        writer.Write(AutoRefresh(50));
        writer.Write("\n</div>");
    }
}
