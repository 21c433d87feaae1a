/*
 * Serves the knowledge base page at ~/Knowledgebase/Default.aspx as a Web Forms page on top of the
 * Knowledgebase base class and the ~/helpdesk/helpdesk.master master page. FrameworkInitialize
 * connects a shared string resource, the control tree and the file dependencies. The tree
 * registers two content templates, and their build methods attach __RenderContent1 (assets, title,
 * role-dependent CSS and client script) and __RenderContent2 (the body) as render delegates. Both
 * render methods read the query parameters kbid, catid, srch, tickart and new, plus inherited
 * members such as kbData, kbcategories, hdlook, files and maxkbarticles. From these one URL yields
 * one of four views: search results, a category list, a single article or the category overview.
 * Every piece of output sits between a Begin/End tracing pair, and the pair reaches a
 * reflection-loaded helper only when that helper type can be found.
 */
namespace ASP {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.SessionState;
    using System.Web.UI.WebControls.WebParts;
    using System.Linq;
    using System.Web.Profile;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Gets kbData, kbcategories, hdlook, files, maxkbarticles and the other members read during
    /// rendering from global::Knowledgebase. It implements System.Web.IHttpHandler so ASP.NET can
    /// hand a request to ProcessRequest. The three static fields below are shared by every instance
    /// of this page type in the application domain. Everything else read during rendering belongs
    /// to the single page object that handles one request.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class knowledgebase_default_aspx : global::Knowledgebase, System.Web.IHttpHandler {
        
        /// <summary>
        /// Starts false and is set true by the first construction once both shared fields hold
        /// values. Because it is static, it stays true for the rest of the application domain's
        /// life, so the loading work in the constructor runs once and not per request.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Opaque handle returned by ReadStringResource. FrameworkInitialize passes it to
        /// SetStringResourcePointer on every instance, and each WriteUTF8ResourceString call in the
        /// render methods then copies a block of it chosen by offset and length.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Opaque object from GetWrappedFileDependencies that wraps the six paths listed in the
        /// constructor. FrameworkInitialize attaches it to each instance with
        /// AddWrappedFileDependencies.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public knowledgebase_default_aspx() {
            string[] dependencies;
            // Records the app-relative path of the markup this class renders. The same string
            // appears as dependencies[0] below, so the page and its first dependency always name
            // the same file.
            this.AppRelativeVirtualPath = "~/Knowledgebase/Default.aspx";
            // Only the first construction in the application domain takes this branch. Its results
            // go into statics that FrameworkInitialize reads on every later request without
            // recomputing them.
            if ((knowledgebase_default_aspx.__initialized == false)) {
                knowledgebase_default_aspx.__stringResource = this.ReadStringResource();
                // Lists six paths in order: the page markup, the helpdesk master and its .cs file,
                // main.master and its .cs file, then this page's code-behind. The array size must
                // match the number of entries filled below; adding a path means raising the size
                // as well, or the extra index throws IndexOutOfRangeException.
                dependencies = new string [6];
                dependencies[0] = "~/Knowledgebase/Default.aspx";
                dependencies[1] = "~/helpdesk/helpdesk.master";
                dependencies[2] = "~/helpdesk/helpdesk.master.cs";
                dependencies[3] = "~/main.master";
                dependencies[4] = "~/main.master.cs";
                dependencies[5] = "~/Knowledgebase/Default.aspx.cs";
                // Turns the path list into the wrapped dependency object that
                // AddWrappedFileDependencies later attaches to each page instance in
                // FrameworkInitialize.
                knowledgebase_default_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after both static fields have been assigned. From here on, later
                // constructions skip straight to the ScriptTimeout assignment.
                knowledgebase_default_aspx.__initialized = true;
            }
            // Assigned on every construction, outside the one-time block, because the timeout
            // belongs to the current request's server object rather than to shared state.
            // HttpServerUtility.ScriptTimeout is measured in seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent1));
        }
        
        /// <summary>
        /// Writes the head placeholder in this order: the lightbox script and stylesheet, the page
        /// title, the favicon link, the knowledge-base stylesheet, a style block whose offsets
        /// depend on role and the customheader setting, and client script whose branches depend on
        /// the query string. The writes run in document order, so moving a call moves its markup.
        /// Inside every if, each branch ends with a Begin call that the End after the block closes,
        /// so Begin/End pairs stay balanced whichever branch runs.
        /// </summary>
        private void __RenderContent1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Each Begin call packs the writer, the page's virtual path, two integers and a flag
            // into a new object array. __PageInspector_BeginRenderTracing forwards that array
            // unchanged to the helper. The matching End call passes only the writer.
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Knowledgebase/Default.aspx",
                        645,
                        18,
                        true});
            // Opens a script tag whose src is built from four writes: this literal, the PathPrefix
            // result, the relative path js/lightbox.js with its query separator, and the encoded
            // version value. For example, a prefix of / and a version of 7 give
            // src="/js/lightbox.js?7".
            __w.Write("\n    <script src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Knowledgebase/Default.aspx",
                        663,
                        25,
                        false});
            // The LS.General.PathPrefix() result is written in front of most relative asset and
            // page paths in both render methods. The favicon and the attachment links use
            // ResolveUrl instead.
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Knowledgebase/Default.aspx",
                        688,
                        15,
                        true});
            __w.Write("js/lightbox.js?");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Knowledgebase/Default.aspx",
                        703,
                        29,
                        false});
            // Appends the HTML-encoded GetWebversion(false) value as the whole query string of the
            // script URL, so each distinct value gives a distinct URL. The lightbox and
            // knowledge-base stylesheets below use the same value in the same way.
            __w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Knowledgebase/Default.aspx",
                        732,
                        28,
                        true});
            // Closes the script tag and starts the lightbox stylesheet link, which repeats the
            // prefix, relative path and version pattern used for the script.
            __w.Write("\"></script>\n    <link href=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Knowledgebase/Default.aspx",
                        760,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Knowledgebase/Default.aspx",
                        785,
                        17,
                        true});
            __w.Write("css/lightbox.css?");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Knowledgebase/Default.aspx",
                        802,
                        29,
                        false});
            __w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Knowledgebase/Default.aspx",
                        831,
                        42,
                        true});
            // Opens the title element. Its text is an optional context prefix chosen by the branch
            // below, followed by the Knowledgebase text written after the branch.
            __w.Write("\" rel=\"stylesheet\" />\n    <title>\n        ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Knowledgebase/Default.aspx",
                        873,
                        43,
                        false});
            // kbid is tested before catid, so a request carrying both is titled after the article.
            // With neither parameter, only the closing Knowledgebase text remains in the title.
            if ((base.Request["kbid"] != null)) {
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/Knowledgebase/Default.aspx",
                            929,
                            56,
                            false});
                // Uses the first value in kbData, the same entry the body shows as the article.
                // Enumerable.First throws InvalidOperationException when kbData has no entries.
                // The " - " separator is encoded together with the name.
                __w.Write(System.Web.HttpUtility.HtmlEncode((Enumerable.First(kbData.Values).GetNameTranslation(null) + " - ")));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/Knowledgebase/Default.aspx",
                            985,
                            9,
                            true});
                __w.Write("\n        ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/Knowledgebase/Default.aspx",
                            994,
                            51,
                            false});
            }
            else if ((base.Request["catid"] != null)) {
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/Knowledgebase/Default.aspx",
                            1058,
                            105,
                            false});
                // Parses catid with int.Parse, which throws FormatException for non-numeric text
                // and OverflowException outside the Int32 range. It then writes the name of the
                // category returned by GetCachedKbCategory for that id, followed by " - ", encoded
                // as one string.
                __w.Write(System.Web.HttpUtility.HtmlEncode((LS.Controllers.KBCategoryController.GetCachedKbCategory(int.Parse(base.Request["catid"])).GetNameTranslation(null) + " - ")));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/Knowledgebase/Default.aspx",
                            1163,
                            9,
                            true});
                __w.Write("\n        ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/Knowledgebase/Default.aspx",
                            1172,
                            7,
                            false});
            }
            // Closes whichever Begin is still open: the one opened before the if when neither
            // parameter is present, or the one the taken branch opened last.
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Knowledgebase/Default.aspx",
                        1188,
                        29,
                        false});
            // Written on every request, after any prefix. With catid naming a category called
            // Printers, the title reads "Printers - " followed by the encoded
            // LS.Tr.Do("Knowledgebase") result.
            __w.Write(System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("Knowledgebase")));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Knowledgebase/Default.aspx",
                        1217,
                        50,
                        true});
            __w.Write("\n    </title>\n    <link rel=\"shortcut icon\" href=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Knowledgebase/Default.aspx",
                        1267,
                        43,
                        false});
            // ResolveUrl turns the ~/ path into one rooted at the application's virtual directory.
            // The other assets in this block use the PathPrefix result instead.
            __w.Write(base.ResolveUrl("~/images/cards-stack.png"));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Knowledgebase/Default.aspx",
                        1310,
                        38,
                        true});
            __w.Write("\" type=\"image/png\" />\n    <link href=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Knowledgebase/Default.aspx",
                        1348,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Knowledgebase/Default.aspx",
                        1373,
                        27,
                        true});
            // Requests the knowledge-base stylesheet through an .aspx URL and gives it the same
            // version query as the lightbox assets.
            __w.Write("css/Knowledgebase.css.aspx?");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Knowledgebase/Default.aspx",
                        1400,
                        29,
                        false});
            __w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Knowledgebase/Default.aspx",
                        1429,
                        108,
                        true});
            // Starts an inline style block. The rules that follow get their offsets and borders
            // from server-side branches, so the CSS differs per role, per setting and per catid.
            __w.Write("\" rel=\"stylesheet\" type=\"text/css\"/>\n    <style type=\"text/css\">\n        #hdMenuLeft \n        {\n            ");
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Knowledgebase/Default.aspx",
                        1537,
                        138,
                        false});
            // Users in the Administration role, and any request where customheader reads false,
            // get top: 102px. The remaining case, a non-administrator with customheader true, gets
            // 135px. The value is read from the inherited hdlook member through
            // LS.Utils.FixDbNull<bool>.
            if ((LS.User.Current().IsInRole(LS.Enums.Permission.Administration) || (LS.Utils.FixDbNull<bool>(hdlook["customheader"]) == false))) {
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/Knowledgebase/Default.aspx",
                            1675,
                            38,
                            true});
                __w.Write("\n                top: 102px;\n\t        ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/Knowledgebase/Default.aspx",
                            1713,
                            25,
                            false});
            }
            else {
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/Knowledgebase/Default.aspx",
                            1738,
                            42,
                            true});
                // Reached only for non-administrators whose customheader value is true.
                __w.Write("\n                top: 135px; \n            ");
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/Knowledgebase/Default.aspx",
                            1780,
                            5,
                            false});
            }
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/Knowledgebase/Default.aspx",
                        1785,
                        77,
                        true});
            __w.Write("        \n        }\n   \n        #MainContent_hdmenubar \n        {\n            ");
            // From here on, a single local variable is reassigned to a new array for every tracing
            // call instead of using inline initialisers. Each call still receives its own array,
            // so a later call's values never reach an earlier one.
            object[] parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 1862;
            parameters[3] = 137;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            // This test compares with == true, not == false as the neighbouring rules do, so the
            // cases split differently. Administrators get 70px, and so do non-administrators with
            // customheader true. Only non-administrators with customheader false get 38px.
            if ((LS.User.Current().IsInRole(LS.Enums.Permission.Administration) || (LS.Utils.FixDbNull<bool>(hdlook["customheader"]) == true))) {
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 1999;
                parameters[3] = 37;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write("\n                top: 70px;\n\t        ");
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 2036;
                parameters[3] = 25;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
            }
            else {
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 2061;
                parameters[3] = 41;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                // Reached only by non-administrators whose customheader value is false.
                __w.Write("\n                top: 38px; \n            ");
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 2102;
                parameters[3] = 5;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
            }
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 2107;
            parameters[3] = 60;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            __w.Write(" \n        }\n\n        #fastactionsbar \n        {\n            ");
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 2167;
            parameters[3] = 138;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            // Uses the same test as #hdMenuLeft. Traced for all three combinations, the values for
            // #hdMenuLeft, #MainContent_hdmenubar and #fastactionsbar are: administrator 102px,
            // 70px, 66px; non-administrator with customheader false 102px, 38px, 66px;
            // non-administrator with customheader true 135px, 70px, 98px.
            if ((LS.User.Current().IsInRole(LS.Enums.Permission.Administration) || (LS.Utils.FixDbNull<bool>(hdlook["customheader"]) == false))) {
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 2305;
                parameters[3] = 37;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write("\n                top: 66px;\n\t        ");
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 2342;
                parameters[3] = 25;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
            }
            else {
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 2367;
                parameters[3] = 41;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                // Reached only by non-administrators with customheader true, the same case that
                // gets 135px for #hdMenuLeft.
                __w.Write("\n                top: 98px; \n            ");
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 2408;
                parameters[3] = 5;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
            }
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 2413;
            parameters[3] = 69;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            __w.Write("\n        }\n        \n        .kbPostB, .kbPost \n        {\n            ");
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 2482;
            parameters[3] = 117;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            // Adds a border to article rows only when catid is a key of kbcategories. The &&
            // short-circuits, so a missing catid never reaches int.Parse. A catid that is present
            // but not numeric throws FormatException inside int.Parse before ContainsKey runs.
            // ContainsKey guards the indexer below, which would otherwise throw
            // KeyNotFoundException.
            if (((base.Request["catid"] != null) 
                        && kbcategories.ContainsKey(int.Parse(base.Request["catid"].ToString())))) {
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 2599;
                parameters[3] = 36;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write("\n                border: groove 1px ");
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 2635;
                parameters[3] = 65;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                // Writes the category's Color value directly into the CSS. For a Color of #3366CC
                // the rule becomes border: groove 1px #3366CC;.
                __w.Write(kbcategories[int.Parse(base.Request["catid"].ToString())].Color);
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 2700;
                parameters[3] = 14;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write(";\n            ");
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 2714;
                parameters[3] = 7;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
            }
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 2721;
            parameters[3] = 64;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            __w.Write("\n        }\n        \n        #kbcontainer \n        {\n            ");
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 2785;
            parameters[3] = 173;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            // Only non-administrators with customheader true get a 50px top margin on
            // #kbcontainer; for everyone else the rule stays empty. This is the exact complement
            // of the #hdMenuLeft test. The read uses Rows[0] of the DataTable stored in
            // Application["hdlook"], not the hdlook member, so that table needs at least one row
            // or Rows[0] throws IndexOutOfRangeException.
            if (((LS.User.Current().IsInRole(LS.Enums.Permission.Administration) == false) 
                        && (LS.Utils.FixDbNull<bool>(((System.Data.DataTable)(Application["hdlook"])).Rows[0]["customheader"]) == true))) {
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 2958;
                parameters[3] = 50;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write("\n                margin-top: 50px;   \n            ");
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 3008;
                parameters[3] = 7;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
            }
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 3015;
            parameters[3] = 355;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            // Copies a fixed block of the shared string resource, chosen by offset and length. It
            // contains no request data, so it is the same on every request.
            this.WriteUTF8ResourceString(__w, 14567, 355, true);
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 3370;
            parameters[3] = 119;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            // Emits script that opens the add-article dialog immediately only when tickart is
            // present and the user holds Add_Knowledge_By_Ticket. Without that permission the
            // parameter has no effect here.
            if (((base.Request["tickart"] != null) 
                        && LS.User.Current().IsInRole(LS.Enums.Permission.Add_Knowledge_By_Ticket))) {
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 3489;
                parameters[3] = 67;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                // On the client, if the page has no element with class kbCategoriesItem, an error
                // alert appears instead of the dialog. In this class's output those elements come
                // from the category overview in __RenderContent2, which renders only when srch,
                // catid and kbid are all absent.
                __w.Write("\n            if($(\'#kbcategories .kbCategoriesItem\').length < 1) CustomAlert(\'");
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 3556;
                parameters[3] = 48;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write(LS.Tr.Do("There are no categories yet", true));
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 3604;
                parameters[3] = 143;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                // Replaces jQuery UI dialog's _focusTabbable with an empty function before
                // StandardDialog runs, so opening the dialog does not move focus to its first
                // tabbable element.
                __w.Write("!\', \'Error\', \'error\');\n            else {\n                $.ui.dialog.prototype._focusTabbable = function(){};\n                StandardDialog(\'");
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 3747;
                parameters[3] = 25;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write(LS.General.PathPrefix());
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 3772;
                parameters[3] = 75;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write("Knowledgebase/KnowledgebasePageActions.aspx?action=addknowledgebytick&tick=");
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 3847;
                parameters[3] = 25;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                // Passes tickart HTML-encoded as the tick value of the dialog URL. For example,
                // tickart=15 yields ...action=addknowledgebytick&tick=15.
                __w.Write(System.Web.HttpUtility.HtmlEncode(base.Request["tickart"]));
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 3872;
                parameters[3] = 4;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write("\', \'");
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 3876;
                parameters[3] = 32;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write(LS.Tr.Do("Add article", true));
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 3908;
                parameters[3] = 202;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                // The dialog callback parses its argument as JSON. When the Error field is false,
                // it calls refreshKBAmounts and then navigates to the PathPrefix result followed
                // by the fixed block written next.
                __w.Write("\', function (data) {\n                    var dat = JSON.parse(data);\n                    if (dat.Error == false) {\n                        refreshKBAmounts();\n                        window.location = \'");
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 4110;
                parameters[3] = 25;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write(LS.General.PathPrefix());
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 4135;
                parameters[3] = 277;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                this.WriteUTF8ResourceString(__w, 14922, 277, true);
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 4412;
                parameters[3] = 7;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
            }
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 4419;
            parameters[3] = 68;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            // Runs on every request: it fires a window resize event so that resize handlers lay
            // out the page after the blocks above have run.
            __w.Write("\n\n            $(window).trigger(\'resize\');\n            \n            ");
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 4487;
            parameters[3] = 71;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            // When new equals "1", the script clicks #addknowledge unless the URL hash is added.
            // The add-article handler written further down sets the hash to added before opening
            // its dialog, so once that has happened, a load that keeps the hash skips the
            // automatic click. Any other value of new does nothing.
            if (((base.Request["new"] != null) 
                        && (base.Request["new"] == "1"))) {
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 4558;
                parameters[3] = 167;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write("\n            if (window.location.hash != \"added\" && window.location.hash != \"#added\") {\n                $(\'#addknowledge\').trigger(\'click\');\n            }\n            ");
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 4725;
                parameters[3] = 7;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
            }
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 4732;
            parameters[3] = 277;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            this.WriteUTF8ResourceString(__w, 15199, 277, true);
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 5009;
            parameters[3] = 76;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            // Chooses what #kbtitle shows, in priority order: a search heading, a category
            // breadcrumb, an article breadcrumb, or the plain all-categories heading. The search
            // heading needs both the srch parameter and Session["kbsrch"]. A srch request without
            // the session value falls through to the catid and kbid tests.
            if (((base.Request["srch"] != null) 
                        && (Session["kbsrch"] != null))) {
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 5085;
                parameters[3] = 33;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write("\n            $(\'#kbtitle\').html(\'");
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 5118;
                parameters[3] = 27;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write(System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("Search", true)));
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 5145;
                parameters[3] = 37;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write(": <span style=\"font-weight: normal;\">");
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 5182;
                parameters[3] = 82;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                // The stored search text is URL-decoded, then HTML-decoded, then HTML-encoded, so
                // percent and entity escapes do not appear twice. For example, a%26amp%3Bb becomes
                // a&amp;b after URL decoding, then a&b, and is written as a&amp;b.
                __w.Write(System.Web.HttpUtility.HtmlEncode(HttpUtility.HtmlDecode(HttpUtility.UrlDecode(Session["kbsrch"].ToString()))));
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 5264;
                parameters[3] = 23;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write("</span>\');\n            ");
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 5287;
                parameters[3] = 95;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
            }
            else if (((base.Request["catid"] != null) 
                        && (base.Request["catid"] != "0"))) {
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 5382;
                parameters[3] = 44;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                // The category breadcrumb is a link back to the unfiltered Default.aspx holding
                // the all-categories text, then a separator, then the current category's name as
                // plain text.
                __w.Write("\n            $(\'#kbtitle\').html(\'<a href = \"");
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 5426;
                parameters[3] = 25;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write(LS.General.PathPrefix());
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 5451;
                parameters[3] = 122;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write("Knowledgebase/Default.aspx\" style=\"font-weight: normal;\">\' +\n                \'<div style=\"float: left;margin-right: 3px;\">");
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 5573;
                parameters[3] = 35;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write(LS.Tr.Do("All categories", true));
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 5608;
                parameters[3] = 173;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write("</div>\' +\n                \'<div style=\"margin-right: 5px; float: left; margin-top: -1px;\"> &#187;</div></a>\' +\n                \'<div style =\"margin-left: 5px; float: left;\">");
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 5781;
                parameters[3] = 96;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                // Looks up the category by the parsed catid through GetCachedKbCategory,
                // independently of the kbcategories check used for the CSS border. Its name is
                // written HTML-encoded as the last part of the breadcrumb.
                __w.Write(System.Web.HttpUtility.HtmlEncode(LS.Controllers.KBCategoryController.GetCachedKbCategory(int.Parse(base.Request["catid"])).GetNameTranslation(null)));
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 5877;
                parameters[3] = 58;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write("</div>\');\n            $(\'#kbcategoriesleft tr[data-catid=\"");
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 5935;
                parameters[3] = 23;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                // The raw catid is JavaScript-string-encoded because it lands in a quoted
                // attribute selector inside single-quoted script. The row whose data-catid equals
                // it gets class active.
                __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(base.Request["catid"]));
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 5958;
                parameters[3] = 42;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write("\"]\').attr(\'class\', \'active\');\n            ");
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 6000;
                parameters[3] = 66;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
            }
            else if ((base.Request["kbid"] != null)) {
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 6066;
                parameters[3] = 44;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write("\n            $(\'#kbtitle\').html(\'<a href = \"");
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 6110;
                parameters[3] = 25;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write(LS.General.PathPrefix());
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 6135;
                parameters[3] = 123;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write("Knowledgebase/Default.aspx\" style=\"font-weight: normal;\">\' + \n                \'<div style=\"float: left;margin-right: 3px;\">");
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 6258;
                parameters[3] = 35;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write(LS.Tr.Do("All categories", true));
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 6293;
                parameters[3] = 140;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write("</div>\' +\n                \'<div style=\"margin-right: 5px;  float: left; margin-top: -1px;\"> &#187;</div></a>\' +\n                \'<a href = \"");
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 6433;
                parameters[3] = 25;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write(LS.General.PathPrefix());
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 6458;
                parameters[3] = 33;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write("Knowledgebase/Default.aspx?catid=");
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 6491;
                parameters[3] = 50;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                // Writes the category id of that first article, HTML-encoded, into the catid link.
                // The next expression writes the same category's name as the link text.
                __w.Write(System.Web.HttpUtility.HtmlEncode(Enumerable.First(kbData).Value.Category.KBCatergoryID));
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 6541;
                parameters[3] = 109;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write("\" style=\"font-weight: normal; float: left;\">\' +\n                \'<div style=\"float: left;margin-right: 3px;\">");
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 6650;
                parameters[3] = 56;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write(System.Web.HttpUtility.HtmlEncode(Enumerable.First(kbData).Value.Category.GetNameTranslation(null)));
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 6706;
                parameters[3] = 26;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write("</div></a>\');\n            ");
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 6732;
                parameters[3] = 25;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
            }
            else {
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 6757;
                parameters[3] = 33;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                // Fallback heading when none of these applies: srch with the session value, a
                // non-zero catid, or kbid.
                __w.Write("\n            $(\'#kbtitle\').html(\'");
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 6790;
                parameters[3] = 35;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write(System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("All categories", true)));
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 6825;
                parameters[3] = 95;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                // Marks the row with data-catid 0 as active, the same row used for the catid=0
                // case.
                __w.Write("\');\n            $(\'#kbcategoriesleft tr[data-catid=\"0\"]\').attr(\'class\', \'active\');\n            ");
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 6920;
                parameters[3] = 329;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
            }
            // The Edit, language and Delete buttons are only considered for an article view.
            if ((base.Request["kbid"] != null)) {
                // Users with Manage_Knowledgebase pass immediately. Anyone else must be an agent,
                // hold Add_Knowledge_By_Ticket, and have true stored for the article's category id
                // in the Dictionary<int, bool> at Session["kbcategories"]. Because of
                // short-circuiting, that dictionary is read only for such agents. For them, the
                // indexer throws KeyNotFoundException if the id is not a key, and a missing
                // session entry throws NullReferenceException.
                if ((LS.User.Current().IsInRole(LS.Enums.Permission.Manage_Knowledgebase) 
                            || (LS.User.Current().IsAgent() 
                            && (LS.User.Current().IsInRole(LS.Enums.Permission.Add_Knowledge_By_Ticket) 
                            && (((System.Collections.Generic.Dictionary<int, bool>)(Session["kbcategories"]))[Enumerable.First(kbData.Values).Category.KBCatergoryID] == true))))) {
                    parameters = new object[1];
                    parameters[0] = __w;
                    __PageInspector_EndRenderTracing(parameters);
                    parameters = new object[5];
                    parameters[0] = __w;
                    parameters[1] = "/Knowledgebase/Default.aspx";
                    parameters[2] = 7249;
                    parameters[3] = 48;
                    parameters[4] = true;
                    __PageInspector_BeginRenderTracing(parameters);
                    // Builds the button markup in a client variable, kbeditlinks, so the optional
                    // language button can be appended before the whole row goes into #kbtitle.
                    __w.Write("\n                var kbeditlinks = \'<a data-id=\"");
                    parameters = new object[1];
                    parameters[0] = __w;
                    __PageInspector_EndRenderTracing(parameters);
                    parameters = new object[5];
                    parameters[0] = __w;
                    parameters[1] = "/Knowledgebase/Default.aspx";
                    parameters[2] = 7297;
                    parameters[3] = 22;
                    parameters[4] = false;
                    __PageInspector_BeginRenderTracing(parameters);
                    // kbid comes from the query string and is HTML-encoded into the data-id
                    // attribute. The language handler written below builds its dialog URL from
                    // that attribute.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(base.Request["kbid"]));
                    parameters = new object[1];
                    parameters[0] = __w;
                    __PageInspector_EndRenderTracing(parameters);
                    parameters = new object[5];
                    parameters[0] = __w;
                    parameters[1] = "/Knowledgebase/Default.aspx";
                    parameters[2] = 7319;
                    parameters[3] = 118;
                    parameters[4] = true;
                    __PageInspector_BeginRenderTracing(parameters);
                    __w.Write("\" class=\"btn\" style=\"font-weight: normal; margin-left: 30px; margin-top: -4px;\" href=\"#\" id=\"editkbarticle\"><img src=\"");
                    parameters = new object[1];
                    parameters[0] = __w;
                    __PageInspector_EndRenderTracing(parameters);
                    parameters = new object[5];
                    parameters[0] = __w;
                    parameters[1] = "/Knowledgebase/Default.aspx";
                    parameters[2] = 7437;
                    parameters[3] = 25;
                    parameters[4] = false;
                    __PageInspector_BeginRenderTracing(parameters);
                    __w.Write(LS.General.PathPrefix());
                    parameters = new object[1];
                    parameters[0] = __w;
                    __PageInspector_EndRenderTracing(parameters);
                    parameters = new object[5];
                    parameters[0] = __w;
                    parameters[1] = "/Knowledgebase/Default.aspx";
                    parameters[2] = 7462;
                    parameters[3] = 65;
                    parameters[4] = true;
                    __PageInspector_BeginRenderTracing(parameters);
                    __w.Write("images/edit.png\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;");
                    parameters = new object[1];
                    parameters[0] = __w;
                    __PageInspector_EndRenderTracing(parameters);
                    parameters = new object[5];
                    parameters[0] = __w;
                    parameters[1] = "/Knowledgebase/Default.aspx";
                    parameters[2] = 7527;
                    parameters[3] = 45;
                    parameters[4] = false;
                    __PageInspector_BeginRenderTracing(parameters);
                    __w.Write(LS.Strings.UCaseFirst(LS.Tr.Do("Edit", true)));
                    parameters = new object[1];
                    parameters[0] = __w;
                    __PageInspector_EndRenderTracing(parameters);
                    parameters = new object[5];
                    parameters[0] = __w;
                    parameters[1] = "/Knowledgebase/Default.aspx";
                    parameters[2] = 7572;
                    parameters[3] = 23;
                    parameters[4] = true;
                    __PageInspector_BeginRenderTracing(parameters);
                    __w.Write("</a>\';\n                ");
                    parameters = new object[1];
                    parameters[0] = __w;
                    __PageInspector_EndRenderTracing(parameters);
                    parameters = new object[5];
                    parameters[0] = __w;
                    parameters[1] = "/Knowledgebase/Default.aspx";
                    parameters[2] = 7595;
                    parameters[3] = 123;
                    parameters[4] = false;
                    __PageInspector_BeginRenderTracing(parameters);
                    // Adds the Other languages button only when the Languages cache entry, cast to
                    // Dictionary<int, LanguageModel>, holds more than one entry; with exactly one
                    // it is left out. The cast throws InvalidCastException if the cache holds
                    // another type, and a null entry throws NullReferenceException on Count.
                    if ((((System.Collections.Generic.Dictionary<int, LS.Models.LanguageModel>)(LS.Controllers.CacheController.GetFromCache(LS.Enums.CacheItem.Languages)))).Count > 1) {
                        parameters = new object[1];
                        parameters[0] = __w;
                        __PageInspector_EndRenderTracing(parameters);
                        parameters = new object[5];
                        parameters[0] = __w;
                        parameters[1] = "/Knowledgebase/Default.aspx";
                        parameters[2] = 7718;
                        parameters[3] = 49;
                        parameters[4] = true;
                        __PageInspector_BeginRenderTracing(parameters);
                        // Appends the language button to the same client variable, with the same
                        // HTML-encoded kbid as its data-id and id editkblang, so it reaches the
                        // editkblang click handler.
                        __w.Write("\n                    kbeditlinks += \'<a data-id=\"");
                        parameters = new object[1];
                        parameters[0] = __w;
                        __PageInspector_EndRenderTracing(parameters);
                        parameters = new object[5];
                        parameters[0] = __w;
                        parameters[1] = "/Knowledgebase/Default.aspx";
                        parameters[2] = 7767;
                        parameters[3] = 22;
                        parameters[4] = false;
                        __PageInspector_BeginRenderTracing(parameters);
                        __w.Write(System.Web.HttpUtility.HtmlEncode(base.Request["kbid"]));
                        parameters = new object[1];
                        parameters[0] = __w;
                        __PageInspector_EndRenderTracing(parameters);
                        parameters = new object[5];
                        parameters[0] = __w;
                        parameters[1] = "/Knowledgebase/Default.aspx";
                        parameters[2] = 7789;
                        parameters[3] = 115;
                        parameters[4] = true;
                        __PageInspector_BeginRenderTracing(parameters);
                        __w.Write("\" class=\"btn\" style=\"font-weight: normal; margin-left: 15px; margin-top: -4px;\" href=\"#\" id=\"editkblang\"><img src=\"");
                        parameters = new object[1];
                        parameters[0] = __w;
                        __PageInspector_EndRenderTracing(parameters);
                        parameters = new object[5];
                        parameters[0] = __w;
                        parameters[1] = "/Knowledgebase/Default.aspx";
                        parameters[2] = 7904;
                        parameters[3] = 25;
                        parameters[4] = false;
                        __PageInspector_BeginRenderTracing(parameters);
                        __w.Write(LS.General.PathPrefix());
                        parameters = new object[1];
                        parameters[0] = __w;
                        __PageInspector_EndRenderTracing(parameters);
                        parameters = new object[5];
                        parameters[0] = __w;
                        parameters[1] = "/Knowledgebase/Default.aspx";
                        parameters[2] = 7929;
                        parameters[3] = 70;
                        parameters[4] = true;
                        __PageInspector_BeginRenderTracing(parameters);
                        __w.Write("images/translate.png\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;");
                        parameters = new object[1];
                        parameters[0] = __w;
                        __PageInspector_EndRenderTracing(parameters);
                        parameters = new object[5];
                        parameters[0] = __w;
                        parameters[1] = "/Knowledgebase/Default.aspx";
                        parameters[2] = 7999;
                        parameters[3] = 56;
                        parameters[4] = false;
                        __PageInspector_BeginRenderTracing(parameters);
                        __w.Write(LS.Strings.UCaseFirst(LS.Tr.Do("Other languages", true)));
                        parameters = new object[1];
                        parameters[0] = __w;
                        __PageInspector_EndRenderTracing(parameters);
                        parameters = new object[5];
                        parameters[0] = __w;
                        parameters[1] = "/Knowledgebase/Default.aspx";
                        parameters[2] = 8055;
                        parameters[3] = 23;
                        parameters[4] = true;
                        __PageInspector_BeginRenderTracing(parameters);
                        __w.Write("</a>\';\n                ");
                        parameters = new object[1];
                        parameters[0] = __w;
                        __PageInspector_EndRenderTracing(parameters);
                        parameters = new object[5];
                        parameters[0] = __w;
                        parameters[1] = "/Knowledgebase/Default.aspx";
                        parameters[2] = 8078;
                        parameters[3] = 7;
                        parameters[4] = false;
                        __PageInspector_BeginRenderTracing(parameters);
                    }
                    parameters = new object[1];
                    parameters[0] = __w;
                    __PageInspector_EndRenderTracing(parameters);
                    parameters = new object[5];
                    parameters[0] = __w;
                    parameters[1] = "/Knowledgebase/Default.aspx";
                    parameters[2] = 8085;
                    parameters[3] = 63;
                    parameters[4] = true;
                    __PageInspector_BeginRenderTracing(parameters);
                    // Sets #kbtitle to the button row: Edit, optionally Other languages, then
                    // Delete with the same data-id. jQuery .html() replaces the element's content,
                    // so on this path the breadcrumb set by the branch above does not remain in
                    // #kbtitle.
                    __w.Write("\n                $(\'#kbtitle\').html(kbeditlinks + \'<a data-id=\"");
                    parameters = new object[1];
                    parameters[0] = __w;
                    __PageInspector_EndRenderTracing(parameters);
                    parameters = new object[5];
                    parameters[0] = __w;
                    parameters[1] = "/Knowledgebase/Default.aspx";
                    parameters[2] = 8148;
                    parameters[3] = 22;
                    parameters[4] = false;
                    __PageInspector_BeginRenderTracing(parameters);
                    __w.Write(System.Web.HttpUtility.HtmlEncode(base.Request["kbid"]));
                    parameters = new object[1];
                    parameters[0] = __w;
                    __PageInspector_EndRenderTracing(parameters);
                    parameters = new object[5];
                    parameters[0] = __w;
                    parameters[1] = "/Knowledgebase/Default.aspx";
                    parameters[2] = 8170;
                    parameters[3] = 117;
                    parameters[4] = true;
                    __PageInspector_BeginRenderTracing(parameters);
                    __w.Write("\" class=\"btn\" style=\"font-weight: normal; margin-left: 15px; margin-top: -4px;\" href=\"#\" id=\"delkbarticle\"><img src=\"");
                    parameters = new object[1];
                    parameters[0] = __w;
                    __PageInspector_EndRenderTracing(parameters);
                    parameters = new object[5];
                    parameters[0] = __w;
                    parameters[1] = "/Knowledgebase/Default.aspx";
                    parameters[2] = 8287;
                    parameters[3] = 25;
                    parameters[4] = false;
                    __PageInspector_BeginRenderTracing(parameters);
                    __w.Write(LS.General.PathPrefix());
                    parameters = new object[1];
                    parameters[0] = __w;
                    __PageInspector_EndRenderTracing(parameters);
                    parameters = new object[5];
                    parameters[0] = __w;
                    parameters[1] = "/Knowledgebase/Default.aspx";
                    parameters[2] = 8312;
                    parameters[3] = 69;
                    parameters[4] = true;
                    __PageInspector_BeginRenderTracing(parameters);
                    __w.Write("images/delete16.png\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;");
                    parameters = new object[1];
                    parameters[0] = __w;
                    __PageInspector_EndRenderTracing(parameters);
                    parameters = new object[5];
                    parameters[0] = __w;
                    parameters[1] = "/Knowledgebase/Default.aspx";
                    parameters[2] = 8381;
                    parameters[3] = 47;
                    parameters[4] = false;
                    __PageInspector_BeginRenderTracing(parameters);
                    __w.Write(LS.Strings.UCaseFirst(LS.Tr.Do("Delete", true)));
                    parameters = new object[1];
                    parameters[0] = __w;
                    __PageInspector_EndRenderTracing(parameters);
                    parameters = new object[5];
                    parameters[0] = __w;
                    parameters[1] = "/Knowledgebase/Default.aspx";
                    parameters[2] = 8428;
                    parameters[3] = 20;
                    parameters[4] = true;
                    __PageInspector_BeginRenderTracing(parameters);
                    __w.Write("</a>\');\n            ");
                    parameters = new object[1];
                    parameters[0] = __w;
                    __PageInspector_EndRenderTracing(parameters);
                    parameters = new object[5];
                    parameters[0] = __w;
                    parameters[1] = "/Knowledgebase/Default.aspx";
                    parameters[2] = 8448;
                    parameters[3] = 69;
                    parameters[4] = false;
                    __PageInspector_BeginRenderTracing(parameters);
                }
            }
            // Article views get an extra fixed block of script from the string resource. Other
            // views skip it entirely.
            if ((base.Request["kbid"] != null)) {
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 8517;
                parameters[3] = 1224;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                this.WriteUTF8ResourceString(__w, 15476, 1224, true);
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 9741;
                parameters[3] = 6;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
            }
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 9747;
            parameters[3] = 115;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            // The leading }); closes a block opened in earlier output. The code then registers a
            // delegated click handler for rows of #kbcategoriesleft. Because $(document).on is
            // given a selector, rows added after binding also respond. The navigation target
            // starts with the PathPrefix result and continues with the fixed block that follows.
            __w.Write("\n        });\n\n        $(document).on(\'click\', \'#kbcategoriesleft tr\', function () {\n            window.location = \'");
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 9862;
            parameters[3] = 25;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            __w.Write(LS.General.PathPrefix());
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 9887;
            parameters[3] = 576;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            this.WriteUTF8ResourceString(__w, 16700, 576, true);
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 10463;
            parameters[3] = 30;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            // Inserts the LS.Tr.Do("Too short", true) result into the client script, between two
            // fixed blocks of the shared resource.
            __w.Write(LS.Tr.Do("Too short", true));
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 10493;
            parameters[3] = 268;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            this.WriteUTF8ResourceString(__w, 17276, 268, true);
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 10761;
            parameters[3] = 25;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            __w.Write(LS.General.PathPrefix());
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 10786;
            parameters[3] = 263;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            this.WriteUTF8ResourceString(__w, 17544, 263, true);
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 11049;
            parameters[3] = 25;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            __w.Write(LS.General.PathPrefix());
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 11074;
            parameters[3] = 377;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            this.WriteUTF8ResourceString(__w, 17807, 377, true);
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 11451;
            parameters[3] = 48;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            // Uses the same guard as the tickart script: with no .kbCategoriesItem element, the
            // add action shows an error alert instead of opening a dialog.
            __w.Write(LS.Tr.Do("There are no categories yet", true));
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 11499;
            parameters[3] = 194;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            // Sets the URL hash to added before opening the add dialog. The new=1 auto-click above
            // checks for this hash and skips itself when it is present.
            __w.Write("!\', \'Error\', \'error\');\n            else {\n                $.ui.dialog.prototype._focusTabbable = function () { };\n                window.location.hash = \"added\";\n                StandardDialog(\'");
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 11693;
            parameters[3] = 25;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            __w.Write(LS.General.PathPrefix());
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 11718;
            parameters[3] = 70;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            __w.Write("Knowledgebase/KnowledgebasePageActions.aspx?action=addknowledge&catid=");
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 11788;
            parameters[3] = 115;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            // Chooses the category for a new article: catid if present; otherwise, when kbid is
            // present, the category id of the first kbData article; otherwise an empty string. The
            // value is URL-encoded for the query and then JavaScript-string-encoded for the quoted
            // literal, in that order. Examples: catid=5 gives catid=5; kbid for an article in
            // category 3 gives catid=3; neither gives an empty catid.
            __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(System.Web.HttpUtility.UrlEncode((base.Request["catid"] ?? ((base.Request["kbid"] != null) ? Enumerable.First(kbData.Values).Category.KBCatergoryID.ToString() : "")))));
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 11903;
            parameters[3] = 4;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            __w.Write("\', \'");
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 11907;
            parameters[3] = 32;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            __w.Write(LS.Tr.Do("Add article", true));
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 11939;
            parameters[3] = 202;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            // The add-article callback follows the same pattern as the tickart dialog: it parses
            // the JSON reply, and when Error is false it calls refreshKBAmounts and navigates to a
            // URL that starts with the PathPrefix result.
            __w.Write("\', function (data) {\n                    var dat = JSON.parse(data);\n                    if (dat.Error == false) {\n                        refreshKBAmounts();\n                        window.location = \'");
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 12141;
            parameters[3] = 25;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            __w.Write(LS.General.PathPrefix());
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 12166;
            parameters[3] = 448;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            this.WriteUTF8ResourceString(__w, 18184, 448, true);
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 12614;
            parameters[3] = 25;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            __w.Write(LS.General.PathPrefix());
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 12639;
            parameters[3] = 95;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            // The language dialog URL takes its id from the clicked element's data-id, which the
            // buttons above set to the HTML-encoded kbid. The dialog title is the LS.Tr.Do("Alter
            // language data", true) result written next.
            __w.Write("Knowledgebase/KnowledgebasePageActions.aspx?action=editkblang&id=\' + $(this).attr(\'data-id\'), \'");
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 12734;
            parameters[3] = 40;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            __w.Write(LS.Tr.Do("Alter language data", true));
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 12774;
            parameters[3] = 394;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            this.WriteUTF8ResourceString(__w, 18632, 394, true);
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 13168;
            parameters[3] = 25;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            __w.Write(LS.General.PathPrefix());
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 13193;
            parameters[3] = 811;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            this.WriteUTF8ResourceString(__w, 19026, 811, true);
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 14004;
            parameters[3] = 65;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            // Confirmation text for the delete action. The script posts to a URL starting with the
            // PathPrefix result only when the confirm callback receives a truthy value.
            __w.Write(LS.Tr.Do("Are you sure you want to delete this article", true));
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 14069;
            parameters[3] = 78;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            __w.Write("?\', function (data) {\n                if (data) {\n                    $.post(\'");
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 14147;
            parameters[3] = 25;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            __w.Write(LS.General.PathPrefix());
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 14172;
            parameters[3] = 259;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            this.WriteUTF8ResourceString(__w, 19837, 259, true);
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 14431;
            parameters[3] = 25;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            __w.Write(LS.General.PathPrefix());
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 14456;
            parameters[3] = 503;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            this.WriteUTF8ResourceString(__w, 20096, 503, true);
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 14959;
            parameters[3] = 25;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            __w.Write(LS.General.PathPrefix());
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 14984;
            parameters[3] = 1483;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            this.WriteUTF8ResourceString(__w, 20599, 1483, true);
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 16467;
            parameters[3] = 100;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            // Positions #attachmentdisplay relative to $(this). When kbattachmentstop is true, its
            // top edge goes 20px below the element's top in viewport terms: element top 400 and
            // scroll 100 give 400 - 100 + 20 = 320px. Otherwise its bottom edge is anchored at the
            // element's top: window height 800 gives 800 - 400 + 100 = 500px. The direct (bool)
            // cast throws InvalidCastException if the cell holds DBNull.
            if (((bool)(((System.Data.DataTable)(Application["hdsetup"])).Rows[0]["kbattachmentstop"]) == true)) {
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 16567;
                parameters[3] = 158;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                __w.Write("\n                    $(\'#attachmentdisplay\').css({ \'top\': $(this).position().top - $(window).scrollTop() + 20 + \'px\', \'left\': left + \'px\' });\n                ");
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 16725;
                parameters[3] = 46;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
            }
            else {
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 16771;
                parameters[3] = 178;
                parameters[4] = true;
                __PageInspector_BeginRenderTracing(parameters);
                // The bottom-anchored case, used when kbattachmentstop is false; this is the same
                // setting that puts the attachment list below the article body in
                // __RenderContent2.
                __w.Write("\n                    $(\'#attachmentdisplay\').css({ \'bottom\': $(window).height() - $(this).position().top + $(window).scrollTop()  + \'px\', \'left\': left + \'px\' });\n                ");
                parameters = new object[1];
                parameters[0] = __w;
                __PageInspector_EndRenderTracing(parameters);
                parameters = new object[5];
                parameters[0] = __w;
                parameters[1] = "/Knowledgebase/Default.aspx";
                parameters[2] = 16949;
                parameters[3] = 7;
                parameters[4] = false;
                __PageInspector_BeginRenderTracing(parameters);
            }
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 16956;
            parameters[3] = 663;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            // From here to the end of the method, the output alternates fixed resource blocks with
            // PathPrefix writes and has no branches. It therefore differs between requests only by
            // the PathPrefix value.
            this.WriteUTF8ResourceString(__w, 22082, 663, true);
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 17619;
            parameters[3] = 25;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            __w.Write(LS.General.PathPrefix());
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 17644;
            parameters[3] = 1844;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            this.WriteUTF8ResourceString(__w, 22745, 1844, true);
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 19488;
            parameters[3] = 25;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            __w.Write(LS.General.PathPrefix());
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 19513;
            parameters[3] = 511;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            this.WriteUTF8ResourceString(__w, 24589, 511, true);
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 20024;
            parameters[3] = 25;
            parameters[4] = false;
            __PageInspector_BeginRenderTracing(parameters);
            __w.Write(LS.General.PathPrefix());
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
            parameters = new object[5];
            parameters[0] = __w;
            parameters[1] = "/Knowledgebase/Default.aspx";
            parameters[2] = 20049;
            parameters[3] = 986;
            parameters[4] = true;
            __PageInspector_BeginRenderTracing(parameters);
            // Last block of the head placeholder. When the method returns, every Begin call on
            // every path has been matched by an End call.
            this.WriteUTF8ResourceString(__w, 25100, 986, true);
            parameters = new object[1];
            parameters[0] = __w;
            __PageInspector_EndRenderTracing(parameters);
        }
        
        /// <summary>
        /// Looks up a helper method by name on a tracing type given by its assembly-qualified name.
        /// Type.GetType is called with throwOnError false, so a missing assembly or type yields
        /// null instead of an exception, and then this method returns null.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type traceHelpers = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((traceHelpers != null)) {
                // GetMethod returns the public method with that name, or null if there is none. It
                // throws AmbiguousMatchException if the type has several public overloads with
                // that name.
                return traceHelpers.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Does nothing when the helper was not found. Otherwise it invokes the method statically,
        /// with a null target, passing the array's elements as arguments. The array length must
        /// therefore match the helper's parameter count, or MethodBase.Invoke throws
        /// TargetParameterCountException.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if ((knowledgebase_default_aspx.__PageInspector_BeginRenderTracingMethod != null)) {
                knowledgebase_default_aspx.__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Counterpart of the Begin wrapper, with the same null check. It receives a one-element
        /// array holding only the writer.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if ((knowledgebase_default_aspx.__PageInspector_EndRenderTracingMethod != null)) {
                knowledgebase_default_aspx.__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent2));
        }
        
        /// <summary>
        /// Writes the body placeholder: a processing indicator, the #kbcontent wrapper, one of four
        /// views chosen from the query parameters, and trailing fixed markup. The order of tests
        /// (srch, catid, kbid, else) matches the #kbtitle logic in __RenderContent1. Here, however,
        /// srch alone selects the search view, and any catid, including 0, selects the category
        /// view.
        /// </summary>
        private void __RenderContent2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 21131, 393, true });
            // Writes the fixed opening of the processing indicator. The literal two writes later
            // completes it after the PathPrefix-based image path.
            this.WriteUTF8ResourceString(__w, 26086, 393, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 21524, 25, false });
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 21549, 97, true });
            __w.Write("images/loading.gif' width=\"24\" height=\"24\"/><div style='float:left;'>Processing ...</div></div>\n\n");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 22872, 44, true });
            __w.Write("\n        <div id=\"kbcontent\" style=\"margin: ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 22916, 160, false });
            // Uses the same test as the #kbcontainer rule in the head. Non-administrators with
            // customheader true get margin: 50px on #kbcontent, everyone else gets 25px. It also
            // reads Rows[0] of Application["hdlook"], so that table must not be empty.
            if (((LS.User.Current().IsInRole(LS.Enums.Permission.Administration) == false) 
                        && (LS.Utils.FixDbNull<bool>(((System.Data.DataTable)(Application["hdlook"])).Rows[0]["customheader"]) == true))) {
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 23076, 2, true });
                __w.Write("50");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 23078, 13, false });
            }
            else {
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 23091, 2, true });
                __w.Write("25");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 23093, 6, false });
            }
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 23099, 18, true });
            __w.Write("px;\">\n            ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 23117, 81, false });
            if ((base.Request["srch"] != null)) {
                // When kbData is empty, a no-match message is added, but the table below is still
                // written, just with no rows.
                if ((kbData.Values.Count == 0)) {
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 23198, 24, true });
                    __w.Write("\n                    <p>");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 23222, 47, false });
                    __w.Write(System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("No articles matched your search")));
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 23269, 22, true });
                    __w.Write(".</p>\n                ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 23291, 7, false });
                }
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 23298, 73, true });
                __w.Write("\n                <table style=\"margin-top: 10px;\">\n                      ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 23371, 50, false });
                // Writes one row per kbData value, in the dictionary's enumeration order. Each row
                // links to the article by KBArticleID.
                foreach (LS.Models.KBArticle article in kbData.Values) {
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 23421, 139, true });
                    __w.Write("\n                        <tr class=\"kbPost\" style=\"width: 95%;\">\n                            <td>\n                                <a href=\"");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 23560, 25, false });
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 23585, 32, true });
                    __w.Write("Knowledgebase/Default.aspx?kbid=");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 23617, 26, false });
                    __w.Write(article.KBArticleID);
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 23643, 17, true });
                    __w.Write("\" class=\"kblink\">");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 23660, 111, false });
                    // Uses HighlightName unless it is an empty string or exactly the string
                    // ......, in which case the HTML-encoded Name is written instead.
                    __w.Write(((article.HighlightName == "") || (article.HighlightName == "......")) ? System.Web.HttpUtility.HtmlEncode(article.Name) : article.HighlightName);
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 23771, 40, true });
                    __w.Write("</a>\n                                <p>");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 23811, 179, false });
                    // The snippet is Highlight unless that is empty or ......; otherwise it is
                    // Message, cut to its first 100 characters plus ... when longer. A
                    // 150-character message becomes 100 characters followed by ..., 103 in all. A
                    // message of exactly 100 characters is written whole.
                    __w.Write(((article.Highlight == "") || (article.Highlight == "......")) ? ((article.Message.Length > 100) ? (article.Message.Substring(0, 100) + "...") : article.Message) : article.Highlight);
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 23990, 89, true });
                    __w.Write("</p>\n                            </td>\n                        </tr>\n                    ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 24079, 7, false });
                }
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 24086, 38, true });
                __w.Write("\n                </table>\n            ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 24124, 107, false });
            }
            else if ((base.Request["catid"] != null)) {
                // The empty-category message depends on kbData, while the rows below come from a
                // separate filter of the article cache, so the two are computed independently.
                if ((kbData.Values.Count == 0)) {
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 24231, 79, true });
                    __w.Write("\n                    <p>No articles for this category yet.</p>\n                ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 24310, 7, false });
                }
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 24317, 71, true });
                __w.Write("\n                <table style=\"margin-top: 10px;\">\n                    ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 24388, 427, false });
                // Holds a lock on the object returned for the KBArticles cache item while the
                // articles are filtered and every row is written. Rendering of this list is
                // therefore serialised with any other code that locks the same object.
                lock (LS.Controllers.CacheController.GetFromCache(LS.Enums.CacheItem.KBArticles)) {
                    // Keeps the articles whose category id equals catid. int.Parse runs inside the
                    // predicate once per article, so a non-numeric catid throws FormatException on
                    // the first comparison, and an empty article set never parses it at all.
                    System.Collections.Generic.Dictionary<int, LS.Models.KBArticle> categoryArticles = LS.Controllers.KBArticleController.GetClonedCachedArticles().AsEnumerable()
                        .Where(row => row.Value.Category.KBCatergoryID == int.Parse(base.Request["catid"]))
                        .ToDictionary(row => row.Key, row => row.Value);
                    foreach (LS.Models.KBArticle article in categoryArticles.Values) {
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 24815, 154, true });
                        __w.Write("\n                            <tr class=\"kbPostB\">\n                                <td style=\"width: 310px;\">\n                                    <a href=\"");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 24969, 25, false });
                        __w.Write(LS.General.PathPrefix());
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 24994, 32, true });
                        __w.Write("Knowledgebase/Default.aspx?kbid=");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 25026, 24, false });
                        __w.Write(System.Web.HttpUtility.HtmlEncode(article.KBArticleID));
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 25050, 157, true });
                        __w.Write("\" style=\"float: left; width: 310px; margin-top: -2px; *margin-top: 5px; overflow: hidden; text-overflow: ellipsis; word-wrap: normal;\" class=\"kblink\" title=\"");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 25207, 35, false });
                        // The encoded name goes into both the title attribute and the bold link
                        // text. The 310px width with overflow hidden and text-overflow ellipsis
                        // shortens long names visually, while the title attribute keeps the full
                        // name for the browser's tooltip.
                        __w.Write(System.Web.HttpUtility.HtmlEncode(article.GetNameTranslation(null)));
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 25242, 39, true });
                        __w.Write("\"><strong style=\"white-space: nowrap;\">");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 25281, 35, false });
                        __w.Write(System.Web.HttpUtility.HtmlEncode(article.GetNameTranslation(null)));
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 25316, 53, true });
                        __w.Write("</strong></a>\n                                    <p>");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 25369, 114, false });
                        // Formats Added as a two-digit day, the full month name and a four-digit
                        // year. The month name comes from a specific culture created from the
                        // current user's LanguageCulture, and CreateSpecificCulture throws
                        // CultureNotFoundException for a name it does not know.
                        __w.Write(article.Added.ToString("dd MMMM yyyy", System.Globalization.CultureInfo.CreateSpecificCulture(LS.User.Current().LanguageCulture)));
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 25483, 101, true });
                        __w.Write("</p>\n                                </td>\n                            </tr>\n                        ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 25584, 25, false });
                    }
                }
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 25609, 38, true });
                __w.Write("\n                </table>\n            ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 25647, 53, false });
            }
            else if ((base.Request["kbid"] != null)) {
                // Single-article view: the heading, attachments above or below the message
                // depending on kbattachmentstop, the message body, then the hidden preview box
                // used by the attachment script in the head.
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 25700, 139, true });
                __w.Write("\n                <div id=\"kbcontainer\">\n                    <h1 style=\"font-weight: bold; font-size: 20px; margin-top: 0px;\" id=\"kbheader\">");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 25839, 49, false });
                // The heading text is the HTML-encoded name of the first kbData value, the same
                // entry used in the page title and the breadcrumb.
                __w.Write(System.Web.HttpUtility.HtmlEncode(Enumerable.First(kbData.Values).GetNameTranslation(null)));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 25888, 26, true });
                __w.Write("</h1>\n                    ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 25914, 122, false });
                // Attachments go above the message only when files is non-empty and
                // kbattachmentstop is true. The block after the message uses the same test with
                // false. So when there are files, exactly one of the two lists is written, and
                // when there are none, neither is. The (bool) cast needs a non-DBNull cell.
                if (((files.Length > 0) 
                            && ((bool)(((System.Data.DataTable)(Application["hdsetup"])).Rows[0]["kbattachmentstop"]) == true))) {
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 26036, 329, true });
                    this.WriteUTF8ResourceString(__w, 26479, 329, true);
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 26365, 36, false });
                    // Writes one link per entry of files, in array order, each inside its own
                    // 20px-high row.
                    foreach (System.IO.FileInfo file in files) {
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 26401, 146, true });
                        __w.Write("\n                                        <div style=\"height: 20px; margin-right: 20px;\">\n                                                <a href=\"");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 26547, 21, false });
                        __w.Write(base.ResolveUrl("~/"));
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 26568, 66, true });
                        __w.Write("Knowledgebase/KnowledgebasePageActions.aspx?action=getkbfile&file=");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 26634, 37, false });
                        // The link carries the full stored file name, URL-encoded. For example,
                        // 42_my file.pdf is sent as 42_my+file.pdf, because HttpUtility.UrlEncode
                        // turns spaces into +.
                        __w.Write(System.Web.HttpUtility.UrlEncode(file.Name));
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 26671, 2, true });
                        __w.Write("\" ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 26673, 52, false });
                        // Only files whose GetIcon result is exactly picture.png get
                        // rel="lightbox", the attribute the lightbox script loaded in the head
                        // looks for. Every other file gets a plain link.
                        if ((LS.General.GetIcon(file.Name) == "picture.png")) {
                            __PageInspector_EndRenderTracing(new object[] { __w });
                            __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 26725, 14, true });
                            __w.Write("rel=\"lightbox\"");
                            __PageInspector_EndRenderTracing(new object[] { __w });
                            __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 26739, 6, false });
                        }
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 26745, 74, true });
                        __w.Write(">\n                                            <img align=\"absbottom\" src=\"");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 26819, 25, false });
                        __w.Write(LS.General.PathPrefix());
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 26844, 7, true });
                        __w.Write("images/");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 26851, 30, false });
                        // Appends the icon name returned by GetIcon, HTML-encoded, to images/
                        // after the PathPrefix result, giving each link a 16 by 16 icon.
                        __w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetIcon(file.Name)));
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 26881, 79, true });
                        __w.Write("\" alt=\"\" width=\"16\" height=\"16\" />\n                                            ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 26960, 96, false });
                        // The display name drops the leading kbid and one separator character. For
                        // kbid 42 and file 42_manual.pdf it takes Substring(3, 13 - 2 - 1), which
                        // is manual.pdf. Each file name must be at least kbid.Length + 1
                        // characters long, or Substring throws ArgumentOutOfRangeException.
                        __w.Write(file.Name.Substring(base.Request["kbid"].Length + 1, file.Name.Length - base.Request["kbid"].Length - 1));
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 27056, 88, true });
                        __w.Write("</a>\n                                        </div>\n                                    ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 27144, 7, false });
                    }
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 27151, 229, true });
                    __w.Write("\n                                </div>\n                                <hr class=\"datasplitter\"/>\n                            </div>\n                        </div>\n                        <br class=\"clear\"/>\n                    ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 27380, 7, false });
                }
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 27387, 149, true });
                __w.Write("\n                    <div id=\"kbmessage\" style=\"padding: 15px 15px 0px 15px;\">\n                        <div id=\"kbmess\">\n                            ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 27536, 50, false });
                // Writes the GetMessageTranslation(null) result of the first article as it is, so
                // any markup inside the message is rendered as HTML.
                __w.Write(Enumerable.First(kbData.Values).GetMessageTranslation(null));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 27586, 79, true });
                __w.Write("\n                        </div>\n                    </div>\n                    ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 27665, 123, false });
                // The mirror of the test above the message, with kbattachmentstop false. The list
                // written here has the same link, lightbox and icon rules.
                if (((files.Length > 0) 
                            && ((bool)(((System.Data.DataTable)(Application["hdsetup"])).Rows[0]["kbattachmentstop"]) == false))) {
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 27788, 432, true });
                    this.WriteUTF8ResourceString(__w, 26808, 432, true);
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 28220, 36, false });
                    foreach (System.IO.FileInfo file in files) {
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 28256, 146, true });
                        __w.Write("\n                                        <div style=\"height: 20px; margin-right: 20px;\">\n                                                <a href=\"");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 28402, 21, false });
                        __w.Write(base.ResolveUrl("~/"));
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 28423, 66, true });
                        __w.Write("Knowledgebase/KnowledgebasePageActions.aspx?action=getkbfile&file=");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 28489, 37, false });
                        __w.Write(System.Web.HttpUtility.UrlEncode(file.Name));
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 28526, 2, true });
                        __w.Write("\" ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 28528, 52, false });
                        if ((LS.General.GetIcon(file.Name) == "picture.png")) {
                            __PageInspector_EndRenderTracing(new object[] { __w });
                            __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 28580, 14, true });
                            __w.Write("rel=\"lightbox\"");
                            __PageInspector_EndRenderTracing(new object[] { __w });
                            __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 28594, 6, false });
                        }
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 28600, 74, true });
                        __w.Write(">\n                                            <img align=\"absbottom\" src=\"");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 28674, 25, false });
                        __w.Write(LS.General.PathPrefix());
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 28699, 7, true });
                        __w.Write("images/");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 28706, 30, false });
                        __w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetIcon(file.Name)));
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 28736, 79, true });
                        __w.Write("\" alt=\"\" width=\"16\" height=\"16\" />\n                                            ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 28815, 96, false });
                        // Uses the same name stripping as the upper list and has the same length
                        // precondition; here the result is also HTML-encoded.
                        __w.Write(System.Web.HttpUtility.HtmlEncode(file.Name.Substring(base.Request["kbid"].Length + 1, file.Name.Length - base.Request["kbid"].Length - 1)));
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 28911, 88, true });
                        __w.Write("</a>\n                                        </div>\n                                    ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 28999, 7, false });
                    }
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 29006, 127, true });
                    __w.Write("\n                                </div> \n                            </div>\n                        </div>\n                    ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 29133, 7, false });
                }
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 29140, 227, true });
                // A hidden box with position: fixed that holds a spinner image. The attachment
                // script in the head sets its top or bottom and its left in viewport coordinates,
                // which is why that script subtracts the scroll offset.
                __w.Write("\n                    <div id=\"attachmentdisplay\" style=\"position: fixed; display: none; border: solid 1px grey; padding: 1px; background-color: white; box-shadow: 3px 3px 6px #BBBBBB;\">\n                        <img alt=\"\" src=\"");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 29367, 25, false });
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 29392, 104, true });
                __w.Write("img/spinner.gif\" width=\"32\" height=\"32\"/>\n                    </div>\n                </div>\n            ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 29496, 13, false });
            }
            else {
                // Category overview, used when srch, catid and kbid are all absent. A fixed
                // resource block opens the surrounding layout before the loop.
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 29509, 364, true });
                this.WriteUTF8ResourceString(__w, 27240, 364, true);
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 29873, 244, false });
                // Locks the KBCategories cache object for the whole loop. Inside, each category
                // also locks the KBArticles cache object, so on this path the categories lock is
                // always taken first and the articles lock second.
                lock (LS.Controllers.CacheController.GetFromCache(LS.Enums.CacheItem.KBCategories)) {
                    // Iterates kbcategories, not the cached object that is locked, and writes one
                    // bordered box per category in kbcategories' enumeration order. The border
                    // uses the raw Color value.
                    foreach (LS.Models.KBCategory category in kbcategories.Values) {
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 30117, 96, true });
                        __w.Write("\n                                        <div class=\"kbCategoriesItem\" style=\"border: solid 1px ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 30213, 21, false });
                        __w.Write(category.Color);
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 30234, 48, true });
                        __w.Write(";\">\n                                            ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 30282, 1007, false });
                        // Parses Color as an HTML colour, such as #3366CC or a named colour, into
                        // RGB components for the shade calculation below.
                        System.Drawing.Color baseColor = System.Drawing.ColorTranslator.FromHtml(category.Color);
                        // Each entry moves one channel c toward 255 by a factor f: (255 - c) * f +
                        // c. For #3366CC, which is (51, 102, 204), entries 0-2 use factors 0.2,
                        // 0.2 and 0.3 and give 91.8, 132.6 and 219.3. Entries 6-8 all use 0.3 and
                        // give 112.2, 147.9 and 219.3. For any f between 0 and 1 the result stays
                        // within 0..255.
                        float[] shades = new float[9];
                        shades[0] = (255 - baseColor.R) * 0.2f + baseColor.R;
                        shades[1] = (255 - baseColor.G) * 0.2f + baseColor.G;
                        shades[2] = (255 - baseColor.B) * 0.3f + baseColor.B;
                        shades[3] = (255 - baseColor.R) * -0.1f + baseColor.R;
                        shades[4] = (255 - baseColor.G) * -0.1f + baseColor.G;
                        shades[5] = (255 - baseColor.B) * -0.1f + baseColor.B;
                        shades[6] = (255 - baseColor.R) * 0.3f + baseColor.R;
                        shades[7] = (255 - baseColor.G) * 0.3f + baseColor.G;
                        shades[8] = (255 - baseColor.B) * 0.3f + baseColor.B;
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 31289, 100, true });
                        __w.Write("\n                                            <h3 class=\"kbCategoriesTitle\" style=\"background-color: ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 31389, 21, false });
                        __w.Write(System.Web.HttpUtility.HtmlEncode(category.Color));
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 31410, 40, true });
                        __w.Write("; background:linear-gradient(to bottom, ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 31450, 100, false });
                        // The (int) cast truncates each shade toward zero before X2 formats it as
                        // two uppercase hex digits. So 91.8, 132.6 and 219.3 become #5B84DB, the
                        // gradient's 5% stop; the encoded base Color is the 100% stop.
                        __w.Write(string.Format("#{0:X2}{1:X2}{2:X2}", (int)shades[0], (int)shades[1], (int)shades[2]));
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 31550, 5, true });
                        __w.Write(" 5%, ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 31555, 21, false });
                        __w.Write(System.Web.HttpUtility.HtmlEncode(category.Color));
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 31576, 60, true });
                        __w.Write(" 100%); box-shadow: 1px 1px 5px #ddd, inset 0px 1px 0px 0px ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 31636, 100, false });
                        // Entries 6-8 form the lighter colour used for the inset box shadow here
                        // and for the text shadow just after. For #3366CC they truncate to 112,
                        // 147 and 219, written as #7093DB.
                        __w.Write(string.Format("#{0:X2}{1:X2}{2:X2}", (int)shades[6], (int)shades[7], (int)shades[8]));
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 31736, 26, true });
                        __w.Write("; text-shadow:0px 1px 0px ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 31762, 100, false });
                        __w.Write(string.Format("#{0:X2}{1:X2}{2:X2}", (int)shades[6], (int)shades[7], (int)shades[8]));
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 31862, 75, true });
                        __w.Write("; padding: 5px;\">\n                                                <a href=\"");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 31937, 25, false });
                        __w.Write(LS.General.PathPrefix());
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 31962, 33, true });
                        __w.Write("Knowledgebase/Default.aspx?catid=");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 31995, 29, false });
                        // Header link to this category's list view, identified by KBCatergoryID.
                        // The encoded category name and its count follow inside the same link.
                        __w.Write(System.Web.HttpUtility.HtmlEncode(category.KBCatergoryID));
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 32024, 77, true });
                        __w.Write("\" class=\"catlink\">\n                                                    <span>");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 32101, 35, false });
                        __w.Write(System.Web.HttpUtility.HtmlEncode(category.GetNameTranslation(null)));
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 32136, 92, true });
                        __w.Write("</span>\n                                                    <span class=\"kbCategoryAmount\">(");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 32228, 27, false });
                        // ArticleCount is the category's own property. It is not the number of
                        // rows written below, which is capped by maxkbarticles.
                        __w.Write(System.Web.HttpUtility.HtmlEncode(category.ArticleCount));
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 32255, 228, true });
                        __w.Write(")</span>\n                                                    <span>&#187;</span>\n                                                </a>\n                                            </h3>\n                                            ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 32483, 383, false });
                        // Inner lock on the KBArticles cache object, taken while the KBCategories
                        // lock is still held. The filter compares each article's category id with
                        // this category's id.
                        lock (LS.Controllers.CacheController.GetFromCache(LS.Enums.CacheItem.KBArticles)) {
                            System.Collections.Generic.Dictionary<int, LS.Models.KBArticle> categoryArticles = LS.Controllers.KBArticleController.GetClonedCachedArticles().AsEnumerable()
                                .Where(row => row.Value.Category.KBCatergoryID == category.KBCatergoryID)
                                .ToDictionary(row => row.Key, row => row.Value);
                            __PageInspector_EndRenderTracing(new object[] { __w });
                            __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 32866, 100, true });
                            __w.Write("\n                                            <table>\n                                               ");
                            __PageInspector_EndRenderTracing(new object[] { __w });
                            __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 32966, 130, false });
                            // Take(maxkbarticles) caps the list. With maxkbarticles set to 5, a
                            // category holding 8 articles shows 5 rows and one holding 3 shows 3.
                            // A value of 0 or less shows none.
                            foreach (System.Collections.Generic.KeyValuePair<int, LS.Models.KBArticle> article in categoryArticles.Take(maxkbarticles)) {
                                __PageInspector_EndRenderTracing(new object[] { __w });
                                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 33096, 142, true });
                                __w.Write("\n                                                    <tr class=\"kbPost\">\n                                                        <td><a href=\"");
                                __PageInspector_EndRenderTracing(new object[] { __w });
                                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 33238, 25, false });
                                __w.Write(LS.General.PathPrefix());
                                __PageInspector_EndRenderTracing(new object[] { __w });
                                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 33263, 32, true });
                                __w.Write("Knowledgebase/Default.aspx?kbid=");
                                __PageInspector_EndRenderTracing(new object[] { __w });
                                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 33295, 32, false });
                                __w.Write(article.Value.KBArticleID);
                                __PageInspector_EndRenderTracing(new object[] { __w });
                                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 33327, 17, true });
                                __w.Write("\" class=\"kblink\">");
                                __PageInspector_EndRenderTracing(new object[] { __w });
                                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 33344, 39, false });
                                __w.Write(System.Web.HttpUtility.HtmlEncode(article.Value.GetNameTranslation(null)));
                                __PageInspector_EndRenderTracing(new object[] { __w });
                                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 33383, 115, true });
                                __w.Write("</a></td>\n                                                    </tr>\n                                               ");
                                __PageInspector_EndRenderTracing(new object[] { __w });
                                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 33498, 5, false });
                            }
                            __PageInspector_EndRenderTracing(new object[] { __w });
                            __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 33503, 145, true });
                            __w.Write("\n                                              \n                                            </table>\n                                            ");
                            __PageInspector_EndRenderTracing(new object[] { __w });
                            __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 33648, 92, false });
                            // The More... link appears only when the category holds more articles
                            // than the cap. With a cap of 5, 8 articles show the link and exactly
                            // 5 do not. It points at the same catid list view as the header link.
                            if ((categoryArticles.Values.Count > maxkbarticles)) {
                                __PageInspector_EndRenderTracing(new object[] { __w });
                                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 33740, 137, true });
                                __w.Write("\n                                                <a style=\"font-size: 11px; float: right; margin-bottom: -4px; margin-right: 5px;\" href=\"");
                                __PageInspector_EndRenderTracing(new object[] { __w });
                                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 33877, 25, false });
                                __w.Write(LS.General.PathPrefix());
                                __PageInspector_EndRenderTracing(new object[] { __w });
                                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 33902, 33, true });
                                __w.Write("Knowledgebase/Default.aspx?catid=");
                                __PageInspector_EndRenderTracing(new object[] { __w });
                                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 33935, 29, false });
                                __w.Write(category.KBCatergoryID);
                                __PageInspector_EndRenderTracing(new object[] { __w });
                                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 33964, 2, true });
                                __w.Write("\">");
                                __PageInspector_EndRenderTracing(new object[] { __w });
                                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 33966, 19, false });
                                __w.Write(LS.Tr.Do("More"));
                                __PageInspector_EndRenderTracing(new object[] { __w });
                                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 33985, 52, true });
                                __w.Write("...</a>\n                                            ");
                                __PageInspector_EndRenderTracing(new object[] { __w });
                                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 34037, 57, false });
                            }
                        }
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 34094, 84, true });
                        __w.Write("\n                                        </div>\n                                    ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 34178, 48, false });
                    }
                }
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 34226, 207, true });
                // Closes the nested tables and containers that the fixed block before the category
                // loop opened.
                __w.Write("\n                                </div>\n                            </td>\n                          </tr>\n                        </table>\n                    </td></tr>\n                </table>\n            ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 34433, 7, false });
            }
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 34440, 325, true });
            // After the chosen view, the trailing fixed blocks and two PathPrefix writes are
            // emitted on every request, ending with the images/p1.png image and the closing div
            // tags.
            this.WriteUTF8ResourceString(__w, 27604, 325, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 34765, 25, false });
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 34790, 270, true });
            this.WriteUTF8ResourceString(__w, 27929, 270, true);
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 35060, 25, false });
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/Knowledgebase/Default.aspx", 35085, 67, true });
            __w.Write("images/p1.png' width=\"32\" height=\"32\"></a></div></div></div></div>\n");
            __PageInspector_EndRenderTracing(new object[] { __w });
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(knowledgebase_default_aspx __ctrl) {
            __ctrl.Title = "";
            // Assigned here, before PreInit, where ASP.NET still accepts a master page change. The
            // path matches dependencies[1], so the dependency list covers the master this page
            // uses.
            __ctrl.MasterPageFile = "~/helpdesk/helpdesk.master";
            __ctrl.ResponseEncoding = "utf-8";
            // With view state off, no view state is carried between requests for this page's
            // controls. With event validation off, postback and callback arguments are not checked
            // against values registered during rendering.
            __ctrl.EnableViewState = false;
            __ctrl.EnableEventValidation = false;
            // Calls the overridable InitializeCulture hook before any template is added, so the
            // culture is in place before content templates are built.
            this.InitializeCulture();
            // The names helpdeskhead and helpdeskcontent must equal ContentPlaceHolder IDs in the
            // master. The templates take effect only when the master instantiates them, and that
            // is when the two build methods attach the render delegates.
            this.AddContentTemplate("helpdeskhead", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("helpdeskcontent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Adds the whitespace outside the content blocks as LiteralControl children of the
            // page itself.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points this instance at the shared resource loaded once in the constructor. With
            // offset 0, the offsets passed to WriteUTF8ResourceString count from the start of that
            // resource.
            this.SetStringResourcePointer(knowledgebase_default_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            // Attaches the dependency object built once in the constructor to this instance,
            // covering the six paths listed there.
            this.AddWrappedFileDependencies(knowledgebase_default_aspx.__fileDependencies);
            // Enables request validation for this request. Afterwards, reading QueryString, Form
            // or Cookies, which happens whenever Request["kbid"], Request["catid"] and the other
            // parameters are read, throws HttpRequestValidationException for a value that fails
            // ASP.NET's validation check.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1095499896;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Static initialiser: this lookup runs once per application domain, when the type is
        /// initialised and before any instance uses it. If the helper type cannot be loaded, the
        /// field stays null and every Begin call reduces to a null check.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
        
        /// <summary>
        /// Resolved the same way for the End helper. Each field can be null independently of the
        /// other, and each wrapper checks only its own field.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
    }
}
