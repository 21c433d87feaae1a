/*
 * Writes the head section of the new-ticket page: title, icon, script and stylesheet links, a
 * style block whose offsets depend on the SupportAdmin role and the site's custom-header setting,
 * and one large script block that binds the form's dialogs and handlers. Static text comes from
 * string literals or from stored blocks written by WriteUTF8ResourceString, mixed with values
 * computed on the server, and a role check often chooses between two versions of the same
 * fragment. Server data comes from LS.User.Current(), the hdlook table in application state, and
 * the master page cast to helpdesk_helpdesk. That master's filteredtickettypes dictionary is
 * replaced with encoded copies before it is serialized and looped over. Six try blocks log under
 * the tags Error 1 to Error 6 and rethrow, so a failure in any of them still ends the render.
 */
namespace ASP
{
    using System;
    
    
    public partial class helpdesk_newticket_aspx : global::helpdesk_NewTicket, System.Web.IHttpHandler
    {
        
        /// <summary>
        /// Renders the page head for the new-ticket form: title, favicon, script and stylesheet
        /// links, header-dependent CSS offsets, and one inline script block. Markup is written in
        /// the order shown, so the string fragments that open and close JavaScript functions and
        /// string literals must stay in step across role branches. Each
        /// BeginRenderTracing/EndRenderTracing pair brackets exactly one write, and its numbers
        /// give the offset and length of that piece in the markup file.
        /// </summary>
        private void __RenderContent1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer)
        {
            // Holds the ticket types as a JSON string that has been escaped once more, so it can
            // sit inside a double-quoted JavaScript string literal that is then passed to
            // JSON.parse.
            string filteredtickettypesstring;
            // Starts empty on every render and gets one entry for each entry in the master's
            // dictionary, under the same int key. Once the loop finishes, it becomes the master
            // page's filteredtickettypes, so it stays in use after this method returns and is what
            // any later reader of that property sees.
            System.Collections.Generic.Dictionary<int, LS.Models.TicketType> tmpDict;
            // Reused on every pass of the loop. It holds the fresh clone only until
            // EncodeTicketType is called. What goes into tmpDict is the value EncodeTicketType
            // returns, which need not be this same object.
            LS.Models.TicketType tmpType;
            // The cached client record for the current user. It can be null, in which case the
            // values fall back to the user object. That fallback exists only for the SupportAdmin
            // branch.
            LS.Models.Client agentclient;
            // userdomain and username are read only by the SupportAdmin branch of the
            // #selectclient2 handler. There each is written twice: HTML-encoded inside the rel
            // attribute and URL-encoded inside the user.aspx query string.
            string userdomain;
            string username;
            // Holds the display name after its backslashes have been doubled, so it only fits text
            // that ends up inside a JavaScript string literal. Both role branches of the
            // #selectclient2 handler write it through HtmlEncode.
            string displayname;
            // A second lookup of the same cached client, used by the "assign to self" handler.
            // Unlike agentclient, it has no null fallback.
            LS.Models.Client curclient;
            
            // Throughout this method, literal markup and stored text blocks are traced with true
            // as the last Begin argument. Server expressions and control-flow code are traced with
            // false, which shows at a glance which writes carry computed values.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 723, 12, true});__w.Write("\n    <title>");
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // The text LS.Tr.Do returns for this phrase goes into the title element without
            // HtmlEncode, unlike several later values on the page that are encoded before they are
            // written.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 735, 26, false});__w.Write(LS.Tr.Do("New ticket", new object[0]));
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 761, 45, true});__w.Write("</title>\n    <link rel=\"shortcut icon\" href=\"");
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // Most URLs on this page are formed by writing PathPrefix() right before a relative
            // path such as images/startnew16.png, with no separator added. The prefix itself is
            // written unencoded in every use, including inside attributes and JavaScript strings.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 806, 25, false});__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 831, 65, true});__w.Write("images/startnew16.png\" type=\"image/png\" />\n    \n    <script src=\"");
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 896, 25, false});__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // This script URL carries no version query string. Of the three linked resources, only
            // the blockUI script and the NewTicket stylesheet get one.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 921, 73, true});__w.Write("js/jquery.form.min.js\" type=\"text/javascript\"></script>\n    <script src=\"");
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 994, 25, false});__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // For both the blockUI script here and the stylesheet below, the version text follows
            // the question mark directly with no parameter name, so it forms the whole query
            // string of the URL.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 1019, 26, true});__w.Write("js/jquery.blockUI.js.aspx?");
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // The web version string is appended as a query string so that browsers fetch the
            // script again whenever the version changes. It is HTML-encoded because it sits inside
            // an attribute.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 1045, 29, false});__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 1074, 51, true});__w.Write("\" type=\"text/javascript\"></script>\n    <link href=\"");
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 1125, 25, false});__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 1150, 23, true});__w.Write("css/NewTicket.css.aspx?");
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // The same version query string is used on the stylesheet, so the CSS is refetched
            // when the version changes.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 1173, 29, false});__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // The inline style block comes after the linked NewTicket stylesheet. Under the CSS
            // cascade, its declarations for #hdcontent, #fastactionsbar, #newticktext and .fixed
            // therefore win over rules of equal specificity from that file.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 1202, 91, true});__w.Write("\" type=\"text/css\" rel=\"stylesheet\"/>\n<style type=\"text/css\">\n    #hdcontent \n    {\n        ");
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // The CSS branches below read Rows[0] of the "hdlook" application table. If that table
            // is missing or has no rows, this throws. This block logs the error before rethrowing,
            // and the two later blocks that read the same row do not catch at all.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 1293, 197, false});try
            {
                // This test is the exact negation of the ones used for #fastactionsbar and
                // #newticktext. Keep all three conditions in step, or the content margin will no
                // longer match the bar offsets. Standard users with no custom header get
                // margin-top 70px; everyone else gets 100px.
                if(!LS.User.Current().IsInRole(LS.Enums.Permission.SupportAdmin) && !LS.Utils.FixDbNull<bool>(((System.Data.DataTable)(this.Application["hdlook"])).Rows[0]["customheader"]))
                {
                    // The Begin for this condition was opened before the try and is closed here,
                    // inside the chosen branch. Each branch then opens another Begin at its end,
                    // which is closed only after the try block, so pairs cross block boundaries
                    // and moving a write into or out of a branch breaks that pairing. Because &&
                    // short-circuits, a SupportAdmin user fails the first test and never reads the
                    // hdlook row here.
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 1490, 47, true});__w.Write("\n                margin-top: 70px;\n            ");
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 1537, 26, false});
                }
                else
                {
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 1563, 49, true});__w.Write("\n                margin-top: 100px; \n            ");
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 1612, 137, false});
                }
            }
            catch(Exception e)
            {
                // Logs the error with a fixed tag so the failing block can be found in the log
                // file, then rethrows so the page still fails.
                LS.ErrorLogging.LogToFile(e, "Error 1");
                throw;
            }
            // If the try throws, the catch rethrows before this End runs, so the Begin left open
            // by the branch that was running is not closed for that render.
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // Closes #hdcontent and opens #fastactionsbar in one literal, so the margin written
            // above is the only declaration this block puts into #hdcontent.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 1749, 47, true});__w.Write("\n    }\n    \n    #fastactionsbar \n    {\n        ");
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // Only SupportAdmin users, or sites with a custom header, get an explicit top of 99px.
            // Otherwise #fastactionsbar keeps its stylesheet position. The gap of 30px matches the
            // difference between the two content margins above.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 1796, 168, false});if(LS.User.Current().IsInRole(LS.Enums.Permission.SupportAdmin) || LS.Utils.FixDbNull<bool>(((System.Data.DataTable)(this.Application["hdlook"])).Rows[0]["customheader"]))
            {
                // Here || short-circuits the other way. For a SupportAdmin the first test is
                // already true, so the hdlook row is read only for other users, both in this block
                // and in the #newticktext block that repeats the same condition.
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 1964, 32, true});__w.Write("\n            top: 99px;\n        ");
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 1996, 7, false});
            }
            // When the condition is false, nothing is written between the braces. The output then
            // holds an empty #fastactionsbar rule, which CSS accepts without error.
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 2003, 44, true});__w.Write("\n    }\n    \n    #newticktext \n    {\n        ");
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // Same condition as for #fastactionsbar. The offset is 105px with the taller header
            // and 73px without it, a difference of 32px.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 2047, 168, false});if(LS.User.Current().IsInRole(LS.Enums.Permission.SupportAdmin) || LS.Utils.FixDbNull<bool>(((System.Data.DataTable)(this.Application["hdlook"])).Rows[0]["customheader"]))
            {
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                // Example: for a SupportAdmin, or for any user on a custom-header site, the style
                // block yields margin-top 100px on #hdcontent, top 99px on #fastactionsbar, and
                // top 105px here on #newticktext.
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 2215, 33, true});__w.Write("\n            top: 105px;\n        ");
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 2248, 22, false});
            }
            else
            {
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                // Example: a standard user on a site without a custom header gets margin-top 70px,
                // no top on #fastactionsbar, and top 73px here. The Application entry is cast and
                // Rows[0] is read again in each condition, with nothing kept from an earlier read.
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 2270, 32, true});__w.Write("\n            top: 73px;\n        ");
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 2302, 7, false});
            }
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // Closes #newticktext and opens .fixed, the last rule of the inline style block before
            // the script element begins.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 2309, 33, true});__w.Write("\n    }\n    \n    .fixed {\n        ");
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // Unlike the rules above, .fixed depends only on rendercustomheader and not on the
            // user's role. So a SupportAdmin without a custom header gets the taller offsets above
            // but top 68px here.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 2342, 27, false});if(this.rendercustomheader)
            {
                // rendercustomheader is read through this rather than from the hdlook row, so
                // .fixed can disagree with the three rules above whenever the two values differ.
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 2369, 32, true});__w.Write("\n            top:101px;\n        ");
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 2401, 10, false});
            }
            else
            {
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 2411, 31, true});__w.Write("\n            top:68px;\n        ");
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 2442, 5, false});
            }
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // The attachment counters are global and reset to 0 on every page render. Other
            // scripts read them through window.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 2447, 158, true});__w.Write("\n    }\n</style>\n<script type=\"text/javascript\">\n\n    var d = $(document);\n    window.inlineattachmentteller = 0;\n    window.templateattachmentteller = 0;\n    ");
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // The master's dictionary is replaced only after the cloning loop completes. An
            // exception from Clone or EncodeTicketType therefore leaves the master's original
            // dictionary in place. A failure in the serialization, or in the loop that writes the
            // JavaScript maps, comes after the replacement, and the replaced dictionary then
            // stays.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 2605, 553, false});try
            {
                // Each type is cloned before it is encoded, so the entries held by the master page
                // are not changed in place. The master's dictionary is then replaced with the
                // encoded copies, and all later reads on this page see the encoded versions.
                tmpDict = new System.Collections.Generic.Dictionary<int, LS.Models.TicketType>();
                // Every master page access on this page casts this.Master to helpdesk_helpdesk, so
                // under any other master type the cast throws InvalidCastException. A null
                // filteredtickettypes makes this foreach throw NullReferenceException. Both are
                // logged with the Error 2 tag and rethrown.
                foreach(System.Collections.Generic.KeyValuePair<int, LS.Models.TicketType> kvp in ((global::helpdesk_helpdesk)(this.Master)).filteredtickettypes)
                {
                    // Clone is called on the stored value itself, so a null value under any key
                    // throws NullReferenceException here, before anything is encoded for that key.
                    tmpType = kvp.Value.Clone();
                    // Assigning through the indexer keeps the same keys as the source dictionary.
                    // Because each key is visited once, no entry is overwritten.
                    tmpDict[kvp.Key] = LS.Controllers.TicketTypeController.EncodeTicketType(tmpType);
                }

                ((global::helpdesk_helpdesk)(this.Master)).filteredtickettypes = tmpDict;
                // SerializeObject produces JSON, and JavaScriptStringEncode escapes its quotes and
                // backslashes. For example, {"a":"x"} becomes {\"a\":\"x\"}, which then parses
                // back to the original JSON inside the JavaScript string literal.
                filteredtickettypesstring = System.Web.HttpUtility.JavaScriptStringEncode(Newtonsoft.Json.JsonConvert.SerializeObject(((global::helpdesk_helpdesk)(this.Master)).filteredtickettypes));
                // This End closes the Begin opened with the try. The dictionary swap and the
                // serialization between them write nothing to the output themselves.
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                // JSON.parse runs as soon as the browser executes the script element. If it
                // throws, the rest of this script block is skipped, including every handler bound
                // after it.
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 3158, 50, true});__w.Write("\n    \n    var customFieldCollection = JSON.parse(\"");
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                // The string goes in with no further encoding because JavaScriptStringEncode has
                // already prepared it for the double-quoted literal. HtmlEncode on top would turn
                // its escaped quotes into &quot; entities, which JSON.parse would not accept,
                // since script element content is not entity-decoded.
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 3208, 27, false});__w.Write(filteredtickettypesstring);
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                // The four maps are declared before the loop with var, so a lookup in the browser
                // for a ticket type id that was not written gives undefined rather than a
                // reference error.
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 3235, 217, true});__w.Write("\");    // inladen van alle customfields (ook geneste)\n    var typedescriptions = new Object();\n    var extraticketoptions = new Object();\n    var initialpriority = new Object();\n    var addccusers = new Object();\n    ");
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                // This loop runs over the replaced, encoded dictionary. It emits four JavaScript
                // maps, each keyed by TicketTypeID. If there are no ticket types, the maps stay
                // empty objects.
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 3452, 79, false});foreach (LS.Models.TicketType item in ((global::helpdesk_helpdesk)(this.Master)).filteredtickettypes.Values)
                {
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    
                    // Example: take a type with TicketTypeID 7, Initialdescription holding 'Hi'
                    // including its quotes, Extraticketoptions holding 0, and both flags false. A
                    // non-agent's script gets typedescriptions[7] = 'Hi'; extraticketoptions[7] =
                    // 0; initialpriority[7] = 0; addccusers[7] = 0;. An agent gets 1 in the last
                    // two statements instead.
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 3531, 27, true});__w.Write("\n         typedescriptions[");
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    
                    // Whatever HtmlEncode produces for the id is written without quotes between
                    // the brackets, so the browser reads it as a JavaScript expression. A numeric
                    // id such as 7 becomes the property key '7'.
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 3558, 30, false});__w.Write(System.Web.HttpUtility.HtmlEncode(item.TicketTypeID));
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 3588, 4, true});__w.Write("] = ");
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    
                    // Initialdescription and Extraticketoptions are written raw, with no encoding,
                    // as JavaScript expressions. Each value must already be a valid JavaScript
                    // literal, such as a quoted string, or the whole script block fails to parse.
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 3592, 36, false});__w.Write(item.Initialdescription);
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    
                    // The same id is written in each of the four statements for an item, so the
                    // four maps share one key per ticket type and stay in step with each other.
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 3628, 30, true});__w.Write(";\n         extraticketoptions[");
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 3658, 30, false});__w.Write(System.Web.HttpUtility.HtmlEncode(item.TicketTypeID));
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 3688, 4, true});__w.Write("] = ");
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 3692, 36, false});__w.Write(item.Extraticketoptions);
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 3728, 27, true});__w.Write(";\n         initialpriority[");
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 3755, 30, false});__w.Write(System.Web.HttpUtility.HtmlEncode(item.TicketTypeID));
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 3785, 4, true});__w.Write("] = ");
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    
                    // Agents always get 1. Other users get 1 only if the type's Initialpriority
                    // flag is set. For example, a non-agent with Initialpriority false gets 0.
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 3789, 72, false});__w.Write((!LS.User.Current().IsAgent() && !item.Initialpriority) ? 0 : 1);
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 3861, 22, true});__w.Write(";\n         addccusers[");
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 3883, 30, false});__w.Write(System.Web.HttpUtility.HtmlEncode(item.TicketTypeID));
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 3913, 4, true});__w.Write("] = ");
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    
                    // Same rule as initialpriority, applied to the Addccusers flag: an agent gets
                    // 1, and a non-agent gets the flag's value as 1 or 0.
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 3917, 67, false});__w.Write((!LS.User.Current().IsAgent() && !item.Addccusers) ? 0 : 1);
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 3984, 6, true});__w.Write(";\n    ");
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    
                    // This Begin, opened at the end of an iteration, is closed by the End at the
                    // top of the next iteration, or after the try once the loop ends. With no
                    // ticket types, the Begin opened before the foreach is the one closed after
                    // the try.
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 3990, 109, false});
                }
            }
            catch(Exception e)
            {
                LS.ErrorLogging.LogToFile(e, "Error 2");
                throw;
            }
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // These globals are reset on every render, like the attachment counters. fileErrors
            // starts as an empty string and is later joined into the text of the missing-files
            // alert.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 4099, 189, true});__w.Write("\n    window.sendfileteller = 0;\n    window.sendfiles = undefined;\n    window.fileErrors = '';\n\n    d.ready(function () {\n\n        $(\".datepicker\").datetimepicker({\n            dateFormat: '");
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // The user's date format is written unencoded inside a single-quoted JavaScript
            // string. It is assumed to contain no quote characters.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 4288, 36, false});__w.Write(LS.User.Current().JDateFormat);
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // The time format is the fixed 24-hour HH:mm for every user, while the date format
            // before it and the first day of the week after it come from the current user.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 4324, 59, true});__w.Write("',\n            timeFormat: \"HH:mm\",\n            firstDay: '");
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // Firstdayofweek is written inside single quotes, so the picker option receives a
            // string such as '1' rather than the number 1.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 4383, 39, false});__w.Write(LS.User.Current().Firstdayofweek);
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // The two numbers passed to WriteUTF8ResourceString pick a slice of stored static
            // script text by offset and length. The slice has to end exactly where the next server
            // value belongs, so changing either number shifts the surrounding JavaScript.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 4422, 785, true});base.WriteUTF8ResourceString(__w, 18446, 785, true);
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // The hdSettings values are written raw into single-quoted jQuery .val() calls that
            // preselect the type and the source. A missing key gives no value in the output.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 5207, 45, false});__w.Write(((global::helpdesk_helpdesk)(this.Master)).hdSettings["defaulttickettype"]);
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 5252, 36, true});__w.Write("');\n        $('#sourceselect').val('");
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 5288, 43, false});__w.Write(((global::helpdesk_helpdesk)(this.Master)).hdSettings["defaultsourceid"]);
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 5331, 270, true});base.WriteUTF8ResourceString(__w, 19231, 270, true);
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // Only agents get the "Template" button added to the editor toolbar. The
            // #inserttemplate click handler further down is bound for every user, but without this
            // button it has nothing to trigger it.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 5601, 47, false});if(LS.User.Current().IsAgent())
            {
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                // The appended link gets the id inserttemplate, which the delegated
                // #inserttemplate click handler written further down listens for. The toolbar
                // markup sits inside a single-quoted JavaScript string, so its own attribute
                // values use double quotes.
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 5648, 174, true});__w.Write("\n            $('.cleditorToolbar').append('<div class=\"cleditorGroup\"><span id=\"insertemplatespan\"><a style=\"margin-left: 5px; margin-top: 1px;\" href=\"#\" id=\"inserttemplate\">");
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 5822, 29, false});__w.Write(LS.Tr.Do("Template", true));
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 5851, 29, true});__w.Write("</a></span></div>');\n        ");
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 5880, 7, false});
            }
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 5887, 761, true});base.WriteUTF8ResourceString(__w, 19501, 761, true);
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // The two phrases go to LS.Tr.Do separately and are joined here with a period and a
            // space, so their order in the message is fixed whatever text each call returns.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 6648, 62, false});__w.Write(LS.Tr.Do("The file is too big to upload to the webserver"));
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 6710, 2, true});__w.Write(". ");
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 6712, 36, false});__w.Write(LS.Tr.Do("Maximum file size is"));
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 6748, 1594, true});base.WriteUTF8ResourceString(__w, 20262, 1594, true);
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // Example: if window.fileErrors holds a list such as a.pdf, b.doc when the alert
            // fires, the message is the text returned for this phrase, a space, that list, and a
            // period. It is shown with the title File error and the type error.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 8342, 57, false});__w.Write(LS.Tr.Do("These files can no longer be found:", true));
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 8399, 119, true});__w.Write(" ' + window.fileErrors + '.', 'File error', 'error');\n        }\n        else {\n            var errorImg = $(\"<img src='");
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 8518, 25, false});__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // The image markup is a double-quoted JavaScript string whose attributes use single
            // quotes, so the Required text written next into title sits inside both quote styles
            // at once.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 8543, 27, true});__w.Write("images/everror.png' title='");
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 8570, 27, false});__w.Write(LS.Tr.Do("Required", true));
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 8597, 1050, true});base.WriteUTF8ResourceString(__w, 21856, 1050, true);
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 9647, 25, false});__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // The same error image markup is written a second time for another place in the
            // script, with the same icon and title. The two copies are separate literals, so a
            // change to the icon or its title has to be made in both.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 9672, 27, true});__w.Write("images/everror.png' title='");
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 9699, 27, false});__w.Write(LS.Tr.Do("Required", true));
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 9726, 3600, true});base.WriteUTF8ResourceString(__w, 22906, 3600, true);
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 13326, 26, false});__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // The redirect target is built from the prefix, this fixed path, the request's tid as
            // nonew, and json.Emsg as tid. Example: a request with tid=12 and a response whose
            // Emsg is 345 send the browser to helpdesk/ticket.aspx?nonew=12&tid=345 under the
            // prefix. With no tid in the request nothing is written, and the URL starts
            // nonew=&tid=.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 13352, 27, true});__w.Write("helpdesk/ticket.aspx?nonew=");
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // tid comes from the request and is HTML-encoded before it goes into a JavaScript
            // string that builds the redirect URL. The rest of that URL, json.Emsg, is added on
            // the client.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 13379, 21, false});__w.Write(System.Web.HttpUtility.HtmlEncode(Request["tid"]));
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // In the client-side catch, the generic alert appears only when xhr.responseText is
            // the empty string. The rest of the catch is in the stored text written after the
            // message.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 13400, 180, true});__w.Write("&tid=' + json.Emsg;\n                            }\n                        }\n                        catch(ex) {\n                            if(xhr.responseText == '') CustomAlert('");
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 13580, 47, false});__w.Write(LS.Tr.Do("Unexpected error occurred", true));
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 13627, 1182, true});base.WriteUTF8ResourceString(__w, 26506, 1182, true);
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // Everything in this try block writes the #selectconcerning handler, which opens the
            // asset dialog for the client currently in #clientconcerning.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 14809, 9, false});try
            {
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                // The handler is delegated from document, so it also fires for a #selectconcerning
                // element added after this script has run, and preventDefault keeps the link from
                // following its href.
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 14818, 108, true});__w.Write("\n    d.on('click', '#selectconcerning', function (e) {\n        e.preventDefault();\n\n        StandardDialog('");
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 14926, 25, false});__w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                // tid is fixed at 0 in this dialog URL, while cid is joined in the browser. A
                // change to #clientconcerning made before the click therefore changes the client
                // sent to the dialog.
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 14951, 105, true});__w.Write("helpdesk/HelpdeskActions.aspx?action=addassetnewticket&tid=0&cid=' + $('#clientconcerning').val() + '&uc=");
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                // The usercomputer value is URL-encoded because it goes into the query string of
                // the dialog URL. cid is read on the client from the hidden field at the moment of
                // the click.
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 15056, 49, false});__w.Write(System.Web.HttpUtility.UrlEncode(((global::helpdesk_helpdesk)(this.Master)).usercomputer));
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 15105, 4, true});__w.Write("', '");
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                // The dialog title, the text LS.Tr.Do returns for Add asset, sits between single
                // quotes as the second StandardDialog argument.
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 15109, 28, false});__w.Write(LS.Tr.Do("Add asset", true));
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 15137, 406, true});base.WriteUTF8ResourceString(__w, 27688, 406, true);
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                // SupportAdmin users get each asset as a link to its asset page. Other users get
                // plain text, prefixed by dat[3] and a backslash when dat[3] is not empty. In both
                // branches the names are escaped on the client through jQuery's text().
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 15543, 93, false});if(LS.User.Current().IsInRole(LS.Enums.Permission.SupportAdmin))
                {
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    
                    // In the admin markup, dat[0] is used three times: as data-assetid, as the
                    // popup rel, and as the AssetID query value. dat[2] is taken as an image file
                    // name under images/ for the 10 by 10 icon.
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 15636, 205, true});__w.Write("\n                        $('#selectedclientassets').append('<li data-assetid=\"' + dat[0] + '\"><table class=\"clientassetitem\"><tr><td><a class=\"delclientasset\" href=\"#\">x</a></td><td><span><img alt=\"\" src=\"");
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 15841, 25, false});__w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 15866, 100, true});__w.Write("images/' + dat[2] + '\" width=\"10\" height=\"10\"/></td><td><a class=\"popup\" rel=\"' + dat[0] + '\" href=\"");
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 15966, 25, false});__w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    
                    // Example: for dat = ['42', 'Laptop', 'pc.png', ''], the admin branch appends
                    // an item whose icon is images/pc.png and whose link to asset.aspx?AssetID=42
                    // reads Laptop.
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 15991, 125, true});__w.Write("asset.aspx?AssetID=' + dat[0] + '\">' + $('<div/>').text(dat[1]).html() + '</a></td></tr></table></li>');\n                    ");
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 16116, 54, false});
                }
                else
                {
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    
                    // The non-admin item keeps the delete link and the icon, but the name is a
                    // span with no link, so no asset page URL is written for these users.
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 16170, 205, true});__w.Write("\n                        $('#selectedclientassets').append('<li data-assetid=\"' + dat[0] + '\"><table class=\"clientassetitem\"><tr><td><a class=\"delclientasset\" href=\"#\">x</a></td><td><span><img alt=\"\" src=\"");
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 16375, 25, false});__w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    
                    // In the generated JavaScript the backslash is doubled once for the C# literal
                    // and once for the JavaScript string, so a single backslash appears between
                    // the prefix and the name. For example, prefix "PC1" and name "Disk" display
                    // as PC1\Disk.
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 16400, 219, true});__w.Write("images/' + dat[2] + '\" width=\"10\" height=\"10\"/></td><td><span>' + (dat[3] === '' ? '' : $('<div/>').text(dat[3]).html() + '\\\\') + $('<div/>').text(dat[1]).html() + '</span></td></tr></table></li>');\n                    ");
                    __PageInspector_EndRenderTracing(new object[] {__w});
                    
                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 16619, 7, false});
                }
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 16626, 85, true});__w.Write(" \n                }\n                setAssetsConcerning();\n            }\n        }, '");
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                // The last StandardDialog argument is the text LS.Tr.Do returns for Add, passed
                // through LS.Strings.UCaseFirst before it is written between single quotes.
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 16711, 42, false});__w.Write(LS.Strings.UCaseFirst(LS.Tr.Do("Add", true)));
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 16753, 16, true});__w.Write("');\n    });\n    ");
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 16769, 96, false});
            }
            catch(Exception e)
            {
                LS.ErrorLogging.LogToFile(e, "Error 3");
                throw;
            }
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // Clicking any li inside #relatedkb sets window.location, so the whole page navigates
            // away. The path that follows the prefix is in the stored text written next.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 16865, 86, true});__w.Write("\n    $(document).on('click', '#relatedkb li', function() {\n        window.location = '");
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 16951, 25, false});__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 16976, 392, true});base.WriteUTF8ResourceString(__w, 28094, 392, true);
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 17368, 25, false});__w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // The CC-client dialog further down opens the same selectclient action without
            // single=1, and its callback indexes the rows with i instead of 0.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 17393, 62, true});__w.Write("helpdesk/HelpdeskActions.aspx?action=selectclient&single=1', '");
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 17455, 31, false});__w.Write(LS.Tr.Do("Select user", true));
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 17486, 276, true});base.WriteUTF8ResourceString(__w, 28486, 276, true);
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // Chooses the markup for the single selected client: a profile link for SupportAdmin
            // users, otherwise a span keyed by client id. Only row 0 of AddedRows is used, because
            // the dialog is opened with single=1.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 17762, 89, false});if(LS.User.Current().IsInRole(LS.Enums.Permission.SupportAdmin))
            {
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 17851, 333, true});base.WriteUTF8ResourceString(__w, 28762, 333, true);
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 18184, 25, false});__w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 18209, 413, true});base.WriteUTF8ResourceString(__w, 29095, 413, true);
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 18622, 46, false});
            }
            else
            {
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                // The non-admin span uses data.AddedRows[0][0] as its hdu id. That is the same
                // value the next statement stores in #clientconcerning, so the client shown and
                // the client stored come from one field.
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 18668, 222, true});__w.Write("\n                    $('#selectclient').prev().find('tbody').append('<tr><td><span class=\"popup clientname\" rel=\"hdu||' + data.AddedRows[0][0] + '\" href=\"#\">' + data.AddedRows[0][1] + '</span></td></tr>');\n                ");
                __PageInspector_EndRenderTracing(new object[] {__w});
                
                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 18890, 7, false});
            }
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // #clientconcerning is set after either role branch has written its markup. The alert
            // fires only when column 3 of the chosen row compares equal, with ==, to the empty
            // string.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 18897, 129, true});__w.Write("\n\n                $('#clientconcerning').val(data.AddedRows[0][0]);\n                if (data.AddedRows[0][3] == '') CustomAlert('");
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // This message is HTML-encoded but then placed inside a single-quoted JavaScript
            // string. Its translation must not contain an apostrophe.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 19026, 131, false});__w.Write(System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("Warning: one of these users has no E-mail address assigned and will not be able to receive any E-mail notifications.")));
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 19157, 59, true});__w.Write("', 'Info', 'info');\n            }\n        });\n    });\n\n    ");
            __PageInspector_EndRenderTracing(new object[] {__w});
            
            // These four nested brace pairs, and the one opened later before the Error 6 try, only
            // group statements and declare no variables. They stay open until the end of the
            // method, so every remaining write runs inside them.
            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 19216, 9, false});{
                {
                    {
                        {
                            try
                            {
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                // Every row in the table just before #selectclient is removed
                                // first, so choosing oneself replaces any client picked earlier
                                // rather than adding a second row.
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 19225, 153, true});__w.Write("\n    $(document).on('click', '#selectclient2', function (e) {\n        e.preventDefault();\n        $('#selectclient').prev().find('tr').remove();\n        ");
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                // Resolves the current user's own identity so the "#selectclient2"
                                // handler can make the user the concerned client.
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 19378, 509, false});agentclient = LS.Controllers.ClientController.GetCachedClient(LS.User.Current().UserID);
                                // Each field falls back to the user object when there is no cached
                                // client. That keeps the SupportAdmin branch working when
                                // agentclient is null.
                                userdomain = agentclient == null ? LS.User.Current().UserDomain : agentclient.Userdomain;
                                username = agentclient == null ? LS.User.Current().UserName : agentclient.Username;
                                // Backslashes are doubled first because displayname ends up inside
                                // a single-quoted JavaScript string. For example, DOM\jan becomes
                                // DOM\\jan in the source, which displays as DOM\jan.
                                displayname = (agentclient == null ? LS.User.Current().Displayname : agentclient.Name).Replace("\\", "\\\\");
                                // The non-admin branch's client id falls back to the user's own id too
                                // (a user who has no htblusers row yet has no cached client).
                                if(LS.User.Current().IsInRole(LS.Enums.Permission.SupportAdmin))
                                {
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    // Example: for a SupportAdmin whose values are domain CORP,
                                    // username user1 and display name A\B, the script appends a
                                    // link with rel u||CORP||user1 to
                                    // user.aspx?username=user1&userdomain=CORP. The link text is
                                    // A\\B in the source and displays as A\B.
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 19887, 93, true});__w.Write("            $('#selectclient').prev().find('tbody').append('<tr><td><a class=\"popup\" rel=\"u||");
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 19980, 15, false});__w.Write(System.Web.HttpUtility.HtmlEncode(userdomain));
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 19995, 2, true});__w.Write("||");
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 19997, 16, false});__w.Write(System.Web.HttpUtility.HtmlEncode(username));
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 20013, 8, true});__w.Write("\" href=\"");
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 20021, 25, false});__w.Write(LS.General.PathPrefix());
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 20046, 19, true});__w.Write("user.aspx?username=");
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    // URL encoding is used for the query string, and HTML encoding
                                    // for the rel attribute and the link text.
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 20065, 39, false});__w.Write(System.Web.HttpUtility.UrlEncode(username));
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 20104, 12, true});__w.Write("&userdomain=");
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 20116, 38, false});__w.Write(System.Web.HttpUtility.UrlEncode(userdomain));
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 20154, 29, true});__w.Write("\" style=\"font-weight: bold;\">");
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    // Order matters here: backslashes were doubled before
                                    // HtmlEncode, and HtmlEncode leaves backslashes unchanged, so
                                    // the JavaScript string still turns each pair back into one.
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 20183, 19, false});__w.Write(System.Web.HttpUtility.HtmlEncode(displayname));
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 20202, 26, true});__w.Write("</a></td></tr>');\n        ");
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 20228, 30, false});
                                }
                                else
                                {
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 20258, 110, true});__w.Write("\n            $('#selectclient').prev().find('tbody').append('<tr><td><span class=\"popup clientname\" rel=\"hdu||");
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 20368, 23, false});__w.Write(System.Web.HttpUtility.HtmlEncode(agentclient == null ? LS.User.Current().UserID : agentclient.ClientID));
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 20391, 11, true});__w.Write("\" href=\"#\">");
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 20402, 19, false});__w.Write(System.Web.HttpUtility.HtmlEncode(displayname));
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 20421, 29, true});__w.Write("</span></td></tr>');\n        ");
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 20450, 7, false});
                                }
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 20457, 37, true});__w.Write("\n        $('#clientconcerning').val('");
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                // The hidden concerning-client field is set to the UserID. The
                                // #agentinit handler compares against this same value to decide
                                // whether to reopen client selection.
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 20494, 31, false});__w.Write(LS.User.Current().UserID);
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 20525, 16, true});__w.Write("');\n    });\n    ");
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 20541, 96, false});
                            }
                            catch(Exception e)
                            {
                                LS.ErrorLogging.LogToFile(e, "Error 4");
                                throw;
                            }
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            // The template dialog URL adds new=1 and takes clientid from
                            // #clientconcerning at click time, so whichever handler last set that
                            // field decides the client that is sent.
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 20637, 115, true});__w.Write("\n    $(document).on('click', '#inserttemplate', function (e) {\n        e.preventDefault();\n        StandardDialog('");
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 20752, 25, false});__w.Write(LS.General.PathPrefix());
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 20777, 100, true});__w.Write("helpdesk/HelpdeskActions.aspx?action=selecttemplate&new=1&clientid='+$(\"#clientconcerning\").val(), '");
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 20877, 36, false});__w.Write(LS.Tr.Do("Insert template", true));
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 20913, 980, true});base.WriteUTF8ResourceString(__w, 29508, 980, true);
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 21893, 25, false});__w.Write(LS.General.PathPrefix());
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 21918, 1295, true});base.WriteUTF8ResourceString(__w, 30488, 1295, true);
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 23213, 25, false});__w.Write(LS.General.PathPrefix());
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            // The subscriber dialog has no single=1, and its callback walks
                            // data.AddedRows with index i, writing one list item for each selected
                            // row.
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 23238, 57, true});__w.Write("helpdesk/HelpdeskActions.aspx?action=selectsubscriber', '");
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 23295, 37, false});__w.Write(LS.Tr.Do("Select subscriber", true));
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 23332, 327, true});base.WriteUTF8ResourceString(__w, 31783, 327, true);
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 23659, 36, false});__w.Write(LS.Tr.Do("Secondary agent", true));
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            // data.AddedRows[i][4] holds the subscription level as a string. '2'
                            // and '3' change the icon and tooltip; any other value keeps the
                            // defaults set just before.
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 23695, 166, true});__w.Write("';\n                    switch (data.AddedRows[i][4]) {\n                    case '2':\n                        subimg = 'note.gif';\n                        subtitle = '");
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 23861, 46, false});__w.Write(LS.Tr.Do("Limited to internal notes", true));
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 23907, 144, true});__w.Write("';\n                        break;\n                    case '3':\n                        subimg = 'eye.png';\n                        subtitle = '");
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            // Example: a row whose level column is '3' gets eye.png and the text
                            // returned for Can only view ticket, while '2' gets note.gif and the
                            // text for Limited to internal notes.
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 24051, 41, false});__w.Write(LS.Tr.Do("Can only view ticket", true));
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            // Any existing entry with the same id is removed before the new one is
                            // appended, so adding the same subscriber twice leaves a single list
                            // item.
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 24092, 145, true});__w.Write("';\n                    }\n                    $('#selectedsubscribers li[data-id=\"' + data.AddedRows[i][0] + '\"]').remove();\n\n                    ");
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            // Like the other dialogs, SupportAdmin users get user-profile links
                            // here, and other users get client-name spans.
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 24237, 93, false});if(LS.User.Current().IsInRole(LS.Enums.Permission.SupportAdmin))
                            {
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 24330, 468, true});base.WriteUTF8ResourceString(__w, 32110, 468, true);
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 24798, 25, false});__w.Write(LS.General.PathPrefix());
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 24823, 699, true});base.WriteUTF8ResourceString(__w, 32578, 699, true);
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 25522, 25, false});__w.Write(LS.General.PathPrefix());
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 25547, 262, true});base.WriteUTF8ResourceString(__w, 33277, 262, true);
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 25809, 54, false});
                            }
                            else
                            {
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 25863, 299, true});base.WriteUTF8ResourceString(__w, 33539, 299, true);
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 26162, 25, false});__w.Write(LS.General.PathPrefix());
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 26187, 262, true});base.WriteUTF8ResourceString(__w, 33838, 262, true);
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 26449, 7, false});
                            }
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 26456, 658, true});base.WriteUTF8ResourceString(__w, 34100, 658, true);
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 27114, 25, false});__w.Write(LS.General.PathPrefix());
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            // This opens the same selectclient action as the single-client dialog,
                            // but without single=1. Its callback handles every row in
                            // data.AddedRows through index i, so several CC clients can be added
                            // in one selection.
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 27139, 53, true});__w.Write("helpdesk/HelpdeskActions.aspx?action=selectclient', '");
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 27192, 31, false});__w.Write(LS.Tr.Do("Select user", true));
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 27223, 286, true});base.WriteUTF8ResourceString(__w, 34758, 286, true);
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 27509, 93, false});if(LS.User.Current().IsInRole(LS.Enums.Permission.SupportAdmin))
                            {
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 27602, 375, true});base.WriteUTF8ResourceString(__w, 35044, 375, true);
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 27977, 25, false});__w.Write(LS.General.PathPrefix());
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 28002, 600, true});base.WriteUTF8ResourceString(__w, 35419, 600, true);
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 28602, 25, false});__w.Write(LS.General.PathPrefix());
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 28627, 256, true});base.WriteUTF8ResourceString(__w, 36019, 256, true);
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 28883, 54, false});
                            }
                            else
                            {
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                // Each CC list item stores the client id in data-id and starts
                                // with a delccclient link, with position: relative set inline on
                                // the li.
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 28937, 206, true});__w.Write("\n                        $('#selectedccclients').append('<li data-id=\"' + data.AddedRows[i][0] + '\" style=\"position: relative;\"><table><tr><td><a href=\"#\" class=\"delccclient\">x</a></td><td><img alt=\"\" src=\"");
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 29143, 25, false});__w.Write(LS.General.PathPrefix());
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 29168, 256, true});base.WriteUTF8ResourceString(__w, 36275, 256, true);
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 29424, 7, false});
                            }
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            // The empty check on column 3 uses index i, so it runs once per added
                            // row, and selecting several users with that column empty calls
                            // CustomAlert once for each of them.
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 29431, 67, true});__w.Write("\n\n                    if (data.AddedRows[i][3] == '') CustomAlert('");
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            // This literal differs from the warning in the single-client handler
                            // only by its capital O, so LS.Tr.Do receives two distinct strings for
                            // the same message.
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 29498, 131, false});__w.Write(System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("Warning: One of these users has no E-mail address assigned and will not be able to receive any E-mail notifications.")));
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 29629, 511, true});base.WriteUTF8ResourceString(__w, 36531, 511, true);
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            // This block writes the #agentinit change handler. It reads UserID and
                            // AgentID, which appear unencoded inside single-quoted JavaScript
                            // strings.
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 30140, 9, false});try
                            {
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                // Example: with UserID 15, checking #agentinit while
                                // #clientconcerning holds '15' triggers a click on #selectclient.
                                // Any other value leaves the client alone, and unchecking the box
                                // fails this test.
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 30149, 129, true});__w.Write("\n\n    $(document).on('change', '#agentinit', function() {\n        if($(this).prop('checked') && $('#clientconcerning').val() == '");
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 30278, 31, false});__w.Write(LS.User.Current().UserID);
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                // The agent is preassigned only when #agentassign still holds '0',
                                // which the check treats as unassigned. A choice made earlier is
                                // not overwritten.
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 30309, 148, true});__w.Write("') $('#selectclient').trigger('click');\n        if($(this).prop('checked') && $('#agentassign').val() === '0') {\n            $('#agentassign').val('");
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 30457, 32, false});__w.Write(LS.User.Current().AgentID);
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 30489, 268, true});base.WriteUTF8ResourceString(__w, 37042, 268, true);
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 30757, 96, false});
                            }
                            catch(Exception e)
                            {
                                LS.ErrorLogging.LogToFile(e, "Error 5");
                                throw;
                            }
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 30853, 731, true});base.WriteUTF8ResourceString(__w, 37310, 731, true);
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            // IsAgent is written as the digit 1 or 0 inside a quoted JavaScript
                            // string, and compared as '1' when deciding whether to show the CC
                            // users row.
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 31584, 42, false});__w.Write(LS.User.Current().IsAgent() ? 1 : 0);
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 31626, 318, true});base.WriteUTF8ResourceString(__w, 38041, 318, true);
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 31944, 42, false});__w.Write(LS.User.Current().IsAgent() ? 1 : 0);
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 31986, 116, true});__w.Write("' != '1') || !showExtraOptions) $('#addccclientrow').hide();\n        else $('#addccclientrow').show();\n    });\n     ");
                            __PageInspector_EndRenderTracing(new object[] {__w});
                            
                            __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 32102, 9, false});{
                                try
                                {
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    // Assigning to oneself writes the current AgentID into
                                    // #agentassign and hides #agentselectdiv. It then fills
                                    // #agentselecteddiv with the entry built on the server below.
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 32111, 119, true});__w.Write("\n    $(document).on('click', '#assigntoself', function(e) {\n        e.preventDefault();\n        $('#agentassign').val('");
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 32230, 32, false});__w.Write(LS.User.Current().AgentID);
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 32262, 49, true});__w.Write("');\n        $('#agentselectdiv').hide();\n        ");
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    // A user who has no htblusers row yet has no cached client: the user
                                    // object stands in, as it does for #selectclient2.
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 32311, 171, false});curclient = LS.Controllers.ClientController.GetCachedClient(LS.User.Current().UserID) ?? new LS.Models.Client { ClientID = LS.User.Current().UserID, Name = LS.User.Current().Displayname, Username = LS.User.Current().UserName, Userdomain = LS.User.Current().UserDomain };
                                    // Example: for a SupportAdmin with no cached client, curclient
                                    // is built from the user object, so the entry's rel is u||
                                    // followed by the user's domain, || and the user name.
                                    if(LS.User.Current().IsInRole(LS.Enums.Permission.SupportAdmin))
                                    {
                                        __PageInspector_EndRenderTracing(new object[] {__w});
                                        
                                        // html() replaces whatever #agentselecteddiv held, so
                                        // clicking assign-to-self again, or after an agent was
                                        // chosen in the dialog, leaves a single entry.
                                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 32482, 96, true});__w.Write("\n            $('#agentselecteddiv').html('<a class=\"delassigned\" href=\"#\">x</a><img alt=\"\" src=\"");
                                        __PageInspector_EndRenderTracing(new object[] {__w});
                                        
                                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 32578, 25, false});__w.Write(LS.General.PathPrefix());
                                        __PageInspector_EndRenderTracing(new object[] {__w});
                                        
                                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 32603, 118, true});__w.Write("images/agent.png\" width=\"16\" height=\"16\" align=\"absbottom\" style=\"margin-left: 10px;\"/>&nbsp;<a class=\"popup\" rel=\"u||");
                                        __PageInspector_EndRenderTracing(new object[] {__w});
                                        
                                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 32721, 24, false});__w.Write(System.Web.HttpUtility.HtmlEncode(curclient.Userdomain));
                                        __PageInspector_EndRenderTracing(new object[] {__w});
                                        
                                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 32745, 2, true});__w.Write("||");
                                        __PageInspector_EndRenderTracing(new object[] {__w});
                                        
                                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 32747, 22, false});__w.Write(System.Web.HttpUtility.HtmlEncode(curclient.Username));
                                        __PageInspector_EndRenderTracing(new object[] {__w});
                                        
                                        // This link is rooted at "/" rather than at PathPrefix,
                                        // unlike the other profile links on the page. The username
                                        // and domain here are HTML-encoded instead of URL-encoded.
                                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 32769, 28, true});__w.Write("\" href=\"/user.aspx?username=");
                                        __PageInspector_EndRenderTracing(new object[] {__w});
                                        
                                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 32797, 22, false});__w.Write(System.Web.HttpUtility.HtmlEncode(curclient.Username));
                                        __PageInspector_EndRenderTracing(new object[] {__w});
                                        
                                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 32819, 12, true});__w.Write("&userdomain=");
                                        __PageInspector_EndRenderTracing(new object[] {__w});
                                        
                                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 32831, 24, false});__w.Write(System.Web.HttpUtility.HtmlEncode(curclient.Userdomain));
                                        __PageInspector_EndRenderTracing(new object[] {__w});
                                        
                                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 32855, 29, true});__w.Write("\" style=\"font-weight: bold;\">");
                                        __PageInspector_EndRenderTracing(new object[] {__w});
                                        
                                        // Backslashes are doubled before HTML encoding, for the
                                        // same reason as displayname: the text sits inside a
                                        // single-quoted JavaScript string.
                                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 32884, 40, false});__w.Write(System.Web.HttpUtility.HtmlEncode(curclient.Name.Replace("\\", "\\\\")));
                                        __PageInspector_EndRenderTracing(new object[] {__w});
                                        
                                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 32924, 16, true});__w.Write("</a>');\n        ");
                                        __PageInspector_EndRenderTracing(new object[] {__w});
                                        
                                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 32940, 30, false});
                                    }
                                    else
                                    {
                                        // Non-admins get the user--arrow.png icon and a clientname
                                        // span keyed by ClientID, the same icon and span class
                                        // that the agent dialog's non-admin branch writes.
                                        __PageInspector_EndRenderTracing(new object[] {__w});
                                        
                                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 32970, 96, true});__w.Write("\n            $('#agentselecteddiv').html('<a class=\"delassigned\" href=\"#\">x</a><img alt=\"\" src=\"");
                                        __PageInspector_EndRenderTracing(new object[] {__w});
                                        
                                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 33066, 25, false});__w.Write(LS.General.PathPrefix());
                                        __PageInspector_EndRenderTracing(new object[] {__w});
                                        
                                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 33091, 140, true});__w.Write("images/user--arrow.png\" width=\"16\" height=\"16\" align=\"absbottom\" style=\"margin-left: 10px;\"/>&nbsp;<span class=\"popup clientname\" rel=\"hdu||");
                                        __PageInspector_EndRenderTracing(new object[] {__w});
                                        
                                        // When there is no cached client, the fallback object
                                        // copies UserID into ClientID, so this hdu id is then the
                                        // user's own id.
                                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 33231, 22, false});__w.Write(System.Web.HttpUtility.HtmlEncode(curclient.ClientID));
                                        __PageInspector_EndRenderTracing(new object[] {__w});
                                        
                                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 33253, 11, true});__w.Write("\" href=\"#\">");
                                        __PageInspector_EndRenderTracing(new object[] {__w});
                                        
                                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 33264, 40, false});__w.Write(System.Web.HttpUtility.HtmlEncode(curclient.Name.Replace("\\", "\\\\")));
                                        __PageInspector_EndRenderTracing(new object[] {__w});
                                        
                                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 33304, 12, true});__w.Write("');\n        ");
                                        __PageInspector_EndRenderTracing(new object[] {__w});
                                        
                                        __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 33316, 7, false});
                                    }
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 33323, 14, true});__w.Write("\n    });\n\n    ");
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 33337, 96, false});
                                }
                                catch(Exception e)
                                {
                                    LS.ErrorLogging.LogToFile(e, "Error 6");
                                    throw;
                                }
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 33433, 326, true});base.WriteUTF8ResourceString(__w, 38359, 326, true);
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 33759, 25, false});__w.Write(LS.General.PathPrefix());
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                // The agent dialog's callback also writes into #agentselecteddiv
                                // with html(), in both role branches, so a dialog choice and
                                // assign-to-self overwrite each other's entry.
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 33784, 56, true});__w.Write("helpdesk/HelpdeskActions.aspx?action=assignnewticket', '");
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 33840, 33, false});__w.Write(LS.Tr.Do("Select agent", true));
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 33873, 300, true});base.WriteUTF8ResourceString(__w, 38685, 300, true);
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                // The agent dialog writes admin or non-admin markup in the same
                                // way. In the non-admin markup, data.AddedRows[0][1] is inserted
                                // without client-side escaping.
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 34173, 89, false});if(LS.User.Current().IsInRole(LS.Enums.Permission.SupportAdmin))
                                {
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 34262, 104, true});__w.Write("\n                    $('#agentselecteddiv').html('<a class=\"delassigned\" href=\"#\">x</a><img alt=\"\" src=\"");
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 34366, 25, false});__w.Write(LS.General.PathPrefix());
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 34391, 353, true});base.WriteUTF8ResourceString(__w, 38985, 353, true);
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 34744, 46, false});
                                }
                                else
                                {
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    // In this non-admin markup, the hdu id comes from column 4 and
                                    // the name from column 1 of row 0, whereas the single-client
                                    // dialog uses columns 0 and 1. Each dialog's response has its
                                    // own column layout.
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 34790, 104, true});__w.Write("\n                    $('#agentselecteddiv').html('<a class=\"delassigned\" href=\"#\">x</a><img alt=\"\" src=\"");
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 34894, 25, false});__w.Write(LS.General.PathPrefix());
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 34919, 234, true});__w.Write("images/user--arrow.png\" width=\"16\" height=\"16\" align=\"absbottom\" style=\"margin-left: 10px;\"/>&nbsp;<span class=\"popup clientname\" rel=\"hdu||' + data.AddedRows[0][4] + '\" href=\"#\">' + data.AddedRows[0][1] + '</span>');\n                ");
                                    __PageInspector_EndRenderTracing(new object[] {__w});
                                    
                                    __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 35153, 7, false});
                                }
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 35160, 27, true});__w.Write("\n            }\n        }, '");
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 35187, 27, false});__w.Write(System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("Assign", true)));
                                __PageInspector_EndRenderTracing(new object[] {__w});
                                
                                // Blocks Enter keypresses anywhere inside a form, so pressing
                                // Enter in a field never submits the new-ticket form. Textarea
                                // input is blocked as well, since it is also inside the form.
                                __PageInspector_BeginRenderTracing(new object[] {__w, "/helpdesk/NewTicket.aspx", 35214, 125, true});__w.Write("');\n    });\n\n    $(document).on(\"keypress\", \"form\", function(event) { \n        return event.keyCode != 13;\n    });\n</script>\n");
                                // This End closes the final traced write. Nothing is written after
                                // the closing script tag, and the braces that follow only end the
                                // grouping blocks and the method.
                                __PageInspector_EndRenderTracing(new object[] {__w});
                            }
                        }
                    }
                }
            }
        }
    }
}
