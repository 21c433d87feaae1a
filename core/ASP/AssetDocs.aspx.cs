/*
 * Renders the list of documents attached to one asset inside the "assetdetail" region of the asset
 * master page. The first instance reads the page's string resource and builds its file-dependency
 * list, then caches both in static fields. FrameworkInitialize points the page at that resource,
 * builds the control tree and turns on request validation. The tree registers a content template
 * whose build step installs __RenderContent2 as a render delegate, so the list is written only
 * when the master page renders that region. Each write is wrapped in Begin/EndRenderTracing calls,
 * which do nothing unless the tracing helper type can be loaded.
 */
namespace ASP {
    
    
    /// <summary>
    /// The page runs with read-only session access and no view state. All of its output comes from
    /// the render delegate rather than from server controls.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class assetdocs_aspx : LS.NoViewStatePage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Casts the context profile to DefaultProfile, so it throws if the configured profile is
        /// of another type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of Page_* handler methods, so only the
        /// explicit tree build and render delegate run.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application instance to global_asax, the application class this page
        /// is built against.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Set once the first constructor has filled the two static caches below, so later
        /// instances skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the string resource for the whole page. WriteUTF8ResourceString reads slices of it
        /// by offset and length once SetStringResourcePointer has pointed the page at it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the five dependency paths. It is added to every instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public assetdocs_aspx() {
            this.AppRelativeVirtualPath = "~/AssetDocs.aspx";
            // Only the first instance reads the resource and builds the dependency list, and every
            // later instance reuses the static results.
            if ((assetdocs_aspx.@__initialized == false)) {
                assetdocs_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                // The list holds the page, the asset master, the main master and the code files of
                // both masters, five entries in all.
                dependencies = new string[5];
                dependencies[0] = "~/AssetDocs.aspx";
                dependencies[1] = "~/asset.master";
                dependencies[2] = "~/asset.master.cs";
                dependencies[3] = "~/main.master";
                dependencies[4] = "~/main.master.cs";
                assetdocs_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                assetdocs_aspx.@__initialized = true;
            }
            // Set on every instance, not only the first, because ScriptTimeout belongs to the
            // current server context.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Writes the whole body of the "assetdetail" region. It checks access, loads the asset's
        /// documents, emits a script that sets docCount and may show an error alert, then writes
        /// the table header and one row per document, adding edit controls only for users with
        /// AssetsEdit.
        /// </summary>
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            System.Data.DataTable t;
            int assetID;

            __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 370, 1, true}); @__w.Write("\n"); __PageInspector_EndRenderTracing(new object[] {__w}); 

            __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 371, 303, false});
            // The access check runs before the query, so it comes ahead of any data access or
            // output from the table.
            LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.AssetAccessDocs);
            // The raw AssetID request value goes to the query as a parameter. Rows come back
            // sorted by docname ascending, and an empty result renders only the header with
            // docCount set to 0.
            t = LS.DB.ExecuteDataset("select * from tblAssetDocs where assetid=@assetid order by docname asc", true, LS.DB.NewDBParameter("@assetid", Request["AssetID"]));
            // The same request value is parsed after the query has run. A missing value makes
            // int.Parse throw ArgumentNullException, and a non-numeric one makes it throw
            // FormatException.
            assetID = int.Parse(Request["AssetID"]);
            __PageInspector_EndRenderTracing(new object[] {__w}); 

            __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 674, 123, true}); __w.Write("\n    <script type=\"text/javascript\">\n        var docCount; \n        $(document).ready(function () {\n            docCount = "); __PageInspector_EndRenderTracing(new object[] {__w}); 

            // The row count is written directly into the script, so with 3 documents the client
            // script reads "docCount = 3;".
            __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 797, 25, false}); __w.Write(t.Rows.Count); __PageInspector_EndRenderTracing(new object[] {__w}); 

            __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 822, 14, true}); __w.Write(";\n            "); __PageInspector_EndRenderTracing(new object[] {__w}); 

            __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 836, 36, false});
            // The comparison is exact and case-sensitive, so only error=true adds the "file was
            // not found" alert and a value such as "True" does not.
            if (Request["error"] == "true")
            {
                __PageInspector_EndRenderTracing(new object[] {__w}); 

                __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 872, 107, true}); __w.Write("\n            CustomAlert(\"The requested file was not found on the server.\",\"Error\", \"error\");\n\n            "); __PageInspector_EndRenderTracing(new object[] {__w}); 

                __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 979, 6, false});
            }
            __PageInspector_EndRenderTracing(new object[] {__w}); 

            // Writes 471 characters of static markup taken from the cached resource at the given
            // offset. The offsets only hold for the resource set in FrameworkInitialize.
            __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 985, 471, true}); this.WriteUTF8ResourceString(@__w, 90790, 471, true); __PageInspector_EndRenderTracing(new object[] {__w}); 

            // The parsed integer is written rather than the raw request string, so only digits and
            // an optional sign reach the markup here.
            __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 1456, 13, false}); __w.Write(System.Web.HttpUtility.HtmlEncode(assetID)); __PageInspector_EndRenderTracing(new object[] {__w}); 

            __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 1469, 6428, true}); this.WriteUTF8ResourceString(@__w, 91261, 6428, true); __PageInspector_EndRenderTracing(new object[] {__w}); 

            __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 7897, 58, false});
            // The Add document button and its upload iframe appear only for users with AssetsEdit.
            // The iframe is named frmact.
            if (LS.User.Current().IsInRole(LS.Enums.Permission.AssetsEdit))
            {
                __PageInspector_EndRenderTracing(new object[] {__w}); 

                __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 7955, 133, true}); __w.Write("\n    <div style=\"margin:6px;\">\n        <a id=\"addDoc\" class=\"btn\" title=\"Add document\" href=\"AssetActions.aspx?action=addDoc&assetId="); __PageInspector_EndRenderTracing(new object[] {__w}); 

                __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 8088, 14, false}); __w.Write(System.Web.HttpUtility.HtmlEncode(assetID)); __PageInspector_EndRenderTracing(new object[] {__w}); 

                __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 8102, 12, true}); __w.Write("\"><img src=\""); __PageInspector_EndRenderTracing(new object[] {__w}); 

                __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 8114, 25, false}); __w.Write(LS.General.PathPrefix()); __PageInspector_EndRenderTracing(new object[] {__w}); 

                __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 8139, 194, true}); __w.Write("images/page.png\" width=\"16\" height=\"16\" align=\"absbottom\" /> Add document</a>\n    </div>\n    <div id=\"frfileupload\"><iframe name=\"frmact\" src=\"#\" frameborder=\"0\" scrolling=\"no\" ></iframe></div>\n"); __PageInspector_EndRenderTracing(new object[] {__w}); 

                __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 8333, 7, false});
            }
            __PageInspector_EndRenderTracing(new object[] {__w}); 

            __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 8340, 339, true}); this.WriteUTF8ResourceString(@__w, 97689, 339, true); __PageInspector_EndRenderTracing(new object[] {__w}); 

            __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 8679, 60, false});
            // This extra header cell matches the delete cell added to each row under the same role
            // check, so header and row column counts stay equal for both kinds of user.
            if (LS.User.Current().IsInRole(LS.Enums.Permission.AssetsEdit))
            {
                __PageInspector_EndRenderTracing(new object[] {__w}); 

                __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 8739, 81, true}); __w.Write("\n    <td valign=\"middle\" class=\"tblcell\" style=\"white-space: nowrap\">&nbsp;</td>\n"); __PageInspector_EndRenderTracing(new object[] {__w}); 

                __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 8820, 7, false});
            }
            __PageInspector_EndRenderTracing(new object[] {__w}); 

            __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 8827, 77, true}); __w.Write(" \n   <td align=\"right\" valign=\"middle\" class=\"tblcell\">&nbsp;</td>\n  </tr>\n  "); __PageInspector_EndRenderTracing(new object[] {__w}); 

            __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 8904, 66, false});
            // i counts rows from 1, so the second, fourth and every other even-numbered row get
            // class "ne". With 4 rows, rows 2 and 4 are marked and rows 1 and 3 are not.
            int i = 1;
            foreach(System.Data.DataRow r in t.Rows) {
                __PageInspector_EndRenderTracing(new object[] {__w}); 

                __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 8970, 7, true}); __w.Write("\n  <tr "); __PageInspector_EndRenderTracing(new object[] {__w}); 

                __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 8977, 25, false});
                if (i % 2 == 0)
                {
                    __PageInspector_EndRenderTracing(new object[] {__w}); 

                    __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 9002, 10, true}); __w.Write("class=\"ne\""); __PageInspector_EndRenderTracing(new object[] {__w}); 

                    __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 9012, 5, false});
                }
                __PageInspector_EndRenderTracing(new object[] {__w}); 

                __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 9017, 78, true}); __w.Write(">\n    <td width=\"10\" align=\"center\" valign=\"middle\" class=\"stippel\"><img src=\""); __PageInspector_EndRenderTracing(new object[] {__w}); 

                __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 9095, 25, false}); __w.Write(LS.General.PathPrefix()); __PageInspector_EndRenderTracing(new object[] {__w}); 

                __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 9120, 96, true}); __w.Write("images/page.png\" width=\"16\" height=\"16\" /></td>\n    <td class=\"lef\" style=\"white-space: nowrap\">"); __PageInspector_EndRenderTracing(new object[] {__w}); 

                // The Added column is cast straight to DateTime, so a DBNull value in that column
                // throws InvalidCastException. The value is then formatted with the current user's
                // DateFormatTime pattern.
                __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 9216, 74, false}); __w.Write(((System.DateTime)(r["Added"])).ToString(LS.User.Current().DateFormatTime)); __PageInspector_EndRenderTracing(new object[] {__w}); 

                __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 9290, 118, true}); __w.Write("</td>\n    <td class=\"lef\" style=\"white-space: nowrap\"><a class=\"getdoc\" href=\"AssetActions.aspx?action=getDoc&assetId="); __PageInspector_EndRenderTracing(new object[] {__w}); 

                __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 9408, 12, false}); __w.Write(System.Web.HttpUtility.HtmlEncode(assetID)); __PageInspector_EndRenderTracing(new object[] {__w}); 

                __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 9420, 7, true}); __w.Write("&docId="); __PageInspector_EndRenderTracing(new object[] {__w}); 

                // The document's Docguid is passed as the docId argument of the getDoc link. The
                // AssetActions page with action=getDoc is what serves the file.
                __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 9427, 22, false}); __w.Write(System.Web.HttpUtility.HtmlEncode(r["Docguid"])); __PageInspector_EndRenderTracing(new object[] {__w}); 

                __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 9449, 2, true}); __w.Write("\">"); __PageInspector_EndRenderTracing(new object[] {__w}); 

                __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 9451, 22, false}); __w.Write(System.Web.HttpUtility.HtmlEncode(r["Docname"])); __PageInspector_EndRenderTracing(new object[] {__w}); 

                __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 9473, 58, true}); __w.Write("</a></td>\n    <td class=\"lef\" style=\"white-space: nowrap\">"); __PageInspector_EndRenderTracing(new object[] {__w}); 

                __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 9531, 22, false}); __w.Write(System.Web.HttpUtility.HtmlEncode(r["AddedBy"])); __PageInspector_EndRenderTracing(new object[] {__w}); 

                __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 9553, 8, true}); __w.Write("</td>\n  "); __PageInspector_EndRenderTracing(new object[] {__w}); 

                __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 9561, 62, false});
                // The role is checked again for each row. Only editors get the delDoc link, which
                // carries the same assetId and docId pair as the download link.
                if (LS.User.Current().IsInRole(LS.Enums.Permission.AssetsEdit)) 
                {
                    __PageInspector_EndRenderTracing(new object[] {__w}); 

                    __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 9623, 110, true}); __w.Write("  <td class=\"lef\" style=\"white-space: nowrap\"><a class=\"deldoc\" href=\"AssetActions.aspx?action=delDoc&assetId="); __PageInspector_EndRenderTracing(new object[] {__w}); 

                    __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 9733, 14, false}); __w.Write(System.Web.HttpUtility.HtmlEncode(assetID)); __PageInspector_EndRenderTracing(new object[] {__w}); 

                    __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 9747, 7, true}); __w.Write("&docId="); __PageInspector_EndRenderTracing(new object[] {__w}); 

                    __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 9754, 23, false}); __w.Write(System.Web.HttpUtility.HtmlEncode(r["Docguid"])); __PageInspector_EndRenderTracing(new object[] {__w}); 

                    __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 9777, 12, true}); __w.Write("\"><img src=\""); __PageInspector_EndRenderTracing(new object[] {__w}); 

                    __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 9789, 25, false}); __w.Write(LS.General.PathPrefix()); __PageInspector_EndRenderTracing(new object[] {__w}); 

                    __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 9814, 86, true}); __w.Write("images/page_delete.png\" width=\"16\" height=\"16\" title=\"Delete document\" /></a></td>\n   "); __PageInspector_EndRenderTracing(new object[] {__w}); 

                    __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 9900, 7, false});
                }
                __PageInspector_EndRenderTracing(new object[] {__w}); 

                __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 9907, 52, true}); __w.Write(" <td class=\"lef\" width=\"100%\">&nbsp;</td>\n  </tr>\n  "); __PageInspector_EndRenderTracing(new object[] {__w}); 

                __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 9959, 26, false});
                // i is incremented after the row is written, so the parity test in the next
                // iteration sees the next row's position.
                i++;
            }
            __PageInspector_EndRenderTracing(new object[] {__w}); 

            // Closes the table whose opening tag is written as part of the earlier resource
            // slices.
            __PageInspector_BeginRenderTracing(new object[] {__w,"/AssetDocs.aspx", 9985, 10, true}); __w.Write("\n</table>\n"); __PageInspector_EndRenderTracing(new object[] {__w}); 

        }
        
        /// <summary>
        /// Looks the helper type up by its full assembly-qualified name, with throwOnError and
        /// ignoreCase both false. If the assembly is absent the lookup yields null instead of
        /// throwing, and so does this method.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Invokes the static helper with the writer, page path, source offset, length and literal
        /// flag when it was found, and otherwise does nothing.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if ((assetdocs_aspx.__PageInspector_BeginRenderTracingMethod != null)) {
                assetdocs_aspx.__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// The counterpart to BeginRenderTracing. It receives only the writer and closes the span
        /// the matching Begin call opened.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if ((assetdocs_aspx.__PageInspector_EndRenderTracingMethod != null)) {
                assetdocs_aspx.__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Both method handles are resolved once, when the type is initialised. A null handle turns
        /// every tracing call into a plain null check.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = assetdocs_aspx.__PageInspector_LoadHelper("BeginRenderTracing");
        
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = assetdocs_aspx.__PageInspector_LoadHelper("EndRenderTracing");

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            // Building the template only installs the render delegate, so no child controls are
            // created and rendering goes straight to __RenderContent2.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(assetdocs_aspx @__ctrl) {
            // The master page, response encoding and view-state and event-validation flags are set
            // while the tree is built, before the page lifecycle uses them.
            @__ctrl.MasterPageFile = "~/asset.master";
            @__ctrl.ResponseEncoding = "utf-8";
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // Binds the template to the master page's "assetdetail" placeholder. Without it
            // nothing from __RenderContent2 would be shown.
            AddContentTemplate("assetdetail", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The page's own text outside the content region reduces to a literal of line breaks.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n\n\n"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The order matters here. The resource pointer must be set before any render writes
            // slices, and it relies on the constructor having filled the static cache.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(assetdocs_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(assetdocs_aspx.@__fileDependencies);
            // Turns on ASP.NET request validation, so reading Request["AssetID"] or
            // Request["error"] later checks the collection and throws
            // HttpRequestValidationException on flagged input.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed value for this page type instead of computing one on each call.
            return -867592442;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // This is the IHttpHandler entry point. The base class runs the page lifecycle, which
            // calls FrameworkInitialize and later renders through the master page into
            // __RenderContent2.
            base.ProcessRequest(context);
        }
    }
}
