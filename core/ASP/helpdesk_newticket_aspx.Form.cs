/*
 * Writes the body of the new-ticket form as HTML straight to the writer __w, mixing literal
 * markup, stored markup blocks written from the page resource, and values read from the master
 * page (ticket types, priorities, sources, helpdesk settings) and from LS.User.Current(). Most
 * choices depend on the default ticket type: hdSettings["defaulttickettype"] is cast to int and
 * looked up in the master's tickettypes. Those choices are which option starts selected, which
 * rows are emitted and which rows get display: none. One flag, display, is computed once from that
 * type's Extraticketoptions and the user's agent status, then hides each row of the extra-options
 * column. Each written span sits between a BeginRenderTracing and an EndRenderTracing call. The
 * dynamic sections run inside try blocks that log any exception with a numbered label and rethrow
 * it, so a failure is recorded and then stops rendering of the rest of the form.
 */
using System;
using System.Data;

namespace ASP {
    
    
    public partial class helpdesk_newticket_aspx : global::helpdesk_NewTicket, System.Web.IHttpHandler {

/// <summary>
/// Output is produced strictly in call order, so moving any write changes the markup structure,
/// because tags are opened in one write and closed several writes later. The method relies on
/// Master being a helpdesk_helpdesk: each (helpdesk_helpdesk)Master cast throws
/// InvalidCastException otherwise. LS.User.Current() is called again at each use rather than held
/// in a local, so every check reads whatever that call returns at that point.
/// </summary>
private void __RenderContent2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {

            // Each span of output is bracketed by a Begin/End tracing pair that names the source
            // page. The numbers give the span's position and length in that page, and the flag
            // says whether the span is literal text (true) or code output (false). The pairs must
            // stay balanced around each write.
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 35435, 80, true );

// The form's action attribute is left open here. It is completed by the path prefix on the next
// write and by the stored markup after it, which closes the attribute and carries on with the
// form's static layout.
__w.Write("\n    <form id=\"newticketfrm\" name=\"newticketfrm\" class=\"frmConfigPopup\" action=\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 35515, 26, false );

// LS.General.PathPrefix() supplies the leading part of every site-relative URL in this form: the
// action, the button images and the agent, subscriber and asset icons. Changing it moves all of
// them at once.
__w.Write(LS.General.PathPrefix());
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 35541, 330, true );

  // WriteUTF8ResourceString copies a span of prebuilt static markup from the page's UTF-8
  // resource, addressed by offset and byte length. The final true marks the span as plain ASCII.
  // The offsets must match that resource, so the arguments are not to be edited by hand.
  base.WriteUTF8ResourceString(__w, 39338, 330, true);
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 35871, 23, false );

// Labels come from LS.Tr.Do with an empty argument array, so the key is translated with no
// placeholders filled in. This label is written exactly as the translation returns it.
__w.Write(LS.Tr.Do("Subject", new object[0]));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 35894, 709, true );

base.WriteUTF8ResourceString(__w, 39668, 709, true);
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 36603, 20, false );

__w.Write(LS.Tr.Do("Type", new object[0]));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 36623, 177, true );

// This closes the Type label and opens the ttype select; the option loop that follows fills it,
// and the markup after the loop closes it.
__w.Write(":</label></td>\n                                <td>\n                                    <select id=\"ttype\" name=\"ttype\" class=\"selectp\">\n                                        ");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 36800, 400, false );

// The try spans the whole ticket-type option loop. An exception from the master's collections, the
// user lookup or the settings cast is logged as "Error 7" and rethrown, leaving the select
// unclosed in the output written so far.
try
                                        {
                                            // The options follow the enumeration order of the
                                            // master's filteredtickettypes values. Whatever
                                            // filtering that collection already applies is on top
                                            // of the two checks below.
                                            foreach (var t in ((helpdesk_helpdesk)this.Master).filteredtickettypes.Values)
                                            {
                                                // Disabled types never produce an option, whatever
                                                // the user's role.
                                                if (t.Enabled)
                                                {
                                                    // A type is offered to everyone if it has no
                                                    // replacement (ReplacementID 0) or names itself as
                                                    // replacement; otherwise only agents see it. For
                                                    // example, TicketTypeID 5 with ReplacementID 7 is
                                                    // listed for agents only, while TicketTypeID 7 with
                                                    // ReplacementID 7 is listed for all users.
                                                    if (t.ReplacementID == 0 || t.TicketTypeID == t.ReplacementID || LS.User.Current().IsAgent())
                                                    {
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 37200, 64, true );

__w.Write("\n                                                <option value=\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 37264, 28, false );

// The numeric ID goes through the HtmlEncode(object) overload, which turns it into its string
// form; this value is what the form posts as ttype.
__w.Write( System.Web.HttpUtility.HtmlEncode(t.TicketTypeID));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 37292, 67, true );

// data-content holds an HTML fragment (an icon image followed by the type name) stored as
// attribute text. Single quotes are used inside it because the attribute itself is delimited by
// double quotes.
__w.Write("\" data-content=\"<img width='16' height='16' align='absbottom' src='");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 37359, 55, false );

// The icon URL is the application root from ResolveUrl("~/") plus helpdesk/icons/ and the icon
// name. Encoding the name twice means that after the browser decodes the attribute once, the
// fragment still holds the name in encoded form.
__w.Write(this.ResolveUrl("~/") + "helpdesk/icons/" + System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.HtmlEncode(t.Icon)));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 37414, 4, true );

__w.Write("'>  ");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 37418, 58, false );

// The name is translated for the current user's language and encoded once inside the data-content
// fragment; the same call is made again below for the visible option text.
__w.Write(System.Web.HttpUtility.HtmlEncode( t.GetNameTranslation(LS.User.Current().Lang)));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 37476, 2, true );

__w.Write("\" ");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 37478, 82, false );

// The setting is unboxed with a direct (int) cast, so it must be stored as a boxed int or this
// throws InvalidCastException. Example: a default of 4 marks the option whose TicketTypeID is 4 as
// selected. If the default type was filtered out above, no option is marked and the browser falls
// back to the first one.
if ((int)((helpdesk_helpdesk)Master).hdSettings["defaulttickettype"] == t.TicketTypeID) { 
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 37560, 19, true );

__w.Write("selected=\"selected\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 37579, 7, false );

 } 
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 37586, 1, true );

// This closes the option start tag, whether or not the selected attribute was written.
__w.Write(">");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 37587, 58, false );

// The visible option text is the translated name, HTML-encoded once.
__w.Write(System.Web.HttpUtility.HtmlEncode( t.GetNameTranslation(LS.User.Current().Lang)));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 37645, 54, true );

__w.Write("</option>\n                                            ");
            
            __PageInspector_EndRenderTracing(__w);
            
            // The span traced here closes the if blocks and the foreach loop, then ends the try.
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 37699, 334, false );

}}}}
                                        catch (Exception e)
                                        {
                                            // LogToFile records the exception under the label
                                            // "Error 7". The bare throw then rethrows the same
                                            // exception with its stack trace intact, so the
                                            // request still fails after the log entry.
                                            LS.ErrorLogging.LogToFile(e, "Error 7");
                                            throw;
                                        };
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 38033, 205, true );

// After the select closes, a hidden cell carries the translated word "Required". Its style
// (visibility hidden, white text) keeps it out of sight while it still takes up layout space.
__w.Write("\n                                    </select>\n                                </td>\n                                <td></td>\n                                <td style=\"visibility: hidden; color: white;\">");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 38238, 22, false );

__w.Write(System.Web.HttpUtility.HtmlEncode( LS.Tr.Do("Required", new object[0])));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 38260, 96, true );

// The setinitialpriority row start tag is left open so the next block can add a style attribute
// before the tag is closed.
__w.Write("</td>\n                            </tr>\n                            <tr id=\"setinitialpriority\" ");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 38356, 123, false );

// Whether the priority row starts hidden depends only on the default ticket type, not on any later
// selection in ttype. The row is hidden when that type does not allow setting an initial priority
// and the user is not an agent; agents always get it visible. The default-type lookup in
// tickettypes must succeed for the page to render.
if (!((helpdesk_helpdesk)Master).tickettypes[(int)((helpdesk_helpdesk)Master).hdSettings["defaulttickettype"]].Initialpriority && !LS.User.Current().IsAgent()) { 
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 38479, 22, true );

__w.Write("style=\"display: none;\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 38501, 6, false );

}
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 38507, 94, true );

__w.Write(">\n                                <td valign=\"top\" style=\"width: 47px\"><label for=\"tpriority\">");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 38601, 24, false );

__w.Write(LS.Tr.Do("Priority", new object[0]));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 38625, 185, true );

// This closes the Priority label and opens the tpriority select, which the loop below fills.
__w.Write(":</label></td>\n                                <td>\n                                    <select id=\"tpriority\" name=\"tpriority\" class=\"selectp\">\n                                        ");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 38810, 113, false );

// Same log-and-rethrow pattern as the ticket types, here labelled "Error 8". The priority options
// are not filtered, so every entry in the master's priorities is listed.
try
                                        {
                                            foreach (var p in ((helpdesk_helpdesk)Master).priorities.Values)
                                            {
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 38923, 60, true );

__w.Write("\n                                            <option value=\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 38983, 26, false );

// The option value is the numeric PriorityID, which is what the form posts as tpriority.
__w.Write( System.Web.HttpUtility.HtmlEncode(p.PriorityID));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 39009, 2, true );

__w.Write("\" ");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 39011, 76, false );

// The default priority is matched the same way as the default type: hdSettings["defaultpriority"]
// must be a boxed int. For example, a default of 2 selects the option with PriorityID 2.
if ((int)((helpdesk_helpdesk)Master).hdSettings["defaultpriority"] == p.PriorityID) { 
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 39087, 19, true );

__w.Write("selected=\"selected\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 39106, 7, false );
 } 
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 39113, 34, true );

// For priorities, data-content wraps the name in a div coloured with the priority's Color value.
// As with the type icons, the colour and name are encoded twice inside the attribute.
__w.Write(" data-content=\"<div style='color: ");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 39147, 43, false );
 __w.Write( System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.HtmlEncode(p.Color)));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 39190, 3, true );

__w.Write(";'>");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 39193, 82, false );
 // The translated name inside the fragment is double-encoded, while the visible option text below
 // is encoded only once.
 __w.Write( System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.HtmlEncode( p.GetNameTranslation(LS.User.Current().Lang))));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 39275, 9, true );

__w.Write("</div>\" >");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 39284, 57, false );

 __w.Write( System.Web.HttpUtility.HtmlEncode(p.GetNameTranslation(LS.User.Current().Lang)));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 39341, 50, true );

 // This closes the option; the loop then moves on to the next priority.
 __w.Write("</option>\n                                        ");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 39391, 288, false );

}
                                        }
                                        catch (Exception e)
                                        {
                                            // An exception from the priority loop is logged as
                                            // "Error 8" and rethrown, just like the ticket-type
                                            // loop.
                                            LS.ErrorLogging.LogToFile(e, "Error 8");
                                            throw;
                                        };
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 39679, 380, true );

  // This stored block of static markup sits between the priority select and the custom-field
  // output below.
  base.WriteUTF8ResourceString(__w, 40377, 380, true);
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 40059, 420, false );

try
                                        {
                                            this.Context.Server.Execute(this.ResolveUrl("~/") + "helpdesk/HelpdeskActions.aspx?action=getcustfields&typeid=" + ((helpdesk_helpdesk)Master).hdSettings["defaulttickettype"] + "&ticketid=" + 0);
                                        }
                                        catch (Exception e)
                                        {
                                            // Any failure of the nested execution, including one
                                            // thrown inside HelpdeskActions.aspx, is logged as
                                            // "Error 9" and rethrown.
                                            LS.ErrorLogging.LogToFile(e, "Error 9");
                                            throw;
                                        };
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 40479, 214, true );

// This closes the main table cell and opens the extraticketoptions cell with its own table. Every
// row in that table after this point is subject to the display flag.
__w.Write("\n                        </table>\n                    </td>\n                    <td valign=\"top\" id=\"extraticketoptions\">\n                        <table cellpadding=\"4\" cellspacing=\"1\">\n                            ");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 40693, 574, false );

{
                            // display is declared outside the try so the block stays open across
                            // the later sections. It is assigned as the first step of the try, and
                            // each read of it comes after that assignment.
                            bool display;
                            {
                                    //if need to display extra ticket options TR
                                    try
                                    {
                                        // Extraticketoptions on the default type picks the rule: 1
                                        // shows the extra rows to everyone, 2 shows them to agents
                                        // only, and any other value hides them. Example: a value
                                        // of 2 gives true for an agent and false for a non-agent,
                                        // and a value of 0 gives false for both.
                                        display = ((helpdesk_helpdesk)Master).tickettypes[(int)((helpdesk_helpdesk)Master).hdSettings["defaulttickettype"]].Extraticketoptions == 1 || (((helpdesk_helpdesk)Master).tickettypes[(int)((helpdesk_helpdesk)Master).hdSettings["defaulttickettype"]].Extraticketoptions == 2 && LS.User.Current().IsAgent());

                                        // The assign-to-agent row is written only for agents who
                                        // can assign tickets or assign to themselves. Users
                                        // without either permission get no row at all, not a
                                        // hidden one.
                                        if (LS.User.Current().IsAgent() && (LS.User.Current().IsInRole(LS.Enums.Permission.canassigntickets) || LS.User.Current().IsInRole(LS.Enums.Permission.canassigntoself)))
                                        {
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 41267, 52, true );

// The row style is opened here. The check below adds display: none when display is false, so the
// row is still in the markup but starts hidden.
__w.Write("\n                                        <tr style=\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 41319, 28, false );

// This same !display test recurs for each extra-options row, which keeps their initial visibility
// in step with the one flag.
if(!display){ 
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 41347, 14, true );

__w.Write("display: none;");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 41361, 6, false );
}
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 41367, 89, true );

__w.Write("\">\n                                            <td valign=\"top\"><label for=\"agentassign\">");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 41456, 30, false );

// Labels used as link or label text in this column are HTML-encoded, while some other labels in
// the form are written raw.
__w.Write(System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("Assign to agent", new object[0])));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 41486, 347, true );

  // This stored markup carries the row's static structure up to the agent icon's src, which the
  // path prefix on the next write completes.
  base.WriteUTF8ResourceString(__w, 40757, 347, true);
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 41833, 25, false );

__w.Write(LS.General.PathPrefix());
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 41858, 43, true );

__w.Write("images/agent.png\" align=\"absbottom\"/>&nbsp;");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 41901, 27, false );

__w.Write(System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("Select agent", new object[0])));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 41928, 63, true );

__w.Write("</a>&nbsp;\n                                                    ");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 41991, 116, false );
 // Inside the assign row, the Set self button is added only for holders of canassigntoself.
 // Someone who can assign tickets but not to themselves sees only the Select agent button.
 if (LS.User.Current().IsInRole(LS.Enums.Permission.canassigntoself))
                                                    {
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 42107, 130, true );

__w.Write("\n                                                        <a id=\"assigntoself\" class=\"btn\"><img width=\"16\" height=\"16\" alt=\"\" src=\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 42237, 25, false );

__w.Write(LS.General.PathPrefix());
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 42262, 49, true );

__w.Write("images/user--arrow.png\" align=\"absbottom\"/>&nbsp;");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 42311, 23, false );

__w.Write(System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("Set self", new object[0])));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 42334, 57, true );

__w.Write("</a>\n                                                    ");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 42391, 7, false );
} 
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 42398, 188, true );

// This closes the assign row's wrapping div, cell and row; it runs only when the permission check
// above let the row start.
__w.Write("\n                                                </div>\n                                            </td>\n                                        </tr>\n                                    ");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 42586, 206, false );
 } 
                                        // The subscribers row needs both agent status and
                                        // canaddsubscribers, and it is hidden by display like the
                                        // others.
                                        if(LS.User.Current().IsAgent() && LS.User.Current().IsInRole(LS.Enums.Permission.canaddsubscribers)){
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 42792, 52, true );

__w.Write("\n                                        <tr style=\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 42844, 28, false );

if(!display){ 
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 42872, 14, true );

__w.Write("display: none;");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 42886, 6, false );
}
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 42892, 91, true );

__w.Write("\">\n                                            <td valign=\"top\"><label for=\"addsubscriber\">");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 42983, 31, false );

__w.Write(LS.Tr.Do("Add subscribers", new object[0]));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 43014, 254, true );

__w.Write(":</label></td>\n                    \n                                            <td>\n                                                <a href=\"#\" id=\"selectsubscriber\" class=\"btn\"><img width=\"16\" height=\"16\" style=\"padding-top:0px\" align=\"absmiddle\" src=\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 43268, 25, false );

__w.Write(LS.General.PathPrefix());
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 43293, 30, true );

__w.Write("images/layer--plus.png\">&nbsp;");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 43323, 26, false );

__w.Write(LS.Tr.Do("Subscriber", new object[0]));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 43349, 303, true );

  // This stored markup finishes the subscriber row after the Subscriber label.
  base.WriteUTF8ResourceString(__w, 41104, 303, true);
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 43652, 71, false );
} 
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 43723, 69, true );

// The Assets concerning row is written for every user; only the display flag decides whether it
// starts hidden.
__w.Write("\n                            \n                            <tr style=\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 43792, 28, false );

if(!display){ 
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 43820, 14, true );

__w.Write("display: none;");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 43834, 6, false );
}
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 43840, 59, true );

__w.Write("\">\n                                <td valign=\"top\"><label>");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 43899, 33, false );

__w.Write(LS.Tr.Do("Assets concerning", new object[0]));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 43932, 209, true );

__w.Write(":</label></td>\n                                <td>\n                                    <a href=\"#\" id=\"selectconcerning\" class=\"btn\"><img width=\"16\" height=\"16\" style=\"padding-top:0px\" align=\"absmiddle\" src=\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 44141, 25, false );

__w.Write(LS.General.PathPrefix());
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 44166, 30, true );

__w.Write("images/block--plus.png\">&nbsp;");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 44196, 21, false );

__w.Write(LS.Tr.Do("Asset", new object[0]));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 44217, 195, true );

// The selectedclientassets list starts empty unless the page's asset table already has a row. Only
// the first row is ever listed, even when the table holds more.
__w.Write("</a>\n                                    <ul style=\"width: 100%; margin: 0px; list-style: none; padding: 0px; margin-top: 2px;\" id=\"selectedclientassets\">\n                                        ");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 44412, 72, false );

// asset is a DataTable on the page; a count of 0 leaves the list empty, and a count above 0
// renders Rows[0].
if (asset.Rows.Count > 0) { 
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 44484, 63, true );

// Each listed asset is an li with its AssetID in data-assetid, a delclientasset link showing x,
// and the icon and name in a span.
__w.Write("\n                                            <li data-assetid=\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 44547, 31, false );

__w.Write(asset.Rows[0]["AssetID"]);
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 44578, 71, true );

__w.Write("\"><a class=\"delclientasset\" href=\"#\">x</a>&nbsp;<span><img alt=\"\" src=\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 44649, 25, false );
 __w.Write(LS.General.PathPrefix());
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 44674, 7, true );
 __w.Write("images/");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 44681, 73, false );
 // The icon file name from AssetTypeIcon10 is URL-encoded and appended to the images/ path, giving
 // a 10×10 image.
 __w.Write(System.Web.HttpUtility.UrlEncode(asset.Rows[0]["AssetTypeIcon10"].ToString()));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 44754, 27, true );

__w.Write("\" width=\"10\" height=\"10\" />");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 44781, 96, false );

// A non-empty Domain is shown as a prefix with a backslash separator; an empty one adds nothing.
// Example: Domain "CORP" and AssetName "PC01" show as CORP\PC01, while an empty Domain shows just
// PC01.
__w.Write(System.Web.HttpUtility.HtmlEncode((asset.Rows[0]["Domain"].ToString() == "" ? "" : asset.Rows[0]["Domain"].ToString() + "\\")));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 44877, 33, false );
 __w.Write(System.Web.HttpUtility.HtmlEncode(asset.Rows[0]["AssetName"]));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 44910, 53, true );

__w.Write("</span></li>\n                                        ");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 44963, 7, false );
}
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 44970, 144, true );

__w.Write("\n                                    </ul>\n                                </td>\n                            </tr>\n\n                            ");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 45114, 144, false );

// The User concerning row appears for agents, or for anyone when the hdsetup application table's
// allowselectotheruser flag is set. The (bool) cast needs Application["hdsetup"] to be a DataTable
// with at least one row and a boolean in that column; otherwise it throws.
if(LS.User.Current().IsAgent() || (bool)((DataTable)Application["hdsetup"]).Rows[0]["allowselectotheruser"]) { 
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 45258, 44, true );

__w.Write("\n                                <tr style=\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 45302, 28, false );

if(!display){ 
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 45330, 14, true );

__w.Write("display: none;");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 45344, 6, false );
}
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 45350, 63, true );

__w.Write("\">\n                                    <td valign=\"top\"><label>");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 45413, 31, false );

__w.Write( LS.Tr.Do("User concerning", new object[0]));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 45444, 163, true );

__w.Write(":</label></td>\n                                    <td>\n                                        <table><tbody><tr><td>\n                                            ");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 45607, 464, false );
 
                                                    // A foruser row means a specific user concerning is
                                                    // already known, so that row is shown. With no row,
                                                    // the current user is shown instead.
                                                    if(foruser.Rows.Count > 0){ 
                                                        // A bold link to the user page is shown only when
                                                        // the viewer can see others' names and the row has
                                                        // both domain and username. The one pair excluded is
                                                        // username "Unauthenticated" with domain "..". For
                                                        // example, Unauthenticated in domain CORP still gets
                                                        // a link, while Unauthenticated in .. falls through
                                                        // to the plain span.
                                                        if(LS.User.Current().IsInRole(LS.Enums.Permission.canseeothersnames) && foruser.Rows[0]["userdomain"].ToString() != "" && foruser.Rows[0]["username"].ToString() != ""
                                                            && (foruser.Rows[0]["username"].ToString() != "Unauthenticated" || foruser.Rows[0]["userdomain"].ToString() != "..")){
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 46071, 77, true );

// The link's rel holds "u||" plus the domain and username, each HTML-encoded. Keep the ||
// separators and field order as they are.
__w.Write("\n                                                   <a class=\"popup\" rel=\"u||");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 46148, 36, false );
 __w.Write(System.Web.HttpUtility.HtmlEncode(foruser.Rows[0]["userdomain"]));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 46184, 2, true );
 __w.Write("||");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 46186, 34, false );
 __w.Write(System.Web.HttpUtility.HtmlEncode(foruser.Rows[0]["username"]));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 46220, 28, true );

// The href puts the same username and domain in the query string, URL-encoded rather than
// HTML-encoded because they are query values.
__w.Write("\" href=\"/user.aspx?username=");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 46248, 68, false );
 __w.Write(System.Web.HttpUtility.UrlEncode(foruser.Rows[0]["username"].ToString()));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 46316, 12, true );

__w.Write("&userdomain=");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 46328, 70, false );
 __w.Write(System.Web.HttpUtility.UrlEncode(foruser.Rows[0]["userdomain"].ToString()));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 46398, 29, true );

__w.Write("\" style=\"font-weight: bold;\">");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 46427, 30, false );
 __w.Write(System.Web.HttpUtility.HtmlEncode(foruser.Rows[0]["name"]));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 46457, 54, true );

__w.Write("</a> \n                                                ");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 46511, 113, false );
}
                                                        else
                                                        {
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 46624, 98, true );

// Without name rights or a usable name, the user is shown as a clientname span. Its rel is "hdu||"
// plus the row's userid, and the text is the name.
__w.Write("\n                                                        <span class=\"popup clientname\" rel=\"hdu||");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 46722, 32, false );
 __w.Write(System.Web.HttpUtility.HtmlEncode(foruser.Rows[0]["userid"]));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 46754, 11, true );

__w.Write("\" href=\"#\">");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 46765, 30, false );
 __w.Write(System.Web.HttpUtility.HtmlEncode(foruser.Rows[0]["name"]));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 46795, 58, true );

__w.Write("</span>  \n                                                ");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 46853, 374, false );
}
                                                    }
                                                    else
                                                    {
                                                        // For the current user the check is looser than for
                                                        // a foruser row: only the Unauthenticated/".." pair
                                                        // is excluded, and empty names are not tested.
                                                        if(LS.User.Current().IsInRole(LS.Enums.Permission.canseeothersnames) && (LS.User.Current().UserName != "Unauthenticated" || LS.User.Current().UserDomain != "..")){
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 47227, 77, true );

__w.Write("\n                                                   <a class=\"popup\" rel=\"u||");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 47304, 35, false );
 __w.Write(System.Web.HttpUtility.HtmlEncode(LS.User.Current().UserDomain));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 47339, 2, true );
 __w.Write("||");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 47341, 33, false );
 __w.Write(System.Web.HttpUtility.HtmlEncode(LS.User.Current().UserName));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 47374, 28, true );

__w.Write("\" href=\"/user.aspx?username=");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 47402, 56, false );
 __w.Write(System.Web.HttpUtility.UrlEncode(LS.User.Current().UserName));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 47458, 12, true );

__w.Write("&userdomain=");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 47470, 58, false );
 __w.Write(System.Web.HttpUtility.UrlEncode(LS.User.Current().UserDomain));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 47528, 29, true );

__w.Write("\" style=\"font-weight: bold;\">");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 47557, 36, false );
 __w.Write(System.Web.HttpUtility.HtmlEncode(LS.User.Current().Displayname));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 47593, 54, true );

__w.Write("</a> \n                                                ");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 47647, 396, false );
}
                                                        else
                                                        {
                                                            // The userid is looked up by name and domain with
                                                            // parameters, not by string concatenation; a user who
                                                            // has no htblusers row yet gets an empty id.
                                                            var usernameParam = LS.DB.NewDBParameter("@p1", LS.User.Current().UserName);
                                                            var domainParam = LS.DB.NewDBParameter("@p2", LS.User.Current().UserDomain);
                                                            var sql = "SELECT userid FROM htblusers WHERE username = @p1 AND userdomain = @p2";
                                                            string userid = Convert.ToString(LS.DB.ExecuteScalar(sql, new System.Data.IDbDataParameter[] { usernameParam, domainParam }));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 48043, 94, true );

__w.Write("\n                                                    <span class=\"popup clientname\" rel=\"hdu||");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 48137, 13, false );
 // The userid found by the lookup, or an empty string when none exists, is joined to "hdu||"
 // inside the rel attribute.
 __w.Write(userid);
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 48150, 11, true );

__w.Write("\" href=\"#\">");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 48161, 36, false );
 __w.Write(System.Web.HttpUtility.HtmlEncode(LS.User.Current().Displayname));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 48197, 58, true );

__w.Write("</span>  \n                                                ");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 48255, 59, false );
}}
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 48314, 117, true );

// The Change user link points at helpdeskactions.aspx with action=selectclient under the path
// prefix, and the selectclient2 link after it offers Set self. Both are written whenever the
// user-concerning row is.
__w.Write("\n                                        </td></tr></tbody></table>\n                                        <a href=\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 48431, 25, false );
 __w.Write(LS.General.PathPrefix());
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 48456, 156, true );

__w.Write("helpdesk\\helpdeskactions.aspx?action=selectclient\" id=\"selectclient\" class=\"btn\"><img width=\"16\" height=\"16\" style=\"padding-top:0px\" align=\"absmiddle\" src=\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 48612, 25, false );
 __w.Write(LS.General.PathPrefix());
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 48637, 23, true );
 __w.Write("images/user.png\">&nbsp;");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 48660, 26, false );

__w.Write(LS.Tr.Do("Change user", new object[0]));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 48686, 162, true );

__w.Write("</a>\n                                        <a href=\"\" id=\"selectclient2\" class=\"btn\"><img width=\"16\" height=\"16\" style=\"padding-top:0px\" align=\"absmiddle\" src=\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 48848, 25, false );

__w.Write(LS.General.PathPrefix());
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 48873, 30, true );

__w.Write("images/user--arrow.png\">&nbsp;");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 48903, 23, false );

__w.Write(LS.Tr.Do("Set self", new object[0]));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 48926, 113, true );

__w.Write("</a>\n                                    </td>\n                                </tr>\n                            ");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 49039, 7, false );
}
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 49046, 55, true );

// The sourceRow row is written for every user and is hidden only by display.
__w.Write("\n                            <tr id=\"sourceRow\" style=\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 49101, 28, false );

if (!display) { 
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 49129, 14, true );

__w.Write("display: none;");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 49143, 6, false );
}
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 49149, 59, true );

__w.Write("\">\n                                <td valign=\"top\"><label>");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 49208, 22, false );

__w.Write(LS.Tr.Do("Source", new object[0]));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 49230, 212, true );

__w.Write(":</label></td>\n                                <td>\n                                    <select id=\"sourceselect\" name=\"sourceselect\" style=\"width: 282px\" class=\"selectp\">\n                                        ");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 49442, 203, false );

// The source options come from the master's hdsource values in enumeration order, and no option is
// marked selected, so the browser starts on the first one listed.
foreach (LS.Models.HDSource hdsource in ((helpdesk_helpdesk)Master).hdsource.Values)
                                        {
                                            // Sources with SourceID 2 or 3 are never offered here;
                                            // every other source is listed.
                                            if (hdsource.SourceID != 2 && hdsource.SourceID != 3)
                                            {
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 49645, 60, true );

__w.Write("\n                                            <option value=\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 49705, 22, false );
 // The option value is the numeric SourceID, written through the object overload of Write.
 __w.Write(hdsource.SourceID);
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 49727, 26, true );

__w.Write("\" data-content=\"<img src='");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 49753, 25, false );
 __w.Write(LS.General.PathPrefix());
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 49778, 15, true );
 __w.Write("helpdesk/icons/");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 49793, 41, false );
 // The source icon name is URL-encoded into the helpdesk/icons/ path inside the data-content
 // fragment.
 __w.Write(System.Web.HttpUtility.UrlEncode(hdsource.Icon));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 49834, 50, true );

__w.Write("' align='absbottom' width='16' height='16'/>&nbsp;");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 49884, 57, false );

// GetNameTranslation is called here with no language argument, unlike the type and priority names,
// and the result is encoded twice inside the fragment.
__w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.HtmlEncode(hdsource.GetNameTranslation())));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 49941, 2, true );

__w.Write("\">");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 49943, 33, false );
 __w.Write(System.Web.HttpUtility.HtmlEncode(hdsource.GetNameTranslation()));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 49976, 50, true );

__w.Write("</option>\n                                        ");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 50026, 7, false );
}}
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 50033, 147, true );

__w.Write("\n                                    </select>\n                                </td>\n                            </tr>\n                            ");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 50180, 101, false );

// The Agent initiated row, and the nested Set personal row, are written only for agents. For
// everyone else both are left out of the markup entirely.
if (LS.User.Current().IsAgent())
                                        {
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 50281, 64, true );

__w.Write("\n                                <tr id=\"agentinitiated\" style=\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 50345, 28, false );

if (!display) { 
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 50373, 14, true );

__w.Write("display: none;");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 50387, 6, false );
}
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 50393, 79, true );

__w.Write("\">\n                                    <td valign=\"top\"><label for=\"agentinit\">");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 50472, 31, false );

__w.Write(LS.Tr.Do("Agent initiated", new object[0]));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 50503, 317, true );

  base.WriteUTF8ResourceString(__w, 41407, 317, true);
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 50820, 93, false );

// The translated explanation, followed by a period, fills an attribute of an element opened in the
// stored markup just before. The next write closes that attribute and starts the element's src.
__w.Write(System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("If selected, the user concerning will be mailed the initial ticket description", new object[0])));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 50913, 8, true );

__w.Write(".\" src=\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 50921, 25, false );
 __w.Write(LS.General.PathPrefix());
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 50946, 328, true );

  base.WriteUTF8ResourceString(__w, 41724, 328, true);
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 51274, 132, false );
 
                                    // Inside the agent block, Set personal needs the extra
                                    // cansetticketpersonal permission.
                                    if (LS.User.Current().IsInRole(LS.Enums.Permission.cansetticketpersonal))
                                    {
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 51406, 48, true );

__w.Write("\n                                    <tr style=\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 51454, 28, false );

if (!display) { 
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 51482, 14, true );

__w.Write("display: none;");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 51496, 6, false );
}
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 51502, 85, true );

__w.Write("\">\n                                        <td valign=\"top\"><label for=\"setpersonal\">");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 51587, 28, false );

__w.Write(LS.Tr.Do("Set personal", new object[0]));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 51615, 337, true );

  base.WriteUTF8ResourceString(__w, 42052, 337, true);
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 51952, 78, false );

__w.Write( System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("If selected, users will be able to see agent's names in E-mails", new object[0])));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 52030, 8, true );

__w.Write(".\" src=\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 52038, 25, false );
 __w.Write(LS.General.PathPrefix());
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 52063, 348, true );

  base.WriteUTF8ResourceString(__w, 42389, 348, true);
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 52411, 39, false );
 
                                    }
                                }
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 52450, 60, true );

// The CC row's start tag is opened with id addccclientrow so its style can follow.
__w.Write("\n                            <tr id=\"addccclientrow\" style=\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 52510, 141, false );

// Because && binds tighter than ||, this reads as (type disallows CC users and viewer is not an
// agent) or !display. Example: an agent with display true always sees the row; a non-agent with
// display true sees it only when the default type has Addccusers set.
if (!((helpdesk_helpdesk)Master).tickettypes[(int)((helpdesk_helpdesk)Master).hdSettings["defaulttickettype"]].Addccusers && !LS.User.Current().IsAgent() || !display) { 
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 52651, 14, true );

__w.Write("display: none;");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 52665, 6, false );
}
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 52671, 77, true );

__w.Write("\">\n                                <td valign=\"top\"><label for=\"addccclient\">");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 52748, 27, false );

__w.Write(LS.Tr.Do("Add CC user", new object[0]));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 52775, 207, true );

__w.Write(":</label></td>\n                                <td>\n                                    <a href=\"#\" id=\"selectccclient\" class=\"btn\"><img width=\"16\" height=\"16\" style=\"padding-top:0px\" align=\"absmiddle\" src=\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 52982, 25, false );

__w.Write(LS.General.PathPrefix());
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 53007, 30, true );

__w.Write("images/users--plus.png\">&nbsp;");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 53037, 23, false );

__w.Write(LS.Tr.Do("CC User", new object[0]));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 53060, 257, true );

  base.WriteUTF8ResourceString(__w, 42737, 257, true);
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 53317, 193, false );

}
                                        catch (Exception e)
                                        {
                                            // Errors anywhere in the extra-options column, from
                                            // computing display through the CC row, are logged as
                                            // "Error 10" and rethrown.
                                            LS.ErrorLogging.LogToFile(e, "Error 10");
                                            throw;
                                        };
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 53510, 143, true );

// This closes the option tables and the enclosing div; the save area and description follow.
__w.Write("\n                        </table>\n                    </td>\n                </tr>\n            </tbody>\n        </table>\n        </div>\n        ");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 53653, 10, false );

// The second try covers the save button, description area, hidden fields and progress display, and
// it logs failures as "Error 11".
try
                                        {
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 53663, 41, true );

__w.Write("\n        <div id=\"savebtnreplace\" style=\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 53704, 98, false );

// The savebtnreplace block, with its own Send button, is visible only when the default type's
// Initialdescription is 3. The description line and table below use the opposite test, so exactly
// one of the two is visible at first.
if (((helpdesk_helpdesk)Master).tickettypes[(int)((helpdesk_helpdesk)Master).hdSettings["defaulttickettype"]].Initialdescription != 3) { 
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 53802, 14, true );

__w.Write("display: none;");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 53816, 6, false );
}
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 53822, 206, true );

__w.Write(" float: left; margin-left: 870px;\">\n            <a href=\"#\" id=\"savenewticket\" style=\"\" class=\"knop ui-button ui-widget ui-state-default ui-corner-all ui-button-text-only\"><span><img align=\"absbottom\" src=\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 54028, 25, false );

__w.Write(LS.General.PathPrefix());
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 54053, 68, true );

__w.Write("images/mail.png\" style=\"margin-right: 2px;\" width=\"16\" height=\"16\"/>");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 54121, 20, false );

__w.Write(LS.Tr.Do("Send", new object[0]));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 54141, 218, true );

__w.Write("</span></a>\n            <br class=\"clear\"/>\n        </div>\n        <br/>\n        <div id=\"descriptionline\" style=\" box-shadow: 1px 1px 1px rgb(233, 233, 233);margin: 15px 44px 0px 24px;border-bottom: #E1E1E1 1px solid;");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 54359, 98, false );

// With Initialdescription 3 the divider line is hidden, matching the description table below.
if (((helpdesk_helpdesk)Master).tickettypes[(int)((helpdesk_helpdesk)Master).hdSettings["defaulttickettype"]].Initialdescription == 3) { 
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 54457, 14, true );

__w.Write("display: none;");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 54471, 6, false );
}
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 54477, 200, true );

__w.Write("\"></div>\n        <br class=\"clear\"/>\n        \n        <table id=\"descriptiontable\" cellpadding=\"0\" cellspacing=\"0\" class=\"newtickettable\" style=\"border-spacing: 0px; float: left; margin-bottom: 15px; ");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 54677, 98, false );

// The description table gets the same test: hidden for 3 and shown for any other value.
if (((helpdesk_helpdesk)Master).tickettypes[(int)((helpdesk_helpdesk)Master).hdSettings["defaulttickettype"]].Initialdescription == 3) { 
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 54775, 14, true );

__w.Write("display: none;");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 54789, 6, false );
}
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 54795, 153, true );
 __w.Write("\">\n            <tbody>\n                <tr>\n                    <td><textarea id=\"tdescription\" name=\"tdescription\" style=\"width: 919px; height: 455px;\" ");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 54948, 98, false );

// Only Initialdescription 1 gives the textarea the required class. Other values that show the
// table leave it optional.
if (((helpdesk_helpdesk)Master).tickettypes[(int)((helpdesk_helpdesk)Master).hdSettings["defaulttickettype"]].Initialdescription == 1) { 
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 55046, 16, true );

__w.Write("class=\"required\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 55062, 6, false );
}
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 55068, 544, true );

  base.WriteUTF8ResourceString(__w, 42994, 544, true);
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 55612, 109, false );
 // allowattachments is read as text and passed to bool.Parse. That accepts "True" or "False" in
 // any case and throws FormatException for anything else, including an empty value.
 if (bool.Parse(((helpdesk_helpdesk)Master).hdSettings["allowattachments"].ToString())){
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 55721, 168, true );

__w.Write("\n                                        <div style=\"display: inline-block;height:0px;\">\n                                            <a id=\"ButtonBrowseOverlap\" title=\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 55889, 96, false );
 // The tooltip text is written into the title attribute without HTML encoding, and a period is
 // added after it.
 __w.Write(LS.Tr.Do("Drag & drop documents on the text area above to add multiple attachments at once", new object[0]));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 55985, 69, true );

__w.Write(".\" class=\"btn\" style=\"z-index: 2;margin-left:20px;\"><img alt=\"\" src=\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 56054, 25, false );

__w.Write(LS.General.PathPrefix());
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 56079, 75, true );

__w.Write("images/icon-paperclip.png\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 56154, 30, false );

__w.Write(LS.Tr.Do("Add attachment", new object[0]));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 56184, 323, true );

  base.WriteUTF8ResourceString(__w, 43538, 323, true);
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 56507, 7, false );
}
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 56514, 325, true );

  // This stored markup closes the attachment area and starts the second Send button, which the
  // path prefix and label below complete.
  base.WriteUTF8ResourceString(__w, 43861, 325, true);
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 56839, 25, false );

__w.Write(LS.General.PathPrefix());
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 56864, 68, true );

__w.Write("images/mail.png\" style=\"margin-right: 2px;\" width=\"16\" height=\"16\"/>");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 56932, 20, false );

__w.Write(LS.Tr.Do("Send", new object[0]));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 56952, 277, true );

  // The stored markup here ends by opening a tag that the asset check below may give a value
  // attribute, before " />" closes it.
  base.WriteUTF8ResourceString(__w, 44186, 277, true);
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 57229, 31, false );
 // If an asset is preselected, its AssetID becomes that element's value; with no asset rows the
 // element has no value attribute.
 if (asset.Rows.Count > 0){
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 57260, 7, true );

__w.Write("value=\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 57267, 31, false );
 __w.Write(System.Web.HttpUtility.HtmlEncode(asset.Rows[0]["AssetID"]));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 57298, 1, true );
 __w.Write("\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 57299, 6, false );
}
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 57305, 86, true );

__w.Write(" />\n        <input type=\"hidden\" id=\"clientconcerning\" name=\"clientconcerning\" value=\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 57391, 83, false );

// clientconcerning posts the preselected user's userid when a foruser row exists, and the current
// user's UserID otherwise. For example, with no foruser row it carries the viewer's own id.
__w.Write(foruser.Rows.Count > 0 ? foruser.Rows[0]["userid"] : LS.User.Current().UserID);
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 57474, 78, true );

__w.Write("\"/>\n        <input type=\"hidden\" id=\"usercomputer\" name=\"usercomputer\" value=\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 57552, 26, false );

// The hidden usercomputer and userip fields carry the master's usercomputer value and the current
// user's IP, each HTML-encoded, so the form posts them with the ticket.
__w.Write(System.Web.HttpUtility.HtmlEncode(((helpdesk_helpdesk)Master).usercomputer));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 57578, 66, true );

__w.Write("\"/>\n        <input type=\"hidden\" id=\"userip\" name=\"userip\" value=\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 57644, 27, false );

__w.Write(System.Web.HttpUtility.HtmlEncode(LS.User.Current().IP));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 57671, 580, true );

  // This stored markup closes the hidden fields and opens the progress overlay, up to its wait
  // message.
  base.WriteUTF8ResourceString(__w, 44463, 580, true);
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 58251, 27, false );

// The progress overlay starts at 0% with empty bar elements; a status div follows for messages.
// Only the label text is translated.
__w.Write(LS.Tr.Do("Please wait", new object[0]));
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 58278, 197, true );

__w.Write(" ...</div>\n            <div class=\"barbg\"></div>         \n            <div class=\"bar\"></div>\n            <div class=\"percent\">0%</div >\n        </div>\n    \n        <div id=\"status\"></div>\n        ");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 58475, 113, false );

}
                                        catch (Exception e)
                                        {
                                            // A failure in the save, description or hidden-field
                                            // section is logged as "Error 11" and rethrown.
                                            LS.ErrorLogging.LogToFile(e, "Error 11");
                                            throw;
                                        };
                            }
                            }
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/NewTicket.aspx", 58588, 13, true );

// The form is closed after both try blocks, so it is only written when no exception was rethrown
// earlier in the method.
__w.Write("\n    </form>\n");
            
            __PageInspector_EndRenderTracing(__w);
        }
    }
}
