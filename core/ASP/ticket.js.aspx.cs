/*
 * Renders the ticket page's JavaScript as one response, from a page class that asks for read-only
 * session state so ASP.NET does not take the exclusive session lock for it. One render method
 * writes fixed script chunks, read from a UTF-8 resource by offset and length, in turn with
 * computed values: translations from LS.Tr.Do, LS.General.PathPrefix() and the current user's date
 * and time formats. Server-side tests on the "access" query value, the ticket's edit rights and
 * the user's roles decide which parts of the script are written, so different users can receive
 * different code.
 */
namespace ASP {
    using System;
    using System.Linq;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    ///js_ticket_js_aspx
    ///</summary>
    public partial class js_ticket_js_aspx : global::LS.NoViewStatePage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Writes the ticket page script as one stream. Fixed script chunks alternate with values
        /// computed per request: translations, the path prefix, user date and time formats. Each
        /// chunk ends partway through a JavaScript statement that the next write completes, so the
        /// writes must stay in this order.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            
    // The tracing calls take the source path, a start position, a length and a flag. Positions run
    // on without gaps: 165 + 258 = 423, which is where the next traced block starts. The flag is
    // true around fixed text, whether it is a resource chunk or an inline literal. It is false
    // around computed values and around C# control statements such as this block, the edit-rights
    // test and the role test further down.
    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 165, 258, false);

            // Expires is in minutes, so 10080 is seven days (7 × 24 × 60). The browser may reuse
            // this output for that long, even though it contains the user's translations, formats
            // and rights-dependent parts.
            Response.Expires = 10080;

            // Only the exact value "1" selects the full script. Any other value, or no "access"
            // parameter, skips to the else branch near the end, which emits only the left-menu
            // layout code.
            if(Request["access"] == "1"){

    // Each path pairs one begin with one end. When access is not "1", the begin opened above this
    // if is closed by the end call inside the else branch near the bottom, not by this one. The
    // rights and role tests further down straddle their braces in the same way, so moving a
    // tracing call across a brace leaves a trace unclosed on one path.
    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 423, 683, true);
    
            // Resource chunks are read by offset and length and are contiguous. For example,
            // 411818 + 683 = 412501, which is the offset of the next chunk. Changing a length
            // shifts every later offset.
            WriteUTF8ResourceString(__w,411818, 683, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 1106, 25, false);

     // The prefix is joined to the relative path in the following chunk with no separator added.
     // So a prefix of "/" with "helpdesk/x.aspx" gives "/helpdesk/x.aspx".
     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 1131, 5671, true);

            // The calls to WriteUTF8ResourceString all pass true as the last argument; only the
            // offset and length change. Chunks inside the server-side if blocks keep the same
            // running offsets as the chunks around them. So the resource holds every chunk whether
            // or not its branch runs, and a skipped branch just leaves its bytes unread.
            WriteUTF8ResourceString(__w,412501, 5671, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 6802, 47, false);

    // Translated texts land in the middle of script string literals that the chunks next to them
    // open and close. The quote style of those chunks therefore decides which characters in a
    // translation would end the string early. Most of these calls pass true as the second argument
    // to LS.Tr.Do.
    __w.Write(LS.Tr.Do("Unexpected error occurred", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 6849, 1159, true);

            WriteUTF8ResourceString(__w,418172, 1159, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 8008, 63, false);

    // Many confirmation keys end without a question mark. Where a mark appears in a visible
    // literal further down, it is written just after the translation, for example "?';". So the
    // key and the literal together form the full question.
    __w.Write(LS.Tr.Do("Are you sure you want to remove this event", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 8071, 720, true);

            WriteUTF8ResourceString(__w,419331, 720, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 8791, 80, false);

    __w.Write(LS.Tr.Do("Are you sure you want to remove this asset from this ticket", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 8871, 1388, true);

            WriteUTF8ResourceString(__w,420051, 1388, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 10259, 25, false);

     // LS.General.PathPrefix() is called again at each of its many writes rather than stored. Each
     // write is followed by fixed text that holds the relative part of a URL or image path.
     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 10284, 421, true);

            WriteUTF8ResourceString(__w,421439, 421, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 10705, 30, false);

    // The "Add event" text is written without changes, while the button label of the same dialog a
    // few writes later goes through UCaseFirst and HtmlEncode.
    __w.Write(LS.Tr.Do("Add event", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 10735, 1023, true);

            WriteUTF8ResourceString(__w,421860, 1023, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 11758, 44, false);

    // The button label is translated, passed through LS.Strings.UCaseFirst and then HTML-encoded
    // before it enters the script. HtmlEncode turns &, <, > and double quotes into entities. The
    // literal written next closes this label with a single quote.
    __w.Write(System.Web.HttpUtility.HtmlEncode(LS.Strings.UCaseFirst(LS.Tr.Do("Add", true))));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 11802, 224, true);

    // This literal first closes the quoted button label opened by the previous chunk, then opens
    // the options object. The label written just before must not contain an unescaped single
    // quote.
    __w.Write("\', tmprow,undefined, {preSubmitCheck : function () {\n                    if($(\"#schedulestate\").val() == 1){\n                        var openRequiredFields;\n                        $.ajax({\n                            url: \"");

    __PageInspector_EndRenderTracing(__w);

    // The body of preSubmitCheck only runs its request when #schedulestate holds 1. The loose ==
    // comparison accepts the field's string value "1" as equal to the number 1.
    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 12026, 25, false);

     // The AJAX url inside preSubmitCheck begins with the prefix written here. The rest of the URL
     // and of the request options is continued by the resource chunk written right after.
     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 12051, 1033, true);

            WriteUTF8ResourceString(__w,422883, 1033, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 13084, 45, false);

    // The event start is parsed with the user's moment-style short time format. The end time at
    // line 145 uses the same format, so both sides of the duration check parse identically.
    __w.Write(LS.User.Current().JMomentShortTimeFormat);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 13129, 111, true);

    // The end moment is parsed from the #enddate value, one space and the #txtEnd value. The
    // user's format, written next, is the second argument of moment, so the date and time fields
    // must match that format for the comparison below to get valid moments.
    __w.Write("\");\n                                    var end = new moment($(\"#enddate\").val()  + \" \" + $(\"#txtEnd\").val(), \"");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 13240, 45, false);

    __w.Write(LS.User.Current().JMomentShortTimeFormat);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 13285, 185, true);

    // The warning appears only when the all-day box is unchecked and the end is more than one day
    // after the start. For example, 09:00 to 09:00 the next day is exactly 1 day and does not
    // warn; 09:00 to 09:01 the next day does.
    __w.Write("\");\n                                    if (!form.find(\"#alllday\").is(\":checked\") && moment.duration(end.diff(start)).asDays() > 1) {\n                                        message = \"");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 13470, 86, false);

    // HtmlEncode matters here because the warning sits inside a double-quoted script string. The
    // apostrophe in "event's" is harmless there, and a double quote in a translation would become
    // &quot; instead of closing the string. This call passes only the text to LS.Tr.Do, without
    // the second argument used elsewhere.
    __w.Write(System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("The event's duration is larger than a day. Are you sure this is correct?")));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 13556, 226, true);

    // This literal closes the warning string, the if, the check function and the dialog call, then
    // the enclosing handler. After that it starts the datetimepicker options, with dateFormat
    // opened in single quotes for the value written next.
    __w.Write("\";\n                                    }\n                                    return message;\n                                }\n            });\n\n\n        });\n\n        $(\".datepicker\").datetimepicker({ \n            dateFormat: \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 13782, 36, false);

    // The same user property is used again near the end, HTML-encoded, as the format argument of
    // $.datepicker.formatDate in the note-update text. Changing JDateFormat therefore affects both
    // the picker and that text.
    __w.Write(LS.User.Current().JDateFormat);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 13818, 28, true);

    // timeFormat is opened in single quotes. It is closed by the chunk after the culture pattern,
    // so that chunk must begin with the matching quote.
    __w.Write("\', \n            timeFormat:\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 13846, 63, false);

    // The picker's time format comes from the request thread's current culture, not from the
    // user's own format used at line 133. The two can differ.
    __w.Write(System.Web.HttpUtility.HtmlEncode(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 13909, 1969, true);

            WriteUTF8ResourceString(__w,423916, 1969, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 15878, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 15903, 90, true);

    // The client picker is opened with single=1 for this ticket; the ticket id comes from the page
    // variable window.ticketid at run time.
    __w.Write("helpdesk/HelpdeskActions.aspx?action=selectclient&tid=\' + window.ticketid + \'&single=1\', \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 15993, 33, false);

    // "Change user" is the second argument after the client-picker URL, the position where the
    // merge call further down passes its fixed 'Merge ticket' text.
    __w.Write(LS.Tr.Do("Change user", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 16026, 1376, true);

            WriteUTF8ResourceString(__w,425885, 1376, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 17402, 61, false);

    // These two texts form one sentence joined by ". ".
    __w.Write(LS.Tr.Do("The file is too big to upload to the webserver", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 17463, 2, true);

    __w.Write(". ");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 17465, 36, false);

    __w.Write(LS.Tr.Do("Maximum file size is", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 17501, 1722, true);

            WriteUTF8ResourceString(__w,427261, 1722, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 19223, 57, false);

    __w.Write(LS.Tr.Do("These files can no longer be found:", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 19280, 351, true);

            WriteUTF8ResourceString(__w,428983, 351, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 19631, 75, false);

    // This sentence and the one after it form one confirmation question. The fixed literal between
    // them supplies the punctuation.
    __w.Write(LS.Tr.Do("This message appears to contain no attachments or text", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 19706, 7, true);

    // The literal adds a period and a <br/> tag between the two translations, so the combined
    // message is meant for an element that renders HTML.
    __w.Write(".<br/> ");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 19713, 53, false);

    __w.Write(LS.Tr.Do("Are you sure you want to send it", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 19766, 686, true);

            WriteUTF8ResourceString(__w,429334, 686, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 20452, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 20477, 572, true);

            WriteUTF8ResourceString(__w,430020, 572, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 21049, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 21074, 91, true);

    // closing=1 is added to the edit request only on this close path. The plain edit request at
    // line 1627 omits it.
    __w.Write("helpdesk/HelpdeskActions.aspx?action=savefrmticket&id=\' + window.ticketid + \'&closing=1\', \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 21165, 31, false);

    // "Edit Ticket" titles the edit dialog here and is written again for the plain edit request
    // and for the second close path. Changing the key means changing it in each place.
    __w.Write(LS.Tr.Do("Edit Ticket", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 21196, 1726, true);

            WriteUTF8ResourceString(__w,430592, 1726, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 22922, 28, false);

    // "KB link" is the label of an anchor opened by the chunk before. The literal after closes
    // that anchor and adds a thin vertical separator paragraph floated to the left.
    __w.Write(LS.Tr.Do("KB link", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 22950, 248, true);

    // The appended anchor gets the id inserttemplate. The delegated click handler written much
    // later, $(document).on('click', '#inserttemplate', ...), picks it up. It works even though
    // this link is added to the editor toolbar at run time, because the handler is bound on
    // document.
    __w.Write("</a><p style=\"border-right: solid 1px #cccccc; display: block; float: left; margin-top: 5px;\">&nbsp;</p>\';\n            }\n            $(\'.cleditorToolbar\').append(inserts + \'<a style=\"margin-left: 5px; margin-top: 1px;\" href=\"#\" id=\"inserttemplate\">");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 23198, 29, false);

    __w.Write(LS.Tr.Do("Template", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 23227, 889, true);

            WriteUTF8ResourceString(__w,432318, 889, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 24116, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 24141, 986, true);

            WriteUTF8ResourceString(__w,433207, 986, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 25127, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 25152, 5243, true);

            WriteUTF8ResourceString(__w,434193, 5243, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 30395, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 30420, 77, true);

    // addfromoutside sends the ticket id as id. The literal ends with the opening quote of the
    // dialog title, which the HTML-encoded "Add CC user" text then fills.
    __w.Write("helpdesk/HelpdeskActions.aspx?action=addfromoutside&id=\' + window.ticketid, \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 30497, 32, false);

    __w.Write(System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("Add CC user", true)));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 30529, 1571, true);

            WriteUTF8ResourceString(__w,439436, 1571, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 32100, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 32125, 54, true);

    // The "\\/" in this C# literal reaches the script as "\/" so that a closing tag inside the
    // string does not end an enclosing script element.
    __w.Write("images/arrowtop.png\" alt=\"\" width=\"16\" height=\"16\"\\/> ");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 32179, 30, false);

    // The arrow image and the "Go to top" text are written twice in a row, each time after its own
    // prefix write. The two copies sit at different places in the script, so both must be changed
    // together.
    __w.Write(LS.Tr.Do("Go to top", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 32209, 548, true);

            WriteUTF8ResourceString(__w,441007, 548, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 32757, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 32782, 54, true);

    __w.Write("images/arrowtop.png\" alt=\"\" width=\"16\" height=\"16\"\\/> ");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 32836, 30, false);

    __w.Write(LS.Tr.Do("Go to top", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 32866, 697, true);

            WriteUTF8ResourceString(__w,441555, 697, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 33563, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 33588, 277, true);

            WriteUTF8ResourceString(__w,442252, 277, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 33865, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 33890, 384, true);

            WriteUTF8ResourceString(__w,442529, 384, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 34274, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 34299, 2258, true);

            WriteUTF8ResourceString(__w,442913, 2258, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 36557, 51, false);

    __w.Write(LS.Tr.Do("This ticket is being edited by", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 36608, 3131, true);

            WriteUTF8ResourceString(__w,445171, 3131, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 39739, 26, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 39765, 112, true);

    // data.TicketData is indexed by position: [0] is the agent name shown, [7] the icon file name,
    // [11] the priority text. Reordering the server array changes what appears here.
    __w.Write("images/\' + data.AgentImg + \'\" align=\"absbottom\" width=\"16\" height=\"16\"/> \' + data.TicketData[0]).attr(\'title\', \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 39877, 26, false);

    // The translated "Agent" text becomes the title attribute of the element whose content was
    // just set to the agent icon and name. Hovering therefore shows the role, not the name.
    __w.Write(LS.Tr.Do("Agent", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 39903, 293, true);

            WriteUTF8ResourceString(__w,448302, 293, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 40196, 26, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 40222, 72, true);

    // The pick-up link is built from the prefixed user--arrow icon, a non-breaking space and the
    // translated "Pick up" text, closed by the literal that follows.
    __w.Write("images/user--arrow.png\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 40294, 28, false);

    __w.Write(LS.Tr.Do("Pick up", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 40322, 88, true);

    // In the else branch, the .Cagent content is replaced with the translated "Unassigned" text
    // instead of the agent name or the pick-up link.
    __w.Write("</a>\');\n                        } else {\n                            $(\'.Cagent\').html(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 40410, 29, false);

    __w.Write(LS.Tr.Do("Unassigned", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 40439, 444, true);

            WriteUTF8ResourceString(__w,448595, 444, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 40883, 26, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 40909, 130, true);

    // The status icon path ends with TicketData[7]. The next statement points the page's shortcut
    // icon link at a path starting with the same prefix, so the browser tab icon changes with the
    // status icon.
    __w.Write("helpdesk/icons/\' + data.TicketData[7]);\n                        \n                    $(\'link[rel=\"shortcut icon\"]\').attr(\'href\', \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 41039, 26, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 41065, 341, true);

            WriteUTF8ResourceString(__w,449039, 341, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 41406, 26, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 41432, 298, true);

            WriteUTF8ResourceString(__w,449380, 298, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 41730, 30, false);

    __w.Write(LS.Tr.Do("Priority", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 41760, 74, true);

    // The priority is written to two elements; the second repeats the label in bold.
    __w.Write(": \' + data.TicketData[11]);\n                    $(\'.Cpriority2\').html(\'<b>");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 41834, 30, false);

    // The second priority label is the same translation again. The literal before wraps it in <b>,
    // and the chunk after continues the value.
    __w.Write(LS.Tr.Do("Priority", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 41864, 602, true);

            WriteUTF8ResourceString(__w,449678, 602, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 42466, 50, false);

    __w.Write(LS.Tr.Do("other users are adding a note", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 42516, 141, true);

    // The plural text is shown when more than one other user is adding a note. Otherwise the fixed
    // "1" plus the singular text is used.
    __w.Write("</td><td>(\' + data.NoteUsers + \')</td><td>......</td></tr></table>\');\n                        else $(\'#addingnotes\').html(\'<table><tr><td> 1 ");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 42657, 48, false);

    __w.Write(LS.Tr.Do("other user is adding a note", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 42705, 991, true);

            WriteUTF8ResourceString(__w,450280, 991, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 43696, 42, false);

    // "Note editing history" is used as a title attribute here. The literal after it closes the
    // attribute with a double quote and opens an img whose src starts with the prefix.
    __w.Write(LS.Tr.Do("Note editing history", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 43738, 19, true);

    __w.Write("\"><img alt=\"\" src=\"");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 43757, 26, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 43783, 2192, true);

            WriteUTF8ResourceString(__w,451271, 2192, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 45975, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 46000, 246, true);

    // An icon is drawn at 25% opacity unless value[1] equals that icon's data-type. With value[1]
    // = '2', only the type-2 icon stays fully visible.
    __w.Write("images/agent.png\" width=\"16\" height=\"16\"/></td>\';\n                        tr += \'<td style=\"text-align: center; \' + (value[1] != \'2\' ? \'opacity: 0.25; filter: alpha(opacity=25);\' : \'\') + \'\" data-type=\"2\" class=\"subscriptionitem\"><img alt=\"\" src=\"");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 46246, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 46271, 245, true);

    // The type-3 icon repeats the opacity rule with '3'. The value compared and the data-type
    // attribute must carry the same number, or that icon can never appear fully visible.
    __w.Write("images/note.gif\" width=\"16\" height=\"16\"/></td>\';\n                        tr += \'<td style=\"text-align: center; \' + (value[1] != \'3\' ? \'opacity: 0.25; filter: alpha(opacity=25);\' : \'\') + \'\" data-type=\"3\" class=\"subscriptionitem\"><img alt=\"\" src=\"");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 46516, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 46541, 270, true);

            WriteUTF8ResourceString(__w,453463, 270, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 46811, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 46836, 936, true);

            WriteUTF8ResourceString(__w,453733, 936, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 47772, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 47797, 86, true);

    // data.Flag has the form "days|colour". For example, "3|red" gives flag_red.png and "Follow
    // up: 3 days", "0|red" gives "Follow up: today", and colour "blue" shows no day text at all.
    __w.Write("images/flag_\' + data.Flag.split(\'|\')[1] + \'.png\" alt=\"\" width=\"16\" height=\"16\"/>&nbsp;");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 47883, 30, false);

    __w.Write(LS.Tr.Do("Follow up", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 47913, 88, true);

    // Each test splits data.Flag again, reading index 1 as the colour and index 0 as the day
    // count. The value must have the days|colour form for both parts to be found. A colour of blue
    // ends the text after the label, before any colon.
    __w.Write("\' + (data.Flag.split(\'|\')[1] == \'blue\' ? \'\' : \': \' + (data.Flag.split(\'|\')[0] == \'0\' ? \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 48001, 26, false);

    __w.Write(LS.Tr.Do("today", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 48027, 33, true);

    __w.Write("\' : (data.Flag.split(\'|\')[0] + \' ");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 48060, 25, false);

    // The same "days" translation is used again in the time-worked summary further down, so
    // changing it changes both places.
    __w.Write(LS.Tr.Do("days", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 48085, 1114, true);

            WriteUTF8ResourceString(__w,454669, 1114, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 49199, 39, false);

    __w.Write(LS.Tr.Do("Try resending note", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 49238, 6926, true);

            WriteUTF8ResourceString(__w,455783, 6926, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 56164, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 56189, 164, true);

    // User links carry username and domain as separate query values taken from value[2] and
    // value[3].
    __w.Write("user.aspx?username=\' + value[2] + \'&userdomain=\' + value[3] + \'\">\' + value[1] + \'</a>\';\n        } else if(window.assetmanagement){\n            userdata = \'<a href=\"");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 56353, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 56378, 730, true);

            WriteUTF8ResourceString(__w,462709, 730, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 57108, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 57133, 623, true);

            WriteUTF8ResourceString(__w,463439, 623, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 57756, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 57781, 219, true);

    // The popup rel value lists the domain first and the username second, "u||" + value[3] + "||"
    // + value[2], which is the reverse of their order in the query string. Code that reads rel
    // must split on "||" in that order.
    __w.Write("user.aspx?username=\' + value[2] + \'&userdomain=\' + value[3] + \'\" class=\"popup\" rel=\"u||\' + value[3] + \'||\' + value[2] + \'\">\' + value[1] + \'</a>\';\n            } else\n            {\n                clienthtml += \'<a href=\"");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 58000, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 58025, 1113, true);

            WriteUTF8ResourceString(__w,464062, 1113, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 59138, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 59163, 223, true);

    // The phone cell shows value[8]. The mobile row that follows is added only when value[9] is
    // not the empty string.
    __w.Write("images/tel2.gif\" width=\"18\" height=\"15\" hspace=\"4\" /></td><td>\' + value[8] + \'</td></tr>\';\n        }\n        if (value[9] != \'\') \n        {\n            clienthtml += \'<tr><td width=\"16\" align=\"right\" valign=\"top\"><img src=\"");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 59386, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 59411, 251, true);

    // Ticket count, first and last are shown only when parseInt(value[11]) is above 1. A client
    // with one ticket, or a non-numeric count, gets none of these rows.
    __w.Write("images/mobile-phone.png\" width=\"16\" height=\"16\" hspace=\"4\" /></td><td>\' + value[9] + \'</td></tr>\';\n        }\n        if(parseInt(value[11]) > 1)\n        {\n            clienthtml += \'<tr><td align=\"right\" valign=\"top\" style=\"white-space: nowrap;\"><b># ");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 59662, 23, false);

    __w.Write(LS.Tr.Do("tickets", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 59685, 115, true);

    __w.Write(":</b>&nbsp;</td><td>\' + value[11] + \'</td></tr>\';\n            clienthtml += \'<tr><td align=\"right\" valign=\"top\"><b>");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 59800, 21, false);

    __w.Write(LS.Tr.Do("First", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 59821, 115, true);

    // "First" and "Last" come from value[12] and value[13]. Each sits in its own row with a bold
    // translated label, and the colon after the label is fixed text.
    __w.Write(":</b>&nbsp;</td><td>\' + value[12] + \'</td></tr>\';\n            clienthtml += \'<tr><td align=\"right\" valign=\"top\"><b>");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 59936, 20, false);

    __w.Write(LS.Tr.Do("Last", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 59956, 200, true);

    // The info row is added only when value[10] is not empty. Its bold label cell carries an
    // inline colour style.
    __w.Write(":</b>&nbsp;</td><td>\' + value[13] + \'</td></tr>\';\n        }\n        if (value[10] != \'\') \n        {\n            clienthtml += \'<tr><td width=\"16\" align=\"right\" valign=\"top\" style=\"color: #2222bb;\"><b>");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 60156, 20, false);

    __w.Write(LS.Tr.Do("Info", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 60176, 514, true);

            WriteUTF8ResourceString(__w,465175, 514, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 60690, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 60715, 128, true);

    // The CC user is removed by value[0] for this ticket; the link targets the deleteccuser action
    // directly.
    __w.Write("helpdesk/HelpdeskActions.aspx?action=deleteccuser&tid=\' + window.ticketid + \'&uid=\' + value[0] + \'\"><img align=\"absbottom\" src=\"");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 60843, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 60868, 164, true);

    // The remove link closes here. The next block is added only when both value[2] and value[3]
    // are non-empty, the same two fields the user links use for username and domain.
    __w.Write("images/user-delete.png\" alt=\"edit\" width=\"16\" height=\"16\"/></a>\';\n        }\n        if(value[2] != \'\' && value[3] != \'\')\n        {\n            cchtml += \'<img src=\"");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 61032, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 61057, 304, true);

            WriteUTF8ResourceString(__w,465689, 304, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 61361, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 61386, 678, true);

            WriteUTF8ResourceString(__w,465993, 678, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 62064, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 62089, 215, true);

    // The CC user popup link repeats the client link's pattern: username and domain in the query
    // string, and the reversed domain||username pair in rel. The else branch after it starts a
    // plain link instead.
    __w.Write("user.aspx?username=\' + value[2] + \'&userdomain=\' + value[3] + \'\" class=\"popup\" rel=\"u||\' + value[3] + \'||\' + value[2] + \'\">\' + value[1] + \'</a>\';\n            } else\n            {\n                cchtml += \'<a href=\"");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 62304, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 62329, 1065, true);

            WriteUTF8ResourceString(__w,466671, 1065, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 63394, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 63419, 194, true);

    // CC rows put the phone in value[7]. Client rows read the phone from value[8], so the two
    // arrays do not share positions for the phone.
    __w.Write("images/tel2.gif\" width=\"18\" height=\"15\" /></td><td>\' + value[7] + \'</td></tr>\';\n        }\n        if (value[9] != \'\') \n        {\n            cchtml += \'<tr><td width=\"16\" valign=\"top\"><img src=\"");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 63613, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 63638, 416, true);

            WriteUTF8ResourceString(__w,467736, 416, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 64054, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 64079, 86, true);

    // Making the ticket personal swaps the icon to user_comment_del.png and the label to "Unset
    // personal". The other branch further down restores user_comment.png and "Set personal".
    __w.Write("images/user_comment_del.png\');\n                $(\'#setpersonalon\').find(\'span\').html(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 64165, 35, false);

    __w.Write(LS.Tr.Do("Unset personal", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 64200, 118, true);

    // Isetpersonal suppresses the info alert once and is then reset to false. Only the next change
    // shows the alert.
    __w.Write("\');\n                $(\'#setpersonalon\').attr(\'id\', \'setpersonaloff\');\n                if (!Isetpersonal) CustomAlert(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 64318, 50, false);

    __w.Write(LS.Tr.Do("Ticket has been made personal", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 64368, 124, true);

    __w.Write(".\', \'Info\', \'info\');\n                Isetpersonal = false;\n            }\n            $(\'#notetype option[value=\"1\"]\').html(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 64492, 35, false);

    // The #notetype option with value 1 is relabelled to match the state: "Personal reply" in this
    // branch, "Public reply" in the other.
    __w.Write(LS.Tr.Do("Personal reply", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 64527, 122, true);

    // The else branch first hides every .ticketispersonal element, then swaps the icon and label
    // back.
    __w.Write("\');\n        } else {\n            $(\'.ticketispersonal\').hide();\n            $(\'#setpersonaloff\').find(\'img\').attr(\'src\', \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 64649, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 64674, 79, true);

    __w.Write("images/user_comment.png\');\n            $(\'#setpersonaloff\').find(\'span\').html(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 64753, 33, false);

    __w.Write(LS.Tr.Do("Set personal", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 64786, 117, true);

    // Changing the id from setpersonaloff to setpersonalon, and the reverse in the other branch,
    // lets the same element be found under the opposite id the next time the state changes. Each
    // branch looks the element up by the id it holds at that moment.
    __w.Write("\');\n            $(\'#setpersonaloff\').attr(\'id\', \'setpersonalon\');\n            $(\'#notetype option[value=\"1\"]\').html(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 64903, 33, false);

    __w.Write(LS.Tr.Do("Public reply", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 64936, 637, true);

            WriteUTF8ResourceString(__w,468152, 637, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 65573, 26, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 65599, 346, true);

            WriteUTF8ResourceString(__w,468789, 346, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 65945, 26, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 65971, 491, true);

            WriteUTF8ResourceString(__w,469135, 491, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 66462, 26, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 66488, 85, true);

    // The quotes are escaped twice because this markup sits inside a double-quoted JavaScript
    // string.
    __w.Write("images/imessage-32.png\\\" width=\\\"32\\\" height=\\\"32\\\" style=\\\"display: none;\\\" title=\\\"");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 66573, 39, false);

    // The personal marker image starts hidden through the inline display: none in the literal
    // above. The script shows it later; the translated text serves as its title.
    __w.Write(LS.Tr.Do("Ticket is personal", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 66612, 406, true);

            WriteUTF8ResourceString(__w,469626, 406, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 67018, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 67043, 233, true);

    // This is the same popup user link as in the client and CC rows. It is built inside a
    // double-quoted script string here, so attribute quotes are written as \" and the variables
    // are username, userdomain and name instead of array fields.
    __w.Write("user.aspx?username=\" + username + \"&userdomain=\" + userdomain + \"\\\" class=\\\"popup\\\" rel=\\\"u||\" + userdomain + \"||\" + username + \"\\\">\" + name + \"</a>\";\n                } else\n                {\n                    buffer += \"<a href=\\\"");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 67276, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 67301, 608, true);

            WriteUTF8ResourceString(__w,470032, 608, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 67909, 39, false);

    // "Set time worked on" becomes a link title. The literal after it closes the attribute and
    // opens an image whose src begins with the prefix.
    __w.Write(LS.Tr.Do("Set time worked on", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 67948, 19, true);

    __w.Write("\"><img alt=\"\" src=\"");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 67967, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 67992, 307, true);

            WriteUTF8ResourceString(__w,470640, 307, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 68299, 26, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 68325, 2137, true);

            WriteUTF8ResourceString(__w,470947, 2137, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 70462, 26, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 70488, 540, true);

            WriteUTF8ResourceString(__w,473084, 540, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 71028, 26, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 71054, 85, true);

    __w.Write("images/imessage-32.png\\\" width=\\\"32\\\" height=\\\"32\\\" style=\\\"display: none;\\\" title=\\\"");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 71139, 39, false);

    __w.Write(LS.Tr.Do("Ticket is personal", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 71178, 397, true);

            WriteUTF8ResourceString(__w,473624, 397, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 71575, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 71600, 233, true);

    __w.Write("user.aspx?username=\" + username + \"&userdomain=\" + userdomain + \"\\\" class=\\\"popup\\\" rel=\\\"u||\" + userdomain + \"||\" + username + \"\\\">\" + name + \"</a>\";\n                } else\n                {\n                    buffer += \"<a href=\\\"");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 71833, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 71858, 604, true);

            WriteUTF8ResourceString(__w,474021, 604, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 72462, 39, false);

    __w.Write(LS.Tr.Do("Set time worked on", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 72501, 19, true);

    __w.Write("\"><img alt=\"\" src=\"");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 72520, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 72545, 308, true);

            WriteUTF8ResourceString(__w,474625, 308, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 72853, 26, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 72879, 2246, true);

            WriteUTF8ResourceString(__w,474933, 2246, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 75125, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 75150, 284, true);

            WriteUTF8ResourceString(__w,477179, 284, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 75434, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 75459, 272, true);

            WriteUTF8ResourceString(__w,477463, 272, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 75731, 26, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 75757, 691, true);

            WriteUTF8ResourceString(__w,477735, 691, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 76448, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 76473, 166, true);

    // An empty repeat value picks date.png; any other value picks date_repeat.png. The edit link
    // is added only when editable is the string '1'.
    __w.Write("images/date\' + (repeat == \'\' ? \'\' : \'_repeat\') + \'.png\"/></td>\';\n        if(editable == \'1\') buffer += \"<td><a class=\\\"popup\\\" rel=\\\"cal||\" + scheduleid + \"\\\" href=\\\"");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 76639, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 76664, 369, true);

            WriteUTF8ResourceString(__w,478426, 369, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 77033, 26, false);

    // "Never" is the text for the first repeat-end case. The break at the start of the next
    // literal ends that case before case "2".
    __w.Write(LS.Tr.Do("Never", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 77059, 39, true);

    // Repeat end type "2" renders as "After N occurrences", with N taken from occurrences at run
    // time.
    __w.Write("\'; break;\n        case \"2\": buffer += \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 77098, 26, false);

    __w.Write(LS.Tr.Do("After", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 77124, 21, true);

    __w.Write(" \' + occurrences + \' ");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 77145, 32, false);

    __w.Write(LS.Tr.Do("occurrences", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 77177, 384, true);

            WriteUTF8ResourceString(__w,478795, 384, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 77561, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 77586, 921, true);

            WriteUTF8ResourceString(__w,479179, 921, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 78507, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 78532, 208, true);

    // On success the browser navigates away, so nothing after the merge runs on this page.
    __w.Write("helpdesk/HelpdeskActions2.aspx?action=merge&id=\' + window.ticketid, \'Merge ticket\', function (data) {\n            var ret = $.parseJSON(data);\n            if (!ret.Error) {\n                window.location = \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 78740, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 78765, 645, true);

            WriteUTF8ResourceString(__w,480100, 645, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 79410, 26, false);

    __w.Write(LS.Tr.Do("Merge", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 79436, 1283, true);

            WriteUTF8ResourceString(__w,480745, 1283, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 80719, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 80744, 1108, true);

            WriteUTF8ResourceString(__w,482028, 1108, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 81852, 23, false);

    __w.Write(LS.Tr.Do("by", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 81875, 62, true);

    // The "by" line shows dat[i][1] in bold. A further line starting with <br/> and the translated
    // "Reason" is added only when dat[i][5] is not the empty string.
    __w.Write(" <b>\' + dat[i][1] + \'<\\/b>\') + (dat[i][5] == \'\' ? \'\' : \'<br\\/>");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 81937, 27, false);

    __w.Write(LS.Tr.Do("Reason", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 81964, 487, true);

            WriteUTF8ResourceString(__w,483136, 487, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 82451, 39, false);

    __w.Write(LS.Tr.Do("Try resending note", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 82490, 226, true);

    // The resolved icon is omitted when dat[i][12] is 1. Otherwise dat[i][6] == '1' picks the
    // "resolved" text for both alt and title.
    __w.Write("</a><\\/td>\');\n                    }\n                    else tr.append(\'<td>&nbsp;<\\/td>\');\n                    tr.append(\'<td style=\"width: 30px; padding: 3px;\">\' + (dat[i][12] == 1 ? \'\' : \'<img alt=\"\' + (dat[i][6] == \'1\' ? \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 82716, 29, false);

    __w.Write(LS.Tr.Do("resolved", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 82745, 5, true);

    __w.Write("\' : \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 82750, 33, false);

    __w.Write(LS.Tr.Do("not resolved", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 82783, 40, true);

    __w.Write("\') + \'\" title=\"\' + (dat[i][6] == \'1\' ? \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 82823, 29, false);

    __w.Write(LS.Tr.Do("resolved", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 82852, 5, true);

    __w.Write("\' : \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 82857, 33, false);

    __w.Write(LS.Tr.Do("not resolved", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 82890, 13, true);

    // The resolved icon's src starts with the prefix; the file name follows in the next chunk.
    __w.Write("\') + \'\" src=\"");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 82903, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 82928, 692, true);

            WriteUTF8ResourceString(__w,483623, 692, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 83620, 35, false);

    __w.Write(LS.Tr.Do("Time worked on", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 83655, 7, true);

    // The summary heading reads "Time worked on", then "states" in parentheses, and ends with a
    // colon inside the bold tag before the numbers.
    __w.Write("&nbsp;(");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 83662, 27, false);

    __w.Write(LS.Tr.Do("states", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 83689, 29, true);

    // Days, hours and minutes are separate values from the script, each followed by its translated
    // unit.
    __w.Write("):</b>&nbsp\' + days + \'&nbsp;");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 83718, 25, false);

    __w.Write(LS.Tr.Do("days", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 83743, 25, true);

    __w.Write("&nbsp;\' + hours + \'&nbsp;");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 83768, 26, false);

    __w.Write(LS.Tr.Do("hours", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 83794, 27, true);

    __w.Write("&nbsp;\' + minutes + \'&nbsp;");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 83821, 28, false);

    __w.Write(LS.Tr.Do("minutes", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 83849, 1141, true);

            WriteUTF8ResourceString(__w,484315, 1141, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 84990, 26, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 85016, 1796, true);

            WriteUTF8ResourceString(__w,485456, 1796, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 86812, 74, false);

    __w.Write(LS.Tr.Do("The ticket is being edited, do you want to continue anyway", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 86886, 129, true);

    // Case 2 sets msg to '-1', which turns the confirmation into a blocking error alert. Other
    // cases ask the user to confirm.
    __w.Write("?\';\n            break;\n        case 2:\n            msg = \'-1\';\n            break;\n        }\n        if(msg == \'-1\') CustomAlert(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 87015, 63, false);

    __w.Write(LS.Tr.Do("The ticket is being edited by someone else", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 87078, 235, true);

    // Before the confirmation opens, a click is triggered on the first cell of each row in the
    // #innerticket table body. The edit dialog opens only if the user confirms.
    __w.Write(".\', \'Error\', \'error\');\n        else {\n            $(\'#innerticket table tbody tr td:nth-child(1)\').trigger(\'click\');\n            CustomConfirmdialog(msg, function(data) {\n                if (data) {\n                    StandardDialog(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 87313, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 87338, 76, true);

    __w.Write("helpdesk/HelpdeskActions.aspx?action=savefrmticket&id=\' + window.ticketid, \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 87414, 31, false);

    __w.Write(LS.Tr.Do("Edit Ticket", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 87445, 1479, true);

            WriteUTF8ResourceString(__w,487252, 1479, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 88924, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 88949, 395, true);

            WriteUTF8ResourceString(__w,488731, 395, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 89344, 97, false);

    
                        // The edit-rights check runs on the server for the ticket id in the
                        // request. int.Parse throws if "tid" is missing or not an integer, which
                        // stops the rendering after the output written so far.
                        if (LS.Controllers.TicketController.HasEditRights(int.Parse(Request["tid"]))){

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 89441, 107, true);
    
    // editrestriction 2 blocks closing outright; 1 asks for confirmation first; other values
    // continue without a prompt.
    __w.Write("\n                            if(window.editrestriction == 2){\n                                CustomAlert(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 89548, 142, false);

    __w.Write(LS.Tr.Do("Some required fields need to be filled in first and the ticket is being edited by someone else. Try closing again later.", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 89690, 159, true);

    __w.Write("\', \'Error\', \'error\');\n                            } \n                            else {\n                                if(window.editrestriction == 1) msg = \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 89849, 133, false);

    __w.Write(LS.Tr.Do("The ticket is being edited and some required fields need to be filled in first, do you want to continue anyway?", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 89982, 442, true);

            WriteUTF8ResourceString(__w,489126, 442, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 90424, 27, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 90451, 91, true);

    // This is the close-path edit request with closing=1. It sits inside the edit-rights branch,
    // so a response for an agent without those rights does not contain this copy.
    __w.Write("helpdesk/HelpdeskActions.aspx?action=savefrmticket&id=\' + window.ticketid + \'&closing=1\', \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 90542, 33, false);

    __w.Write(LS.Tr.Do("Edit Ticket", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 90575, 1734, true);

            WriteUTF8ResourceString(__w,489568, 1734, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 92309, 13, false);

    
                        }else{

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 92322, 160, true);
    
    // Agents without edit rights get only this alert in place of the close logic. This text is
    // fixed and not translated.
    __w.Write("\n                               CustomAlert(\"Additional agent actions are required before this ticket can be closed.\", \'Info\', \'info\');\n                        ");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 92482, 5, false);

    
                    }

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 92487, 60, true);

    // This literal closes the client-side branch that wraps the server-chosen code above and opens
    // its else. The else posts to a URL that starts with the prefix written next.
    __w.Write("\n                    }else{\n                        $.post(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 92547, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 92572, 328, true);

            WriteUTF8ResourceString(__w,491302, 328, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 92900, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 92925, 1013, true);

            WriteUTF8ResourceString(__w,491630, 1013, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 93938, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 93963, 301, true);

            WriteUTF8ResourceString(__w,492643, 301, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 94264, 132, false);

    // This key ends at "anyway", and the question mark comes from the literal after it. The copy
    // inside the rights branch carries the question mark inside the key itself, so the two are
    // separate translation entries.
    __w.Write(LS.Tr.Do("The ticket is being edited and some required fields need to be filled in first, do you want to continue anyway", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 94396, 219, true);

    // This is the same '-1' convention as the earlier switch, applied to the close path where
    // required fields are still open.
    __w.Write("?\';\n                    \n                    break;\n                case 2:\n                    msg = \'-1\';\n                    \n                    break;\n                }\n                if(msg == \'-1\') CustomAlert(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 94615, 142, false);

    __w.Write(LS.Tr.Do("Some required fields need to be filled in first and the ticket is being edited by someone else. Try closing again later.", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 94757, 344, true);

            WriteUTF8ResourceString(__w,492944, 344, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 95101, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 95126, 91, true);

    // This second close path repeats closing=1 and the "Edit Ticket" title. It is written outside
    // the rights check, so it is present whenever access is "1".
    __w.Write("helpdesk/HelpdeskActions.aspx?action=savefrmticket&id=\' + window.ticketid + \'&closing=1\', \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 95217, 31, false);

    __w.Write(LS.Tr.Do("Edit Ticket", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 95248, 1576, true);

            WriteUTF8ResourceString(__w,493288, 1576, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 96824, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 96849, 388, true);

            WriteUTF8ResourceString(__w,494864, 388, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 97237, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 97262, 233, true);

    // If another agent is already on the ticket, their name (AddedRows[0][0]) starts the
    // confirmation text.
    __w.Write("helpdesk/HelpdeskActions.aspx?action=checkticketagent&id=\' + window.ticketid, function (data) {\n            data = JSON.parse(data);\n            var msg = \'\';\n            if (data.AddedRows.length > 0) msg = data.AddedRows[0][0] + \' ");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 97495, 58, false);

    __w.Write(LS.Tr.Do("is already assigned to this ticket", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 97553, 2, true);

    __w.Write(". ");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 97555, 47, false);

    __w.Write(LS.Tr.Do("Assign yourself instead", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 97602, 114, true);

    // When AddedRows is empty, msg stays the empty string, and the confirmation dialog is still
    // opened with it. Otherwise the name, the assignment text, ". " and the second question with
    // its "?" form the message.
    __w.Write("?\';\n            CustomConfirmdialog(msg, function(data) {\n                if (data) {\n                    $.post(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 97716, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 97741, 1578, true);

            WriteUTF8ResourceString(__w,495252, 1578, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 99319, 33, false);

    __w.Write(LS.Tr.Do("not resolved", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 99352, 7, true);

    __w.Write("\" src=\"");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 99359, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 99384, 69, true);

    // sendstatus picks the icon file, for example 2 gives images/s2.png.
    __w.Write("images/s\' + sendstatus + \'.png\" width=\"10\" height=\"10\"\\/>&nbsp;\') + \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 99453, 36, false);

    __w.Write(LS.Tr.Do("last updated on", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 99489, 30, true);

    __w.Write(" \' + $.datepicker.formatDate(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 99519, 36, false);

    // The user date format is HTML-encoded before it becomes the first argument of
    // $.datepicker.formatDate, inside single quotes.
    __w.Write(System.Web.HttpUtility.HtmlEncode(LS.User.Current().JDateFormat));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 99555, 67, true);

    // The date part uses the user's date format, while hours and minutes come straight from the
    // Date object.
    __w.Write("\', date) + \' \' + (date).getHours() + \':\' + (date).getMinutes() + \' ");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 99622, 23, false);

    __w.Write(LS.Tr.Do("by", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 99645, 144, true);

    // #inserttemplate is the toolbar link added earlier. Binding on document lets this handler
    // fire for that link even though the link is created after this script runs.
    __w.Write(" <b>\' + usr + \'</b>\');\n    }\n\n    $(document).on(\'click\', \'#inserttemplate\', function (e) {\n        e.preventDefault();\n        StandardDialog(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 99789, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 99814, 91, true);

    // The template picker is scoped to the ticket's client through window.fromuserid.
    __w.Write("helpdesk/HelpdeskActions.aspx?action=selecttemplate&new=1&clientid=\' + window.fromuserid, \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 99905, 36, false);

    // "Insert template" titles the template picker dialog, which is opened with new=1 and the
    // client id.
    __w.Write(LS.Tr.Do("Insert template", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 99941, 945, true);

            WriteUTF8ResourceString(__w,496830, 945, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 100886, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 100911, 707, true);

            WriteUTF8ResourceString(__w,497775, 707, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 101618, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 101643, 62, true);

    // The knowledge picker gets new=1 but, unlike the template picker, no client id.
    __w.Write("helpdesk/HelpdeskActions.aspx?action=selectknowledge&new=1\', \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 101705, 35, false);

    __w.Write(LS.Tr.Do("Insert KB link", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 101740, 751, true);

            WriteUTF8ResourceString(__w,498482, 751, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 102491, 57, false);

    __w.Write(LS.Tr.Do("You are about to ignore this ticket", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 102548, 2, true);

    __w.Write(". ");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 102550, 37, false);

    // The ignore confirmation is the first text, ". ", then "Is this correct" with the "?" from
    // the literal after. A confirmed answer posts to the declarespam action.
    __w.Write(LS.Tr.Do("Is this correct", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 102587, 102, true);

    __w.Write("?\';\n        CustomConfirmdialog(msg, function(data) {\n            if (data) {\n                $.post(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 102689, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 102714, 222, true);

    // Declaring the ticket spam redirects away on success; errors stay on the page.
    __w.Write("helpdesk/HelpdeskActions2.aspx?action=declarespam&tid=\' + window.ticketid, function (data) {\n                    var ret = $.parseJSON(data);\n                    if(!ret.Error) {\n                        window.location = \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 102936, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 102961, 358, true);

            WriteUTF8ResourceString(__w,499233, 358, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 103319, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 103344, 214, true);

    // The knowledge base opens in a new window with tickart set to the ticket id. The editnote
    // handler then keeps the clicked element in element before it opens its dialog.
    __w.Write("Knowledgebase/Default.aspx?tickart=\' + window.ticketid, \'_blank\');\n    });\n\n    $(document).on(\'click\', \'.editnote\', function(e) {\n        e.preventDefault();\n        var element = $(this);\n        StandardDialog(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 103558, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 103583, 79, true);

    // The note to edit is chosen by the data-id attribute of the clicked .editnote element.
    __w.Write("helpdesk/HelpdeskActions.aspx?action=editnote&id=\' + element.attr(\'data-id\'), \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 103662, 28, false);

    __w.Write(LS.Tr.Do("Edit note", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 103690, 601, true);

            WriteUTF8ResourceString(__w,499591, 601, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 104291, 42, false);

    __w.Write(LS.Tr.Do("Note editing history", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 104333, 19, true);

    __w.Write("\"><img alt=\"\" src=\"");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 104352, 26, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 104378, 554, true);

            WriteUTF8ResourceString(__w,500192, 554, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 104932, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 104957, 1810, true);

            WriteUTF8ResourceString(__w,500746, 1810, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 106767, 46, false);

    __w.Write(LS.Tr.Do("Image cannot be displayed", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 106813, 93, true);

    // The image error text ends with a period and closes its span. Attachments whose imgtxt is
    // "ics" take a separate branch that posts to a URL starting with the prefix.
    __w.Write(".</span>\');\n            });\n        }\n        else if(imgtxt == \"ics\") {\n            $.post(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 106906, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 106931, 1099, true);

            WriteUTF8ResourceString(__w,502556, 1099, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 108030, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 108055, 220, true);

    __w.Write("img/spinner.gif\" width=\"32\" height=\"32\"/>\');\n    });\n    \n    $(document).on(\'mouseover\', \'#attachmentdisplay\', function() {\n        $(\'#attachmentdisplay\').hide();\n        $(\'#attachmentdisplay\').html(\'<img alt=\"\" src=\"");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 108275, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 108300, 214, true);

    // Both mouseover and mouseout hide #attachmentdisplay and reset its content to the spinner
    // image, so entering and leaving clear the preview in the same way.
    __w.Write("img/spinner.gif\" width=\"32\" height=\"32\"/>\');\n    });\n    $(document).on(\'mouseout\', \'#attachmentdisplay\', function() {\n        $(\'#attachmentdisplay\').hide();\n        $(\'#attachmentdisplay\').html(\'<img alt=\"\" src=\"");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 108514, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 108539, 2976, true);

            WriteUTF8ResourceString(__w,503655, 2976, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 111515, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 111540, 161, true);

    // &aid is appended only when window.assetid is not empty. For example, an empty assetid gives
    // just tid and cid.
    __w.Write("helpdesk/HelpdeskActions.aspx?action=addasset&tid=\' + window.ticketid + \'&cid=\' + window.fromuserid + (window.assetid == \'\' ? \'\' : (\'&aid=\' + window.assetid)), \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 111701, 28, false);

    __w.Write(LS.Tr.Do("Add asset", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 111729, 226, true);

    // Added assets are drawn from each row's first three fields, then notes are reloaded after 150
    // ms.
    __w.Write("\', function (data) {\n        var ret = $.parseJSON(data);\n\n        ret.AddedRows.forEach(function (key, val) {\n            Addasset(key[0], key[1], key[2]);\n        });\n        window.t = setTimeout(Getnewnotes, 150);\n    }, \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 111955, 45, false);

    __w.Write(LS.Strings.UCaseFirst(LS.Tr.Do("Add", true)));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 112000, 171, true);

    // The test of window.assetid runs once, when the script is loaded. The #addtoassets handler
    // exists only if assetid was non-empty at that moment, and a later change of assetid does not
    // add or remove it.
    __w.Write("\', tmprow);\n    });\n\n    if(window.assetid != \'\') \n    {\n        $(document).on(\'click\', \'#addtoassets\', function(e) {\n            e.preventDefault();\n            $.post(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 112171, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 112196, 604, true);

            WriteUTF8ResourceString(__w,506631, 604, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 112800, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 112825, 78, true);

    // edittickclient opens the client data dialog with only the ticket id as tid.
    __w.Write("helpdesk/HelpdeskActions.aspx?action=edittickclient&tid=\' + window.ticketid, \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 112903, 36, false);

    __w.Write(LS.Tr.Do("Edit user data", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 112939, 719, true);

            WriteUTF8ResourceString(__w,507235, 719, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 113658, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 113683, 86, true);

    // The history request reads data-id from the clicked element through $(this) at click time.
    __w.Write("helpdesk/HelpdeskActions.aspx?action=editnotehistory&id=\' + $(this).attr(\'data-id\'), \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 113769, 42, false);

    __w.Write(LS.Tr.Do("Note editing history", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 113811, 809, true);

            WriteUTF8ResourceString(__w,507954, 809, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 114620, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 114645, 346, true);

            WriteUTF8ResourceString(__w,508763, 346, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 114991, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 115016, 268, true);

            WriteUTF8ResourceString(__w,509109, 268, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 115284, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 115309, 83, true);

    // changesla and customsla both send the ticket id as id together with one=1, and their
    // callbacks are the same text.
    __w.Write("helpdesk/HelpdeskActions.aspx?action=changesla&id=\' + window.ticketid + \'&one=1\', \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 115392, 30, false);

    __w.Write(LS.Tr.Do("Alter SLA", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 115422, 230, true);

    // On error the server's Emsg is shown in an error alert. Otherwise Getnewnotes runs after 150
    // ms, and its timer handle replaces whatever window.t held before.
    __w.Write("\', function (data) {\n            data = JSON.parse(data);\n            if (data.Error) {\n                CustomAlert(data.Emsg, \'Error\', \'error\');\n            }\n            else window.t = setTimeout(Getnewnotes, 150);\n        }, \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 115652, 46, false);

    __w.Write(LS.Strings.UCaseFirst(LS.Tr.Do("Alter", true)));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 115698, 180, true);

    // The dialog receives an object keyed by the ticket id with an empty value. The team, type and
    // priority dialogs use the same shape.
    __w.Write("\', tmprow);\n    });\n    \n    $(document).on(\'click\', \'#addcustomsla\', function() {\n        var tmprow = new Object();\n        tmprow[window.ticketid] = \'\';\n        StandardDialog(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 115878, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 115903, 83, true);

    __w.Write("helpdesk/HelpdeskActions.aspx?action=customsla&id=\' + window.ticketid + \'&one=1\', \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 115986, 31, false);

    __w.Write(LS.Tr.Do("Custom SLA", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 116017, 230, true);

    __w.Write("\', function (data) {\n            data = JSON.parse(data);\n            if (data.Error) {\n                CustomAlert(data.Emsg, \'Error\', \'error\');\n            }\n            else window.t = setTimeout(Getnewnotes, 150);\n        }, \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 116247, 23, false);

    // "Ok" is HTML-encoded before it becomes the button text between single quotes.
    __w.Write(System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("Ok", true)));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 116270, 109, true);

    __w.Write("\', tmprow);\n    });\n    \n    $(document).on(\'click\', \'#removesla\', function() {\n        CustomConfirmdialog(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 116379, 77, false);

    // The SLA removal question gets its question mark from the literal after it, which also opens
    // the confirmation callback.
    __w.Write(LS.Tr.Do("Are you sure you want to remove this SLA from the ticket", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 116456, 247, true);

    // The SLA controls are hidden before the request is sent, so they stay hidden even if removal
    // then fails.
    __w.Write("?\', function(data) {\n            if (data) {\n                var strids = window.ticketid;\n                $(\'#singleslastatus\').hide();\n                $(\'#increaseslatime\').hide();\n                $(\'#removesla\').hide();\n                $.post(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 116703, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 116728, 635, true);

            WriteUTF8ResourceString(__w,509377, 635, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 117363, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 117388, 368, true);

            WriteUTF8ResourceString(__w,510012, 368, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 117756, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 117781, 75, true);

    // The team, type and priority dialogs send the ticket id as tid, while the SLA dialogs send it
    // as id with one=1.
    __w.Write("helpdesk/HelpdeskActions.aspx?action=changeteams&tid=\' + window.ticketid, \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 117856, 31, false);

    __w.Write(LS.Tr.Do("Alter team", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 117887, 494, true);

            WriteUTF8ResourceString(__w,510380, 494, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 118381, 23, false);

    __w.Write(System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("Ok", true)));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 118404, 200, true);

    __w.Write("\', tmprow);\n            }\n        });\n    });\n\n    $(document).on(\'click\', \'#changetype\', function() {\n        var tmprow = new Object();\n        tmprow[window.ticketid] = \'\';\n        StandardDialog(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 118604, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 118629, 75, true);

    __w.Write("helpdesk/HelpdeskActions.aspx?action=changetypes&tid=\' + window.ticketid, \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 118704, 38, false);

    __w.Write(LS.Tr.Do("Alter ticket type", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 118742, 263, true);

            WriteUTF8ResourceString(__w,510874, 263, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 119005, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 119030, 990, true);

            WriteUTF8ResourceString(__w,511137, 990, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 120020, 46, false);

    __w.Write(System.Web.HttpUtility.HtmlEncode(LS.Strings.UCaseFirst(LS.Tr.Do("Alter", true))));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 120066, 182, true);

    __w.Write("\', tmprow);\n    });\n    \n    $(document).on(\'click\', \'#changepriority\', function() {\n        var tmprow = new Object();\n        tmprow[window.ticketid] = \'\';\n        StandardDialog(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 120248, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 120273, 80, true);

    __w.Write("helpdesk/HelpdeskActions.aspx?action=changepriorities&tid=\' + window.ticketid, \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 120353, 42, false);

    __w.Write(LS.Tr.Do("Alter ticket priority", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 120395, 304, true);

            WriteUTF8ResourceString(__w,512127, 304, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 120699, 30, false);

    __w.Write(LS.Tr.Do("Priority", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 120729, 71, true);

    // The new priority text comes from AddedRows[0][0] of the dialog result. Like the polled
    // ticket data further up, it is written to both priority elements.
    __w.Write(": \' + data.AddedRows[0][0]);\n                $(\'.Cpriority2\').html(\'<b>");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 120800, 30, false);

    __w.Write(LS.Tr.Do("Priority", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 120830, 118, true);

    // After a priority change, the pending notification for this ticket is cleared.
    __w.Write(":</b> \' + data.AddedRows[0][0]);\n                removeTicketNotification(window.ticketid);\n            }\n        }, \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 120948, 46, false);

    __w.Write(System.Web.HttpUtility.HtmlEncode(LS.Strings.UCaseFirst(LS.Tr.Do("Alter", true))));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 120994, 187, true);

    // strids holds only the current ticket id. It is sent as the id value of the subscription
    // request.
    __w.Write("\', tmprow);\n    });\n\n    $(document).on(\'click\', \'.addsubscriber\', function() {\n        var strids = window.ticketid;\n        if ($(this).attr(\'data-type\') == \'-1\') {\n            $.post(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 121181, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 121206, 503, true);

            WriteUTF8ResourceString(__w,512431, 503, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 121709, 36, false);

    __w.Write(LS.Tr.Do("Secondary agent", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 121745, 66, true);

    // data-type '-1' posts directly. '2' and the remaining types open the subscription dialog with
    // a matching title.
    __w.Write("\';\n            else if($(this).attr(\'data-type\') == \'2\') title = \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 121811, 40, false);

    __w.Write(LS.Tr.Do("Internal notes only", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 121851, 29, true);

    __w.Write("\';\n            else title = \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 121880, 31, false);

    __w.Write(LS.Tr.Do("Watch Only", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 121911, 31, true);

    __w.Write("\';\n            StandardDialog(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 121942, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 121967, 106, true);

    // The subscription type sent to the server is the clicked element's data-type, read again
    // through $(this) instead of from a stored value.
    __w.Write("helpdesk/HelpdeskActions.aspx?action=addsubscription&type=\' + $(this).attr(\'data-type\') + \'&id=\'+strids, \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 122073, 46, false);

    __w.Write(LS.Tr.Do("Subscribe agent to ticket", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 122119, 385, true);

            WriteUTF8ResourceString(__w,512934, 385, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 122504, 161, false);

    
                            // The subscriber-removal handler is emitted only when all three hold:
                            // the user is an agent, has the subscription-delete permission, and
                            // has the message-removal permission. Otherwise no click handler for
                            // removal exists in the script.
                            if (LS.User.Current().IsAgent() 
                            && LS.User.Current().IsInRole(LS.Enums.Permission.TicketSubscriptionDelete) 
                            && LS.User.Current().IsInRole(LS.Enums.Permission.RemoveTicketMessage)){

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 122665, 298, true);
    
            // This chunk and the ones up to the closing brace form the removal handler. Their
            // offsets continue the running sequence, so the resource holds them even when the role
            // test skips them.
            WriteUTF8ResourceString(__w,513319, 298, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 122963, 68, false);

    __w.Write(LS.Tr.Do("Are you sure you want to remove this subscriber", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 123031, 1105, true);

            WriteUTF8ResourceString(__w,513617, 1105, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 124136, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 124161, 652, true);

            WriteUTF8ResourceString(__w,514722, 652, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 124813, 7, false);

    
                            }

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 124820, 198, true);

    // Only data-length '-2' opens the custom follow-up dialog. Other lengths take the branch
    // written in the chunks after it.
    __w.Write("\n\n    $(document).on(\'click\', \'.followupedit\', function(e) {\n        e.preventDefault();\n        var element = $(this);\n        if($(this).attr(\'data-length\') == \'-2\') {\n            StandardDialog(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 125018, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 125043, 80, true);

    // data-length '-2' opens the custom follow-up dialog instead of applying a preset length.
    __w.Write("helpdesk/HelpdeskActions.aspx?action=addcustomfollowup&id=\' + window.ticketid, \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 125123, 41, false);

    __w.Write(LS.Tr.Do("Add custom follow up", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 125164, 341, true);

            WriteUTF8ResourceString(__w,515374, 341, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 125505, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 125530, 695, true);

            WriteUTF8ResourceString(__w,515715, 695, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 126225, 33, false);

    // "Assign Ticket" titles the dialog. Its callback writes the chosen agent name from
    // AddedRows[0][1] as the text of span.Cagent.
    __w.Write(LS.Tr.Do("Assign Ticket", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 126258, 132, true);

    // The title set after the name uses the translated "Agent" text, the same tooltip the polled
    // ticket data gives that element.
    __w.Write("\', function (data) {\n            var ret = $.parseJSON(data);\n            $(\"span.Cagent\").text(ret.AddedRows[0][1]).attr(\'title\', \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 126390, 26, false);

    __w.Write(LS.Tr.Do("Agent", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 126416, 265, true);

            WriteUTF8ResourceString(__w,516410, 265, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 126681, 27, false);

    __w.Write(System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("Assign", true)));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 126708, 583, true);

            WriteUTF8ResourceString(__w,516675, 583, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 127291, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 127316, 562, true);

            WriteUTF8ResourceString(__w,517258, 562, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 127878, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 127903, 1346, true);

            WriteUTF8ResourceString(__w,517820, 1346, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 129249, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 129274, 78, true);

    __w.Write("helpdesk/HelpdeskActions.aspx?action=duplicateticket&id=\' + window.ticketid, \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 129352, 37, false);

    __w.Write(LS.Tr.Do("Duplicate ticket", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 129389, 220, true);

    // On error, ret.Emsg is shown under a fixed English title that is not translated. Otherwise
    // the browser goes to the new ticket.
    __w.Write("\', function (data) {\n            var ret = $.parseJSON(data);\n            if(ret.Error) {\n                CustomAlert(ret.Emsg, \"Error during saving to DB...\", \"error\");\n            }\n            else window.location = \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 129609, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 129634, 203, true);

    // On success, Emsg carries the id of the new ticket, which the browser navigates to.
    __w.Write("helpdesk/Ticket.aspx?tid=\' + ret.Emsg;\n        });\n    });\n\n    $(document).on(\'click\', \'.deleteccuser\', function(e) {\n        e.preventDefault();\n        var dit = $(this);\n        CustomConfirmdialog(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 129837, 65, false);

    __w.Write(LS.Tr.Do("Are you sure you want to remove this CC user", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 129902, 976, true);

            WriteUTF8ResourceString(__w,519166, 976, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 130878, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 130903, 589, true);

            WriteUTF8ResourceString(__w,520142, 589, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 131492, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 131517, 75, true);

    __w.Write("helpdesk/HelpdeskActions.aspx?action=addccclient&tid=\' + window.ticketid, \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 131592, 32, false);

    // "Add CC user" titles the addccclient dialog here without encoding. The earlier
    // addfromoutside dialog uses the same key, HTML-encoded.
    __w.Write(LS.Tr.Do("Add CC user", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 131624, 290, true);

            WriteUTF8ResourceString(__w,520731, 290, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 131914, 63, false);

    // The "not allowed" text ends with a period from the literal after it. That literal also
    // closes the handler and starts the #removeccclient handler.
    __w.Write(LS.Tr.Do("You are not allowed to perform this action", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 131977, 157, true);

    __w.Write(".\');\n            }\n        });\n    });\n    \n    $(document).on(\'click\', \'#removeccclient\', function(e) {\n        e.preventDefault();\n        StandardDialog(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 132134, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 132159, 78, true);

    // removeccclient opens its dialog for the ticket id as tid, titled with the translated "Remove
    // CC user(s)".
    __w.Write("helpdesk/HelpdeskActions.aspx?action=removeccclient&tid=\' + window.ticketid, \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 132237, 33, false);

    __w.Write(LS.Tr.Do("Remove CC user(s)", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 132270, 1000, true);

            WriteUTF8ResourceString(__w,521021, 1000, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 133270, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 133295, 353, true);

            WriteUTF8ResourceString(__w,522021, 353, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 133648, 108, false);

    // The confirmation warns that agent names become visible in e-mails before the setting is
    // posted.
    __w.Write(LS.Tr.Do("Users will be able to see agent\'s names in E-mails. Are you sure you want to change this", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 133756, 133, true);

    // The clicked element is stored in element before the dialog opens. Inside the confirmation
    // callback, this no longer refers to it.
    __w.Write("?\';\n        var element = $(this);\n        CustomConfirmdialog(msg, function(data) {\n            if (data) {\n                $.post(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 133889, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 133914, 750, true);

            WriteUTF8ResourceString(__w,522374, 750, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 134664, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 134689, 603, true);

            WriteUTF8ResourceString(__w,523124, 603, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 135292, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 135317, 81, true);

    // me=1 assigns the ticket to the current user.
    __w.Write("helpdesk/HelpdeskActions.aspx?action=assigntickets&me=1&id=\' + window.ticketid, \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 135398, 33, false);

    // "Assign to me" titles the me=1 dialog. Its button text written after it is the HTML-encoded
    // "Assign".
    __w.Write(LS.Tr.Do("Assign to me", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 135431, 455, true);

            WriteUTF8ResourceString(__w,523727, 455, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 135886, 27, false);

    __w.Write(System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("Assign", true)));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 135913, 152, true);

    __w.Write("\', tmprow);\n        }\n    });\n    \n    $(document).on(\'click\', \'#deleteticket\', function (e) {\n        e.preventDefault();\n        CustomConfirmdialog(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 136065, 64, false);

    __w.Write(LS.Tr.Do("Are you sure you want to delete this ticket", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 136129, 2, true);

    __w.Write("? ");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 136131, 48, false);

    __w.Write(LS.Tr.Do("This action is irreversible", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 136179, 70, true);

    // The delete message is built from the question, "? ", the irreversible warning and "!". These
    // four pieces read as two sentences.
    __w.Write("!\', function (data) {\n            if (data) {\n                $.post(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 136249, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 136274, 560, true);

            WriteUTF8ResourceString(__w,524182, 560, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 136834, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 136859, 78, true);

    // editdescription opens the subject and description dialog for the ticket id. Its history view
    // uses editdescriptionhistory with the same id.
    __w.Write("helpdesk/HelpdeskActions.aspx?action=editdescription&id=\' + window.ticketid, \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 136937, 47, false);

    __w.Write(LS.Tr.Do("Edit ticket subject/description", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 136984, 435, true);

            WriteUTF8ResourceString(__w,524742, 435, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 137419, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 137444, 237, true);

    __w.Write("helpdesk/HelpdeskActions.aspx?action=editdescriptionhistory&id=\' + window.ticketid);\n    });\n\n    $(document).on(\'click\', \'.settimeworked\', function(e) {\n        e.preventDefault();\n        var element = $(this);\n        StandardDialog(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 137681, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 137706, 113, true);

    // The note is chosen by the clicked element's data-nid, and the ticket by window.ticketid.
    __w.Write("helpdesk/HelpdeskActions.aspx?action=settimeworked&id=\' + window.ticketid + \'&nid=\' + $(this).attr(\'data-nid\'), \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 137819, 39, false);

    __w.Write(LS.Tr.Do("Set time worked on", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 137858, 402, true);

            WriteUTF8ResourceString(__w,525177, 402, true);

    __PageInspector_EndRenderTracing(__w);

    // When access is "1", this begin is closed by the end call after the else block, because the
    // if path skips straight past the else.
    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 138260, 14, false);

    
                    }else{

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 138274, 255, true);

    // This is the reduced variant: it only moves the user data panel into the left menu and sets
    // fixed widths of 200px and 197px.
    __w.Write("\n    $(document).ready(function () {\n        $(\'#hdMenuLeft\').html($(\'#userdataleft\'));\n        $(\'#userdataleft\').show();\n        $(\'#hdMenuLeft\').css(\'width\', \'200px\');\n        $(\'#fastactionsbar > div:nth-child(2)\').css(\'width\', \'197px\');\n    });     \n");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 138529, 5, false);

    
                    }

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 138534, 256, true);

            // From here to the end, the writes sit after the if/else on access. They run in both
            // branches, so even the reduced response contains the ticket search and attachment
            // removal code that follows.
            WriteUTF8ResourceString(__w,525579, 256, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 138790, 42, false);

    // "Not enough characters" is followed by "!" and a return, so the search stops there.
    // Otherwise #ticketsearcherr is set to the translated "Empty" text before the search
    // continues.
    __w.Write(LS.Tr.Do("Not enough characters", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 138832, 82, true);

    __w.Write("!\');\n            return;\n        } else {\n            $(\'#ticketsearcherr\').html(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 138914, 26, false);

    __w.Write(LS.Tr.Do("Empty", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 138940, 338, true);

            WriteUTF8ResourceString(__w,525835, 338, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 139278, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 139303, 227, true);

    // The first character of the search text is dropped before it is used as a ticket id. For
    // example, "#123" opens tid=123.
    __w.Write("helpdesk/ticket.aspx?tid=\' + $(\'#ticketsearchleft\').val().substring(1, $(\'#ticketsearchleft\').val().length);\n            ShowLoading();\n            window.location = srchlnk;\n        }\n        else {\n            var srchlnk = \'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 139530, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 139555, 396, true);

            // This chunk continues the else branch of the search, whose srchlnk starts with the
            // prefix written just before.
            WriteUTF8ResourceString(__w,526173, 396, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 139951, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 139976, 175, true);

    // This removes the attachment from all notes of the ticket, identified by both attachment id
    // and file id. Line 3184 removes a single attachment by attachment id only.
    __w.Write("helpdesk/HelpdeskActions.aspx?action=deleteattachment&attachmentid=\' + attachmentElement.data(\'id\') + \'&fileid=\' + attachmentElement.data(\'fileid\');\n\n    CustomConfirmdialog(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 140151, 98, false);

    // The all-notes confirmation text follows the URL that is kept in a variable. The
    // single-attachment handler below asks a shorter question.
    __w.Write(LS.Tr.Do("Are you sure you want to remove this attachment from all notes of this ticket", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 140249, 722, true);

            WriteUTF8ResourceString(__w,526569, 722, true);

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 140971, 25, false);

     __w.Write(LS.General.PathPrefix());

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 140996, 133, true);

    // deletesingleattachment sends only the attachment id from the element's data, without the
    // file id.
    __w.Write("helpdesk/HelpdeskActions.aspx?action=deletesingleattachment&attachmentid=\' + attachmentElement.data(\'id\');\n\n    CustomConfirmdialog(\'");

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 141129, 68, false);

    __w.Write(LS.Tr.Do("Are you sure you want to remove this attachment", true));

    __PageInspector_EndRenderTracing(__w);

    __PageInspector_BeginRenderTracing(__w, "/js/ticket.js.aspx", 141197, 1308, true);

            // The last chunk ends at offset 527291 + 1308 = 528599. Anything added after it in the
            // resource would need its own read here.
            WriteUTF8ResourceString(__w,527291, 1308, true);

    __PageInspector_EndRenderTracing(__w);
        }
    }
}
