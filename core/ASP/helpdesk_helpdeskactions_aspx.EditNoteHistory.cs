/*
 * Renders an HTML fragment that shows how a helpdesk note, or a ticket's description, changed over
 * time, and writes it straight to the HtmlTextWriter. The request's "action" value picks the
 * source. "editnotehistory" reads the saved versions of one note by note id. Any other value reads
 * older ticket data by ticket id, with the ticket's notetype 3 note as the current text. After an
 * access check on the note's ticketid, each stored version becomes one numbered change block that
 * pairs it with the next version, and the last block pairs with the current text. Inline image
 * references of the form src="cid:..." are rewritten to attachment download links before output.
 */
namespace ASP {
    using System;
    using System.Data;
    using System.Globalization;
    using System.Linq;
    using Newtonsoft.Json;
    using System.Security.Cryptography.X509Certificates;
    using System.Security.Cryptography;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;


    public partial class helpdesk_helpdeskactions_aspx : global::helpdesk_HelpdeskActions, System.Web.IHttpHandler {

        /// <summary>
        /// Takes its inputs from the request: "action" chooses between note mode and ticket mode,
        /// and "id" is a note id in note mode or a ticket id otherwise. Both query results are read
        /// at Rows[0] before any check, so an id that matches no note row raises an exception
        /// instead of writing an empty block. The two tables are fetched once and reused for the
        /// whole rendering loop, and everything is written to __w in document order.
        /// </summary>
        private void __Rendereditnotehistoryfrm(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // The method starts with an End tracing call and finishes with a Begin call, and
            // between them each End is followed by a Begin around every write; any new write
            // should keep that alternation in every branch.
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 136386, 113, true});
            // The overflow rule lets the dialog's form scroll when a long history is taller or
            // wider than the form.
            __w.Write("\n\n    <style type=\"text/css\">\n        #DialogLoader form {\n            overflow: auto;\n        }\n    </" +
                    "style>\n   ");
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 136499, 3384, false});
            
            // historyData will hold one row per stored version and noteData the current text; one
            // of two query pairs below fills them, depending on the action.
            System.Data.DataTable historyData;
            System.Data.DataTable noteData;
            // In note mode the versions come from htblnotehistory joined to the editing user and
            // sorted oldest first, so row i is older than row i+1; the Original/Changed pairing
            // below depends on that order to read forward in time.
            if ((base.Request["action"] == "editnotehistory")) {
                historyData = LS.DB.ExecuteDataset("SELECT htblusers.userid, htblusers.name, htblusers.username, htblusers.userdomain, htblnotehist" +
                        "ory.note, htblnotehistory.date, htblnotehistory.noteid\n                               " +
                        "             FROM htblnotehistory INNER JOIN htblusers ON htblnotehistory.userid =" +
                        " htblusers.userid\n                                            WHERE htblnotehisto" +
                        "ry.noteid = @p1 ORDER BY htblnotehistory.date ASC", new System.Data.IDbDataParameter[] { LS.DB.NewDBParameter("@p1", base.Request["id"])});
            }
            else {
                // Any action other than "editnotehistory" lands here, including
                // "editdescriptionhistory". The old ticket rows are aliased so description becomes
                // "note" and changed becomes "date", which lets the rendering loop read both modes
                // through the same column names; "subject" exists only in this mode.
                System.Data.IDbDataParameter[] historyParameters = new System.Data.IDbDataParameter[1];
                historyParameters[0] = LS.DB.NewDBParameter("@p1", base.Request["id"]);
                historyData = LS.DB.ExecuteDataset("SELECT htblusers.userid, htblusers.name, htblusers.username, htblusers.userdomain, htbloldtic" +
                        "ketdata.subject, htbloldticketdata.description AS note, htbloldticketdata.chang" +
                        "ed AS date\n                                            FROM htbloldticketdata INN" +
                        "ER JOIN htblusers ON htbloldticketdata.userid = htblusers.userid\n               " +
                        "                             WHERE htbloldticketdata.ticketid = @p1 ORDER BY htbl" +
                        "oldticketdata.changed ASC", historyParameters);
            }
            System.Data.DataTable historyTable = historyData;
            // Fetches the current text: in note mode, the single note with the given noteid;
            // otherwise, the ticket's note with notetype 3, joined to htblticket for the subject
            // shown above the final Changed text.
            if ((base.Request["action"] == "editnotehistory")) {
                noteData = LS.DB.ExecuteDataset("SELECT htblnotes.note, htblusers.name, htblusers.username, htblusers.userdomain, htblnotes." +
                        "ticketid, htblnotes.noteid FROM htblnotes INNER JOIN\n                            " +
                        "                        htblusers ON htblusers.userid = htblnotes.userid WHERE ht" +
                        "blnotes.noteid = @p1", new System.Data.IDbDataParameter[] { LS.DB.NewDBParameter("@p1", base.Request["id"])});
            }
            else {
                System.Data.IDbDataParameter[] noteParameters = new System.Data.IDbDataParameter[1];
                noteParameters[0] = LS.DB.NewDBParameter("@p1", base.Request["id"]);
                // If a ticket has several notetype 3 notes, only Rows[0] is used later, and that
                // row is whichever the query returns first, since there is no ORDER BY.
                noteData = LS.DB.ExecuteDataset("SELECT htblnotes.note, htblusers.name, htblusers.username, htblusers.userdomain, htblnote" +
                        "s.ticketid, htblnotes.noteid, htblticket.subject\n    " +
                        "                                                FROM htblnotes INNER JOIN htblu" +
                        "sers ON htblusers.userid = htblnotes.userid INNER JOIN htblticket ON htblnotes.t" +
                        "icketid = htblticket.ticketid \n                                               " +
                        "     WHERE htblnotes.ticketid = @p1 AND htblnotes.notetype = 3", noteParameters);
            }
            
            System.Data.DataTable noteTable = noteData;
            // noteId keys the attachment lookups and the nid parameter in every rewritten link. In
            // note mode it is the request id parsed as an int, so a non-numeric id throws
            // FormatException here. Otherwise it is the noteid of the ticket's notetype 3 note.
            int noteId = int.Parse(((base.Request["action"] == "editnotehistory") 
                            ? base.Request["id"].ToString() : noteTable.Rows[0]["noteid"].ToString()));
            // The access decision uses the ticketid from the note row, not the request id, so it
            // applies in both modes. When it fails, only the style block has been written and no
            // history follows.
            if (LS.Controllers.TicketController.HasTicketAccess(int.Parse(noteTable.Rows[0]["ticketid"].ToString()), 
                    false, null, null, null)) {
                // currentNote is built piece by piece from rawNote: text before each cid reference
                // is copied, the reference value is swapped for a download URL, and position marks
                // where copying resumes.
                string currentNote = "";
                // If the note column is DBNull, ToString yields an empty string, the loop finds
                // nothing and currentNote stays empty.
                string rawNote = noteTable.Rows[0]["note"].ToString();
                int position = 0;
                int cidIndex = 0;
                // Searches the remaining text from position for src="cid: (9 characters), then
                // adds position back to turn the relative hit into an absolute index. The loop
                // stops when no further reference remains.
                while (((cidIndex = rawNote.Substring(position, (rawNote.Length - position)).IndexOf("src=\"cid:")) > -1)) {
                    cidIndex = (cidIndex + position);
                    // quoteIndex is the absolute index of the quote closing the content id.
                    // Example: for rawNote <img src="cid:abc">, cidIndex is 5, the id starts at
                    // 14, and the quote is at 17, so the id is "abc". If no quote follows, IndexOf
                    // returns -1 and quoteIndex becomes cidIndex + 8.
                    int quoteIndex = (rawNote.Substring((cidIndex + 9)).IndexOf('\"') + (cidIndex + 9));
                    string fileUid = "";
                    try {
                        // Resolves the content id to a file uid through htblattachements for this
                        // noteId. When no row matches, Rows[0] throws, the empty catch swallows it
                        // and fileUid stays "". The same happens when a missing quote makes the id
                        // Substring length negative.
                        fileUid = LS.DB.ExecuteDataset("select uid from htblfiles inner join htblattachements on htblattachements.filei" +
                                "d = htblfiles.fileid where htblattachements.contentid = @p1 AND htblattachem" +
                                "ents.noteid = @p2", new System.Data.IDbDataParameter[] { LS.DB.NewDBParameter("@p1", rawNote.Substring((cidIndex + 9), 
                                        (quoteIndex - (cidIndex + 9)))), LS.DB.NewDBParameter("@p2", noteId)}).Rows[0][0].ToString();
                    }
                    catch  {
                    }
                    // Copies the text up to and including src=" (cidIndex + 5), then appends the
                    // attachment URL and a closing quote. Continuing the example with noteId 42:
                    // <img src="HelpdeskActions.aspx?action=getattachement&fileuid=UID&nid=42" is
                    // built here, and the trailing > is added after the loop.
                    currentNote = (currentNote + (rawNote.Substring(position, (cidIndex + 5 - position)) + ("HelpdeskActions.aspx?action=getattachement&fileuid=" + (fileUid + ("&nid=" + (noteId + "\""))))));
                    // Resumes just after the closing quote, which drops the old cid value from the
                    // copy. With a missing quote this is cidIndex + 9, just past "cid:", so the
                    // search moves on rather than finding the same hit again.
                    position = (quoteIndex + 1);
                }
                // Appends whatever follows the last reference; a text with no references is copied
                // whole.
                currentNote += rawNote.Substring(position, (rawNote.Length - position));
                // An empty history means there are no stored versions, so a single paragraph is
                // written instead of change blocks.
                if ((historyTable.Rows.Count == 0)) {
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 139883, 29, true});
                    __w.Write("<p style=\"float: left;\">\n    ");
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 139912, 46, false});
                    // The text is passed through LS.Tr.Do before it is written, and the closing
                    // ".</p>" is written separately after it.
                    __w.Write(LS.Tr.Do("This note has not been altered"));
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 139958, 6, true});
                    __w.Write(".</p>\n");
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 139964, 97, false});
                }
                else {
                    // Each history row i becomes the block "Change i+1/N". Original is version i
                    // and Changed is version i+1, except in the last block, whose Changed side is
                    // the current text. Example with stored versions A and B and current text C:
                    // block 1/2 shows A then B, and block 2/2 shows B then C.
                    for (int rowIndex = 0; (rowIndex < historyTable.Rows.Count); rowIndex = (rowIndex + 1)) {
                        __PageInspector_EndRenderTracing(new object[] {__w});
                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 140061, 160, true});
                        __w.Write("\n<div class=\"stippel\" style=\"float: left; padding-bottom: 10px;\">\n    <p style=\"float: lef" +
                                "t; font-weight: bold; margin-bottom: 10px;\">\n        <img alt=\"\" src=\"");
                        __PageInspector_EndRenderTracing(new object[] {__w});
                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 140221, 25, false});
                        // The path prefix is written before the relative image path, so the icon
                        // resolves from the same base as the user.aspx link below.
                        __w.Write(LS.General.PathPrefix());
                        __PageInspector_EndRenderTracing(new object[] {__w});
                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 140246, 83, true});
                        __w.Write("images/user_edit.gif\" align=\"absbottom\" width=\"16\"\n            height=\"16\" />&nbsp;");
                        __PageInspector_EndRenderTracing(new object[] {__w});
                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 140329, 22, false});
                        __w.Write(LS.Tr.Do("Change"));
                        __PageInspector_EndRenderTracing(new object[] {__w});
                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 140351, 9, true});
                        __w.Write("\n        ");
                        __PageInspector_EndRenderTracing(new object[] {__w});
                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 140360, 12, false});
                        // rowIndex is zero-based, so adding 1 numbers the blocks from 1; the total
                        // written after the slash is the history row count.
                        __w.Write(System.Web.HttpUtility.HtmlEncode((rowIndex + 1)));
                        __PageInspector_EndRenderTracing(new object[] {__w});
                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 140372, 1, true});
                        __w.Write("/");
                        __PageInspector_EndRenderTracing(new object[] {__w});
                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 140373, 20, false});
                        __w.Write(System.Web.HttpUtility.HtmlEncode(historyTable.Rows.Count));
                        __PageInspector_EndRenderTracing(new object[] {__w});
                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 140393, 9, true});
                        __w.Write("\n        ");
                        __PageInspector_EndRenderTracing(new object[] {__w});
                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 140402, 17, false});
                        __w.Write(LS.Tr.Do("by"));
                        __PageInspector_EndRenderTracing(new object[] {__w});
                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 140419, 9, true});
                        __w.Write("\n        ");
                        __PageInspector_EndRenderTracing(new object[] {__w});
                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 140428, 205, false});
                        // Writes a link to the user page only when the viewer has the EditUsers
                        // permission and the row is not the pair of domain ".." with username
                        // "Unauthenticated". Because of the ||, both values must match for the row
                        // to fall back to the plain span.
                        if ((LS.User.Current().IsInRole(LS.Enums.Permission.EditUsers) && (!((historyTable.Rows[rowIndex]["userdomain"].ToString() == "..")) 
                                        || !((historyTable.Rows[rowIndex]["username"].ToString() == "Unauthenticated"))))) {
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 140633, 58, true});
                            // The rel value u||domain||username and the href both carry the
                            // editor's domain and username, each passed through HtmlEncode before
                            // writing.
                            __w.Write("\n        <a style=\"color: #0084B4;\" class=\"popup\" rel=\"u||");
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 140691, 31, false});
                            __w.Write(System.Web.HttpUtility.HtmlEncode(historyTable.Rows[rowIndex]["userdomain"]));
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 140722, 2, true});
                            __w.Write("||");
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 140724, 29, false});
                            __w.Write(System.Web.HttpUtility.HtmlEncode(historyTable.Rows[rowIndex]["username"]));
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 140753, 20, true});
                            __w.Write("\"\n            href=\"");
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 140773, 25, false});
                            __w.Write(LS.General.PathPrefix());
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 140798, 19, true});
                            __w.Write("user.aspx?username=");
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 140817, 29, false});
                            __w.Write(System.Web.HttpUtility.HtmlEncode(historyTable.Rows[rowIndex]["username"]));
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 140846, 12, true});
                            __w.Write("&userdomain=");
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 140858, 31, false});
                            __w.Write(System.Web.HttpUtility.HtmlEncode(historyTable.Rows[rowIndex]["userdomain"]));
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 140889, 15, true});
                            __w.Write("\">\n            ");
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 140904, 24, false});
                            // The link text is the editor's display name from the history row.
                            __w.Write(System.Web.HttpUtility.HtmlEncode(historyTable.Rows[rowIndex]["name"]));
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 140928, 13, true});
                            __w.Write("</a>\n        ");
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 140941, 38, false});
                        }
                        else {
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 140979, 63, true});
                            // The fallback keeps the same colour and popup class but identifies
                            // the editor by userid in rel, as hdu||userid, with "#" as its href.
                            __w.Write("\n        <span style=\"color: #0084B4;\" class=\"popup\" rel=\"hdu||");
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 141042, 27, false});
                            __w.Write(historyTable.Rows[rowIndex]["userid"]);
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 141069, 36, true});
                            __w.Write("\"\n            href=\"#\">\n            ");
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 141105, 24, false});
                            __w.Write(System.Web.HttpUtility.HtmlEncode(historyTable.Rows[rowIndex]["name"]));
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 141129, 16, true});
                            __w.Write("</span>\n        ");
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 141145, 7, false});
                        }
                        __PageInspector_EndRenderTracing(new object[] {__w});
                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 141161, 17, false});
                        __w.Write(LS.Tr.Do("on"));
                        __PageInspector_EndRenderTracing(new object[] {__w});
                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 141178, 9, true});
                        __w.Write("\n        ");
                        __PageInspector_EndRenderTracing(new object[] {__w});
                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 141187, 110, false});
                        // The date column is cast directly to DateTime, so a DBNull date throws
                        // here. It is formatted with the viewer's DateFormatTime pattern under the
                        // invariant culture, so month and day names take invariant-culture forms
                        // whatever the thread culture is.
                        __w.Write(System.Web.HttpUtility.HtmlEncode(((System.DateTime)(historyTable.Rows[rowIndex]["date"])).ToString(LS.User.Current().DateFormatTime, System.Globalization.CultureInfo.InvariantCulture)));
                        __PageInspector_EndRenderTracing(new object[] {__w});
                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 141297, 205, true});
                        __w.Write("\n    </p>\n    <br class=\"clear\" />\n    <div>\n    <span style=\"font-style: italic;color:" +
                                " gray;\">Original</span>\n        <div style=\"padding: 3px;margin: 15px;overflow" +
                                "-x: auto;max-width: 900px\">\n            ");
                        __PageInspector_EndRenderTracing(new object[] {__w});
                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 141502, 69, false});
                        // Subjects are written only for "editdescriptionhistory"; in that mode the
                        // history rows come from the ticket query, the only history query that
                        // selects subject.
                        if ((base.Request["action"] == "editdescriptionhistory")) {
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 141571, 21, true});
                            __w.Write("\n                <h3>");
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 141592, 28, false});
                            __w.Write(System.Web.HttpUtility.HtmlEncode(historyTable.Rows[rowIndex]["subject"]));
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 141620, 54, true});
                            __w.Write("</h3>\n                <br class=\"clear\"/>\n            ");
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 141674, 1344, false});
                        }
                        // The Original text of row i gets the same cid rewriting as the current
                        // text, with its links still keyed to noteId; in ticket mode that is the
                        // noteid of the notetype 3 note.
                        string originalNote = "";
                        string originalRaw = historyTable.Rows[rowIndex]["note"].ToString();
                        string originalFileUid = "";
                        int originalPosition = 0;
                        int originalCidIndex = 0;
                        while (((originalCidIndex = originalRaw.Substring(originalPosition, (originalRaw.Length - originalPosition)).IndexOf("src=\"cid:")) > -1)) {
                            originalCidIndex = (originalCidIndex + originalPosition);
                            int originalQuoteIndex = (originalRaw.Substring((originalCidIndex + 9)).IndexOf('\"') + (originalCidIndex + 9));
                            try {
                                string originalContentId = originalRaw.Substring((originalCidIndex + 9), (originalQuoteIndex - (originalCidIndex + 9)));
                                // Uses the same lookup as the current text, with the note id bound
                                // as @p3 instead of @p2. A failed lookup is swallowed, and the
                                // link is built from whatever originalFileUid holds at that point.
                                originalFileUid = LS.DB.ExecuteDataset("select uid from htblfiles inner join htblattachements on htblattachements.filei" +
                                        "d = htblfiles.fileid where htblattachements.contentid = @p1 AND htblattachem" +
                                        "ents.noteid = @p3", new System.Data.IDbDataParameter[] { LS.DB.NewDBParameter("@p1", originalContentId), LS.DB.NewDBParameter("@p3", noteId)}).Rows[0][0].ToString();
                            }
                            catch  {
                            }
                            originalNote = (originalNote + (originalRaw.Substring(originalPosition, (originalCidIndex + 5 - originalPosition)) + ("HelpdeskActions.aspx?action=getattachement&fileuid=" + (originalFileUid + ("&nid=" + (noteId + "\""))))));
                            originalPosition = (originalQuoteIndex + 1);
                        }
                        originalNote += originalRaw.Substring(originalPosition, (originalRaw.Length - originalPosition));
                        __PageInspector_EndRenderTracing(new object[] {__w});
                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 143031, 15, false});
                        __w.Write(originalNote);
                        __PageInspector_EndRenderTracing(new object[] {__w});
                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 143046, 208, true});
                        __w.Write("\n        </div>\n        <br />\n        <span style=\"font-style: italic;color: gray;\"" +
                                ">Changed</span>\n        <div style=\"padding: 3px; margin: 15px;overflow-x: auto" +
                                ";max-width: 900px\">\n            \n            ");
                        __PageInspector_EndRenderTracing(new object[] {__w});
                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 143254, 123, false});
                        // Only the last block compares against live data; every earlier block
                        // compares two stored versions.
                        if ((rowIndex == (historyTable.Rows.Count - 1))) {
                            if ((base.Request["action"] == "editdescriptionhistory")) {
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 143377, 25, true});
                                __w.Write("\n                    <h3>");
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 143402, 34, false});
                                // The final block's subject comes from the current ticket through
                                // noteTable, matching the current note text written below it.
                                __w.Write(System.Web.HttpUtility.HtmlEncode(noteTable.Rows[0]["subject"]));
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 143436, 62, true});
                                __w.Write("</h3>\n                    <br class=\"clear\"/>\n                ");
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 143498, 7, false});
                            }
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 143522, 14, false});
                            // currentNote was rewritten once before the loop, so it is reused here
                            // rather than rebuilt.
                            __w.Write(currentNote);
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 143536, 13, true});
                            __w.Write("\n            ");
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 143549, 101, false});
                        }
                        else {
                            // For earlier blocks the Changed side is the next stored version, so
                            // its subject is read from row rowIndex + 1. That row exists because
                            // this branch is never taken for the last row.
                            if ((base.Request["action"] == "editdescriptionhistory")) {
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 143650, 25, true});
                                __w.Write("\n                    <h3>");
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 143675, 32, false});
                                __w.Write(System.Web.HttpUtility.HtmlEncode(historyTable.Rows[(rowIndex + 1)]["subject"]));
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 143707, 61, true});
                                __w.Write("</h3>\n                    <br class=\"clear\"/>\n               ");
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 143768, 1378, false});
                            }
                            string changedNote = "";
                            // Version i+1 goes through the same cid loop, with the same noteId, as
                            // the Original side; the three rewriting loops must stay in step if
                            // the link format changes.
                            string changedRaw = historyTable.Rows[(rowIndex + 1)]["note"].ToString();
                            string changedFileUid = "";
                            int changedPosition = 0;
                            int changedCidIndex = 0;
                            while (((changedCidIndex = changedRaw.Substring(changedPosition, (changedRaw.Length - changedPosition)).IndexOf("src=\"cid:")) > -1)) {
                                changedCidIndex = (changedCidIndex + changedPosition);
                                int changedQuoteIndex = (changedRaw.Substring((changedCidIndex + 9)).IndexOf('\"') + (changedCidIndex + 9));
                                try {
                                    string changedContentId = changedRaw.Substring((changedCidIndex + 9), (changedQuoteIndex - (changedCidIndex + 9)));
                                    // The note id is bound as @p2 here, as in the current-text
                                    // lookup; a failed lookup is swallowed and changedFileUid
                                    // keeps its previous value.
                                    changedFileUid = LS.DB.ExecuteDataset("select uid from htblfiles inner join htblattachements on htblattachements.filei" +
                                            "d = htblfiles.fileid where htblattachements.contentid = @p1 AND htblattachem" +
                                            "ents.noteid = @p2", new System.Data.IDbDataParameter[] { LS.DB.NewDBParameter("@p1", changedContentId), LS.DB.NewDBParameter("@p2", noteId)}).Rows[0][0].ToString();
                                }
                                catch  {
                                }
                                changedNote = (changedNote + (changedRaw.Substring(changedPosition, (changedCidIndex + 5 - changedPosition)) + ("HelpdeskActions.aspx?action=getattachement&fileuid=" + (changedFileUid + ("&nid=" + (noteId + "\""))))));
                                changedPosition = (changedQuoteIndex + 1);
                            }
                            changedNote += changedRaw.Substring(changedPosition, (changedRaw.Length - changedPosition));
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 145159, 15, false});
                            __w.Write(changedNote);
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 145174, 13, true});
                            __w.Write("\n            ");
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 145187, 7, false});
                        }
                        __PageInspector_EndRenderTracing(new object[] {__w});
                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 145194, 62, true});
                        // Closes the Changed box, the inner div and the block's outer div, then
                        // adds a clearing break so the next floated block starts on a new line.
                        __w.Write("\n        </div>\n    </div>\n</div>\n<br />\n<br class=\"clear\" />\n");
                        __PageInspector_EndRenderTracing(new object[] {__w});
                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 145256, 24, false});
                    }
                }
            }
            // The final End/Begin pair runs whether or not access was granted, so the tracing
            // sequence ends the same way on both paths.
            __PageInspector_EndRenderTracing(new object[] {__w});
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/HelpdeskActions.aspx", 145281, 7, false});
        }
    }
}
