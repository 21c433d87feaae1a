/*
 * Writes the head section of the helpdesk tickets page as one HTML stream. It covers the localized
 * title, the icon, stylesheet and script includes, a CSS block whose header offset depends on the
 * current user and the master page's hdlook settings, and a few inline script globals. It then
 * writes a script tag for Tickets.js.aspx whose query string carries the user's language and
 * one-or-zero permission flags. A document-ready handler follows that restores paging, sort order,
 * the active filter and the date pickers from the startfilter values. The fields filtertabid,
 * showpriority, showncustomfields, startfilter and customfilter are read while writing, so they
 * must hold their values before rendering starts; startfilter, and customfilter when the title is
 * not "0", are dereferenced with no null check. Every computed value is written in the order the
 * markup needs, because the literal fragments around it open and close quotes, tags and script
 * blocks.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using LS;
using Newtonsoft.Json;

namespace ASP {
    public partial class helpdesk_tickets_aspx : global::helpdesk_Tickets, System.Web.IHttpHandler {
      /// <summary>
      /// Produces its output only through sequential writes to __w. Each fragment is bracketed by
      /// __PageInspector_BeginRenderTracing and __PageInspector_EndRenderTracing, whose last
      /// argument here is true around literal text and false around computed values. Inside the if
      /// branches, a Begin opened before the test is closed in the taken branch, and the branch's
      /// last Begin is closed after the block. On every path each Begin therefore meets exactly one
      /// End, and edits should keep that pairing intact.
      /// </summary>
      private void __RenderContent3(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) {
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 438, 12, true);
        __w.Write("\n    <title>");
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 450, 23, false);
        
        __w.Write(LS.Tr.Do("Tickets"));
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 473, 45, true);
        __w.Write("</title>\n    <link rel=\"shortcut icon\" href=\"");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 518, 44, false);
        
        // ResolveUrl turns the app-relative ~ path into a URL from the application root, while the
        // later includes build their URLs by putting LS.General.PathPrefix() in front of a
        // relative path.
        __w.Write(ResolveUrl("~/images/layers-stack.png"));
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 562, 62, true);
        __w.Write("\" type=\"image/png\" />\n    <script type=\"text/javascript\" src=\"");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 624, 25, false);
        
        // PathPrefix() is joined directly to literal text starting with "js/" or "css/", so its
        // return value has to end in a separator for these URLs to come out well formed.
        __w.Write(LS.General.PathPrefix());
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 649, 86, true);
        __w.Write("js/jquery.multi-select.js\"></script>\n    <link rel=\"stylesheet\" type=\"text/css\" href=\"");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 735, 25, false);
        
        __w.Write(LS.General.PathPrefix());
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 760, 65, true);
        __w.Write("css/multi-select.css\" />\n    <script type=\"text/javascript\" src=\"");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 825, 25, false);
        
        __w.Write(LS.General.PathPrefix());
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 850, 85, true);
        __w.Write("js/jquery.highlight-5.js\"></script>\n    <link rel=\"stylesheet\" type=\"text/css\" href=\"");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 935, 25, false);
        
        __w.Write(LS.General.PathPrefix());
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 960, 16, true);
        __w.Write("css/Tickets.css?");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 976, 29, false);
        
        // The web version becomes the stylesheet's query string, so the CSS URL changes whenever
        // GetWebversion(false) returns a different value. It is HTML-encoded because it lands
        // inside the href attribute's double quotes.
        __w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 1005, 35, true);
        __w.Write("\" />\n    <style type=\"text/css\">\n\t\t");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 1040, 128, false);
        // Users with ManageAccounts always get the first branch, and the || skips the hdlook
        // lookup for them; everyone else gets it only when the master page's
        // hdlook["customheader"] parses as true. bool.Parse accepts only "True" or "False" in any
        // letter case, so any other stored text throws FormatException and stops rendering, and a
        // null entry throws earlier at ToString(). this.Master is cast to helpdesk_helpdesk, so
        // under any other master the cast throws InvalidCastException.
        if (LS.User.Current().IsInRole(LS.Enums.Permission.ManageAccounts) || bool.Parse(((global::helpdesk_helpdesk)this.Master).hdlook["customheader"].ToString())) {
            
            __PageInspector_EndRenderTracing(__w);
            
            // Both branches write the same two rules and differ only in the offset: this one
            // pushes #hdMenuLeft and #hdcontent 33px further down than the else branch (135px
            // against 102px).
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 1168, 173, true);
            __w.Write("\n            #hdMenuLeft\n            {\n                top : 135px;\n            }\n        \n            #hdcontent {\n                margin-top: 135px;\n            }\n        ");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 1341, 21, false);
        } else {
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 1362, 173, true);
            __w.Write("\n            #hdMenuLeft\n            {\n                top : 102px;\n            }\n        \n            #hdcontent {\n                margin-top: 102px;\n            }\n        ");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 1535, 5, false);
        }
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 1540, 77, true);
        __w.Write("\n    </style>\n    <script type=\"text/javascript\">\n        var filtertabid = \'");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 1617, 18, false);
        
        // filtertabid goes into a single-quoted JavaScript literal. JavaScriptStringEncode escapes
        // quotes, backslashes and control characters, so the value cannot end the literal early.
        __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(Convert.ToString(filtertabid)));
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 1635, 28, true);
        __w.Write("\';\n        var HIGHLIGHT = \'");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 1663, 28, false);
        
        // HIGHLIGHT is written as the constant text '0' on every request.
        __w.Write("0");
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 1691, 31, true);
        __w.Write("\';\n        var showpriority = \'");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 1722, 31, false);
        
        // showpriority reaches the client as the text '1' or '0', not as a JavaScript true or
        // false.
        __w.Write(showpriority ? "1" : "0");
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 1753, 27, true);
        __w.Write("\';\n        var cagentid = \'");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 1780, 32, false);
        
        __w.Write(LS.User.Current().AgentID);
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 1812, 57, true);
        __w.Write("\';\n    </script>\n    <script type=\"text/javascript\" src=\"");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 1869, 25, false);
        
        __w.Write(LS.General.PathPrefix());
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 1894, 24, true);
        // The script include points at the server-generated Tickets.js.aspx. Its query string
        // carries the language, five '1'/'0' flags from the current user, the date format and two
        // version values, so users whose permissions differ get different URLs.
        __w.Write("js/Tickets.js.aspx?lang=");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 1918, 29, false);
        
        __w.Write(LS.User.Current().Lang);
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 1947, 4, true);
        __w.Write("&aa=");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 1951, 79, false);
        
        // Each flag maps one check on LS.User.Current() to '1' or '0': aa to ManageAccounts, agent
        // to IsAgent(), assignself to AdvancedActions, otheragentstates to ChangeAgent, and
        // editonfig to Edit. For example, an agent holding only Edit produces
        // aa=0&agent=1&assignself=0&otheragentstates=0&editonfig=1.
        __w.Write(LS.User.Current().IsInRole(LS.Enums.Permission.ManageAccounts) ? "1" : "0");
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 2030, 7, true);
        __w.Write("&agent=");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 2037, 46, false);
        
        __w.Write(LS.User.Current().IsAgent() ? "1" : "0");
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 2083, 12, true);
        __w.Write("&assignself=");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 2095, 70, false);
        
        __w.Write(LS.User.Current().IsInRole(LS.Enums.Permission.AdvancedActions) ? "1" : "0");
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 2165, 18, true);
        __w.Write("&otheragentstates=");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 2183, 80, false);
        
        __w.Write(LS.User.Current().IsInRole(LS.Enums.Permission.ChangeAgent) ? "1" : "0");
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 2263, 11, true);
        __w.Write("&editonfig=");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 2274, 75, false);
        
        __w.Write(LS.User.Current().IsInRole(LS.Enums.Permission.Edit) ? "1" : "0");
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 2349, 3, true);
        __w.Write("&dt");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 2352, 62, false);
        
        // The user's date-and-time format is URL-encoded because it sits in the query string,
        // where characters such as spaces or ampersands in a format pattern would otherwise change
        // how the URL is split.
        __w.Write(HttpUtility.UrlEncode(LS.User.Current().DateFormatTime));
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 2414, 12, true);
        __w.Write("&langupdate=");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 2426, 47, false);
        
        // Application["LanguageUpdate"] must be set before this page renders; if the key is
        // missing, the indexer yields null and ToString() throws NullReferenceException. Together
        // with webversion, this value makes the script URL differ after a language update or a
        // version change, so a copy cached under the old URL is not reused.
        __w.Write(Application["LanguageUpdate"].ToString());
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 2473, 12, true);
        __w.Write("&webversion=");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 2485, 29, false);
        
        __w.Write(HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 2514, 86, true);
        __w.Write("\">\n    </script>\n    <script type=\"text/javascript\">\n        var customfieldsshown = \'");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 2600, 60, false);
        
        // customfieldsshown receives showncustomfields encoded for a single-quoted JavaScript
        // literal, the same way as filtertabid.
        __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(showncustomfields));
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 2660, 83, true);
        __w.Write("\';\n        $(document).ready(function (event) {\n\n            window.currentpage = \'");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 2743, 36, false);
        
        // window.currentpage is set from startfilter["page"] as a string. The client code below
        // does arithmetic on it and relies on JavaScript converting '2' - 1 to the number 1.
        __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(startfilter["page"].ToString()));
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 2779, 15, true);
        __w.Write("\';\n            ");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 2794, 48, false);
        // The first page is detected by exact string comparison with "1", so only that text
        // disables the previous-page button; every other page value enables it.
        if (startfilter["page"].ToString() == "1") {
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 2842, 39, true);
            __w.Write("$(\'#prevtickets\').addClass(\'disabled\');");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 2881, 12, false);
        } else {
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 2893, 42, true);
            __w.Write("$(\'#prevtickets\').removeClass(\'disabled\');");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 2935, 6, false);
        }
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 2941, 69, true);
        // Next is enabled only when the total in data-amount exceeds top times page. With top 25
        // and page 2, a total of 60 gives 60 > 50 and enables it, while a total of 50 gives 50 >
        // 50, which is false, and disables it.
        __w.Write("\n            if ($(\'#ticketstable\').attr(\'data-amount\') > (parseInt(\'");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 3010, 25, false);
        
        __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(startfilter["top"].ToString()));
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 3035, 15, true);
        __w.Write("\') * parseInt(\'");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 3050, 36, false);
        
        __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(startfilter["page"].ToString()));
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 3086, 176, true);
        // The shown range runs from (page - 1) * top + 1 to (page - 1) * top plus the number of
        // .metroimgs elements in tbody rows, out of data-amount. With page 2, top 25, ten rows and
        // 60 in total, it reads (26-35/60). Multiplying by the quoted top works because * converts
        // '25' to a number, so the following + adds numbers rather than joining strings.
        __w.Write("\'))) $(\'#nexttickets\').removeClass(\'disabled\');\n            else $(\'#nexttickets\').addClass(\'disabled\');\n            $(\'#ticketsshown\').html(\'(\' + ((window.currentpage - 1) * \'");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 3262, 25, false);
        
        __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(startfilter["top"].ToString()));
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 3287, 44, true);
        __w.Write("\' + 1) + \'-\' + ((window.currentpage - 1) * \'");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 3331, 25, false);
        
        __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(startfilter["top"].ToString()));
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 3356, 248, true);
        __w.Write("\' + $(\'#ticketstable tbody tr .metroimgs\').length) + \'/\' + $(\'#ticketstable\').attr(\'data-amount\') + \')\');\n\n            var pageselect = \'<select id=\"pageselect\">\';\n            for(var i = 1; i <= Math.ceil($(\'#ticketstable\').attr(\'data-amount\') / \'");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 3604, 83, false);
        
        // The loop bound uses 100 in place of a top of "0", so the division here cannot give
        // Infinity. With 60 tickets and top 25, it builds options 1 to 3 and marks the current
        // page as selected.
        __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(startfilter["top"].ToString() == "0" ? "100" : startfilter["top"].ToString()));
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 3687, 243, true);
        __w.Write("\'); i++) {\n                pageselect += \'<option value=\"\' + i + \'\"\' + (window.currentpage == i ? \'selected=\"selected\"\' : \'\') + \'>\' + i + \"</option>\";\n            }\n            var selcomp = Math.ceil($(\'#ticketstable\').attr(\'data-amount\') / \'");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 3930, 25, false);
        
        __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(startfilter["top"].ToString()));
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 3955, 170, true);
        // selcomp divides by top directly, and the dropdown is used only when selcomp is 2 or
        // more. For 0 or 1 pages, selcomp - 1 < 1 holds and the bare number is shown instead. With
        // 60 tickets and top 25, selcomp is 3 and the three-option select appears before
        // '&nbsp;/&nbsp;' and the page total.
        __w.Write("\');\n            $(\'#pagetickets\').html((selcomp - 1 < 1 ? selcomp : (pageselect + \'</select>\')) + \'&nbsp;/&nbsp;\' + Math.ceil(($(\'#ticketstable\').attr(\'data-amount\')) / \'");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 4125, 25, false);
        
        __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(startfilter["top"].ToString()));
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 4150, 433, true);
        // The next block of literal script text is written from a stored UTF-8 resource rather
        // than an inline string. It continues the expression left open by the preceding write and
        // ends just before the sort key is inserted.
        WriteUTF8ResourceString(__w, 13190, 433, true);
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 4583, 26, false);
        
        __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(startfilter["sort"].ToString()));
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 4609, 34, true);
        // The sort key is appended to 'Li' to form the id of the sort list item marked active. The
        // same id later selects the label copied into the sort button, so a key with no matching
        // item marks nothing.
        __w.Write("\');\n            $(\'#sortlist li#Li");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 4643, 26, false);
        
        __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(startfilter["sort"].ToString()));
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 4669, 35, true);
        __w.Write("\').addClass(\'active\');\n            ");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 4704, 61, false);
        // Only an order of "asc", in any letter case, writes anything here: it sets data-sortorder
        // to 'asc' and shows the ascending icon with the 'Sort A to Z' label. Any other order
        // writes nothing in this spot and leaves #sortorder as it is.
        if (startfilter["order"].ToString().ToLower() == "asc") {
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 4765, 104, true);
            __w.Write("$(\'#sortorder\').attr(\'data-sortorder\', \'asc\'); $(\'#sortorder\').html(\'<img align=\"absbottom\" alt=\"\" src=\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 4869, 25, false);
            
            __w.Write(LS.General.PathPrefix());
            
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 4894, 52, true);
            __w.Write("images/sort_incr.png\" width=\"16\" height=\"16\"/>&nbsp;");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 4946, 32, false);
            
            __w.Write(LS.Tr.Do("Sort A to Z", true));
            
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 4978, 3, true);
            __w.Write("\');");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 4981, 5, false);
            
        }
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 4986, 39, true);
        __w.Write("\n            $(\'#ticketsperpage\').val(\'");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 5025, 25, false);
        
        __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(startfilter["top"].ToString()));
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 5050, 31, true);
        __w.Write("\');\n            displayFilter(\'");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 5081, 30, false);
        
        __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(startfilter["filterid"].ToString()));
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 5111, 86, true);
        // document.title is taken from the selected tab's markup passed through a detached div,
        // which turns its HTML into plain text, so an entity such as &amp; shows as its character.
        __w.Write("\');\n            document.title = $(\"<div/>\").html($(\'.selectedtab\').html()).text();/*\'");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 5197, 98, false);
        
        __w.Write(System.Web.HttpUtility.HtmlEncode(startfilter["title"].ToString() == "0" ? LS.Tr.Do("New tab") : startfilter["title"].ToString()).Replace("*/", "* /"));
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 5295, 52, true);
        __w.Write("\').text();*/\n            $(\'#sortbtncurrent\').html(\'");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 5347, 25, false);
        
        __w.Write(LS.Tr.Do("Sort", true));
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 5372, 88, true);
        __w.Write(":&nbsp;<span id=\"sortbtncurrentspan\" style=\"font-weight: normal;\">\' + $(\'#sortlist li#Li");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 5460, 26, false);
        
        __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(startfilter["sort"].ToString()));
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 5486, 94, true);
        __w.Write(" span\').html() + \'</span>&nbsp;&#x25BE;\');\n\n            //setFilter(false, null);\n            ");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 5580, 63, false);
        // A title of "0" is treated as having no saved filter: customfilter is not applied, the
        // sort button and per-page selector are disabled, and the sort order toggle is hidden. Any
        // other title replays the saved filter through setFilterContinued and sets isfilter to
        // true.
        if (startfilter["title"].ToString() != "0") {
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 5643, 33, true);
            __w.Write("\n            setFilterContinued(\'");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 5676, 71, false);

            // customfilter.GetJson() is passed as a single-quoted string, not as an object
            // literal, so JavaScriptStringEncode escapes the JSON's quotes and setFilterContinued
            // receives the JSON text. customfilter must be set whenever the title is not "0".
            __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(customfilter.GetJson()));
            
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 5747, 58, true);
            __w.Write("\', false, null);\n            isfilter = true;\n            ");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 5805, 38, false);
        } else {
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 5843, 189, true);
            __w.Write("\n            $(\'#sortbtn\').attr(\'disabled\', \'disabled\');\n            $(\'#ticketsperpage\').attr(\'disabled\', \'disabled\');\n            $(\'#sortorder\').css(\'visibility\', \'hidden\');\n            ");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 6032, 176, false);
        }
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 6320, 78, true);
        __w.Write("\n\n            $(\".datepicker\").datetimepicker({ \n                dateFormat: \'");
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 6398, 36, false);
        
        // dateFormat sits inside the single quote opened by the previous write, so the JDateFormat
        // text must not contain a single quote of its own. The option text that closes the quote
        // comes from a stored resource, as does the text on both sides of Firstdayofweek.
        __w.Write(LS.User.Current().JDateFormat);
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 6434, 629, true);
        WriteUTF8ResourceString(__w, 13623, 629, true);
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 7063, 39, false);
        
        __w.Write(LS.User.Current().Firstdayofweek);
        
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 7102, 936, true);
        WriteUTF8ResourceString(__w, 14252, 936, true);
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 8038, 41, false);
        // Request looked up by name searches the query string, form, cookies and server variables
        // in turn. Only the exact lowercase text "true" triggers the error message, which is shown
        // once the document is ready.
        if (base.Request["notAllowed"] == "true") {
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 8079, 30, true);
            __w.Write("\n                showMessage(\"");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 8109, 57, false);
            
            __w.Write(LS.Tr.Do("You do not have access to this ticket", true));
            
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 8166, 26, true);
            __w.Write(".\", \"error\");\n            ");
            
            __PageInspector_EndRenderTracing(__w);
            
            __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 8192, 5, false);
        }
        
        __PageInspector_EndRenderTracing(__w);
        
        __PageInspector_BeginRenderTracing(__w, "/helpdesk/Tickets.aspx", 8197, 52, true);
        // Closes the document-ready handler and the script tag opened earlier. Each conditional
        // branch above writes only complete statements, so the handler closes correctly whichever
        // branches ran.
        __w.Write("\n        });\n        // END DOC READY\n    </script>\n");
        
        __PageInspector_EndRenderTracing(__w);
        
    }
    }
}
