/*
 * Renders the user-pages configuration screen inside the Config.master layout. The class sets up
 * the page and its master in __BuildControlTree, and fills two content slots with render
 * delegates. __RenderContent1 writes script for the head, and __RenderContent2 writes two editable
 * tables built from the Tsysuseractions and Tsysadmins row sets and the Iconlist files. Fixed
 * markup comes from one shared string resource, read by the first instance in the constructor and
 * attached to each instance in FrameworkInitialize, so render calls depend on that setup having
 * run first. Every output chunk is wrapped in Page Inspector trace calls, which do nothing unless
 * the tracing assembly can be loaded.
 */
namespace ASP {
    #line 1 "/configuration/UserPages/Default.aspx"
    using System;
    
    #line default
    #line hidden
    using System.Configuration;
    #line 1 "/configuration/UserPages/Default.aspx"
    using System.Web;
    
    #line default
    #line hidden
    using System.Web.SessionState;
    using System.Web.Security;
    #line 1 "/configuration/UserPages/Default.aspx"
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    
    /// <summary>
    /// The page class inherits the code-behind class Configuration_UserPages_Default, which is
    /// where Tsysuseractions, Tsysadmins, Iconlist and ConvertChecked used below have to come from.
    /// It also implements IHttpHandler so the runtime can dispatch requests to it directly.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class configuration_userpages_default_aspx : Configuration_UserPages_Default, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once by the first constructor call, so the string resource and the dependency list
        /// are computed once per type and not per request.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the page's literal markup as one block. Render code reads slices of it by offset
        /// and length through WriteUTF8ResourceString.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped list of the files this page depends on, built from the five paths in the
        /// constructor and attached to each instance in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Runs once per request because each request creates a new instance, but the static setup
        /// inside the if block only runs when __initialized is still false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public configuration_userpages_default_aspx() {
            #line 1 "/configuration/UserPages/Default.aspx"
            // The app-relative path identifies this page to the runtime and gives "~" paths a base
            // to resolve against.
            this.AppRelativeVirtualPath = "~/configuration/UserPages/Default.aspx";
            // Only the first instance fills the shared statics. Later instances skip this block
            // and reuse __stringResource and __fileDependencies as they are.
            if ((ASP.configuration_userpages_default_aspx.__initialized == false)) {
                // The resource must be read before any render method runs, because every
                // WriteUTF8ResourceString call indexes into it.
                ASP.configuration_userpages_default_aspx.__stringResource =
                    this.ReadStringResource();
                // The array length of five matches the five assignments below. Adding a dependency
                // means raising this size too, or the extra index throws.
                string[] dependencies = new string[5];
                // The list covers the page itself, its master page, the outer main.master and both
                // code-behind files, so a change to any of them can be tied to this page.
                dependencies[0] = "~/configuration/UserPages/Default.aspx";
                dependencies[1] = "~/configuration/Config.master";
                dependencies[2] = "~/main.master";
                dependencies[3] = "~/main.master.cs";
                dependencies[4] = "~/configuration/UserPages/Default.aspx.cs";
                // The wrapped form is what AddWrappedFileDependencies expects in
                // FrameworkInitialize.
                ASP.configuration_userpages_default_aspx.__fileDependencies =
                    this.GetWrappedFileDependencies(dependencies);
                // Set last, so the flag is only true once both statics have been assigned.
                ASP.configuration_userpages_default_aspx.__initialized = true;
            }
            #line 1 "/configuration/UserPages/Default.aspx"
            // ScriptTimeout is in seconds, so 30000000 gives roughly 347 days before the request
            // is cut off. This effectively removes the timeout for this page.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builder for the "HeadContent" slot, registered through AddContentTemplate. It adds no
        /// child controls and only attaches a render delegate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            #line 4 "/configuration/UserPages/Default.aspx"
            // When the master renders this placeholder, it calls __RenderContent1 and not the
            // placeholder's children.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent1));
        }

        /// <summary>
        /// Writes the head content: a 779-character literal block, then the site path prefix, then
        /// the end of an inline script. The script appends "actions/" and the value of the element
        /// that fired the event to that prefix. The pieces must stay in this order because the
        /// prefix is written into the middle of a JavaScript string literal.
        /// </summary>
        private void __RenderContent1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            
            #line 465 "/configuration/UserPages/Default.aspx"
            // Trace arguments are the writer, the source file, a character offset and length in
            // that file, and whether the chunk is literal text (true) or code (false). The offsets
            // run on from each other: 465 plus 779 gives 1244, where the next chunk starts.
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 465, 779, true);
            
            #line 465 "/configuration/UserPages/Default.aspx"
            // Writes characters 0 to 778 of the shared resource. The next resource slice, in
            // __RenderContent2, starts at offset 779.
            this.WriteUTF8ResourceString(__w, 0, 779, true);
            
            #line 465 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 479 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 1244, 26, false);
            
            #line 479 "/configuration/UserPages/Default.aspx"
            // PathPrefix is written raw without encoding, and it sits inside a quoted script
            // string, so its value becomes part of the emitted JavaScript.
            __w.Write(LS.General.PathPrefix());
            
            #line 479 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 479 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 1270, 122, true);
            
            #line 479 "/configuration/UserPages/Default.aspx"
            // This literal closes the string started before the prefix, the event handler, the
            // ready handler and the script element. Editing it without the markup before it can
            // leave the page script unbalanced.
            __w.Write("actions/\" + $(this).val());\n                             });\n\n                         });\n                     </script>\n");
            
            #line 486 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

        }
        
        /// <summary>
        /// Finds a static helper method by name on the Page Inspector trace type. It returns null
        /// when that assembly cannot be loaded, because GetType is called with throwOnError false.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            // The type is looked up by its full assembly-qualified name. When no such assembly is
            // present on the server the lookup returns null instead of throwing, and tracing is
            // disabled.
            System.Type t = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (t != null)
            {
                // GetMethod returns null if no public method with that name exists. The Begin and
                // End wrappers treat that the same as a missing assembly.
                return t.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Forwards its arguments to the trace helper if one was found, and otherwise does nothing.
        /// This lets every render call stay the same whether or not tracing is available.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(params object[] parameters)
        {
            if (__PageInspector_BeginRenderTracingMethod != null)
            {
                // The target is null because the helper is static. The params array becomes the
                // helper's argument list, so the count and order of arguments at each call site
                // must match its signature.
                __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Closes the most recent Begin call. As with Begin, it is a no-op when the helper could
        /// not be loaded.
        /// </summary>
        private void __PageInspector_EndRenderTracing(params object[] parameters)
        {
            if (__PageInspector_EndRenderTracingMethod != null)
            {
                __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Builder for the "MainContent" slot. Like the head builder, it only attaches a render
        /// delegate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            #line 8 "/configuration/UserPages/Default.aspx"
            // Rendering of the main placeholder is handed to __RenderContent2.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent2));
        }

        /// <summary>
        /// Writes the main body: a table with one row per user action, then a hidden-style template
        /// row, then a table with one row per admin, then another template row and the closing
        /// markup. Literal chunks are taken from the shared resource at contiguous offsets:
        /// 779+323=1102, 1102+620=1722, 1722+667=2389, and so on up to 3671+314=3985.
        /// </summary>
        private void __RenderContent2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            
            #line 1484 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 1484, 323, true);
            
            #line 1484 "/configuration/UserPages/Default.aspx"
            // Writes 323 characters starting at offset 779, which is exactly where the head
            // content's slice ended.
            this.WriteUTF8ResourceString(__w, 779, 323, true);
            
            #line 1484 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1497 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 1807, 26, false);
            
            #line 1497 "/configuration/UserPages/Default.aspx"
            __w.Write(LS.General.PathPrefix());
            
            #line 1497 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1497 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 1833, 620, true);
            
            #line 1497 "/configuration/UserPages/Default.aspx"
            // Writes the 620 characters starting at 1102 that come before the action rows.
            this.WriteUTF8ResourceString(__w, 1102, 620, true);
            
            #line 1497 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1508 "/configuration/UserPages/Default.aspx"
            // This Begin call sits outside the loop. Each pass ends with the End at the top of the
            // loop body, and the Begin before the closing brace is ended after the loop. With zero
            // rows this Begin pairs with the End after the loop; with two rows the calls still
            // alternate Begin, End throughout.
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 2453, 72, false);
            
            #line 1508 "/configuration/UserPages/Default.aspx"
 // Emits one table row per action row. If the table has no rows, only the template row and
 // surrounding markup are written.
 foreach(System.Data.DataRow tsysuseractions in Tsysuseractions.Rows){
            
            #line default
            #line hidden
            
            #line 1508 "/configuration/UserPages/Default.aspx"
__PageInspector_EndRenderTracing(__w);

            #line 1519 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 2525, 51, true);
            
            #line 1519 "/configuration/UserPages/Default.aspx"
            // Each action row begins with an icon image whose src is the path prefix, "actions/",
            // and the row's icon file name.
            __w.Write("\n              <tr>\n                <td ><img src=\"");
            
            #line 1521 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1521 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 2576, 26, false);
            
            #line 1521 "/configuration/UserPages/Default.aspx"
            __w.Write(LS.General.PathPrefix());
            
            #line 1521 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1521 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 2602, 8, true);
            
            #line 1521 "/configuration/UserPages/Default.aspx"
            __w.Write("actions/");
            
            #line 1521 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1521 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 2610, 27, false);
            
            #line 1521 "/configuration/UserPages/Default.aspx"
// Values are HTML-encoded before being written into the src attribute. A DBNull value turns into
// an empty string through ToString, which leaves the src pointing at the actions folder itself.
__w.Write(System.Web.HttpUtility.HtmlEncode(tsysuseractions["icon"].ToString()));
            
            #line default
            #line hidden
            
            #line 1521 "/configuration/UserPages/Default.aspx"
__PageInspector_EndRenderTracing(__w);

            #line 1521 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 2637, 89, true);
            
            #line 1521 "/configuration/UserPages/Default.aspx"
            // The axis attributes label each cell with a column name, and "required" and "digits"
            // appear as CSS classes on some cells. Script outside this method can use them to find
            // and check the editable fields.
            __w.Write("\" width=\"16\" height=\"16\" /></td>\n                <td class=\"required\" axis=\"Description\">");
            
            #line 1522 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1522 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 2726, 34, false);
            
            #line 1522 "/configuration/UserPages/Default.aspx"
// The description is encoded, so markup stored in the data is shown as text and not rendered.
__w.Write(System.Web.HttpUtility.HtmlEncode(tsysuseractions["Description"].ToString()));
            
            #line default
            #line hidden
            
            #line 1522 "/configuration/UserPages/Default.aspx"
__PageInspector_EndRenderTracing(__w);

            #line 1522 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 2760, 41, true);
            
            #line 1522 "/configuration/UserPages/Default.aspx"
            __w.Write("</td>\n                <td axis=\"aAction\">");
            
            #line 1523 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1523 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 2801, 29, false);
            
            #line 1523 "/configuration/UserPages/Default.aspx"
// The Action value goes into the cell encoded, in the same way as the description.
__w.Write(System.Web.HttpUtility.HtmlEncode(tsysuseractions["Action"].ToString()));
            
            #line default
            #line hidden
            
            #line 1523 "/configuration/UserPages/Default.aspx"
__PageInspector_EndRenderTracing(__w);

            #line 1523 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 2830, 84, true);
            
            #line 1523 "/configuration/UserPages/Default.aspx"
            // Each action row gets its own "Icon" select list. The options are written from
            // Iconlist for every row, so a list of N files and M rows writes N×M options.
            __w.Write("</td>\n                <td><select title=\"Icon\" name=\"Icon\"  style=\"font-size:11px;\">");
            
            #line 1524 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1524 "/configuration/UserPages/Default.aspx"
            // This Begin is outside the file loop and is closed inside the first kept file's body.
            // When Thumbs.db is skipped, the open trace is closed by the next kept file or by the
            // End after the loop.
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 2914, 164, false);
            
            #line 1524 "/configuration/UserPages/Default.aspx"
 // Lists every file in Iconlist as an option, except an entry named exactly "Thumbs.db". The
 // comparison is ordinal and case-sensitive, so "thumbs.db" would still be listed.
 foreach(System.IO.FileInfo fi in Iconlist) { if(fi.Name != "Thumbs.db") {
            
            #line default
            #line hidden
            
            #line 1524 "/configuration/UserPages/Default.aspx"
__PageInspector_EndRenderTracing(__w);

            #line 1526 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 3078, 15, true);
            
            #line 1526 "/configuration/UserPages/Default.aspx"
            __w.Write("<option value=\"");
            
            #line 1527 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1527 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 3093, 15, false);
            
            #line 1527 "/configuration/UserPages/Default.aspx"
// The file name is used, encoded, both as the option value and as its visible text.
__w.Write(System.Web.HttpUtility.HtmlEncode(fi.Name));
            
            #line default
            #line hidden
            
            #line 1527 "/configuration/UserPages/Default.aspx"
__PageInspector_EndRenderTracing(__w);

            #line 1527 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 3108, 2, true);
            
            #line 1527 "/configuration/UserPages/Default.aspx"
            __w.Write("\" ");
            
            #line 1527 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1527 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 3110, 45, false);
            
            #line 1527 "/configuration/UserPages/Default.aspx"
 // Marks the option as selected when the row's Icon column matches the file name exactly. If no
 // file matches, no option is marked, and the browser then shows the first option.
 if(tsysuseractions["Icon"].ToString() == fi.Name){
            
            #line default
            #line hidden
            
            #line 1527 "/configuration/UserPages/Default.aspx"
__PageInspector_EndRenderTracing(__w);

            #line 1527 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 3155, 20, true);
            
            #line 1527 "/configuration/UserPages/Default.aspx"
            // Written inside the open option tag, before the ">" that closes it.
            __w.Write(" selected='selected'");
            
            #line 1527 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1527 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 3175, 5, false);
            
            #line 1527 "/configuration/UserPages/Default.aspx"
}
            
            #line default
            #line hidden
            
            #line 1527 "/configuration/UserPages/Default.aspx"
__PageInspector_EndRenderTracing(__w);

            #line 1527 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 3180, 1, true);
            
            #line 1527 "/configuration/UserPages/Default.aspx"
            __w.Write(">");
            
            #line 1527 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1527 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 3181, 15, false);
            
            #line 1527 "/configuration/UserPages/Default.aspx"
// Second use of the same file name, this time as the option text.
__w.Write(System.Web.HttpUtility.HtmlEncode(fi.Name));
            
            #line default
            #line hidden
            
            #line 1527 "/configuration/UserPages/Default.aspx"
__PageInspector_EndRenderTracing(__w);

            #line 1527 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 3196, 9, true);
            
            #line 1527 "/configuration/UserPages/Default.aspx"
            __w.Write("</option>");
            
            #line 1528 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1528 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 3205, 7, false);
            
            #line 1528 "/configuration/UserPages/Default.aspx"
}}
            
            #line default
            #line hidden
            
            #line 1528 "/configuration/UserPages/Default.aspx"
__PageInspector_EndRenderTracing(__w);

            #line 1528 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 3212, 76, true);
            
            #line 1528 "/configuration/UserPages/Default.aspx"
            __w.Write("</select></td>\n                <td class=\"digits required\" axis=\"Sortorder\">");
            
            #line 1530 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1530 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 3288, 32, false);
            
            #line 1530 "/configuration/UserPages/Default.aspx"
// Sortorder is written as text here. The "digits" class on the cell is the only sign of a numeric
// rule, and nothing in this method enforces one.
__w.Write(System.Web.HttpUtility.HtmlEncode(tsysuseractions["Sortorder"].ToString()));
            
            #line default
            #line hidden
            
            #line 1530 "/configuration/UserPages/Default.aspx"
__PageInspector_EndRenderTracing(__w);

            #line 1530 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 3320, 93, true);
            
            #line 1530 "/configuration/UserPages/Default.aspx"
            __w.Write("</td>\n                <td style=\"text-align: center;\"><input title=\"enabled\" type=\"checkbox\" ");
            
            #line 1531 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1531 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 3413, 47, false);
            
            #line 1531 "/configuration/UserPages/Default.aspx"
// ConvertChecked is given the column's string form. Its result is written raw inside the input
// tag, between the type attribute and " />", so it must be valid attribute markup or empty.
__w.Write(ConvertChecked(tsysuseractions["enabled"].ToString()));
            
            #line default
            #line hidden
            
            #line 1531 "/configuration/UserPages/Default.aspx"
__PageInspector_EndRenderTracing(__w);

            #line 1531 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 3460, 101, true);
            
            #line 1531 "/configuration/UserPages/Default.aspx"
            __w.Write(" /></td>\n                <td style=\"text-align: center;\"><input title=\"confirmation\" type=\"checkbox\" ");
            
            #line 1532 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1532 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 3561, 52, false);
            
            #line 1532 "/configuration/UserPages/Default.aspx"
// Same pattern for the confirmation flag as for enabled.
__w.Write(ConvertChecked(tsysuseractions["confirmation"].ToString()));
            
            #line default
            #line hidden
            
            #line 1532 "/configuration/UserPages/Default.aspx"
__PageInspector_EndRenderTracing(__w);

            #line 1532 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 3613, 97, true);
            
            #line 1532 "/configuration/UserPages/Default.aspx"
            __w.Write(" /></td>\n                <td style=\"text-align: center;\"><input title=\"advanced\" type=\"checkbox\" ");
            
            #line 1533 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1533 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 3710, 48, false);
            
            #line 1533 "/configuration/UserPages/Default.aspx"
// Same pattern for the advanced flag.
__w.Write(ConvertChecked(tsysuseractions["advanced"].ToString()));
            
            #line default
            #line hidden
            
            #line 1533 "/configuration/UserPages/Default.aspx"
__PageInspector_EndRenderTracing(__w);

            #line 1533 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 3758, 136, true);
            
            #line 1533 "/configuration/UserPages/Default.aspx"
            // The delete link uses href "#" and a rel value of "delTsysuseractions" to mark which
            // table it acts on. Any deletion has to be handled by script that reads that rel
            // value, since the link itself goes nowhere.
            __w.Write(" /></td>\n                <td style=\"text-align: center;\"><a href=\"#\" rel=\"delTsysuseractions\" class=\"table-action-deletelink\"><img src=\"");
            
            #line 1534 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1534 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 3894, 26, false);
            
            #line 1534 "/configuration/UserPages/Default.aspx"
__w.Write(LS.General.PathPrefix());
            
            #line default
            #line hidden
            
            #line 1534 "/configuration/UserPages/Default.aspx"
__PageInspector_EndRenderTracing(__w);

            #line 1534 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 3920, 67, true);
            
            #line 1534 "/configuration/UserPages/Default.aspx"
            __w.Write("images/delete16.png\" /></a></td>\n              </tr>\n              ");
            
            #line 1536 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1536 "/configuration/UserPages/Default.aspx"
            // This Begin runs inside each pass before the loop's closing brace. It is closed
            // either by the next pass's first End or by the End just after the loop.
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 3987, 6, false);
            
            #line 1536 "/configuration/UserPages/Default.aspx"
}
            
            #line default
            #line hidden
            
            #line 1536 "/configuration/UserPages/Default.aspx"
__PageInspector_EndRenderTracing(__w);

            #line 1536 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 3993, 64, true);
            
            #line 1536 "/configuration/UserPages/Default.aspx"
            // The row with class "dummy" is written once after the loop, whether or not any action
            // rows exist. Its cells come mostly from the resource slices below.
            __w.Write("\n              <tr class=\"dummy\">\n                <td><img src=\"");
            
            #line 1538 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1538 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 4057, 26, false);
            
            #line 1538 "/configuration/UserPages/Default.aspx"
            __w.Write(LS.General.PathPrefix());
            
            #line 1538 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1538 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 4083, 667, true);
            
            #line 1538 "/configuration/UserPages/Default.aspx"
            // Writes 667 characters from offset 1722, which continue the template row after the
            // image path prefix.
            this.WriteUTF8ResourceString(__w, 1722, 667, true);
            
            #line 1538 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1542 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 4750, 26, false);
            
            #line 1542 "/configuration/UserPages/Default.aspx"
            __w.Write(LS.General.PathPrefix());
            
            #line 1542 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1542 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 4776, 374, true);
            
            #line 1542 "/configuration/UserPages/Default.aspx"
            // Writes 374 characters from offset 2389. Each of the next resource slices is split by
            // another path prefix, so prefix and slice must alternate in this order.
            this.WriteUTF8ResourceString(__w, 2389, 374, true);
            
            #line 1542 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1545 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 5150, 25, false);
            
            #line 1545 "/configuration/UserPages/Default.aspx"
            __w.Write(LS.General.PathPrefix());
            
            #line 1545 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1545 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 5175, 381, true);
            
            #line 1545 "/configuration/UserPages/Default.aspx"
            // Writes 381 characters from offset 2763.
            this.WriteUTF8ResourceString(__w, 2763, 381, true);
            
            #line 1545 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1548 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 5556, 26, false);
            
            #line 1548 "/configuration/UserPages/Default.aspx"
            __w.Write(LS.General.PathPrefix());
            
            #line 1548 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1548 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 5582, 527, true);
            
            #line 1548 "/configuration/UserPages/Default.aspx"
            // Writes 527 characters from offset 3144, which finish the actions table and open the
            // admins table that follows.
            this.WriteUTF8ResourceString(__w, 3144, 527, true);
            
            #line 1548 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1563 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 6109, 67, false);
            
            #line 1563 "/configuration/UserPages/Default.aspx"
 // Emits one row per admin with the same Begin/End pairing around the loop as the actions table.
 // With no admins, only the template row follows.
 foreach(System.Data.DataRow tsysadmin in Tsysadmins.Rows){
            
            #line default
            #line hidden
            
            #line 1563 "/configuration/UserPages/Default.aspx"
__PageInspector_EndRenderTracing(__w);

            #line 1574 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 6176, 51, true);
            
            #line 1574 "/configuration/UserPages/Default.aspx"
            __w.Write("\n              <tr>\n                <td ><img src=\"");
            
            #line 1576 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1576 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 6227, 26, false);
            
            #line 1576 "/configuration/UserPages/Default.aspx"
            __w.Write(LS.General.PathPrefix());
            
            #line 1576 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1576 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 6253, 104, true);
            
            #line 1576 "/configuration/UserPages/Default.aspx"
            // Every admin row uses the same fixed administrator image, not a value from the data.
            __w.Write("images/administrator.png\" width=\"16\" height=\"16\" /></td>\n                <td class=\"dummy\" axis=\"IDdom\">");
            
            #line 1577 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1577 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 6357, 25, false);
            
            #line 1577 "/configuration/UserPages/Default.aspx"
// The ID is written to the page with no HTML encoding, unlike the Domain and AdminName cells next
// to it.
__w.Write(tsysadmin["ID"].ToString());
            
            #line default
            #line hidden
            
            #line 1577 "/configuration/UserPages/Default.aspx"
__PageInspector_EndRenderTracing(__w);

            #line 1577 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 6382, 40, true);
            
            #line 1577 "/configuration/UserPages/Default.aspx"
            __w.Write("</td>\n                <td axis=\"Domain\">");
            
            #line 1578 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1578 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 6422, 29, false);
            
            #line 1578 "/configuration/UserPages/Default.aspx"
// Domain is encoded before it is written into the cell.
__w.Write(System.Web.HttpUtility.HtmlEncode(tsysadmin["Domain"].ToString()));
            
            #line default
            #line hidden
            
            #line 1578 "/configuration/UserPages/Default.aspx"
__PageInspector_EndRenderTracing(__w);

            #line 1578 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 6451, 43, true);
            
            #line 1578 "/configuration/UserPages/Default.aspx"
            __w.Write("</td>\n                <td axis=\"AdminName\">");
            
            #line 1579 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1579 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 6494, 32, false);
            
            #line 1579 "/configuration/UserPages/Default.aspx"
// AdminName is encoded before it is written into the cell.
__w.Write(System.Web.HttpUtility.HtmlEncode(tsysadmin["AdminName"].ToString()));
            
            #line default
            #line hidden
            
            #line 1579 "/configuration/UserPages/Default.aspx"
__PageInspector_EndRenderTracing(__w);

            #line 1579 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 6526, 127, true);
            
            #line 1579 "/configuration/UserPages/Default.aspx"
            // The admin delete link uses rel "deltsysadmin", in lower case, which differs from the
            // "delTsysuseractions" value used on the action rows. Script that matches these values
            // has to use each spelling as written.
            __w.Write("</td>\n                <td style=\"text-align: center;\"><a href=\"#\" rel=\"deltsysadmin\" class=\"table-action-deletelink\"><img src=\"");
            
            #line 1580 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1580 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 6653, 26, false);
            
            #line 1580 "/configuration/UserPages/Default.aspx"
__w.Write(LS.General.PathPrefix());
            
            #line default
            #line hidden
            
            #line 1580 "/configuration/UserPages/Default.aspx"
__PageInspector_EndRenderTracing(__w);

            #line 1580 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 6679, 67, true);
            
            #line 1580 "/configuration/UserPages/Default.aspx"
            // Closes the admin row. The next chunk is the loop's closing brace.
            __w.Write("images/delete16.png\" /></a></td>\n              </tr>\n              ");
            
            #line 1582 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1582 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 6746, 6, false);
            
            #line 1582 "/configuration/UserPages/Default.aspx"
}
            
            #line default
            #line hidden
            
            #line 1582 "/configuration/UserPages/Default.aspx"
__PageInspector_EndRenderTracing(__w);

            #line 1582 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 6752, 65, true);
            
            #line 1582 "/configuration/UserPages/Default.aspx"
            // A second template row follows the admin table, again written once regardless of how
            // many admins there are.
            __w.Write("\n              <tr class=\"dummy\">\n                <td ><img src=\"");
            
            #line 1584 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1584 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 6817, 26, false);
            
            #line 1584 "/configuration/UserPages/Default.aspx"
            __w.Write(LS.General.PathPrefix());
            
            #line 1584 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1584 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 6843, 314, true);
            
            #line 1584 "/configuration/UserPages/Default.aspx"
            // Writes the last 314 characters of the resource, from offset 3671 to 3984.
            this.WriteUTF8ResourceString(__w, 3671, 314, true);
            
            #line 1584 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1590 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 7157, 26, false);
            
            #line 1590 "/configuration/UserPages/Default.aspx"
            __w.Write(LS.General.PathPrefix());
            
            #line 1590 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

            #line 1590 "/configuration/UserPages/Default.aspx"
            __PageInspector_BeginRenderTracing(__w, "/configuration/UserPages/Default.aspx", 7183, 141, true);
            
            #line 1590 "/configuration/UserPages/Default.aspx"
            // Closes the template row, the table body, the table and four levels of div. Their
            // opening tags come from earlier resource slices, so these closing tags must change
            // together with them.
            __w.Write("images/delete16.png\" /></a></td>\n              </tr>\n            </tbody>\n          </table>\n        </div>\n      </div>\n    </div>\n  </div>\n");
            
            #line 1600 "/configuration/UserPages/Default.aspx"
            __PageInspector_EndRenderTracing(__w);

        }

        /// <summary>
        /// Sets page directives and registers the two content templates. It runs from
        /// FrameworkInitialize, before any rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(configuration_userpages_default_aspx __ctrl) {
            #line 2 "/configuration/UserPages/Default.aspx"
            // An empty title is set here, and the master page or code-behind may set a real one
            // later.
            __ctrl.Title = "";
            
            #line 1 "/configuration/UserPages/Default.aspx"
            // The master is set during tree building. The runtime only accepts a MasterPageFile
            // change up to PreInit.
            __ctrl.MasterPageFile = "~/configuration/Config.master";
            
            #line default
            #line hidden
            #line 3 "/configuration/UserPages/Default.aspx"
            // The response is sent as UTF-8, the same encoding WriteUTF8ResourceString uses for
            // the literal blocks.
            __ctrl.ResponseEncoding = "utf-8";
            
            #line 3 "/configuration/UserPages/Default.aspx"
            // With view state off, the page keeps no control state between postbacks. Any values
            // must come back in the posted form fields.
            __ctrl.EnableViewState = false;
            
            #line 3 "/configuration/UserPages/Default.aspx"
            // With event validation off, posted values are not checked against what the page
            // rendered.
            __ctrl.EnableEventValidation = false;
            
            #line default
            #line hidden
            #line 5 "/configuration/UserPages/Default.aspx"
            // Called here so that culture settings from the code-behind or configuration apply
            // before any content renders.
            this.InitializeCulture();
            
            #line default
            #line hidden
            
            #line 4 "/configuration/UserPages/Default.aspx"
            // The "HeadContent" name must match a ContentPlaceHolder id in the master. Without a
            // match, this content is never rendered.
            this.AddContentTemplate("HeadContent", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent1));
            
            #line 8 "/configuration/UserPages/Default.aspx"
            // Same rule for "MainContent". This is the template that renders both tables.
            this.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent2));
            
            #line default
            #line hidden
            // The page adds children through the parser interface, the same way parsed markup
            // would add them.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1 "/configuration/UserPages/Default.aspx"
            // The page keeps only newline literals as its direct children. All visible output
            // comes through the content templates and the master.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
            
            #line default
            #line hidden
            
            #line 1 "/configuration/UserPages/Default.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Runs the setup steps in a fixed order. The base setup comes first, then the resource
        /// pointer before any render method reads it, then the control tree, then file
        /// dependencies, then request validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points this instance at the shared literal block starting at offset 0, which is the
            // base for every offset passed to WriteUTF8ResourceString.
            this.SetStringResourcePointer(ASP.configuration_userpages_default_aspx.__stringResource, 0);
            // The page passes itself as the control to build, so the directive settings apply to
            // this instance.
            this.__BuildControlTree(this);
            // Attaches the dependency list built once in the constructor to this instance.
            this.AddWrappedFileDependencies(ASP.configuration_userpages_default_aspx.__fileDependencies);
            // Turns on request validation for the Form, QueryString and Cookies collections, which
            // applies when they are next read. Reads of those collections that look like markup
            // will then throw.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value that identifies this page type to the runtime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // The value is fixed for this page type and is not computed from anything here.
            return 1935260027;
        }
        
        /// <summary>
        /// Entry point for each request. All page lifecycle work is left to the base class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Static initializers run once when the type is first used, so the reflection lookup
        /// happens once and the result, possibly null, is reused by every render.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
        
        /// <summary>
        /// Loaded separately from the Begin helper. If only one of the two resolves, only that half
        /// of each trace pair is sent.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
    }
}
#pragma warning restore 1591
