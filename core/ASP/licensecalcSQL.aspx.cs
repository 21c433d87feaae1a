/*
 * Renders a SQL Server licence compliance page into two master-page placeholders: a head with
 * title, icon, sort script and jQuery tab and row-toggle handlers, and a body with a tab strip, a
 * table of unlicensed servers, and one table per licence type with licence rows, server rows and
 * totals. The constructor builds a string resource and a dependency list once into statics, which
 * FrameworkInitialize attaches before __BuildControlTree registers two content templates. Their
 * build methods bind the render methods as delegates, so markup is written when the placeholders
 * render. __RenderContent2 walks dscomputers once, front to back, relying on rows grouped by
 * TypeID then LicenseID.
 */
namespace ASP
{
    using System;
    using System.Web;
    using System.Web.UI;
    
    /// <summary>
    /// Derives from licensecalsSQL, which must supply the licenseTypes, missingLicenses and
    /// dscomputers tables read during render, since none of them is declared in this class. The
    /// setup order matters: the constructor prepares shared statics, FrameworkInitialize attaches
    /// them and builds the control tree, and the two render methods write the markup when the
    /// master page renders its placeholders.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class software_licenses_licensecalcsql_aspx : global::licensecalsSQL, System.Web.IHttpHandler {
        
        #region Class Body
        /// <summary>
        /// Shared by every instance in the application domain. It starts false and is set to true
        /// only after the string resource and the dependency list have both been stored, so once a
        /// constructor sees it true it skips rebuilding them.
        /// </summary>
        private static Boolean __initialized;

        /// <summary>
        /// Holds the object returned by ReadStringResource. FrameworkInitialize attaches it to each
        /// new instance, and every WriteUTF8ResourceString call in the render methods reads a slice
        /// of it by offset and length, so those offsets hold only for this exact resource.
        /// </summary>
        private static object __stringResource;

        /// <summary>
        /// Holds the wrapped form of the six virtual paths listed in the constructor;
        /// FrameworkInitialize registers it on each instance through AddWrappedFileDependencies.
        /// </summary>
        private static object __fileDependencies;

        /// <summary>
        /// Prepares each new page object before FrameworkInitialize runs: first the virtual path,
        /// then the one-time static data, then the script timeout on the current server utility
        /// object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public software_licenses_licensecalcsql_aspx() {
            // Assigned only inside the first-time branch below; on later constructions it stays
            // unassigned and is never read.
            string[] dependencies;
            // The page's virtual path is used to resolve "~" URLs such as the sorttable.js path.
            this.AppRelativeVirtualPath = "~/Software/licenses/licensecalcSQL.aspx";
            // The resource and dependency list are built once per application domain and shared by
            // all later instances. There is no lock, so two first requests may both build them.
            // They produce the same values, so the last write wins harmlessly.
            if ((software_licenses_licensecalcsql_aspx.__initialized == false)) {
                // Read once and then reused, so every instance writes its large markup blocks from
                // the same shared resource object.
                software_licenses_licensecalcsql_aspx.__stringResource = this.ReadStringResource();
                // The page is compiled again when any of these six files changes.
                dependencies = new string[6];
                // The page markup file heads the list and its own code file closes it, with the
                // master pages in between.
                dependencies[0] = "~/Software/licenses/licensecalcSQL.aspx";
                // Both master pages and their code files are listed, so an edit to either master
                // also forces this page to be rebuilt.
                dependencies[1] = "~/main.master";
                dependencies[2] = "~/main.master.cs";
                dependencies[3] = "~/Software/Software.master";
                dependencies[4] = "~/Software/Software.master.cs";
                dependencies[5] = "~/Software/licenses/licensecalcSQL.aspx.cs";
                // The plain array of virtual paths is converted into the form that
                // AddWrappedFileDependencies accepts later in FrameworkInitialize; the two calls
                // work as a pair.
                software_licenses_licensecalcsql_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after both statics above hold their values, so a construction that
                // finds the flag true can rely on both being filled.
                software_licenses_licensecalcsql_aspx.__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 allows about 347 days (30000000 / 86400).
            // ASP.NET applies it only when debug compilation is off.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Runs while the HeadContent template is instantiated into its container. It adds no child
        /// controls, only a render delegate, so the container's output is exactly what
        /// __RenderContent1 writes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            // The container passes itself back to the delegate as parameterContainer, which the
            // render method does not read; all output goes straight to the writer.
            __ctrl.SetRenderMethodDelegate(new RenderMethod(this.__RenderContent1));
        }

        /// <summary>
        /// Writes the HeadContent placeholder: the title, the icon link, sorttable.js and the tab
        /// and row-toggle script. Every image URL in it starts with LS.General.PathPrefix(), so it
        /// resolves from any folder depth.
        /// </summary>
        private void __RenderContent1(HtmlTextWriter __w, Control parameterContainer) {
            // Every piece of output is wrapped in a Begin/End tracing pair naming this page's
            // path. The final flag is true around literal markup and false around code
            // expressions, as the next two pairs show; the numeric arguments are handed to the
            // helper unchanged.
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 405, 77, true);
            // The literal ends inside the href attribute, which the next two writes complete with
            // the path prefix and the image name, so these three writes must stay together and in
            // this order.
            __w.Write(@"
    <title>SQL Server license compliance | Software</title>
    <link href=""");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 482, 25, false);
            // Nothing is written between the prefix and the literal that follows, so the final URL
            // is the two strings joined directly, for example the prefix followed by
            // images/report.png.
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 507, 67, true);
            // Closes the icon link and opens the src attribute of the sorttable script tag, which
            // the next write fills with the versioned URL.
            __w.Write(@"images/report.png"" rel=""icon"" type=""image/png"" />
    <script src=""");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 574, 61, false);
            // The web version is appended as a query string, so browsers fetch the script again
            // when it changes.
            __w.Write(this.ResolveUrl("~/js/sorttable.js?" + LS.General.GetWebversion(false)));
            __PageInspector_EndRenderTracing(__w);
            // The next 1442 characters of the head script come from the string resource. The same
            // length goes to both the tracing call and the resource write, and the literal that
            // follows expects the resource text to end inside an open url( call.
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 635, 1442, true);
            // Writes the given length of text from the page string resource, starting at the given
            // offset.
            this.WriteUTF8ResourceString(__w, 81702, 1442, true);
            __PageInspector_EndRenderTracing(__w);
            // Each CSS background URL in the tab script is split into three writes: script text
            // ending in url(, the server-side prefix, and the image name with the closing quote
            // and parenthesis. The prefix is only known on the server, so it is baked into the
            // script text at render time.
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 2077, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 2102, 143, true);
            // Restores the previously selected tab: its middle cell gets tabback.png and its left
            // and right neighbours get tabl.png and tabr.png, each with the grey #cccccc border.
            __w.Write(@"images/tabback.png)', 'border-color': '#cccccc' });
            $('#SelectTypeTabs a.selected').parent().prev().css({ 'background-image': 'url(");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 2245, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 2270, 140, true);
            __w.Write(@"images/tabl.png)', 'border-color': '#cccccc' });
            $('#SelectTypeTabs a.selected').parent().next().css({ 'background-image': 'url(");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 2410, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 2435, 179, true);
            // Once the old tab loses its selected class, the clicked link's parent and its two
            // neighbours get the white image variants and a #ffffff border, which marks the new
            // selection.
            __w.Write(@"images/tabr.png)', 'border-color': '#cccccc' });
            $('#SelectTypeTabs a.selected').removeClass('selected');

            $(this).parent().css({ 'background-image': 'url(");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 2614, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 2639, 120, true);
            __w.Write(@"images/tabbackw.png)', 'border-color': '#ffffff' });
            $(this).parent().prev().css({ 'background-image': 'url(");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 2759, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 2784, 117, true);
            __w.Write(@"images/tablw.png)', 'border-color': '#ffffff' });
            $(this).parent().next().css({ 'background-image': 'url(");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 2901, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 2926, 633, true);
            // The resource blocks on this page follow one another without gaps: this one starts at
            // 83144, which is 81702 plus 1442 from the previous block. Changing the length of one
            // block would shift the offsets of every later block.
            this.WriteUTF8ResourceString(__w, 83144, 633, true);
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 3559, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 3584, 135, true);
            // The script addresses tabs as '#tabnr' + i, so it depends on the ids written by the
            // tab loop in __RenderContent2: tabnr0 for the missing-licence tab, then one id per
            // licence type. Renaming the id on either side breaks the link between them.
            __w.Write(@"images/tabbackw.png)', 'border-color': '#ffffff' });
                    $('#tabnr' + i).parent().prev().css({ 'backgroundImage': 'url(");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 3719, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 3744, 132, true);
            __w.Write(@"images/tablw.png)', 'border-color': '#ffffff' });
                    $('#tabnr' + i).parent().next().css({ 'backgroundImage': 'url(");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 3876, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 3901, 487, true);
            this.WriteUTF8ResourceString(__w, 83777, 487, true);
            __PageInspector_EndRenderTracing(__w);
            // The remaining pieces of the tab script alternate resource text with the path prefix
            // in the same three-part URL pattern used above.
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 4388, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 4413, 442, true);
            this.WriteUTF8ResourceString(__w, 84264, 442, true);
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 4855, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 4880, 352, true);
            this.WriteUTF8ResourceString(__w, 84706, 352, true);
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 5232, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 5257, 115, true);
            // The row-toggle handlers climb four parent levels from the clicked image before
            // searching with find, so the nesting around the expand image in each licence row must
            // keep that depth for the handlers to reach the right images.
            __w.Write(@"images/collapse.gif');
                $(this).parent().parent().parent().parent().find('.expandrow').attr('src', '");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 5372, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 5397, 411, true);
            this.WriteUTF8ResourceString(__w, 85058, 411, true);
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 5808, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 5833, 115, true);
            // In this branch, images with class collapserow get expand.gif as src before their
            // class is changed back to expandrow. The src change must run first, because after the
            // class change the .collapserow selector would no longer find them.
            __w.Write(@"images/expand.gif');
                $(this).parent().parent().parent().parent().find('.collapserow').attr('src', '");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 5948, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 5973, 173, true);
            __w.Write(@"images/expand.gif');
                $(this).parent().parent().parent().parent().find('.collapserow').attr('class', 'expandrow');
            });
        });
    </script>

");
            __PageInspector_EndRenderTracing(__w);
        }

        /// <summary>
        /// These are static, so the reflection lookup runs once per application domain, not once
        /// per request.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");

        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");

        /// <summary>
        /// Type.GetType is called with throwOnError false, so a missing tracing assembly gives null
        /// instead of an exception. In that case both helpers stay null, and the Begin and End
        /// calls below do nothing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // Looks the helper type up by its full assembly-qualified name, so it resolves only
            // when that exact assembly can be loaded into the process; the last false makes the
            // name match case-sensitive.
            Type helpersType = Type.GetType(((string)(@"Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")), false, false);
            if ((helpersType != null)) {
                // Type.GetMethod(string) matches public methods by name alone: it returns null
                // when no such method exists and throws AmbiguousMatchException if several
                // overloads share the name.
                System.Reflection.MethodInfo result = helpersType.GetMethod(helperName);
                return result;
            }
            return null;
        }

        /// <summary>
        /// Every Begin call must be paired with an End call, in order, around each piece of output.
        /// Any text written outside such a pair is not traced.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(params object[] parameters) {
            // Invoke is called with a null target, so this works only for a static helper. The
            // params array is handed on as the helper's argument list, so its length and types
            // must match the helper's signature or Invoke throws.
            if ((__PageInspector_BeginRenderTracingMethod != null)) {
                __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Calls the End helper with the writer alone, closing the span opened by the matching
        /// Begin call; it is skipped the same way when the helper is not loaded.
        /// </summary>
        private void __PageInspector_EndRenderTracing(params object[] parameters) {
            if ((__PageInspector_EndRenderTracingMethod != null)) {
                __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Binds __RenderContent2 to the MainContent container in the same way as the HeadContent
        /// binding above; no child controls are added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new RenderMethod(this.__RenderContent2));
        }

        /// <summary>
        /// Writes the MainContent placeholder: the tab strip, the table of servers without a
        /// licence, and one table per licence type with its licence rows, server rows and totals.
        /// It relies on licenseTypes, missingLicenses and dscomputers being filled before render.
        /// </summary>
        private void __RenderContent2(HtmlTextWriter __w, Control parameterContainer) {
            // All loop counters and per-licence values are declared once here and reused across
            // types and licences. Each per-licence value is assigned afresh in the licence-header
            // block before it is written.
            int i;
            int tab;
            int j;
            int k;
            // m and i_m hold the unit and server shortfall totals that the footer of each type
            // table shows.
            int m;
            // Holds the unit word placed in the header cells of the current type.
            string current_sektie;
            int k_m;
            decimal som_kosten;
            // Holds the LicenseID of the previous row within the current type and is used to
            // detect where a new licence begins.
            string LicenseID;
            // Holds the previous row's server name and is used to detect a new server line within
            // the same licence.
            string strName;
            int i_m;
            System.Data.DataRow r_m;
            int servers_used;
            int servers_purchased;
            int servers_needed;
            double priceper_server;
            int purchased;
            int used;
            int neeeded;
            double priceper_term;
            decimal tot_price_server;
            decimal tot_price_term;
            // True when the current licence has a positive shortfall; it controls the red span
            // around the licence name.
            Boolean blnNOK;
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 6238, 5, true);
            __w.Write(@"
    ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 6243, 26, false);
            // i is written into the nrOfItems element at the end of the page.
            i = 0;
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 6269, 408, true);
            // Opens the page layout from the string resource, starting right after the last
            // head-script block (85058 plus 411 gives 85469).
            this.WriteUTF8ResourceString(__w, 85469, 408, true);
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 6677, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 6702, 722, true);
            this.WriteUTF8ResourceString(__w, 85877, 722, true);
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 7424, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 7449, 64, true);
            // The resource text before the prefix must end inside an href attribute for this to
            // form the export link. The link passes type=sql and wraps an image whose src the next
            // writes complete.
            __w.Write(@"exportlicenses.aspx?type=sql"" title=""Export to Excel""><img src=""");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 7513, 25, false);
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 7538, 588, true);
            this.WriteUTF8ResourceString(__w, 86599, 588, true);
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 8126, 57, false);
            // tab starts at -1 so that the first tab, tabnr0, is the "Missing licenses" tab. The
            // licence type tabs follow as tabnr1..Count, matching the typetable ids written by the
            // j loop.
            for (tab = -1; (tab < this.licenseTypes.Rows.Count); tab = (tab + 1)) {
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 8183, 211, true);
                // Each tab is a floated block of three parts: a left edge image, a middle cell
                // with the tabback.png background holding the link, and a right edge image. The
                // tab script swaps these images by walking prev() and next() from the link's
                // parent.
                __w.Write("\n\n                                            <div style=\"float: left;margin" +
                        "-bottom: 2px;\">\n                \n                                              " +
                        "  <div style=\"float: left; margin-left: 4px;\"><img src=\"");
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 8394, 25, false);
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 8419, 192, true);
                __w.Write(@"images/tabl.png"" style=""border-bottom: 1px solid #cccccc;"" height=""21"" width=""3""></div>
                                                <div style=""float:left;height:18px;background-image:url(");
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 8611, 25, false);
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 8636, 212, true);
                __w.Write(@"images/tabback.png);border-bottom:1px solid #cccccc;padding:3px 5px 0px 5px;"">
                                                    <a style=""cursor: pointer; margin-left: 2px;margin-right:2px;"" href=""#"" id=""tabnr");
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 8848, 12, false);
                // For tab = 2 this writes tabnr3, and the -1 pass writes tabnr0. HtmlEncode of an
                // int yields just its digits.
                __w.Write(HttpUtility.HtmlEncode((tab + 1)));
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 8860, 65, true);
                __w.Write(@""">
                                                        <span>");
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 8925, 76, false);
                // Row index tab is valid only when tab is 0 or more. The -1 pass uses a fixed
                // label instead.
                __w.Write(HttpUtility.HtmlEncode(((tab > -1) 
                                    ? this.licenseTypes.Rows[tab]["LicenseTypeName"] 
                                    : "Missing licenses")));
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 9001, 205, true);
                __w.Write("</span> \n                                                    </a>\n               " +
                        "                                 </div>\n                                             " +
                        "   <div style=\"float: left;\"><img src=\"");
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 9206, 25, false);
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 9231, 158, true);
                __w.Write(@"images/tabr.png"" style=""border-bottom: 1px solid #cccccc;""></div>
                                            </div>

                                        ");
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 9389, 7, false);
            }
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 9396, 228, true);
            // Closes the tab strip and its row, then opens the row that holds the missing-licence
            // table and the type tables.
            __w.Write(@"
                                        
                                    </div>
                            <div class=""clearall""></div>     
                    </td>
              </tr>
              <tr>
                ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 9624, 61, false);
            // The table of servers without any licence is written only when there is at least one
            // such row. Otherwise this section is left out of the page.
            if ((this.missingLicenses.Rows.Count > 0)) {
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 9685, 786, true);
                // The row loop below writes four cells per server: the icon, the report link, the
                // asset link and an empty cell.
                this.WriteUTF8ResourceString(__w, 87187, 786, true);
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 10471, 86, false);
                // Each row must have Name, AssetID and AssetName columns; asking a DataRow for a
                // column its table lacks throws ArgumentException and stops the render.
                foreach (System.Data.DataRow r in this.missingLicenses.Rows) {
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 10557, 114, true);
                    __w.Write(@"
                                       <tr class=""ne"">
                                            <td><img src=""");
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 10671, 25, false);
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 10696, 165, true);
                    __w.Write(@"images/sqlserver16.png"" width=""10"" height=""10"" /></td>
                                            <td align=""left"" class=""lef"" style=""white-space: nowrap""><a href=""");
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 10861, 25, false);
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 10886, 49, true);
                    // The report link names a fixed report and passes the server name as its @name
                    // parameter, followed by a title built from the same name.
                    __w.Write("report.aspx?det=Web50FindSQLServerFull&amp;@name=");
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 10935, 51, false);
                    // The server name is URL-encoded once for the lookup parameter and once for
                    // the title. It is HTML-encoded when shown as link text.
                    __w.Write(HttpUtility.UrlEncode(r["Name"].ToString()));
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 10986, 33, true);
                    __w.Write("&amp;title=SQL Server report for ");
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 11019, 51, false);
                    __w.Write(HttpUtility.UrlEncode(r["Name"].ToString()));
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 11070, 2, true);
                    __w.Write("\">");
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 11072, 16, false);
                    // HtmlEncode turns a null Name into empty link text instead of failing.
                    __w.Write(HttpUtility.HtmlEncode(r["Name"]));
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 11088, 133, true);
                    __w.Write("</a></td>\n                                            <td align=\"left\" class=" +
                            "\"lef\" style=\"white-space: nowrap\"><a class=\"popup\" rel=\"");
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 11221, 20, false);
                    // AssetID goes into both the rel attribute and the asset link. It is
                    // HTML-encoded for the attribute context.
                    __w.Write(HttpUtility.HtmlEncode(r["AssetID"]));
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 11241, 8, true);
                    __w.Write("\" href=\"");
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 11249, 25, false);
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 11274, 19, true);
                    __w.Write("asset.aspx?assetid=");
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 11293, 20, false);
                    __w.Write(HttpUtility.HtmlEncode(r["AssetID"]));
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 11313, 2, true);
                    __w.Write("\">");
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 11315, 22, false);
                    __w.Write(HttpUtility.HtmlEncode(r["AssetName"]));
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 11337, 145, true);
                    // The last cell of each unlicensed-server row is left empty.
                    __w.Write("</a></td>\n                                            <td></td>\n            " +
                            "                            </tr>\n                                   ");
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 11482, 7, false);
                }
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 11489, 120, true);
                // Closes the missing-licence table and its cell; none of this markup is written
                // when missingLicenses has no rows.
                __w.Write(@"
                                
                            </table>
                        </td>
                   ");
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 11609, 287, false);
            }
            // k marks the first row of dscomputers not yet consumed by an earlier type. It is
            // shared by this loop and the row loop inside it and only ever moves forward, because
            // it is set only from k_m, which starts at k.
            k = 0;
            // j runs from 1 to the number of licence types. It is used as the TypeID and also as
            // the suffix of typetable ids. This assumes the licence types carry TypeIDs 1..Count
            // in order, matching the tab order built above.
            for (j = 1; (j < (this.licenseTypes.Rows.Count + 1)); j = (j + 1)) {
                // The Count check comes first so that, once every row is used, Rows[k] is never
                // indexed past the end. If a type has no rows, its whole table block is skipped
                // and k stays unchanged.
                if (((this.dscomputers.Rows.Count > k) 
                            && (this.dscomputers.Rows[k]["TypeID"].ToString() == j.ToString()))) {
                    // Example: with types 1 to 3 and rows only for types 1 and 3, j = 1 renders
                    // and stops at the first type 3 row, j = 2 finds that row at k and writes
                    // nothing, and j = 3 renders from the same k.
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 11896, 90, true);
                    // Opens the cell for this type with id typetable + j, for example typetable3
                    // when j is 3.
                    __w.Write("\n                    <td style=\"float: left; width: 100%; margin-top:" +
                            " 10px;\" id=\"typetable");
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 11986, 11, false);
                    __w.Write(HttpUtility.HtmlEncode(j));
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 11997, 299, true);
                    this.WriteUTF8ResourceString(__w, 87973, 299, true);
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 12296, 25, false);
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 12321, 259, true);
                    this.WriteUTF8ResourceString(__w, 88272, 259, true);
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 12580, 67, false);
                    // Types 1 and 4 show the per-server columns (price, servers in use, purchased,
                    // missing). Every type except 1 shows the per-unit columns below. So type 4
                    // shows both sets, and type 1 shows server columns only. The header, the
                    // licence rows and the totals must all follow this same split, or the columns
                    // shift.
                    if (((j == 1) 
                                || (j == 4))) {
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 12647, 538, true);
                        // The server column headers come from the resource, so their count must
                        // match the four server cells written in each licence row below.
                        this.WriteUTF8ResourceString(__w, 88531, 538, true);
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 13185, 914, false);
                    }
                    // The unit name in the headers depends on j: 2 Processor, 3 Core, 4 CAL, and
                    // any higher type Month. An "s" is appended in the text, giving headers such
                    // as "# Cores In use".
                    if ((j != 1)) {
                        // Reset before the switch; every case assigns it, so the empty value is
                        // never written.
                        current_sektie = "";
                        switch (j) {
                            case 2:
                                current_sektie = "Processor";
                                break;
                            case 3:
                                current_sektie = "Core";
                                break;
                            case 4:
                                current_sektie = "CAL";
                                break;
                            // Any j of 5 or more lands here; j is never 1 in this switch because
                            // of the enclosing test.
                            default:
                                current_sektie = "Month";
                                break;
                        }
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 14099, 123, true);
                        // Writes four header cells, each naming the unit: price per unit, units in
                        // use, purchased and missing, in the same order as the unit cells of each
                        // licence row.
                        __w.Write("\n                                    <td align=\"right\" valign=\"middle" +
                                "\" class=\"tblcell\" style=\"white-space: nowrap\"># Price/");
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 14222, 11, false);
                        __w.Write(HttpUtility.HtmlEncode(current_sektie));
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 14233, 122, true);
                        __w.Write("</td>\n                                    <td align=\"right\" valign=\"" +
                                "middle\" class=\"tblcell\" style=\"white-space: nowrap\"># ");
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 14355, 11, false);
                        __w.Write(HttpUtility.HtmlEncode(current_sektie));
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 14366, 130, true);
                        __w.Write("s In use</td>\n                                    <td align=\"right\" " +
                                "valign=\"middle\" class=\"tblcell\" style=\"white-space: nowrap\"># ");
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 14496, 11, false);
                        __w.Write(HttpUtility.HtmlEncode(current_sektie));
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 14507, 130, true);
                        __w.Write("s Purch.</td>\n                                    <td align=\"right\" va" +
                                "lign=\"middle\" class=\"tblcell\" style=\"white-space: nowrap\"># ");
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 14637, 11, false);
                        __w.Write(HttpUtility.HtmlEncode(current_sektie));
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 14648, 47, true);
                        __w.Write("s Missing</td>\n                                ");
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 14695, 7, false);
                    }
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 14702, 601, true);
                    // Resource text that ends the header row before the licence rows, starting
                    // right after the server header block (88531 plus 538 gives 89069).
                    this.WriteUTF8ResourceString(__w, 89069, 601, true);
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 15303, 2118, false);
                    // The totals are reset for each type, so each table footer shows only its own
                    // type.
                    m = 0;
                    i_m = 0;
                    som_kosten = new decimal(0);
                    LicenseID = "0";
                    // strName starts empty, so a first row with an empty Name passes the
                    // server-row test only because its LicenseID differs from the starting value.
                    strName = "";
                    // Rows of dscomputers must be sorted by TypeID and then by LicenseID. This
                    // loop starts where the previous type stopped (k) and walks forward. It breaks
                    // at the first row of another type and saves that row's index in k for the
                    // next j. If the rows for this type run to the end of the table, k is left as
                    // it was. That is harmless, because later types then fail the check above and
                    // render nothing.
                    for (k_m = k; (k_m < this.dscomputers.Rows.Count); k_m = (k_m + 1)) {
                        // Trace with rows (type 2, licence A, S1), (2, A, S2), (2, B, S1), (3, C,
                        // S3): at j = 2 the first row writes A's header and S1, the second only
                        // S2, the third B's header and S1, and the fourth breaks with k = 3 for j
                        // = 3.
                        r_m = this.dscomputers.Rows[k_m];
                        // The TypeID values are compared as strings. A TypeID of "02" would never
                        // match j = 2 and would end the block early.
                        if ((r_m["TypeID"].ToString() != j.ToString())) {
                            k = k_m;
                            break;
                        }
                        // A licence header row is written only when LicenseID changes between
                        // consecutive rows. Each licence therefore appears once, provided its rows
                        // are adjacent. LicenseID starts as "0", so the first row of each type
                        // always gets a header unless its own LicenseID is "0".
                        if ((LicenseID != r_m["LicenseID"].ToString())) {
                            // DBNull.ToString() returns an empty string, so a null column becomes
                            // 0. The IsNullOrEmpty and == "" tests cover the same case. Any other
                            // non-numeric text makes Convert.ToInt32 throw a FormatException,
                            // which ends the whole page render.
                            servers_used = ((string.IsNullOrEmpty(r_m["ServersInUse"].ToString()) 
                                        || (r_m["ServersInUse"].ToString() == "")) 
                                        ? 0 
                                        : Convert.ToInt32(r_m["ServersInUse"].ToString()));
                            servers_purchased = ((string.IsNullOrEmpty(r_m["ServersPurchased"].ToString()) 
                                        || (r_m["ServersPurchased"].ToString() == "")) 
                                        ? 0 
                                        : Convert.ToInt32(r_m["ServersPurchased"].ToString()));
                            servers_needed = ((string.IsNullOrEmpty(r_m["ServersMissing"].ToString()) 
                                        || (r_m["ServersMissing"].ToString() == "")) 
                                        ? 0 
                                        : Convert.ToInt32(r_m["ServersMissing"].ToString()));
                            priceper_server = Convert.ToDouble(r_m["PricePerServer"].ToString());
                            purchased = ((string.IsNullOrEmpty(r_m["Purchased"].ToString()) 
                                        || (r_m["Purchased"].ToString() == "")) 
                                        ? 0 
                                        : Convert.ToInt32(r_m["Purchased"].ToString()));
                            used = ((string.IsNullOrEmpty(r_m["InUse"].ToString()) 
                                        || (r_m["InUse"].ToString() == "")) 
                                        ? 0 
                                        : Convert.ToInt32(r_m["InUse"].ToString()));
                            neeeded = ((string.IsNullOrEmpty(r_m["Missing"].ToString()) 
                                        || (r_m["Missing"].ToString() == "")) 
                                        ? 0 
                                        : Convert.ToInt32(r_m["Missing"].ToString()));
                            // PricePerTerm must also be a number parseable in the current culture.
                            // Its value is read for every licence, even for type 1 where it is
                            // never shown.
                            priceper_term = Convert.ToDouble(r_m["PricePerTerm"].ToString());
                            // Both cost parts start at 0 for every licence, so a type that skips
                            // one column block adds 0 for that part: type 1 never sets
                            // tot_price_term, and types other than 1 and 4 never set
                            // tot_price_server.
                            tot_price_server = new decimal(0);
                            tot_price_term = new decimal(0);
                            __PageInspector_EndRenderTracing(__w);
                            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 17421, 73, true);
                            // Opens the licence header row with class ne, the same class the
                            // unlicensed-server rows use.
                            __w.Write("\n                            <tr class=\"ne\">\n                    " +
                                    "        ");
                            __PageInspector_EndRenderTracing(__w);
                            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 17494, 24, false);
                            blnNOK = false;
                            __PageInspector_EndRenderTracing(__w);
                            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 17518, 90, true);
                            // The first cell holds the image with class expandrow that the head
                            // script finds when toggling rows.
                            __w.Write("\n                                <td><img class=\"expandrow\" alt=\"\"" +
                                    " align=\"absbottom\" src=\"");
                            __PageInspector_EndRenderTracing(__w);
                            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 17608, 25, false);
                            __w.Write(LS.General.PathPrefix());
                            __PageInspector_EndRenderTracing(__w);
                            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 17633, 157, true);
                            __w.Write("images/expand.gif\"/></td>\n                                <td width=\"10\" align=" +
                                    "\"center\" valign=\"middle\" class=\"stippel\">\n             " +
                                    "                       ");
                            __PageInspector_EndRenderTracing(__w);
                            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 17790, 90, false);
                            // A licence counts as compliant only when neither the unit shortfall
                            // nor the server shortfall is positive. Negative values (a surplus)
                            // also count as compliant. For type 1, neeeded is still read from the
                            // row and affects this icon, although its column is not shown.
                            if (((neeeded <= 0) 
                                        && (servers_needed <= 0))) {
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 17880, 47, true);
                                // Compliant licences get ok.png and keep blnNOK false, so their
                                // name is shown without the red span.
                                __w.Write("\n                                    <img src=\"");
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 17927, 25, false);
                                __w.Write(LS.General.PathPrefix());
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 17952, 87, true);
                                __w.Write("images/ok.png\" width=\"10\" height=\"10\" hspace=\"1\"/>\n       " +
                                        "                             ");
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 18039, 111, false);
                            }
                            else {
                                // blnNOK makes the licence name red below. It is reset for each
                                // licence header.
                                blnNOK = true;
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 18150, 47, true);
                                __w.Write("\n                                    <img src=\"");
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 18197, 25, false);
                                __w.Write(LS.General.PathPrefix());
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 18222, 88, true);
                                __w.Write("images/nok.png\" width=\"10\" height=\"10\" hspace=\"1\"/>\n     " +
                                        "                               ");
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 18310, 6, false);
                            }
                            __PageInspector_EndRenderTracing(__w);
                            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 18316, 125, true);
                            // Opens the name cell; the name is bold and, for a non-compliant
                            // licence, also wrapped in the rred span.
                            __w.Write(@"
                                </td>
                              <td class=""stippel"" style=""white-space: nowrap""><strong>");
                            __PageInspector_EndRenderTracing(__w);
                            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 18441, 19, false);
                            // Both span tags test the same blnNOK value, so the opening and
                            // closing tags always pair up.
                            if (blnNOK) {
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 18460, 19, true);
                                __w.Write("<span class=\"rred\">");
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 18479, 5, false);
                            }
                            __PageInspector_EndRenderTracing(__w);
                            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 18484, 22, false);
                            __w.Write(HttpUtility.HtmlEncode(r_m["license"]));
                            __PageInspector_EndRenderTracing(__w);
                            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 18506, 19, false);
                            if (blnNOK) {
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 18525, 7, true);
                                __w.Write("</span>");
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 18532, 5, false);
                            }
                            __PageInspector_EndRenderTracing(__w);
                            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 18537, 45, true);
                            __w.Write("</strong></td>\n                              ");
                            __PageInspector_EndRenderTracing(__w);
                            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 18582, 68, false);
                            // Same type split as the header: only types 1 and 4 add to the server
                            // shortfall i_m and to the server cost.
                            if (((j == 1) 
                                        || (j == 4))) {
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 18650, 95, true);
                                __w.Write(@"
                                    <td align=""right"" class=""lef"" style=""white-space: nowrap"">");
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 18745, 34, false);
                                __w.Write(priceper_server.ToString("C"));
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 18779, 100, true);
                                __w.Write("</td>\n                                    <td align=\"right\" class=\"lef" +
                                        "\" style=\"white-space: nowrap\">");
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 18879, 18, false);
                                // The counts are written through HtmlEncode, which for an int
                                // yields its digits in the current culture.
                                __w.Write(HttpUtility.HtmlEncode(servers_used));
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 18897, 101, true);
                                __w.Write("</td> \n                                    <td align=\"right\" class=\"" +
                                        "lef\" style=\"white-space: nowrap\">");
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 18998, 24, false);
                                __w.Write(HttpUtility.HtmlEncode(servers_purchased));
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 19022, 142, true);
                                __w.Write(@"</td> 
                                    <td align=""right"" class=""lef"" style=""white-space: nowrap"">
                                        ");
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 19164, 331, false);
                                // i_m totals the missing servers across all licences of this type.
                                // Negative values are added as they are, so a surplus on one
                                // licence reduces the total shown for the type. Example: missing 2
                                // and -1 give 1.
                                i_m = (i_m + Convert.ToInt32(servers_needed));
                                // The cost is charged only for a positive shortfall. For example,
                                // 3 missing servers at a price of 1500 give 4500. A zero or
                                // negative shortfall costs 0 and adds nothing to som_kosten.
                                tot_price_server = ((servers_needed > 0) 
                                            ? (servers_needed * Convert.ToDecimal(priceper_server)) 
                                            : new decimal(0));
                                // Only a positive amount is added; for example 4500 for servers
                                // raises som_kosten from 0 to 4500.
                                if ((tot_price_server > new decimal(0))) {
                                    som_kosten = (som_kosten + tot_price_server);
                                }
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 19495, 55, true);
                                __w.Write("\n                                        <font color=\"#");
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 19550, 47, false);
                                // Red for a positive server shortfall, green for zero or a
                                // surplus. The number is written as stored, so a surplus shows as
                                // a negative value.
                                __w.Write(((servers_needed > 0) 
                                                ? "FF0000" 
                                                : "00CC00"));
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 19597, 2, true);
                                __w.Write("\">");
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 19599, 21, false);
                                __w.Write(HttpUtility.HtmlEncode(servers_needed));
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 19620, 82, true);
                                __w.Write("</font>\n                                    </td>\n                                " +
                                        "");
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 19702, 93, false);
                            }
                            // Every type other than 1 shows price per unit, units in use,
                            // purchased and missing. The units are processors, cores, CALs or
                            // months, as named in the header.
                            if ((j != 1)) {
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 19795, 97, true);
                                // Opens the unit price cell; priceper_term is formatted with the
                                // current culture's currency pattern.
                                __w.Write("\n                                      <td align=\"right\" class=\"l" +
                                        "ef\" style=\"white-space: nowrap\">");
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 19892, 32, false);
                                __w.Write(priceper_term.ToString("C"));
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 19924, 102, true);
                                __w.Write("</td>\n                                      <td align=\"right\" class=\"l" +
                                        "ef\" style=\"white-space: nowrap\">");
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 20026, 113, false);
                                // For type 5 and above, "in use" is shown as servers times units
                                // per server. For example, 4 servers with 12 units in use show "4
                                // x 3". The division is integer division, so 4 servers with 10
                                // units show "4 x 2".
                                __w.Write(HttpUtility.HtmlEncode((((j != 5) || (servers_used == 0)) 
                                                    ? used.ToString() 
                                                    : ((servers_used.ToString() + " x ") 
                                                    + Convert.ToInt32((used / servers_used)).ToString()))));
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 20139, 103, true);
                                __w.Write("</td> \n                                      <td align=\"right\" class" +
                                        "=\"lef\" style=\"white-space: nowrap\">");
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 20242, 19, false);
                                // Purchased units from the Purchased column, 0 when that column is
                                // empty or null.
                                __w.Write(HttpUtility.HtmlEncode(purchased));
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 20261, 144, true);
                                __w.Write("</td> \n                                      <td align=\"right\" class" +
                                        "=\"lef\" style=\"white-space: nowrap\">\n                       " +
                                        "                 ");
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 20405, 273, false);
                                // m totals the missing units of this type. As with i_m, negative
                                // values reduce it.
                                m = (m + Convert.ToInt32(neeeded));
                                // Example: 5 missing cores at 200 give 1000. A negative shortfall
                                // costs 0.
                                tot_price_term = ((neeeded > 0) 
                                            ? (neeeded * Convert.ToDecimal(priceper_term)) 
                                            : new decimal(0));
                                // As with the server cost, only a positive unit cost is added; for
                                // example 1000 for cores on top of 4500 for servers gives 5500 for
                                // the licence's share of som_kosten.
                                if ((tot_price_term > new decimal(0))) {
                                    som_kosten = (som_kosten + tot_price_term);
                                }
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 20678, 55, true);
                                __w.Write("\n                                        <font color=\"#");
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 20733, 40, false);
                                // Same colouring rule as the server shortfall, based on the unit
                                // shortfall neeeded.
                                __w.Write(((neeeded > 0) 
                                                ? "FF0000" 
                                                : "00CC00"));
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 20773, 2, true);
                                __w.Write("\">");
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 20775, 13, false);
                                __w.Write(HttpUtility.HtmlEncode(neeeded));
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 20788, 82, true);
                                __w.Write("</font>\n                                    </td>\n                                " +
                                        "");
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 20870, 7, false);
                            }
                            __PageInspector_EndRenderTracing(__w);
                            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 20877, 136, true);
                            __w.Write(@"
                              <td align=""right"" class=""lef"" style=""white-space: nowrap"">
                                <font color=""#");
                            __PageInspector_EndRenderTracing(__w);
                            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 21013, 66, false);
                            // The cost turns red when either shortfall is positive, even if the
                            // price is 0 and the amount shown is 0.
                            __w.Write(((neeeded > 0) 
                                            || (servers_needed > 0) 
                                                ? "FF0000" 
                                                : "000000"));
                            __PageInspector_EndRenderTracing(__w);
                            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 21079, 2, true);
                            __w.Write("\">");
                            __PageInspector_EndRenderTracing(__w);
                            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 21081, 101, false);
                            // The licence cost is the server cost plus the unit cost. Each part is
                            // already 0 when its shortfall is not positive, so the total is never
                            // below 0. Example: servers 4500 plus cores 1000 show 5500 in the
                            // current culture's currency format.
                            __w.Write(((((tot_price_server + tot_price_term) 
                                        > new decimal(0))
                                        ? (tot_price_server + tot_price_term)
                                        : new decimal(0))).ToString("C"));
                            __PageInspector_EndRenderTracing(__w);
                            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 21182, 132, true);
                            __w.Write(@"</font>
                              </td> 
                              <td align=""left"" class=""lef"" style=""white-space: nowrap"">");
                            __PageInspector_EndRenderTracing(__w);
                            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 21314, 27, false);
                            // Owner and contact are written as stored and HTML-encoded; null
                            // values show as empty cells.
                            __w.Write(HttpUtility.HtmlEncode(r_m["LicenseOwner"]));
                            __PageInspector_EndRenderTracing(__w);
                            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 21341, 93, true);
                            __w.Write("</td>\n                              <td align=\"left\" class=\"lef\" style" +
                                    "=\"white-space: nowrap\">");
                            __PageInspector_EndRenderTracing(__w);
                            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 21434, 29, false);
                            __w.Write(HttpUtility.HtmlEncode(r_m["LicenseContact"]));
                            __PageInspector_EndRenderTracing(__w);
                            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 21463, 168, true);
                            // The last cell of the licence row holds only a non-breaking space.
                            __w.Write("</td>\n                              <td align=\"right\" class=\"lef\" sty" +
                                    "le=\"white-space: nowrap\">&nbsp;</td>\n                         " +
                                    "   </tr>\n                            ");
                            __PageInspector_EndRenderTracing(__w);
                            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 21631, 130, false);
                        }
                        // A server row is written for every new licence, and for every change of
                        // Name within the same licence. Duplicate consecutive rows with the same
                        // LicenseID and Name collapse into one line. The comparison uses the
                        // LicenseID of the previous row, because LicenseID is only updated below,
                        // after this check.
                        if (((LicenseID != r_m["LicenseID"].ToString()) 
                                    || (strName != r_m["Name"].ToString()))) {
                            __PageInspector_EndRenderTracing(__w);
                            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 21761, 369, true);
                            // Opens the server row from the resource; the nested table it starts
                            // is closed by the literal after the name cell.
                            this.WriteUTF8ResourceString(__w, 89670, 369, true);
                            __PageInspector_EndRenderTracing(__w);
                            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 22130, 25, false);
                            __w.Write(LS.General.PathPrefix());
                            __PageInspector_EndRenderTracing(__w);
                            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 22155, 97, true);
                            // The same server icon as in the unlicensed-server table, drawn at 10
                            // by 10.
                            __w.Write(@"images/sqlserver16.png"" width=""10"" height=""10"" /></td>
                                      <td>");
                            __PageInspector_EndRenderTracing(__w);
                            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 22252, 43, false);
                            // An empty or null Name means the licence has no server attached. A
                            // grey placeholder is shown instead of a link.
                            if (!(string.IsNullOrEmpty(r_m["Name"].ToString()) 
                                        || (r_m["Name"].ToString() == ""))) {
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 22295, 54, true);
                                __w.Write("\n                                            <a href=\"");
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 22349, 25, false);
                                __w.Write(LS.General.PathPrefix());
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 22374, 49, true);
                                __w.Write("report.aspx?det=Web50FindSQLServerFull&amp;@name=");
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 22423, 54, false);
                                // The name is URL-encoded for the query string and HTML-encoded
                                // where it appears as text. The separators are written as &amp;
                                // because the URL sits inside an HTML attribute.
                                __w.Write(HttpUtility.UrlEncode(r_m["Name"].ToString()));
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 22477, 33, true);
                                __w.Write("&amp;title=SQL Server report for ");
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 22510, 54, false);
                                __w.Write(HttpUtility.UrlEncode(r_m["Name"].ToString()));
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 22564, 2, true);
                                __w.Write("\">");
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 22566, 19, false);
                                __w.Write(HttpUtility.HtmlEncode(r_m["Name"]));
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 22585, 6, true);
                                __w.Write("</a> (");
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 22591, 26, false);
                                // nrofservers follows the link in parentheses, for example SQL01
                                // (2); it is HTML-encoded but not parsed, so any text in that
                                // column is shown as is.
                                __w.Write(HttpUtility.HtmlEncode(r_m["nrofservers"]));
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 22617, 42, true);
                                __w.Write(@")
                                        ");
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 22659, 58, false);
                            }
                            else {
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 22717, 135, true);
                                __w.Write(@"
                                        <span class=""lgr"">No SQL Servers in this group</span>
                                        ");
                                __PageInspector_EndRenderTracing(__w);
                                __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 22852, 6, false);
                            }
                            __PageInspector_EndRenderTracing(__w);
                            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 22858, 166, true);
                            // Closes the nested table and its outer row; both branches above end
                            // here.
                            __w.Write(@"</td>
                                    </tr>
                                  </table></td>
                                </tr>
                                ");
                            __PageInspector_EndRenderTracing(__w);
                            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 23024, 190, false);
                            // strName is kept across licences. Two licences listing the same
                            // server name one after the other still each get the server row,
                            // because the LicenseID test above is true.
                            strName = r_m["Name"].ToString();
                        }
                        // LicenseID must be updated after both checks above. Updating it earlier
                        // would make the licence header and server-row checks compare the row with
                        // itself, and nothing would be written.
                        LicenseID = r_m["LicenseID"].ToString();
                    }
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 23214, 388, true);
                    // Footer text for the type table from the resource, starting right after the
                    // server-row block (89670 plus 369 gives 90039).
                    this.WriteUTF8ResourceString(__w, 90039, 388, true);
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 23602, 54, false);
                    // Only type 4 has an extra footer cell for the server shortfall, which lines
                    // up with its extra server columns.
                    if ((j == 4)) {
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 23656, 157, true);
                        __w.Write(@"
                                      <td align=""right"" class=""som"" style=""white-space: nowrap"">
                                          <b><font color=""#");
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 23813, 52, false);
                        // Red when the type's net server shortfall is positive, green otherwise,
                        // including a net surplus shown as a negative number.
                        __w.Write(((i_m > 0) 
                                    ? "FF0000" 
                                    : "00CC00"));
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 23865, 2, true);
                        __w.Write("\">");
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 23867, 25, false);
                        __w.Write(HttpUtility.HtmlEncode(i_m));
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 23892, 410, true);
                        // More footer text from the resource, written only for type 4 after its
                        // server shortfall total.
                        this.WriteUTF8ResourceString(__w, 90427, 410, true);
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 24302, 7, false);
                    }
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 24309, 166, true);
                    // Opens the shortfall total cell that every type table has.
                    __w.Write(@"
                              <td align=""right"" class=""som"" style=""white-space: nowrap"">
                                  <b>
                                      ");
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 24475, 106, false);
                    // Type 1 has no unit columns, so its single shortfall total is the server
                    // total i_m. Every other type shows the unit total m here.
                    if ((j != 1)) {
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 24581, 59, true);
                        __w.Write("\n                                            <font color=\"#");
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 24640, 45, false);
                        // Red when the type's net unit shortfall is positive; a net surplus shows
                        // green with a negative number.
                        __w.Write(((m > 0) 
                                    ? "FF0000" 
                                    : "00CC00"));
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 24685, 2, true);
                        __w.Write("\">");
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 24687, 19, false);
                        __w.Write(HttpUtility.HtmlEncode(m));
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 24706, 49, true);
                        __w.Write("</font>\n                                         ");
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 24755, 96, false);
                    }
                    else {
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 24851, 60, true);
                        __w.Write("\n                                             <font color=\"#");
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 24911, 52, false);
                        // For type 1 the same colour rule applies to the server total i_m.
                        __w.Write(((i_m > 0) 
                                    ? "FF0000" 
                                    : "00CC00"));
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 24963, 2, true);
                        __w.Write("\">");
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 24965, 26, false);
                        __w.Write(HttpUtility.HtmlEncode(i_m));
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 24991, 48, true);
                        __w.Write("</font>\n                                        ");
                        __PageInspector_EndRenderTracing(__w);
                        __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 25039, 6, false);
                    }
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 25045, 214, true);
                    // Closes the shortfall cell and opens the cost total cell of the footer.
                    __w.Write("\n                                  </b>\n                              </td>" +
                            "\n                              <td align=\"right\" class=\"som\" style=\"white-" +
                            "space: nowrap\">\n                                <b><font color=\"#");
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 25259, 43, false);
                    // The grand total turns red only when som_kosten is positive. som_kosten only
                    // grows from positive costs, so it is never negative.
                    __w.Write(((som_kosten > new decimal(0)) 
                                ? "FF0000" 
                                : "000000"));
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 25302, 2, true);
                    __w.Write("\">");
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 25304, 54, false);
                    // The decimal is turned into text and parsed back as a double, both in the
                    // current culture, and then formatted as currency. Under a culture with a
                    // comma decimal separator, the round trip still matches, because both steps
                    // use the same culture.
                    __w.Write(Convert.ToDouble(som_kosten.ToString()).ToString("C"));
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 25358, 458, true);
                    // Closes the type table from the resource; this block starts right after the
                    // type 4 footer block (90427 plus 410 gives 90837).
                    this.WriteUTF8ResourceString(__w, 90837, 458, true);
                    __PageInspector_EndRenderTracing(__w);
                    __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 25816, 7, false);
                }
            }
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 25823, 183, true);
            // Closes the outer layout and starts a document-ready handler that writes i into the
            // element with id nrOfItems.
            __w.Write("\n              </tr>\n            </table></td>\n        </tr>\n    </table" +
                    ">\n    <script type=\"text/javascript\">\n        $(document).ready(function () {" +
                    "\n            $(\'#nrOfItems\').html(");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 26006, 29, false);
            // i is set to 0 at the top of this method and is not changed later in it, so this
            // writes the value it holds then.
            __w.Write(HttpUtility.HtmlEncode(i.ToString()));
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/Software/licenses/licensecalcSQL.aspx", 26035, 29, true);
            // Closes the handler and the script block, ending the MainContent output.
            __w.Write(");\n        });\n    </script>\n");
            __PageInspector_EndRenderTracing(__w);
        }

        /// <summary>
        /// Called from FrameworkInitialize after the string resource is attached. It sets response
        /// and page options on the page itself, then registers the two content templates that the
        /// master page fills.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(software_licenses_licensecalcsql_aspx __ctrl) {
            // The page is sent as UTF-8 HTML and uses the master page ~/Software/Software.master.
            __ctrl.ContentType = "text/html";
            // The master page is set here, before the page's content is merged into it, which is
            // why it is part of building the control tree.
            __ctrl.MasterPageFile = "~/Software/Software.master";
            __ctrl.ResponseEncoding = "utf-8";
            // View state and event validation are off, so the page keeps no postback state. Any
            // control that relies on either will not work here.
            __ctrl.EnableViewState = false;
            __ctrl.EnableEventValidation = false;
            // The culture is set before render, so every "C" currency format on this page follows
            // it.
            this.InitializeCulture();
            // The names HeadContent and MainContent must match ContentPlaceHolder ids in the
            // master page, or the content is not shown.
            this.AddContentTemplate("HeadContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            // Two newline literals are added as direct children of the page through the parser
            // interface.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
        }
        
        /// <summary>
        /// Runs the setup in a fixed order: base setup, resource pointer, control tree, file
        /// dependencies, and then input validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first so the page is ready before the resource and control tree
            // are attached.
            base.FrameworkInitialize();
            // The string resource must be attached before the control tree is built, because the
            // render methods read from it by offset.
            this.SetStringResourcePointer(software_licenses_licensecalcsql_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            // Registers the shared dependency list, so a change to any of the six listed files
            // invalidates this page.
            this.AddWrappedFileDependencies(software_licenses_licensecalcsql_aspx.__fileDependencies);
            // Request input is validated when accessed. Form, query or cookie values that look
            // like markup raise an exception on first read.
            this.Request.ValidateInput();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // This fixed value identifies the page type for view state checks and must stay the
            // same for every instance of the type.
            return -1819503274;
        }
        
        /// <summary>
        /// Hands the request to Page.ProcessRequest, which runs the page life cycle, including
        /// FrameworkInitialize and the render of both content delegates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        #endregion
    }
}
