/*
 * Renders the asset-pages configuration screen. It shows the general settings (Actionpath, wolport
 * and the QR code host name), then editable tables of asset states, asset actions, custom fields
 * and vendor links, whose cells carry axis, class and rel markers for client script. The first
 * instance in an AppDomain caches a block of literal markup and a set of file dependencies in
 * static fields. FrameworkInitialize then points each instance at that block, attaches the
 * Config.master master page and two content templates, and validates request input. Both templates
 * install render delegates, so HeadContent and MainContent are written directly by the two render
 * methods, reading inherited tables and an icon list that must be filled before rendering. Each
 * write is bracketed by Begin and End tracing calls that forward by reflection to an optional
 * helper and do nothing when it cannot be loaded.
 */
namespace ASP {
    using System;
    using System.Configuration;
    using System.Data;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Handler for the Default.aspx page in the AssetPages folder. It derives from
    /// Configuration_AssetPages_Default, which supplies every data member the render methods read
    /// (Tsysconfig, DsStates, Tsysactions, TsysCustomNames, CustomFieldTypes, Tsysassetlinks,
    /// Iconlist) and the ConvertChecked helper. None of these is declared here, so each comes from
    /// that base class.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class configuration_assetpages_default_aspx : global::Configuration_AssetPages_Default, System.Web.IHttpHandler {
        /// <summary>
        /// Static and shared by every instance of this page type in the AppDomain. It is set true
        /// only after both the resource and the dependency object are stored, so a constructor that
        /// sees true can rely on both static fields being populated. Nothing resets it, so the
        /// setup block runs at most once per successful initialization.
        /// </summary>
        private static bool @__initialized;
        /// <summary>
        /// Holds the page's literal markup as one block returned by ReadStringResource. It is typed
        /// object and handed to SetStringResourcePointer with offset 0 in FrameworkInitialize.
        /// Every WriteUTF8ResourceString offset in both render methods indexes into it, from 523 up
        /// to the end of the last run at 7994 (7694 + 300).
        /// </summary>
        private static object @__stringResource;
        /// <summary>
        /// The wrapped form of the five dependency paths. It is computed once in the constructor
        /// and attached to every later instance through AddWrappedFileDependencies in
        /// FrameworkInitialize, so the path list is not rebuilt per request.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// A page handler is not reused between requests, so this constructor runs once per
        /// request. Only the first run in the AppDomain does the static setup. Later runs just set
        /// the virtual path and the script timeout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public configuration_assetpages_default_aspx() {
            // Ties this instance to its markup file. The same file appears as dependencies[0] and,
            // without the leading tilde, as the source path in every tracing call, so a move of
            // the page has to change all of them together.
            this.AppRelativeVirtualPath = "~/configuration/AssetPages/Default.aspx";
            // The string resource and the wrapped file dependencies are read once, by the first
            // instance in the AppDomain. Every later instance reuses the static copies.
            if ((global::ASP.configuration_assetpages_default_aspx.@__initialized == false)) {
                // The render methods write literal HTML by offset and length into this resource.
                // If it is not loaded, those WriteUTF8ResourceString calls have nothing to read.
                global::ASP.configuration_assetpages_default_aspx.@__stringResource = base.ReadStringResource();
                string[] dependencies;
                // Editing any of these five files (the page, both master pages and their
                // code-behind) invalidates the page in the build cache.
                dependencies = new string[5];
                dependencies[0] = "~/configuration/AssetPages/Default.aspx";
                dependencies[1] = "~/configuration/Config.master";
                dependencies[2] = "~/main.master";
                dependencies[3] = "~/main.master.cs";
                dependencies[4] = "~/configuration/AssetPages/Default.aspx.cs";
                // GetWrappedFileDependencies turns the path array into the object that
                // AddWrappedFileDependencies accepts later. Storing it statically means every
                // request reuses one object instead of wrapping the five paths again.
                global::ASP.configuration_assetpages_default_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, after both statics are assigned. If ReadStringResource or
                // GetWrappedFileDependencies throws, the flag stays false and the next instance
                // retries the whole block instead of running with a missing resource.
                global::ASP.configuration_assetpages_default_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 is roughly 347 days. ASP.NET applies it
            // only when the compilation debug flag is off.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Called by the CompiledTemplateBuilder when the master page instantiates the HeadContent
        /// placeholder. It adds no child controls. It gives the container a render delegate, so at
        /// render time the container calls __RenderContent1 with its own writer and itself as
        /// parameterContainer, which that method ignores.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        
        /// <summary>
        /// Renders the HeadContent placeholder. Literal runs come from the string resource, and the
        /// application path prefix is written between them.
        /// </summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Each tracing call gets a fresh array: writer, source path, source offset, span
            // length and literal flag. The source spans in this method sit back to back: 466 + 376
            // = 842, 842 + 26 = 868, 868 + 139 = 1007, 1007 + 26 = 1033, 1033 + 577 = 1610, 1610 +
            // 26 = 1636, and the last span ends at 1636 + 539 = 2175. Inserting or removing a
            // write without adjusting these values misaligns every later span.
            object[] traceParams;
            traceParams = new object[5];
            traceParams[0] = __w;
            traceParams[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams[2] = 466;
            traceParams[3] = 376;
            traceParams[4] = true;
            __PageInspector_BeginRenderTracing(traceParams);
            // Resource runs are consecutive. This one covers 523 to 899 (523 + 376), the next
            // starts at 899 and ends at 1476 (899 + 577), and the third starts at 1476.
            this.WriteUTF8ResourceString(@__w, 523, 376, true);
            // End receives only the writer, element 0, so a one-element array is enough. The
            // wrappers forward the array unchanged, and the helper's parameter list must accept
            // exactly what is passed.
            object[] traceParams1;
            traceParams1 = new object[1];
            traceParams1[0] = __w;
            __PageInspector_EndRenderTracing(traceParams1);
            // This span has flag false and length 26 because it covers the PathPrefix expression
            // rather than literal text. Literal spans in this method carry true.
            object[] traceParams2;
            traceParams2 = new object[5];
            traceParams2[0] = __w;
            traceParams2[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams2[2] = 842;
            traceParams2[3] = 26;
            traceParams2[4] = false;
            __PageInspector_BeginRenderTracing(traceParams2);
            // The prefix is written raw, without HTML or script encoding, into the middle of the
            // markup.
            @__w.Write(LS.General.PathPrefix());
            object[] traceParams3;
            traceParams3 = new object[1];
            traceParams3[0] = __w;
            __PageInspector_EndRenderTracing(traceParams3);
            object[] traceParams4;
            traceParams4 = new object[5];
            traceParams4[0] = __w;
            traceParams4[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams4[2] = 868;
            traceParams4[3] = 139;
            traceParams4[4] = true;
            __PageInspector_BeginRenderTracing(traceParams4);
            // This text is a fragment of client script. The quotes and concatenation belong to the
            // emitted script, not to this C# string. Changing a quote here changes the script the
            // browser parses.
            @__w.Write("configuration/AssetPages/AssetpagesActions.aspx?action=save&id=\" + this.id + \"&val=\" + this.value;\n" +
                    "        if (this.id == \"chkwol\") url = \"");
            object[] traceParams5;
            traceParams5 = new object[1];
            traceParams5[0] = __w;
            __PageInspector_EndRenderTracing(traceParams5);
            // This prefix span starts at 1007, exactly where the 139-character script literal that
            // began at 868 ends. The literal ends with an opening quote for url =, so the prefix
            // becomes the start of that script string.
            object[] traceParams6;
            traceParams6 = new object[5];
            traceParams6[0] = __w;
            traceParams6[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams6[2] = 1007;
            traceParams6[3] = 26;
            traceParams6[4] = false;
            __PageInspector_BeginRenderTracing(traceParams6);
            // The same prefix is inserted again for the alternate URL used when the element id is
            // "chkwol".
            @__w.Write(LS.General.PathPrefix());
            object[] traceParams7;
            traceParams7 = new object[1];
            traceParams7[0] = __w;
            __PageInspector_EndRenderTracing(traceParams7);
            object[] traceParams8;
            traceParams8 = new object[5];
            traceParams8[0] = __w;
            traceParams8[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams8[2] = 1033;
            traceParams8[3] = 577;
            traceParams8[4] = true;
            __PageInspector_BeginRenderTracing(traceParams8);
            this.WriteUTF8ResourceString(@__w, 899, 577, true);
            object[] traceParams9;
            traceParams9 = new object[1];
            traceParams9[0] = __w;
            __PageInspector_EndRenderTracing(traceParams9);
            object[] traceParams10;
            traceParams10 = new object[5];
            traceParams10[0] = __w;
            traceParams10[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams10[2] = 1610;
            traceParams10[3] = 26;
            traceParams10[4] = false;
            __PageInspector_BeginRenderTracing(traceParams10);
            // Third insertion of the prefix, between the 577-character and the 539-character
            // resource runs. Its source span, 1610 to 1636, abuts both of them.
            @__w.Write(LS.General.PathPrefix());
            object[] traceParams11;
            traceParams11 = new object[1];
            traceParams11[0] = __w;
            __PageInspector_EndRenderTracing(traceParams11);
            object[] traceParams12;
            traceParams12 = new object[5];
            traceParams12[0] = __w;
            traceParams12[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams12[2] = 1636;
            traceParams12[3] = 539;
            traceParams12[4] = true;
            __PageInspector_BeginRenderTracing(traceParams12);
            // This last HeadContent run covers 1476 to 2015 (1476 + 539), which is where
            // MainContent's first resource run begins. The two render methods together read the
            // resource without gaps or overlaps, so changing one run's length shifts every later
            // offset.
            this.WriteUTF8ResourceString(@__w, 1476, 539, true);
            object[] traceParams13;
            traceParams13 = new object[1];
            traceParams13[0] = __w;
            __PageInspector_EndRenderTracing(traceParams13);
        }
        
        /// <summary>
        /// The type is resolved without throwing. When the tracing assembly is absent it returns
        /// null, and both tracing helpers become no-ops.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // Both flags are false: a failed lookup returns null instead of throwing, and the name
            // is matched case-sensitively. The full assembly-qualified name, version and culture
            // included, must match for a non-null type.
            System.Type type = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.Tra" +
                    "ceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, " +
                    "Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((type != null)) {
                // GetMethod returns null if the helper name is absent. The null checks in the
                // Begin/End wrappers cover that case too.
                return type.GetMethod(helperName);
            }
            // Reached when the type cannot be loaded. The caller stores this null in a static
            // MethodInfo field that is assigned only by its initializer, so tracing stays off for
            // as long as this page type is loaded in the AppDomain.
            return null;
        }
        
        /// <summary>
        /// Invoked as a static call (null target) with the parameter array unchanged. Element 0 is
        /// the writer, 1 the source path, 2 the source offset, 3 the span length, and 4 is true for
        /// literal markup and false for code blocks.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            // The static field is assigned only by its initializer, so this check gives the same
            // answer on every call. When it is null, the call returns at once and rendering goes
            // on untouched.
            if ((global::ASP.configuration_assetpages_default_aspx.@__PageInspector_BeginRenderTracingMethod != null)) {
                // A null target is passed because the helper is resolved as a static method.
                // Invoke uses the array as the argument list and throws
                // TargetParameterCountException if the count does not fit. An exception raised
                // inside the helper comes back wrapped in TargetInvocationException and stops the
                // render.
                global::ASP.configuration_assetpages_default_aspx.@__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Closes the span opened by the preceding Begin call. Begin and End must stay paired
        /// around each write, including across loop and if boundaries.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            // Same guard as the Begin wrapper, but against its own static field. Begin and End are
            // looked up separately, so in principle one can be loaded while the other is null.
            // Each wrapper checks only its own method.
            if ((global::ASP.configuration_assetpages_default_aspx.@__PageInspector_EndRenderTracingMethod != null)) {
                global::ASP.configuration_assetpages_default_aspx.@__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Counterpart for the MainContent placeholder. The container's rendering is replaced by
        /// __RenderContent2, which writes the whole settings form and all four tables without
        /// building child controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
        }
        
        /// <summary>
        /// Renders the MainContent placeholder: the general settings, then four tables (asset
        /// states, asset actions, custom fields, vendor links). Each table is followed by its add
        /// and delete controls.
        /// </summary>
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Declared at method scope but assigned only in the QR code host block further down.
            // They do not affect any other section of the page.
            System.Uri rq;
            string currURL;
            object[] traceParams;
            traceParams = new object[5];
            traceParams[0] = __w;
            traceParams[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams[2] = 2267;
            traceParams[3] = 259;
            traceParams[4] = true;
            __PageInspector_BeginRenderTracing(traceParams);
            // Continues the resource exactly where HeadContent stopped, since 2015 is 1476 + 539.
            // The runs in this method then chain 2015 + 259 = 2274, 2274 + 306 = 2580, and so on
            // up to 7694 + 300 = 7994.
            this.WriteUTF8ResourceString(@__w, 2015, 259, true);
            object[] traceParams1;
            traceParams1 = new object[1];
            traceParams1[0] = __w;
            __PageInspector_EndRenderTracing(traceParams1);
            // Every Rows[0] read in this method goes to the same first row. Any further rows in
            // Tsysconfig are never shown, so the settings section assumes a single configuration
            // row.
            object[] traceParams2;
            traceParams2 = new object[5];
            traceParams2[0] = __w;
            traceParams2[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams2[2] = 2526;
            traceParams2[3] = 38;
            traceParams2[4] = false;
            __PageInspector_BeginRenderTracing(traceParams2);
            // Rows[0] requires Tsysconfig to hold at least one row. An empty table throws
            // IndexOutOfRangeException before any settings are shown.
            @__w.Write(HttpUtility.HtmlEncode(Tsysconfig.Rows[0]["Actionpath"]));
            object[] traceParams3;
            traceParams3 = new object[1];
            traceParams3[0] = __w;
            __PageInspector_EndRenderTracing(traceParams3);
            object[] traceParams4;
            traceParams4 = new object[5];
            traceParams4[0] = __w;
            traceParams4[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams4[2] = 2564;
            traceParams4[3] = 306;
            traceParams4[4] = true;
            __PageInspector_BeginRenderTracing(traceParams4);
            // Resource run 2274 to 2580 (2274 + 306) supplies the markup between the encoded
            // Actionpath value and the encoded wolport value.
            this.WriteUTF8ResourceString(@__w, 2274, 306, true);
            object[] traceParams5;
            traceParams5 = new object[1];
            traceParams5[0] = __w;
            __PageInspector_EndRenderTracing(traceParams5);
            // The wolport expression is a code span (flag false) of 35 characters. It starts at
            // 2870, right after the 306-character literal that began at 2564 (2564 + 306 = 2870).
            object[] traceParams6;
            traceParams6 = new object[5];
            traceParams6[0] = __w;
            traceParams6[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams6[2] = 2870;
            traceParams6[3] = 35;
            traceParams6[4] = false;
            __PageInspector_BeginRenderTracing(traceParams6);
            // HtmlEncode of a DBNull value writes an empty string, so a missing port renders as an
            // empty input value.
            @__w.Write(HttpUtility.HtmlEncode(Tsysconfig.Rows[0]["wolport"]));
            object[] traceParams7;
            traceParams7 = new object[1];
            traceParams7[0] = __w;
            __PageInspector_EndRenderTracing(traceParams7);
            object[] traceParams8;
            traceParams8 = new object[5];
            traceParams8[0] = __w;
            traceParams8[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams8[2] = 2905;
            traceParams8[3] = 178;
            traceParams8[4] = true;
            __PageInspector_BeginRenderTracing(traceParams8);
            // The leading quote and /> close the input element whose value attribute the encoded
            // wolport was written into, so that value and this literal must stay adjacent. The
            // rest opens the QR code section and its help link, whose icon src continues with the
            // prefix below.
            @__w.Write("\"/> \n\n</div>\n<br class=\"clear\"/>\n\n<div class=\"configbar\">QR Code <a href=" +
                    "\"http://help.vendor.example/kb/142/generating-qr-codes.html\" class=\"onlinehelp" +
                    "\" target=\"_blank\"><img src=\"");
            object[] traceParams9;
            traceParams9 = new object[1];
            traceParams9[0] = __w;
            __PageInspector_EndRenderTracing(traceParams9);
            object[] traceParams10;
            traceParams10 = new object[5];
            traceParams10[0] = __w;
            traceParams10[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams10[2] = 3083;
            traceParams10[3] = 25;
            traceParams10[4] = false;
            __PageInspector_BeginRenderTracing(traceParams10);
            // The prefix goes in front of images/linkext.png in the next literal to form the help
            // icon's src. This span is 25 characters long, where most prefix spans in this file
            // are 26.
            @__w.Write(LS.General.PathPrefix());
            object[] traceParams11;
            traceParams11 = new object[1];
            traceParams11[0] = __w;
            __PageInspector_EndRenderTracing(traceParams11);
            object[] traceParams12;
            traceParams12 = new object[5];
            traceParams12[0] = __w;
            traceParams12[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams12[2] = 3108;
            traceParams12[3] = 212;
            traceParams12[4] = true;
            __PageInspector_BeginRenderTracing(traceParams12);
            @__w.Write("images/linkext.png\" width=\"15\" height=\"10\" style=\"padding-right:2px;\"/>Online " +
                    "Help</a></div>\n<div class=\"content\">\n    <label style=\"display: block;float" +
                    ":left;width: 80px;margin-top: 4px;\">Hostname: </label>\n    ");
            object[] traceParams13;
            traceParams13 = new object[1];
            traceParams13[0] = __w;
            __PageInspector_EndRenderTracing(traceParams13);
            object[] traceParams14;
            traceParams14 = new object[5];
            traceParams14[0] = __w;
            traceParams14[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams14[2] = 3320;
            traceParams14[3] = 268;
            traceParams14[4] = false;
            __PageInspector_BeginRenderTracing(traceParams14);
            // The fallback host is built from the current request, so it reflects however the
            // browser reached the console.
            rq = HttpContext.Current.Request.Url;
            currURL = (rq.Scheme + (System.Uri.SchemeDelimiter + (rq.Host + (":" + (rq.Port + this.ResolveUrl("~/"))))));
            // A non-empty stored Qrcodehostname replaces the request-derived URL. DBNull and the
            // empty string both convert to "" and keep the fallback.
            if ((Tsysconfig.Rows[0]["Qrcodehostname"].ToString() != "")) {
                // The stored value is used verbatim, with no scheme check and no trailing-slash
                // normalization, so the input shows exactly what was saved.
                currURL = Tsysconfig.Rows[0]["Qrcodehostname"].ToString();
            }
            // Closes the 268-character code span opened at 3320 before the block. It covers both
            // the URL build and the stored-value override.
            object[] traceParams15;
            traceParams15 = new object[1];
            traceParams15[0] = __w;
            __PageInspector_EndRenderTracing(traceParams15);
            object[] traceParams16;
            traceParams16 = new object[5];
            traceParams16[0] = __w;
            traceParams16[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams16[2] = 3588;
            traceParams16[3] = 96;
            traceParams16[4] = true;
            __PageInspector_BeginRenderTracing(traceParams16);
            // Opens the input that the encoded currURL fills. Its id is the same as the
            // Qrcodehostname column name, and the value attribute is closed by the literal after
            // the encoded value.
            @__w.Write("\n   <input type=\"text\" class=\"savepost stylish\" style=\"width: 400px\" id=" +
                    "\"Qrcodehostname\" value=\"");
            object[] traceParams17;
            traceParams17 = new object[1];
            traceParams17[0] = __w;
            __PageInspector_EndRenderTracing(traceParams17);
            object[] traceParams18;
            traceParams18 = new object[5];
            traceParams18[0] = __w;
            traceParams18[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams18[2] = 3684;
            traceParams18[3] = 10;
            traceParams18[4] = false;
            __PageInspector_BeginRenderTracing(traceParams18);
            // The chosen value is HTML-encoded because it sits inside a quoted value attribute.
            @__w.Write(HttpUtility.HtmlEncode(currURL));
            object[] traceParams19;
            traceParams19 = new object[1];
            traceParams19[0] = __w;
            __PageInspector_EndRenderTracing(traceParams19);
            object[] traceParams20;
            traceParams20 = new object[5];
            traceParams20[0] = __w;
            traceParams20[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams20[2] = 3694;
            traceParams20[3] = 244;
            traceParams20[4] = true;
            __PageInspector_BeginRenderTracing(traceParams20);
            // Closes the host name input, then starts the Asset States section. The add button's
            // href targets AssetpagesActions.aspx with action=addassetstate, the same page that
            // the head script builds save URLs for, and its rel carries tblstates.
            @__w.Write("\"/> \n\n</div>\n<br class=\"clear\"/>\n\n<div class=\"configbar\">Asset States" +
                    "</div>\n  \n        <div class=\"content\">\n\n          <a href=\"Asset" +
                    "pagesActions.aspx?action=addassetstate\" title=\"Add asset state\" class=\"btn Ad" +
                    "dForm\" rel=\"tblstates\"><img src=\"");
            object[] traceParams21;
            traceParams21 = new object[1];
            traceParams21[0] = __w;
            __PageInspector_EndRenderTracing(traceParams21);
            object[] traceParams22;
            traceParams22 = new object[5];
            traceParams22[0] = __w;
            traceParams22[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams22[2] = 3938;
            traceParams22[3] = 26;
            traceParams22[4] = false;
            __PageInspector_BeginRenderTracing(traceParams22);
            @__w.Write(LS.General.PathPrefix());
            object[] traceParams23;
            traceParams23 = new object[1];
            traceParams23[0] = __w;
            __PageInspector_EndRenderTracing(traceParams23);
            object[] traceParams24;
            traceParams24 = new object[5];
            traceParams24[0] = __w;
            traceParams24[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams24[2] = 3964;
            traceParams24[3] = 558;
            traceParams24[4] = true;
            __PageInspector_BeginRenderTracing(traceParams24);
            // The resource runs continue from 2580 for 558 characters, then from 3138 for 308. The
            // path prefix is interleaved between them.
            this.WriteUTF8ResourceString(@__w, 2580, 558, true);
            object[] traceParams25;
            traceParams25 = new object[1];
            traceParams25[0] = __w;
            __PageInspector_EndRenderTracing(traceParams25);
            object[] traceParams26;
            traceParams26 = new object[5];
            traceParams26[0] = __w;
            traceParams26[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams26[2] = 4522;
            traceParams26[3] = 26;
            traceParams26[4] = false;
            __PageInspector_BeginRenderTracing(traceParams26);
            @__w.Write(LS.General.PathPrefix());
            object[] traceParams27;
            traceParams27 = new object[1];
            traceParams27[0] = __w;
            __PageInspector_EndRenderTracing(traceParams27);
            object[] traceParams28;
            traceParams28 = new object[5];
            traceParams28[0] = __w;
            traceParams28[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams28[2] = 4548;
            traceParams28[3] = 308;
            traceParams28[4] = true;
            __PageInspector_BeginRenderTracing(traceParams28);
            this.WriteUTF8ResourceString(@__w, 3138, 308, true);
            object[] traceParams29;
            traceParams29 = new object[1];
            traceParams29[0] = __w;
            __PageInspector_EndRenderTracing(traceParams29);
            object[] traceParams30;
            traceParams30 = new object[5];
            traceParams30[0] = __w;
            traceParams30[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams30[2] = 4856;
            traceParams30[3] = 26;
            traceParams30[4] = false;
            __PageInspector_BeginRenderTracing(traceParams30);
            // This prefix and the delete16.png literal after it finish a row that is rendered
            // before the data rows of the states table. That row ends with a delete icon, and the
            // foreach that follows appends one row per state after it.
            @__w.Write(LS.General.PathPrefix());
            object[] traceParams31;
            traceParams31 = new object[1];
            traceParams31[0] = __w;
            __PageInspector_EndRenderTracing(traceParams31);
            object[] traceParams32;
            traceParams32 = new object[5];
            traceParams32[0] = __w;
            traceParams32[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams32[2] = 4882;
            traceParams32[3] = 76;
            traceParams32[4] = true;
            __PageInspector_BeginRenderTracing(traceParams32);
            @__w.Write("images/delete16.png\" /></a></td>\n                    </tr>\n   " +
                    "              ");
            object[] traceParams33;
            traceParams33 = new object[1];
            traceParams33[0] = __w;
            __PageInspector_EndRenderTracing(traceParams33);
            // The span opened here (offset 4958, length 65) covers the foreach header. The first
            // End inside the body closes it. The body's last Begin (offset 5742, length 6) is
            // closed by the next iteration's first End, or by the End after the loop. With zero
            // rows, that End after the loop closes this span instead, so the calls stay paired
            // either way.
            object[] traceParams34;
            traceParams34 = new object[5];
            traceParams34[0] = __w;
            traceParams34[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams34[2] = 4958;
            traceParams34[3] = 65;
            traceParams34[4] = false;
            __PageInspector_BeginRenderTracing(traceParams34);
            // One table row per state. With no rows, only the header and the add-row template are
            // rendered.
            foreach (DataRow Thestate in DsStates.Rows) {
                object[] traceParams35;
                traceParams35 = new object[1];
                traceParams35[0] = __w;
                __PageInspector_EndRenderTracing(traceParams35);
                object[] traceParams36;
                traceParams36 = new object[5];
                traceParams36[0] = __w;
                traceParams36[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams36[2] = 5023;
                traceParams36[3] = 72;
                traceParams36[4] = true;
                __PageInspector_BeginRenderTracing(traceParams36);
                @__w.Write("\n                        <tr>\n                            <td><img src" +
                        "=\"");
                object[] traceParams37;
                traceParams37 = new object[1];
                traceParams37[0] = __w;
                __PageInspector_EndRenderTracing(traceParams37);
                object[] traceParams38;
                traceParams38 = new object[5];
                traceParams38[0] = __w;
                traceParams38[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams38[2] = 5095;
                traceParams38[3] = 26;
                traceParams38[4] = false;
                __PageInspector_BeginRenderTracing(traceParams38);
                // PathPrefix is called once per row for the tag_purple.png icon. Each state row
                // repeats the same prefixed image.
                @__w.Write(LS.General.PathPrefix());
                object[] traceParams39;
                traceParams39 = new object[1];
                traceParams39[0] = __w;
                __PageInspector_EndRenderTracing(traceParams39);
                object[] traceParams40;
                traceParams40 = new object[5];
                traceParams40[0] = __w;
                traceParams40[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams40[2] = 5121;
                traceParams40[3] = 101;
                traceParams40[4] = true;
                __PageInspector_BeginRenderTracing(traceParams40);
                // The class attribute is left open after required. The optional " lock" and then
                // the closing quote are appended after the check, so the cell's class is either
                // "required" or "required lock". For example, State 3 gives class="required lock"
                // and State 12 gives class="required".
                @__w.Write("images/tag_purple.png\" width=\"16\" height=\"16\" /></td>\n                  " +
                        "          <td class=\"required");
                object[] traceParams41;
                traceParams41 = new object[1];
                traceParams41[0] = __w;
                __PageInspector_EndRenderTracing(traceParams41);
                object[] traceParams42;
                traceParams42 = new object[5];
                traceParams42[0] = __w;
                traceParams42[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams42[2] = 5222;
                traceParams42[3] = 51;
                traceParams42[4] = false;
                __PageInspector_BeginRenderTracing(traceParams42);
                // int.Parse throws FormatException on an empty or non-numeric State, and
                // OverflowException beyond Int32. That stops rendering of the whole page.
                if ((int.Parse(Thestate["State"].ToString()) < 10)) {
                    // Inside the if, this End closes the condition's span (5222, 51). The Begin at
                    // the end of the block opens (5278, 7) for the closing brace, which the End
                    // after the block closes. When the condition is false, that same End closes
                    // the condition span instead, so Begin and End stay balanced on both paths.
                    object[] traceParams43;
                    traceParams43 = new object[1];
                    traceParams43[0] = __w;
                    __PageInspector_EndRenderTracing(traceParams43);
                    object[] traceParams44;
                    traceParams44 = new object[5];
                    traceParams44[0] = __w;
                    traceParams44[1] = @"/configuration/AssetPages/Default.aspx";
                    traceParams44[2] = 5273;
                    traceParams44[3] = 5;
                    traceParams44[4] = true;
                    __PageInspector_BeginRenderTracing(traceParams44);
                    // States numbered below 10 get the lock class on their name cell. The
                    // client-side editing keys off that class.
                    @__w.Write(" lock");
                    object[] traceParams45;
                    traceParams45 = new object[1];
                    traceParams45[0] = __w;
                    __PageInspector_EndRenderTracing(traceParams45);
                    object[] traceParams46;
                    traceParams46 = new object[5];
                    traceParams46[0] = __w;
                    traceParams46[1] = @"/configuration/AssetPages/Default.aspx";
                    traceParams46[2] = 5278;
                    traceParams46[3] = 7;
                    traceParams46[4] = false;
                    __PageInspector_BeginRenderTracing(traceParams46);
                }
                object[] traceParams47;
                traceParams47 = new object[1];
                traceParams47[0] = __w;
                __PageInspector_EndRenderTracing(traceParams47);
                object[] traceParams48;
                traceParams48 = new object[5];
                traceParams48[0] = __w;
                traceParams48[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams48[2] = 5285;
                traceParams48[3] = 19;
                traceParams48[4] = true;
                __PageInspector_BeginRenderTracing(traceParams48);
                // The axis attribute names the column each cell maps to when edited on the client.
                @__w.Write("\" axis=\"Statename\">");
                object[] traceParams49;
                traceParams49 = new object[1];
                traceParams49[0] = __w;
                __PageInspector_EndRenderTracing(traceParams49);
                object[] traceParams50;
                traceParams50 = new object[5];
                traceParams50[0] = __w;
                traceParams50[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams50[2] = 5304;
                traceParams50[3] = 32;
                traceParams50[4] = false;
                __PageInspector_BeginRenderTracing(traceParams50);
                // State names are stored free text, so they are HTML-encoded before entering the
                // cell.
                @__w.Write(HttpUtility.HtmlEncode(Thestate["Statename"].ToString()));
                object[] traceParams51;
                traceParams51 = new object[1];
                traceParams51[0] = __w;
                __PageInspector_EndRenderTracing(traceParams51);
                object[] traceParams52;
                traceParams52 = new object[5];
                traceParams52[0] = __w;
                traceParams52[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams52[2] = 5336;
                traceParams52[3] = 65;
                traceParams52[4] = true;
                __PageInspector_BeginRenderTracing(traceParams52);
                // The State cell carries class dummy, not required, and its axis is State. The
                // number shown here is the same value that decides the lock class and the delete
                // link.
                @__w.Write("</td>\n                            <td class=\"dummy\" axis=\"State\">");
                object[] traceParams53;
                traceParams53 = new object[1];
                traceParams53[0] = __w;
                __PageInspector_EndRenderTracing(traceParams53);
                object[] traceParams54;
                traceParams54 = new object[5];
                traceParams54[0] = __w;
                traceParams54[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams54[2] = 5401;
                traceParams54[3] = 28;
                traceParams54[4] = false;
                __PageInspector_BeginRenderTracing(traceParams54);
                // Encoded from the same string that int.Parse accepted, so the cell can differ
                // from the integer used in the checks. If the column holds text such as " 12", the
                // cell shows the leading space while the checks see 12.
                @__w.Write(HttpUtility.HtmlEncode(Thestate["State"].ToString()));
                object[] traceParams55;
                traceParams55 = new object[1];
                traceParams55[0] = __w;
                __PageInspector_EndRenderTracing(traceParams55);
                object[] traceParams56;
                traceParams56 = new object[5];
                traceParams56[0] = __w;
                traceParams56[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams56[2] = 5429;
                traceParams56[3] = 78;
                traceParams56[4] = true;
                __PageInspector_BeginRenderTracing(traceParams56);
                // The action cell always gets class lock, whatever the State value. Only its
                // content changes, between a delete link and nothing.
                @__w.Write("</td>\n                            <td style=\"text-align: center\" class=\"lock" +
                        "\">");
                object[] traceParams57;
                traceParams57 = new object[1];
                traceParams57[0] = __w;
                __PageInspector_EndRenderTracing(traceParams57);
                object[] traceParams58;
                traceParams58 = new object[5];
                traceParams58[0] = __w;
                traceParams58[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams58[2] = 5507;
                traceParams58[3] = 51;
                traceParams58[4] = false;
                __PageInspector_BeginRenderTracing(traceParams58);
                // This is the complement of the check above: states 10 and up get a delete link,
                // states 0 to 9 never do. For example, State 9 is locked with no delete link, and
                // State 10 is editable with a delete link.
                if ((int.Parse(Thestate["State"].ToString()) > 9)) {
                    object[] traceParams59;
                    traceParams59 = new object[1];
                    traceParams59[0] = __w;
                    __PageInspector_EndRenderTracing(traceParams59);
                    object[] traceParams60;
                    traceParams60 = new object[5];
                    traceParams60[0] = __w;
                    traceParams60[1] = @"/configuration/AssetPages/Default.aspx";
                    traceParams60[2] = 5558;
                    traceParams60[3] = 70;
                    traceParams60[4] = true;
                    __PageInspector_BeginRenderTracing(traceParams60);
                    // The rel value tells the client which list the delete applies to. Each table
                    // uses its own rel.
                    @__w.Write("<a href=\"#\" rel=\"delstates\" class=\"table-action-deletelink\"><img src=\"");
                    object[] traceParams61;
                    traceParams61 = new object[1];
                    traceParams61[0] = __w;
                    __PageInspector_EndRenderTracing(traceParams61);
                    object[] traceParams62;
                    traceParams62 = new object[5];
                    traceParams62[0] = __w;
                    traceParams62[1] = @"/configuration/AssetPages/Default.aspx";
                    traceParams62[2] = 5628;
                    traceParams62[3] = 26;
                    traceParams62[4] = false;
                    __PageInspector_BeginRenderTracing(traceParams62);
                    @__w.Write(LS.General.PathPrefix());
                    object[] traceParams63;
                    traceParams63 = new object[1];
                    traceParams63[0] = __w;
                    __PageInspector_EndRenderTracing(traceParams63);
                    object[] traceParams64;
                    traceParams64 = new object[5];
                    traceParams64[0] = __w;
                    traceParams64[1] = @"/configuration/AssetPages/Default.aspx";
                    traceParams64[2] = 5654;
                    traceParams64[3] = 27;
                    traceParams64[4] = true;
                    __PageInspector_BeginRenderTracing(traceParams64);
                    @__w.Write("images/delete16.png\" /></a>");
                    object[] traceParams65;
                    traceParams65 = new object[1];
                    traceParams65[0] = __w;
                    __PageInspector_EndRenderTracing(traceParams65);
                    object[] traceParams66;
                    traceParams66 = new object[5];
                    traceParams66[0] = __w;
                    traceParams66[1] = @"/configuration/AssetPages/Default.aspx";
                    traceParams66[2] = 5681;
                    traceParams66[3] = 7;
                    traceParams66[4] = false;
                    __PageInspector_BeginRenderTracing(traceParams66);
                }
                object[] traceParams67;
                traceParams67 = new object[1];
                traceParams67[0] = __w;
                __PageInspector_EndRenderTracing(traceParams67);
                object[] traceParams68;
                traceParams68 = new object[5];
                traceParams68[0] = __w;
                traceParams68[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams68[2] = 5688;
                traceParams68[3] = 54;
                traceParams68[4] = true;
                __PageInspector_BeginRenderTracing(traceParams68);
                // Closes the state row. The trailing whitespace is part of the emitted markup, and
                // the body's last Begin follows it to cover the loop's closing brace.
                @__w.Write("</td>\n                        </tr>\n       " +
                        "           ");
                object[] traceParams69;
                traceParams69 = new object[1];
                traceParams69[0] = __w;
                __PageInspector_EndRenderTracing(traceParams69);
                object[] traceParams70;
                traceParams70 = new object[5];
                traceParams70[0] = __w;
                traceParams70[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams70[2] = 5742;
                traceParams70[3] = 6;
                traceParams70[4] = false;
                __PageInspector_BeginRenderTracing(traceParams70);
            }
            // After the loop, this End closes either the last row's closing-brace span or, when
            // DsStates has no rows, the span opened before the foreach.
            object[] traceParams71;
            traceParams71 = new object[1];
            traceParams71[0] = __w;
            __PageInspector_EndRenderTracing(traceParams71);
            object[] traceParams72;
            traceParams72 = new object[5];
            traceParams72[0] = __w;
            traceParams72[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams72[2] = 5748;
            traceParams72[3] = 451;
            traceParams72[4] = true;
            __PageInspector_BeginRenderTracing(traceParams72);
            // The markup between the state rows and the action rows comes from four resource runs,
            // 3446 + 451, 3897 + 497, 4394 + 822 and 5216 + 830. The prefix is written between
            // each pair of runs, and a literal ending in delete16.png closes the section's leading
            // row.
            this.WriteUTF8ResourceString(@__w, 3446, 451, true);
            object[] traceParams73;
            traceParams73 = new object[1];
            traceParams73[0] = __w;
            __PageInspector_EndRenderTracing(traceParams73);
            object[] traceParams74;
            traceParams74 = new object[5];
            traceParams74[0] = __w;
            traceParams74[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams74[2] = 6199;
            traceParams74[3] = 25;
            traceParams74[4] = false;
            __PageInspector_BeginRenderTracing(traceParams74);
            @__w.Write(LS.General.PathPrefix());
            object[] traceParams75;
            traceParams75 = new object[1];
            traceParams75[0] = __w;
            __PageInspector_EndRenderTracing(traceParams75);
            object[] traceParams76;
            traceParams76 = new object[5];
            traceParams76[0] = __w;
            traceParams76[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams76[2] = 6224;
            traceParams76[3] = 497;
            traceParams76[4] = true;
            __PageInspector_BeginRenderTracing(traceParams76);
            this.WriteUTF8ResourceString(@__w, 3897, 497, true);
            object[] traceParams77;
            traceParams77 = new object[1];
            traceParams77[0] = __w;
            __PageInspector_EndRenderTracing(traceParams77);
            object[] traceParams78;
            traceParams78 = new object[5];
            traceParams78[0] = __w;
            traceParams78[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams78[2] = 6721;
            traceParams78[3] = 26;
            traceParams78[4] = false;
            __PageInspector_BeginRenderTracing(traceParams78);
            @__w.Write(LS.General.PathPrefix());
            object[] traceParams79;
            traceParams79 = new object[1];
            traceParams79[0] = __w;
            __PageInspector_EndRenderTracing(traceParams79);
            object[] traceParams80;
            traceParams80 = new object[5];
            traceParams80[0] = __w;
            traceParams80[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams80[2] = 6747;
            traceParams80[3] = 822;
            traceParams80[4] = true;
            __PageInspector_BeginRenderTracing(traceParams80);
            this.WriteUTF8ResourceString(@__w, 4394, 822, true);
            object[] traceParams81;
            traceParams81 = new object[1];
            traceParams81[0] = __w;
            __PageInspector_EndRenderTracing(traceParams81);
            object[] traceParams82;
            traceParams82 = new object[5];
            traceParams82[0] = __w;
            traceParams82[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams82[2] = 7569;
            traceParams82[3] = 26;
            traceParams82[4] = false;
            __PageInspector_BeginRenderTracing(traceParams82);
            @__w.Write(LS.General.PathPrefix());
            object[] traceParams83;
            traceParams83 = new object[1];
            traceParams83[0] = __w;
            __PageInspector_EndRenderTracing(traceParams83);
            object[] traceParams84;
            traceParams84 = new object[5];
            traceParams84[0] = __w;
            traceParams84[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams84[2] = 7595;
            traceParams84[3] = 830;
            traceParams84[4] = true;
            __PageInspector_BeginRenderTracing(traceParams84);
            this.WriteUTF8ResourceString(@__w, 5216, 830, true);
            object[] traceParams85;
            traceParams85 = new object[1];
            traceParams85[0] = __w;
            __PageInspector_EndRenderTracing(traceParams85);
            object[] traceParams86;
            traceParams86 = new object[5];
            traceParams86[0] = __w;
            traceParams86[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams86[2] = 8425;
            traceParams86[3] = 26;
            traceParams86[4] = false;
            __PageInspector_BeginRenderTracing(traceParams86);
            @__w.Write(LS.General.PathPrefix());
            object[] traceParams87;
            traceParams87 = new object[1];
            traceParams87[0] = __w;
            __PageInspector_EndRenderTracing(traceParams87);
            object[] traceParams88;
            traceParams88 = new object[5];
            traceParams88[0] = __w;
            traceParams88[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams88[2] = 8451;
            traceParams88[3] = 77;
            traceParams88[4] = true;
            __PageInspector_BeginRenderTracing(traceParams88);
            // As in the states section, this literal finishes the row rendered before the action
            // rows. That row ends with a delete icon and a closed tr, and the foreach that follows
            // appends the data rows after it.
            @__w.Write("images/delete16.png\" /></a></td>\n                    </tr> \n        " +
                    "         ");
            object[] traceParams89;
            traceParams89 = new object[1];
            traceParams89[0] = __w;
            __PageInspector_EndRenderTracing(traceParams89);
            object[] traceParams90;
            traceParams90 = new object[5];
            traceParams90[0] = __w;
            traceParams90[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams90[2] = 8528;
            traceParams90[3] = 47;
            traceParams90[4] = false;
            __PageInspector_BeginRenderTracing(traceParams90);
            // One row per asset action. The icon select inside each row lists every file in
            // Iconlist.
            foreach (DataRow thesys in Tsysactions.Rows) {
                object[] traceParams91;
                traceParams91 = new object[1];
                traceParams91[0] = __w;
                __PageInspector_EndRenderTracing(traceParams91);
                object[] traceParams92;
                traceParams92 = new object[5];
                traceParams92[0] = __w;
                traceParams92[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams92[2] = 8575;
                traceParams92[3] = 70;
                traceParams92[4] = true;
                __PageInspector_BeginRenderTracing(traceParams92);
                @__w.Write("\n                        <tr>\n                          <td><im" +
                        "g src=\"");
                object[] traceParams93;
                traceParams93 = new object[1];
                traceParams93[0] = __w;
                __PageInspector_EndRenderTracing(traceParams93);
                object[] traceParams94;
                traceParams94 = new object[5];
                traceParams94[0] = __w;
                traceParams94[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams94[2] = 8645;
                traceParams94[3] = 26;
                traceParams94[4] = false;
                __PageInspector_BeginRenderTracing(traceParams94);
                // The action icon src is built from three parts: the prefix, then "actions/", then
                // the encoded icon name. For an icon stored as ping.png, the src is the prefix
                // followed by actions/ping.png.
                @__w.Write(LS.General.PathPrefix());
                object[] traceParams95;
                traceParams95 = new object[1];
                traceParams95[0] = __w;
                __PageInspector_EndRenderTracing(traceParams95);
                object[] traceParams96;
                traceParams96 = new object[5];
                traceParams96[0] = __w;
                traceParams96[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams96[2] = 8671;
                traceParams96[3] = 8;
                traceParams96[4] = true;
                __PageInspector_BeginRenderTracing(traceParams96);
                // Action icons are served from the actions folder below the path prefix. The
                // stored value is a file name only.
                @__w.Write("actions/");
                object[] traceParams97;
                traceParams97 = new object[1];
                traceParams97[0] = __w;
                __PageInspector_EndRenderTracing(traceParams97);
                object[] traceParams98;
                traceParams98 = new object[5];
                traceParams98[0] = __w;
                traceParams98[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams98[2] = 8679;
                traceParams98[3] = 27;
                traceParams98[4] = false;
                __PageInspector_BeginRenderTracing(traceParams98);
                // The icon file name is encoded because it is stored text placed inside a src
                // attribute.
                @__w.Write(HttpUtility.HtmlEncode(thesys["icon"].ToString()));
                object[] traceParams99;
                traceParams99 = new object[1];
                traceParams99[0] = __w;
                __PageInspector_EndRenderTracing(traceParams99);
                object[] traceParams100;
                traceParams100 = new object[5];
                traceParams100[0] = __w;
                traceParams100[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams100[2] = 8706;
                traceParams100[3] = 101;
                traceParams100[4] = true;
                __PageInspector_BeginRenderTracing(traceParams100);
                // The Description cell has class required and axis Description. The Action cell
                // after it carries only its axis, so only Description is marked mandatory for the
                // client.
                @__w.Write("\" width=\"16\" height=\"16\" /></td>\n                            <td class=" +
                        "\"required\" axis=\"Description\">");
                object[] traceParams101;
                traceParams101 = new object[1];
                traceParams101[0] = __w;
                __PageInspector_EndRenderTracing(traceParams101);
                object[] traceParams102;
                traceParams102 = new object[5];
                traceParams102[0] = __w;
                traceParams102[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams102[2] = 8807;
                traceParams102[3] = 34;
                traceParams102[4] = false;
                __PageInspector_BeginRenderTracing(traceParams102);
                // Description and Action are both converted with ToString before encoding, so a
                // DBNull column renders as an empty cell and never throws.
                @__w.Write(HttpUtility.HtmlEncode(thesys["Description"].ToString()));
                object[] traceParams103;
                traceParams103 = new object[1];
                traceParams103[0] = __w;
                __PageInspector_EndRenderTracing(traceParams103);
                object[] traceParams104;
                traceParams104 = new object[5];
                traceParams104[0] = __w;
                traceParams104[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams104[2] = 8841;
                traceParams104[3] = 53;
                traceParams104[4] = true;
                __PageInspector_BeginRenderTracing(traceParams104);
                @__w.Write("</td>\n                            <td axis=\"aAction\">");
                object[] traceParams105;
                traceParams105 = new object[1];
                traceParams105[0] = __w;
                __PageInspector_EndRenderTracing(traceParams105);
                object[] traceParams106;
                traceParams106 = new object[5];
                traceParams106[0] = __w;
                traceParams106[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams106[2] = 8894;
                traceParams106[3] = 29;
                traceParams106[4] = false;
                __PageInspector_BeginRenderTracing(traceParams106);
                // The row is read as "icon" for the image and as "Icon" in the selection check.
                // DataRow column names resolve case-insensitively when only one column matches, so
                // both reach the same column.
                @__w.Write(HttpUtility.HtmlEncode(thesys["Action"].ToString()));
                object[] traceParams107;
                traceParams107 = new object[1];
                traceParams107[0] = __w;
                __PageInspector_EndRenderTracing(traceParams107);
                object[] traceParams108;
                traceParams108 = new object[5];
                traceParams108[0] = __w;
                traceParams108[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams108[2] = 8923;
                traceParams108[3] = 95;
                traceParams108[4] = true;
                __PageInspector_BeginRenderTracing(traceParams108);
                // The select is named Icon, and its option values are bare file names, the same
                // form used after actions/ in the row's image src.
                @__w.Write("</td>\n                            <td><select title=\"Icon\" name=\"Icon\" s" +
                        "tyle=\"font-size:11px;\">");
                object[] traceParams109;
                traceParams109 = new object[1];
                traceParams109[0] = __w;
                __PageInspector_EndRenderTracing(traceParams109);
                object[] traceParams110;
                traceParams110 = new object[5];
                traceParams110[0] = __w;
                traceParams110[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams110[2] = 9018;
                traceParams110[3] = 120;
                traceParams110[4] = false;
                __PageInspector_BeginRenderTracing(traceParams110);
                // Iconlist is walked once per action row. For example, 20 actions and 50 icon
                // files render 1000 option elements.
                foreach (System.IO.FileInfo imglist in Iconlist) {
                    // Thumbs.db is skipped by exact, case-sensitive name, so a differently cased
                    // copy would still be listed.
                    if ((imglist.Name != "Thumbs.db")) {
                        // This End closes the span (9018, 120) opened before the icon loop, or on
                        // later passes the span (9294, 7) left open by the previous file. A
                        // skipped Thumbs.db entry writes nothing and leaves the open span
                        // untouched, so the pairing still holds.
                        object[] traceParams111;
                        traceParams111 = new object[1];
                        traceParams111[0] = __w;
                        __PageInspector_EndRenderTracing(traceParams111);
                        object[] traceParams112;
                        traceParams112 = new object[5];
                        traceParams112[0] = __w;
                        traceParams112[1] = @"/configuration/AssetPages/Default.aspx";
                        traceParams112[2] = 9138;
                        traceParams112[3] = 44;
                        traceParams112[4] = true;
                        __PageInspector_BeginRenderTracing(traceParams112);
                        @__w.Write("\n                            <option value=\"");
                        object[] traceParams113;
                        traceParams113 = new object[1];
                        traceParams113[0] = __w;
                        __PageInspector_EndRenderTracing(traceParams113);
                        object[] traceParams114;
                        traceParams114 = new object[5];
                        traceParams114[0] = __w;
                        traceParams114[1] = @"/configuration/AssetPages/Default.aspx";
                        traceParams114[2] = 9182;
                        traceParams114[3] = 15;
                        traceParams114[4] = false;
                        __PageInspector_BeginRenderTracing(traceParams114);
                        // The file name appears twice in each option, once as the value and once
                        // as the visible text, both encoded. FileInfo.Name is the name without any
                        // directory part.
                        @__w.Write(HttpUtility.HtmlEncode(imglist.Name));
                        object[] traceParams115;
                        traceParams115 = new object[1];
                        traceParams115[0] = __w;
                        __PageInspector_EndRenderTracing(traceParams115);
                        object[] traceParams116;
                        traceParams116 = new object[5];
                        traceParams116[0] = __w;
                        traceParams116[1] = @"/configuration/AssetPages/Default.aspx";
                        traceParams116[2] = 9197;
                        traceParams116[3] = 2;
                        traceParams116[4] = true;
                        __PageInspector_BeginRenderTracing(traceParams116);
                        @__w.Write("\" ");
                        object[] traceParams117;
                        traceParams117 = new object[1];
                        traceParams117[0] = __w;
                        __PageInspector_EndRenderTracing(traceParams117);
                        object[] traceParams118;
                        traceParams118 = new object[5];
                        traceParams118[0] = __w;
                        traceParams118[1] = @"/configuration/AssetPages/Default.aspx";
                        traceParams118[2] = 9199;
                        traceParams118[3] = 45;
                        traceParams118[4] = false;
                        __PageInspector_BeginRenderTracing(traceParams118);
                        // Selection is an exact string match between the stored icon and the file
                        // name. A case difference leaves no option selected, and the browser then
                        // shows the first option.
                        if ((thesys["Icon"].ToString() == imglist.Name)) {
                            object[] traceParams119;
                            traceParams119 = new object[1];
                            traceParams119[0] = __w;
                            __PageInspector_EndRenderTracing(traceParams119);
                            object[] traceParams120;
                            traceParams120 = new object[5];
                            traceParams120[0] = __w;
                            traceParams120[1] = @"/configuration/AssetPages/Default.aspx";
                            traceParams120[2] = 9244;
                            traceParams120[3] = 20;
                            traceParams120[4] = true;
                            __PageInspector_BeginRenderTracing(traceParams120);
                            // At most one option per row gets this attribute when the names in
                            // Iconlist are distinct. With duplicate names, each matching option is
                            // marked, and the browser decides which one is shown.
                            @__w.Write(" selected=\'selected\'");
                            object[] traceParams121;
                            traceParams121 = new object[1];
                            traceParams121[0] = __w;
                            __PageInspector_EndRenderTracing(traceParams121);
                            object[] traceParams122;
                            traceParams122 = new object[5];
                            traceParams122[0] = __w;
                            traceParams122[1] = @"/configuration/AssetPages/Default.aspx";
                            traceParams122[2] = 9264;
                            traceParams122[3] = 5;
                            traceParams122[4] = false;
                            __PageInspector_BeginRenderTracing(traceParams122);
                        }
                        object[] traceParams123;
                        traceParams123 = new object[1];
                        traceParams123[0] = __w;
                        __PageInspector_EndRenderTracing(traceParams123);
                        object[] traceParams124;
                        traceParams124 = new object[5];
                        traceParams124[0] = __w;
                        traceParams124[1] = @"/configuration/AssetPages/Default.aspx";
                        traceParams124[2] = 9269;
                        traceParams124[3] = 1;
                        traceParams124[4] = true;
                        __PageInspector_BeginRenderTracing(traceParams124);
                        @__w.Write(">");
                        object[] traceParams125;
                        traceParams125 = new object[1];
                        traceParams125[0] = __w;
                        __PageInspector_EndRenderTracing(traceParams125);
                        object[] traceParams126;
                        traceParams126 = new object[5];
                        traceParams126[0] = __w;
                        traceParams126[1] = @"/configuration/AssetPages/Default.aspx";
                        traceParams126[2] = 9270;
                        traceParams126[3] = 15;
                        traceParams126[4] = false;
                        __PageInspector_BeginRenderTracing(traceParams126);
                        @__w.Write(HttpUtility.HtmlEncode(imglist.Name));
                        object[] traceParams127;
                        traceParams127 = new object[1];
                        traceParams127[0] = __w;
                        __PageInspector_EndRenderTracing(traceParams127);
                        object[] traceParams128;
                        traceParams128 = new object[5];
                        traceParams128[0] = __w;
                        traceParams128[1] = @"/configuration/AssetPages/Default.aspx";
                        traceParams128[2] = 9285;
                        traceParams128[3] = 9;
                        traceParams128[4] = true;
                        __PageInspector_BeginRenderTracing(traceParams128);
                        @__w.Write("</option>");
                        object[] traceParams129;
                        traceParams129 = new object[1];
                        traceParams129[0] = __w;
                        __PageInspector_EndRenderTracing(traceParams129);
                        object[] traceParams130;
                        traceParams130 = new object[5];
                        traceParams130[0] = __w;
                        traceParams130[1] = @"/configuration/AssetPages/Default.aspx";
                        traceParams130[2] = 9294;
                        traceParams130[3] = 7;
                        traceParams130[4] = false;
                        __PageInspector_BeginRenderTracing(traceParams130);
                    }
                }
                // Closes the span left open by the last icon option. When Iconlist is empty or
                // holds only Thumbs.db, it closes the span opened before the icon loop instead,
                // and the select renders with no options.
                object[] traceParams131;
                traceParams131 = new object[1];
                traceParams131[0] = __w;
                __PageInspector_EndRenderTracing(traceParams131);
                object[] traceParams132;
                traceParams132 = new object[5];
                traceParams132[0] = __w;
                traceParams132[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams132[2] = 9301;
                traceParams132[3] = 117;
                traceParams132[4] = true;
                __PageInspector_BeginRenderTracing(traceParams132);
                @__w.Write("</select>\n                            </td>\n                            <td " +
                        "class=\"digits required\" axis=\"Sortorder\">");
                object[] traceParams133;
                traceParams133 = new object[1];
                traceParams133[0] = __w;
                __PageInspector_EndRenderTracing(traceParams133);
                object[] traceParams134;
                traceParams134 = new object[5];
                traceParams134[0] = __w;
                traceParams134[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams134[2] = 9418;
                traceParams134[3] = 32;
                traceParams134[4] = false;
                __PageInspector_BeginRenderTracing(traceParams134);
                // Sortorder is written as stored. The digits and required classes on the cell
                // drive client validation, not server parsing.
                @__w.Write(HttpUtility.HtmlEncode(thesys["Sortorder"].ToString()));
                object[] traceParams135;
                traceParams135 = new object[1];
                traceParams135[0] = __w;
                __PageInspector_EndRenderTracing(traceParams135);
                object[] traceParams136;
                traceParams136 = new object[5];
                traceParams136[0] = __w;
                traceParams136[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams136[2] = 9450;
                traceParams136[3] = 104;
                traceParams136[4] = true;
                __PageInspector_BeginRenderTracing(traceParams136);
                // The checkbox tag is left open after type="checkbox" and a space. The
                // ConvertChecked result is inserted as-is before the closing " />", so it has to
                // be attribute text or empty.
                @__w.Write("</td>\n                            <td style=\"text-align: center\"><input" +
                        " title=\"enabled\" type=\"checkbox\" ");
                object[] traceParams137;
                traceParams137 = new object[1];
                traceParams137[0] = __w;
                __PageInspector_EndRenderTracing(traceParams137);
                object[] traceParams138;
                traceParams138 = new object[5];
                traceParams138[0] = __w;
                traceParams138[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams138[2] = 9554;
                traceParams138[3] = 47;
                traceParams138[4] = false;
                __PageInspector_BeginRenderTracing(traceParams138);
                // Each flag column renders its checkbox state from the stored value. The four
                // flags are handled the same way.
                @__w.Write(this.ConvertChecked(thesys["enabled"].ToString()));
                object[] traceParams139;
                traceParams139 = new object[1];
                traceParams139[0] = __w;
                __PageInspector_EndRenderTracing(traceParams139);
                object[] traceParams140;
                traceParams140 = new object[5];
                traceParams140[0] = __w;
                traceParams140[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams140[2] = 9601;
                traceParams140[3] = 112;
                traceParams140[4] = true;
                __PageInspector_BeginRenderTracing(traceParams140);
                @__w.Write(" /></td>\n                            <td style=\"text-align: center\"><inp" +
                        "ut title=\"confirmation\" type=\"checkbox\" ");
                object[] traceParams141;
                traceParams141 = new object[1];
                traceParams141[0] = __w;
                __PageInspector_EndRenderTracing(traceParams141);
                object[] traceParams142;
                traceParams142 = new object[5];
                traceParams142[0] = __w;
                traceParams142[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams142[2] = 9713;
                traceParams142[3] = 52;
                traceParams142[4] = false;
                __PageInspector_BeginRenderTracing(traceParams142);
                // The confirmation flag repeats that pattern. The checkbox's title names its
                // column, and the ConvertChecked result is written unencoded between
                // type="checkbox" and the closing />.
                @__w.Write(this.ConvertChecked(thesys["confirmation"].ToString()));
                object[] traceParams143;
                traceParams143 = new object[1];
                traceParams143[0] = __w;
                __PageInspector_EndRenderTracing(traceParams143);
                object[] traceParams144;
                traceParams144 = new object[5];
                traceParams144[0] = __w;
                traceParams144[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams144[2] = 9765;
                traceParams144[3] = 108;
                traceParams144[4] = true;
                __PageInspector_BeginRenderTracing(traceParams144);
                @__w.Write(" /></td>\n                            <td style=\"text-align: center\"><inp" +
                        "ut title=\"advanced\" type=\"checkbox\" ");
                object[] traceParams145;
                traceParams145 = new object[1];
                traceParams145[0] = __w;
                __PageInspector_EndRenderTracing(traceParams145);
                object[] traceParams146;
                traceParams146 = new object[5];
                traceParams146[0] = __w;
                traceParams146[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams146[2] = 9873;
                traceParams146[3] = 48;
                traceParams146[4] = false;
                __PageInspector_BeginRenderTracing(traceParams146);
                // The advanced flag follows the same layout. Only the column read and the title
                // attribute change between the four flag cells.
                @__w.Write(this.ConvertChecked(thesys["advanced"].ToString()));
                object[] traceParams147;
                traceParams147 = new object[1];
                traceParams147[0] = __w;
                __PageInspector_EndRenderTracing(traceParams147);
                object[] traceParams148;
                traceParams148 = new object[5];
                traceParams148[0] = __w;
                traceParams148[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams148[2] = 9921;
                traceParams148[3] = 111;
                traceParams148[4] = true;
                __PageInspector_BeginRenderTracing(traceParams148);
                @__w.Write(" /></td>\n                            <td style=\"text-align: center\"><inp" +
                        "ut title=\"ishyperlink\" type=\"checkbox\" ");
                object[] traceParams149;
                traceParams149 = new object[1];
                traceParams149[0] = __w;
                __PageInspector_EndRenderTracing(traceParams149);
                object[] traceParams150;
                traceParams150 = new object[5];
                traceParams150[0] = __w;
                traceParams150[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams150[2] = 10032;
                traceParams150[3] = 51;
                traceParams150[4] = false;
                __PageInspector_BeginRenderTracing(traceParams150);
                // ishyperlink is the last of the four flag columns. The literal after it closes
                // this checkbox and opens the row's delete cell.
                @__w.Write(this.ConvertChecked(thesys["ishyperlink"].ToString()));
                object[] traceParams151;
                traceParams151 = new object[1];
                traceParams151[0] = __w;
                __PageInspector_EndRenderTracing(traceParams151);
                object[] traceParams152;
                traceParams152 = new object[5];
                traceParams152[0] = __w;
                traceParams152[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams152[2] = 10083;
                traceParams152[3] = 143;
                traceParams152[4] = true;
                __PageInspector_BeginRenderTracing(traceParams152);
                // Every action row gets a delete link with rel deltsysactions. Unlike the states
                // table, no value check decides whether an action can be deleted.
                @__w.Write(" /></td>\n                            <td style=\"text-align: center\"><a " +
                        "href=\"#\" rel=\"deltsysactions\" class=\"table-action-deletelink\"><img src=\"");
                object[] traceParams153;
                traceParams153 = new object[1];
                traceParams153[0] = __w;
                __PageInspector_EndRenderTracing(traceParams153);
                object[] traceParams154;
                traceParams154 = new object[5];
                traceParams154[0] = __w;
                traceParams154[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams154[2] = 10226;
                traceParams154[3] = 26;
                traceParams154[4] = false;
                __PageInspector_BeginRenderTracing(traceParams154);
                @__w.Write(LS.General.PathPrefix());
                object[] traceParams155;
                traceParams155 = new object[1];
                traceParams155[0] = __w;
                __PageInspector_EndRenderTracing(traceParams155);
                object[] traceParams156;
                traceParams156 = new object[5];
                traceParams156[0] = __w;
                traceParams156[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams156[2] = 10252;
                traceParams156[3] = 81;
                traceParams156[4] = true;
                __PageInspector_BeginRenderTracing(traceParams156);
                @__w.Write("images/delete16.png\" /></a></td>\n                        </tr>\n       " +
                        "           ");
                object[] traceParams157;
                traceParams157 = new object[1];
                traceParams157[0] = __w;
                __PageInspector_EndRenderTracing(traceParams157);
                object[] traceParams158;
                traceParams158 = new object[5];
                traceParams158[0] = __w;
                traceParams158[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams158[2] = 10333;
                traceParams158[3] = 6;
                traceParams158[4] = false;
                __PageInspector_BeginRenderTracing(traceParams158);
            }
            // Closes the last action row's closing-brace span, or the span opened before the
            // foreach when Tsysactions has no rows.
            object[] traceParams159;
            traceParams159 = new object[1];
            traceParams159[0] = __w;
            __PageInspector_EndRenderTracing(traceParams159);
            object[] traceParams160;
            traceParams160 = new object[5];
            traceParams160[0] = __w;
            traceParams160[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams160[2] = 10339;
            traceParams160[3] = 730;
            traceParams160[4] = true;
            __PageInspector_BeginRenderTracing(traceParams160);
            // Resource run 6046 to 6776 (6046 + 730) carries all the markup between the action
            // rows and the custom field rows. No prefix is written between them, unlike the
            // earlier sections.
            this.WriteUTF8ResourceString(@__w, 6046, 730, true);
            object[] traceParams161;
            traceParams161 = new object[1];
            traceParams161[0] = __w;
            __PageInspector_EndRenderTracing(traceParams161);
            object[] traceParams162;
            traceParams162 = new object[5];
            traceParams162[0] = __w;
            traceParams162[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams162[2] = 11069;
            traceParams162[3] = 72;
            traceParams162[4] = false;
            __PageInspector_BeginRenderTracing(traceParams162);
            // One row per custom field. Its Type select lists every entry of CustomFieldTypes.
            foreach (DataRow thecustom in TsysCustomNames.Rows) {
                object[] traceParams163;
                traceParams163 = new object[1];
                traceParams163[0] = __w;
                __PageInspector_EndRenderTracing(traceParams163);
                object[] traceParams164;
                traceParams164 = new object[5];
                traceParams164[0] = __w;
                traceParams164[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams164[2] = 11141;
                traceParams164[3] = 71;
                traceParams164[4] = true;
                __PageInspector_BeginRenderTracing(traceParams164);
                // Each custom field row starts with the customfields.png icon under the prefix,
                // then the Customname, Displayname, Info, type select and Values cells.
                @__w.Write("\n                        <tr>\n                          <td ><img s" +
                        "rc=\"");
                object[] traceParams165;
                traceParams165 = new object[1];
                traceParams165[0] = __w;
                __PageInspector_EndRenderTracing(traceParams165);
                object[] traceParams166;
                traceParams166 = new object[5];
                traceParams166[0] = __w;
                traceParams166[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams166[2] = 11212;
                traceParams166[3] = 26;
                traceParams166[4] = false;
                __PageInspector_BeginRenderTracing(traceParams166);
                @__w.Write(LS.General.PathPrefix());
                object[] traceParams167;
                traceParams167 = new object[1];
                traceParams167[0] = __w;
                __PageInspector_EndRenderTracing(traceParams167);
                object[] traceParams168;
                traceParams168 = new object[5];
                traceParams168[0] = __w;
                traceParams168[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams168[2] = 11238;
                traceParams168[3] = 119;
                traceParams168[4] = true;
                __PageInspector_BeginRenderTracing(traceParams168);
                // Customname cells always carry class lock, unlike state names, where lock depends
                // on the State number.
                @__w.Write("images/customfields.png\" width=\"16\" height=\"16\" /></td>\n                 " +
                        "           <td class=\"lock\" axis=\"Customname\">");
                object[] traceParams169;
                traceParams169 = new object[1];
                traceParams169[0] = __w;
                __PageInspector_EndRenderTracing(traceParams169);
                object[] traceParams170;
                traceParams170 = new object[5];
                traceParams170[0] = __w;
                traceParams170[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams170[2] = 11357;
                traceParams170[3] = 33;
                traceParams170[4] = false;
                __PageInspector_BeginRenderTracing(traceParams170);
                @__w.Write(HttpUtility.HtmlEncode(thecustom["Customname"].ToString()));
                object[] traceParams171;
                traceParams171 = new object[1];
                traceParams171[0] = __w;
                __PageInspector_EndRenderTracing(traceParams171);
                object[] traceParams172;
                traceParams172 = new object[5];
                traceParams172[0] = __w;
                traceParams172[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams172[2] = 11390;
                traceParams172[3] = 57;
                traceParams172[4] = true;
                __PageInspector_BeginRenderTracing(traceParams172);
                // The Displayname cell carries only its axis, with no lock or required class.
                @__w.Write("</td>\n                            <td axis=\"Displayname\">");
                object[] traceParams173;
                traceParams173 = new object[1];
                traceParams173[0] = __w;
                __PageInspector_EndRenderTracing(traceParams173);
                object[] traceParams174;
                traceParams174 = new object[5];
                traceParams174[0] = __w;
                traceParams174[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams174[2] = 11447;
                traceParams174[3] = 34;
                traceParams174[4] = false;
                __PageInspector_BeginRenderTracing(traceParams174);
                @__w.Write(HttpUtility.HtmlEncode(thecustom["Displayname"].ToString()));
                object[] traceParams175;
                traceParams175 = new object[1];
                traceParams175[0] = __w;
                __PageInspector_EndRenderTracing(traceParams175);
                object[] traceParams176;
                traceParams176 = new object[5];
                traceParams176[0] = __w;
                traceParams176[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams176[2] = 11481;
                traceParams176[3] = 94;
                traceParams176[4] = true;
                __PageInspector_BeginRenderTracing(traceParams176);
                // The Info cell is capped at 350px wide with overflow hidden, so long text is cut
                // off visually while the full encoded text is still in the markup.
                @__w.Write("</td>\n                            <td axis=\"Info\" style=\"max-width: 350p" +
                        "x; overflow: hidden;\">");
                object[] traceParams177;
                traceParams177 = new object[1];
                traceParams177[0] = __w;
                __PageInspector_EndRenderTracing(traceParams177);
                object[] traceParams178;
                traceParams178 = new object[5];
                traceParams178[0] = __w;
                traceParams178[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams178[2] = 11575;
                traceParams178[3] = 27;
                traceParams178[4] = false;
                __PageInspector_BeginRenderTracing(traceParams178);
                // Info is encoded from ToString, so a DBNull Info renders as an empty cell.
                @__w.Write(HttpUtility.HtmlEncode(thecustom["Info"].ToString()));
                object[] traceParams179;
                traceParams179 = new object[1];
                traceParams179[0] = __w;
                __PageInspector_EndRenderTracing(traceParams179);
                object[] traceParams180;
                traceParams180 = new object[5];
                traceParams180[0] = __w;
                traceParams180[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams180[2] = 11602;
                traceParams180[3] = 187;
                traceParams180[4] = true;
                __PageInspector_BeginRenderTracing(traceParams180);
                @__w.Write("</td>\n                            <td>\n                                <se" +
                        "lect id=\"customTypeSelect\" title=\"Type\" name=\"Type\" style=\"font-size:11px;" +
                        "\">\n                                    ");
                object[] traceParams181;
                traceParams181 = new object[1];
                traceParams181[0] = __w;
                __PageInspector_EndRenderTracing(traceParams181);
                object[] traceParams182;
                traceParams182 = new object[5];
                traceParams182[0] = __w;
                traceParams182[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams182[2] = 11789;
                traceParams182[3] = 88;
                traceParams182[4] = false;
                __PageInspector_BeginRenderTracing(traceParams182);
                // The type list is repeated in full for each field row, and every row's select
                // shares the same id attribute.
                foreach (DataRow thecustomType in CustomFieldTypes.Rows) {
                    object[] traceParams183;
                    traceParams183 = new object[1];
                    traceParams183[0] = __w;
                    __PageInspector_EndRenderTracing(traceParams183);
                    object[] traceParams184;
                    traceParams184 = new object[5];
                    traceParams184[0] = __w;
                    traceParams184[1] = @"/configuration/AssetPages/Default.aspx";
                    traceParams184[2] = 11877;
                    traceParams184[3] = 56;
                    traceParams184[4] = true;
                    __PageInspector_BeginRenderTracing(traceParams184);
                    // Each type option's value is the encoded typeid and its text the encoded
                    // typename. The stored Type of the row is compared against typeid, not
                    // typename.
                    @__w.Write("\n                                        <option value=\"");
                    object[] traceParams185;
                    traceParams185 = new object[1];
                    traceParams185[0] = __w;
                    __PageInspector_EndRenderTracing(traceParams185);
                    object[] traceParams186;
                    traceParams186 = new object[5];
                    traceParams186[0] = __w;
                    traceParams186[1] = @"/configuration/AssetPages/Default.aspx";
                    traceParams186[2] = 11933;
                    traceParams186[3] = 19;
                    traceParams186[4] = false;
                    __PageInspector_BeginRenderTracing(traceParams186);
                    // typeid and typename go through the object overload of HtmlEncode, which
                    // converts the value to a string before encoding, so numeric columns need no
                    // ToString call here.
                    @__w.Write(HttpUtility.HtmlEncode(thecustomType["typeid"]));
                    object[] traceParams187;
                    traceParams187 = new object[1];
                    traceParams187[0] = __w;
                    __PageInspector_EndRenderTracing(traceParams187);
                    object[] traceParams188;
                    traceParams188 = new object[5];
                    traceParams188[0] = __w;
                    traceParams188[1] = @"/configuration/AssetPages/Default.aspx";
                    traceParams188[2] = 11952;
                    traceParams188[3] = 2;
                    traceParams188[4] = true;
                    __PageInspector_BeginRenderTracing(traceParams188);
                    @__w.Write("\" ");
                    object[] traceParams189;
                    traceParams189 = new object[1];
                    traceParams189[0] = __w;
                    __PageInspector_EndRenderTracing(traceParams189);
                    object[] traceParams190;
                    traceParams190 = new object[5];
                    traceParams190[0] = __w;
                    traceParams190[1] = @"/configuration/AssetPages/Default.aspx";
                    traceParams190[2] = 11954;
                    traceParams190[3] = 59;
                    traceParams190[4] = false;
                    __PageInspector_BeginRenderTracing(traceParams190);
                    // Type and typeid are compared as strings, so "4" and "04" would not match.
                    if ((thecustom["Type"].ToString() == thecustomType["typeid"].ToString())) {
                        object[] traceParams191;
                        traceParams191 = new object[1];
                        traceParams191[0] = __w;
                        __PageInspector_EndRenderTracing(traceParams191);
                        object[] traceParams192;
                        traceParams192 = new object[5];
                        traceParams192[0] = __w;
                        traceParams192[1] = @"/configuration/AssetPages/Default.aspx";
                        traceParams192[2] = 12013;
                        traceParams192[3] = 20;
                        traceParams192[4] = true;
                        __PageInspector_BeginRenderTracing(traceParams192);
                        @__w.Write(" selected=\'selected\'");
                        object[] traceParams193;
                        traceParams193 = new object[1];
                        traceParams193[0] = __w;
                        __PageInspector_EndRenderTracing(traceParams193);
                        object[] traceParams194;
                        traceParams194 = new object[5];
                        traceParams194[0] = __w;
                        traceParams194[1] = @"/configuration/AssetPages/Default.aspx";
                        traceParams194[2] = 12033;
                        traceParams194[3] = 5;
                        traceParams194[4] = false;
                        __PageInspector_BeginRenderTracing(traceParams194);
                    }
                    object[] traceParams195;
                    traceParams195 = new object[1];
                    traceParams195[0] = __w;
                    __PageInspector_EndRenderTracing(traceParams195);
                    object[] traceParams196;
                    traceParams196 = new object[5];
                    traceParams196[0] = __w;
                    traceParams196[1] = @"/configuration/AssetPages/Default.aspx";
                    traceParams196[2] = 12038;
                    traceParams196[3] = 1;
                    traceParams196[4] = true;
                    __PageInspector_BeginRenderTracing(traceParams196);
                    @__w.Write(">");
                    object[] traceParams197;
                    traceParams197 = new object[1];
                    traceParams197[0] = __w;
                    __PageInspector_EndRenderTracing(traceParams197);
                    object[] traceParams198;
                    traceParams198 = new object[5];
                    traceParams198[0] = __w;
                    traceParams198[1] = @"/configuration/AssetPages/Default.aspx";
                    traceParams198[2] = 12039;
                    traceParams198[3] = 21;
                    traceParams198[4] = false;
                    __PageInspector_BeginRenderTracing(traceParams198);
                    // The visible option text is the type's name. Posting the select sends the
                    // option value, which is the typeid written above.
                    @__w.Write(HttpUtility.HtmlEncode(thecustomType["typename"]));
                    object[] traceParams199;
                    traceParams199 = new object[1];
                    traceParams199[0] = __w;
                    __PageInspector_EndRenderTracing(traceParams199);
                    object[] traceParams200;
                    traceParams200 = new object[5];
                    traceParams200[0] = __w;
                    traceParams200[1] = @"/configuration/AssetPages/Default.aspx";
                    traceParams200[2] = 12060;
                    traceParams200[3] = 46;
                    traceParams200[4] = true;
                    __PageInspector_BeginRenderTracing(traceParams200);
                    // The trailing whitespace keeps each option on its own line in the output. The
                    // Begin that follows covers the loop's closing brace.
                    @__w.Write("</option>\n                                    ");
                    object[] traceParams201;
                    traceParams201 = new object[1];
                    traceParams201[0] = __w;
                    __PageInspector_EndRenderTracing(traceParams201);
                    object[] traceParams202;
                    traceParams202 = new object[5];
                    traceParams202[0] = __w;
                    traceParams202[1] = @"/configuration/AssetPages/Default.aspx";
                    traceParams202[2] = 12106;
                    traceParams202[3] = 7;
                    traceParams202[4] = false;
                    __PageInspector_BeginRenderTracing(traceParams202);
                }
                object[] traceParams203;
                traceParams203 = new object[1];
                traceParams203[0] = __w;
                __PageInspector_EndRenderTracing(traceParams203);
                object[] traceParams204;
                traceParams204 = new object[5];
                traceParams204[0] = __w;
                traceParams204[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams204[2] = 12113;
                traceParams204[3] = 166;
                traceParams204[4] = true;
                __PageInspector_BeginRenderTracing(traceParams204);
                // The style attribute is left open after "overflow: hidden; " so the optional
                // colour rule lands inside it. The closing quote and > follow the check. For Type
                // "4" the result is style="max-width: 600px; overflow: hidden; ", and for Type "1"
                // it also ends with color: lightgrey;.
                @__w.Write("\n                                </select>\n                            </t" +
                        "d>\n                            <td axis=\"Values\" style=\"max-width: 600px; over" +
                        "flow: hidden; ");
                object[] traceParams205;
                traceParams205 = new object[1];
                traceParams205[0] = __w;
                __PageInspector_EndRenderTracing(traceParams205);
                object[] traceParams206;
                traceParams206 = new object[5];
                traceParams206[0] = __w;
                traceParams206[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams206[2] = 12279;
                traceParams206[3] = 122;
                traceParams206[4] = false;
                __PageInspector_BeginRenderTracing(traceParams206);
                // Values are shown in normal colour only for types "4" and "5". Every other type,
                // including an empty Type, greys them out.
                if (((thecustom["Type"].ToString() != "4") && (thecustom["Type"].ToString() != "5"))) {
                    object[] traceParams207;
                    traceParams207 = new object[1];
                    traceParams207[0] = __w;
                    __PageInspector_EndRenderTracing(traceParams207);
                    object[] traceParams208;
                    traceParams208 = new object[5];
                    traceParams208[0] = __w;
                    traceParams208[1] = @"/configuration/AssetPages/Default.aspx";
                    traceParams208[2] = 12401;
                    traceParams208[3] = 17;
                    traceParams208[4] = true;
                    __PageInspector_BeginRenderTracing(traceParams208);
                    @__w.Write("color: lightgrey;");
                    object[] traceParams209;
                    traceParams209 = new object[1];
                    traceParams209[0] = __w;
                    __PageInspector_EndRenderTracing(traceParams209);
                    object[] traceParams210;
                    traceParams210 = new object[5];
                    traceParams210[0] = __w;
                    traceParams210[1] = @"/configuration/AssetPages/Default.aspx";
                    traceParams210[2] = 12418;
                    traceParams210[3] = 7;
                    traceParams210[4] = false;
                    __PageInspector_BeginRenderTracing(traceParams210);
                }
                object[] traceParams211;
                traceParams211 = new object[1];
                traceParams211[0] = __w;
                __PageInspector_EndRenderTracing(traceParams211);
                object[] traceParams212;
                traceParams212 = new object[5];
                traceParams212[0] = __w;
                traceParams212[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams212[2] = 12425;
                traceParams212[3] = 2;
                traceParams212[4] = true;
                __PageInspector_BeginRenderTracing(traceParams212);
                // Closes the style attribute and the td's start tag on both paths, so the Values
                // text always goes into the cell body.
                @__w.Write("\">");
                object[] traceParams213;
                traceParams213 = new object[1];
                traceParams213[0] = __w;
                __PageInspector_EndRenderTracing(traceParams213);
                object[] traceParams214;
                traceParams214 = new object[5];
                traceParams214[0] = __w;
                traceParams214[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams214[2] = 12427;
                traceParams214[3] = 29;
                traceParams214[4] = false;
                __PageInspector_BeginRenderTracing(traceParams214);
                // Values are shown encoded as one block. Any separators inside them are left as
                // stored.
                @__w.Write(HttpUtility.HtmlEncode(thecustom["Values"].ToString()));
                object[] traceParams215;
                traceParams215 = new object[1];
                traceParams215[0] = __w;
                __PageInspector_EndRenderTracing(traceParams215);
                object[] traceParams216;
                traceParams216 = new object[5];
                traceParams216[0] = __w;
                traceParams216[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams216[2] = 12456;
                traceParams216[3] = 54;
                traceParams216[4] = true;
                __PageInspector_BeginRenderTracing(traceParams216);
                @__w.Write("</td>\n                        </tr>\n       " +
                        "           ");
                object[] traceParams217;
                traceParams217 = new object[1];
                traceParams217[0] = __w;
                __PageInspector_EndRenderTracing(traceParams217);
                object[] traceParams218;
                traceParams218 = new object[5];
                traceParams218[0] = __w;
                traceParams218[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams218[2] = 12510;
                traceParams218[3] = 6;
                traceParams218[4] = false;
                __PageInspector_BeginRenderTracing(traceParams218);
            }
            object[] traceParams219;
            traceParams219 = new object[1];
            traceParams219[0] = __w;
            __PageInspector_EndRenderTracing(traceParams219);
            object[] traceParams220;
            traceParams220 = new object[5];
            traceParams220[0] = __w;
            traceParams220[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams220[2] = 12516;
            traceParams220[3] = 340;
            traceParams220[4] = true;
            __PageInspector_BeginRenderTracing(traceParams220);
            // After the custom field rows, resource runs 6776 + 340, 7116 + 578 and 7694 + 300
            // alternate with the prefix. The last one ends at 7994, the highest offset used, and a
            // literal then closes the vendor links section's leading row.
            this.WriteUTF8ResourceString(@__w, 6776, 340, true);
            object[] traceParams221;
            traceParams221 = new object[1];
            traceParams221[0] = __w;
            __PageInspector_EndRenderTracing(traceParams221);
            object[] traceParams222;
            traceParams222 = new object[5];
            traceParams222[0] = __w;
            traceParams222[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams222[2] = 12856;
            traceParams222[3] = 26;
            traceParams222[4] = false;
            __PageInspector_BeginRenderTracing(traceParams222);
            @__w.Write(LS.General.PathPrefix());
            object[] traceParams223;
            traceParams223 = new object[1];
            traceParams223[0] = __w;
            __PageInspector_EndRenderTracing(traceParams223);
            object[] traceParams224;
            traceParams224 = new object[5];
            traceParams224[0] = __w;
            traceParams224[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams224[2] = 12882;
            traceParams224[3] = 578;
            traceParams224[4] = true;
            __PageInspector_BeginRenderTracing(traceParams224);
            this.WriteUTF8ResourceString(@__w, 7116, 578, true);
            object[] traceParams225;
            traceParams225 = new object[1];
            traceParams225[0] = __w;
            __PageInspector_EndRenderTracing(traceParams225);
            object[] traceParams226;
            traceParams226 = new object[5];
            traceParams226[0] = __w;
            traceParams226[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams226[2] = 13460;
            traceParams226[3] = 26;
            traceParams226[4] = false;
            __PageInspector_BeginRenderTracing(traceParams226);
            @__w.Write(LS.General.PathPrefix());
            object[] traceParams227;
            traceParams227 = new object[1];
            traceParams227[0] = __w;
            __PageInspector_EndRenderTracing(traceParams227);
            object[] traceParams228;
            traceParams228 = new object[5];
            traceParams228[0] = __w;
            traceParams228[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams228[2] = 13486;
            traceParams228[3] = 300;
            traceParams228[4] = true;
            __PageInspector_BeginRenderTracing(traceParams228);
            this.WriteUTF8ResourceString(@__w, 7694, 300, true);
            object[] traceParams229;
            traceParams229 = new object[1];
            traceParams229[0] = __w;
            __PageInspector_EndRenderTracing(traceParams229);
            object[] traceParams230;
            traceParams230 = new object[5];
            traceParams230[0] = __w;
            traceParams230[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams230[2] = 13786;
            traceParams230[3] = 26;
            traceParams230[4] = false;
            __PageInspector_BeginRenderTracing(traceParams230);
            @__w.Write(LS.General.PathPrefix());
            object[] traceParams231;
            traceParams231 = new object[1];
            traceParams231[0] = __w;
            __PageInspector_EndRenderTracing(traceParams231);
            object[] traceParams232;
            traceParams232 = new object[5];
            traceParams232[0] = __w;
            traceParams232[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams232[2] = 13812;
            traceParams232[3] = 76;
            traceParams232[4] = true;
            __PageInspector_BeginRenderTracing(traceParams232);
            // Finishes the vendor links row rendered before the data rows, as in the states and
            // actions sections.
            @__w.Write("images/delete16.png\" /></a></td>\n                    </tr>\n   " +
                    "              ");
            object[] traceParams233;
            traceParams233 = new object[1];
            traceParams233[0] = __w;
            __PageInspector_EndRenderTracing(traceParams233);
            object[] traceParams234;
            traceParams234 = new object[5];
            traceParams234[0] = __w;
            traceParams234[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams234[2] = 13888;
            traceParams234[3] = 71;
            traceParams234[4] = false;
            __PageInspector_BeginRenderTracing(traceParams234);
            // One row per vendor link. With none, the table body holds only the add-row template.
            foreach (DataRow thesyslink in Tsysassetlinks.Rows) {
                object[] traceParams235;
                traceParams235 = new object[1];
                traceParams235[0] = __w;
                __PageInspector_EndRenderTracing(traceParams235);
                object[] traceParams236;
                traceParams236 = new object[5];
                traceParams236[0] = __w;
                traceParams236[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams236[2] = 13959;
                traceParams236[3] = 71;
                traceParams236[4] = true;
                __PageInspector_BeginRenderTracing(traceParams236);
                @__w.Write("\n                        <tr>\n                          <td ><img s" +
                        "rc=\"");
                object[] traceParams237;
                traceParams237 = new object[1];
                traceParams237[0] = __w;
                __PageInspector_EndRenderTracing(traceParams237);
                object[] traceParams238;
                traceParams238 = new object[5];
                traceParams238[0] = __w;
                traceParams238[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams238[2] = 14030;
                traceParams238[3] = 26;
                traceParams238[4] = false;
                __PageInspector_BeginRenderTracing(traceParams238);
                // Each vendor row starts with the vendor.png icon under the prefix, like the icon
                // cells of the other tables.
                @__w.Write(LS.General.PathPrefix());
                object[] traceParams239;
                traceParams239 = new object[1];
                traceParams239[0] = __w;
                __PageInspector_EndRenderTracing(traceParams239);
                object[] traceParams240;
                traceParams240 = new object[5];
                traceParams240[0] = __w;
                traceParams240[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams240[2] = 14056;
                traceParams240[3] = 113;
                traceParams240[4] = true;
                __PageInspector_BeginRenderTracing(traceParams240);
                // The Vendor cell has class required. The Assetlink cell after it carries only its
                // axis.
                @__w.Write("images/vendor.png\" width=\"16\" height=\"16\" /></td>\n                        " +
                        "    <td class=\"required\" axis=\"Vendor\">");
                object[] traceParams241;
                traceParams241 = new object[1];
                traceParams241[0] = __w;
                __PageInspector_EndRenderTracing(traceParams241);
                object[] traceParams242;
                traceParams242 = new object[5];
                traceParams242[0] = __w;
                traceParams242[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams242[2] = 14169;
                traceParams242[3] = 29;
                traceParams242[4] = false;
                __PageInspector_BeginRenderTracing(traceParams242);
                // Vendor is converted with ToString before encoding, so a DBNull vendor renders as
                // an empty required cell.
                @__w.Write(HttpUtility.HtmlEncode(thesyslink["Vendor"].ToString()));
                object[] traceParams243;
                traceParams243 = new object[1];
                traceParams243[0] = __w;
                __PageInspector_EndRenderTracing(traceParams243);
                object[] traceParams244;
                traceParams244 = new object[5];
                traceParams244[0] = __w;
                traceParams244[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams244[2] = 14198;
                traceParams244[3] = 55;
                traceParams244[4] = true;
                __PageInspector_BeginRenderTracing(traceParams244);
                @__w.Write("</td>\n                            <td axis=\"Assetlink\">");
                object[] traceParams245;
                traceParams245 = new object[1];
                traceParams245[0] = __w;
                __PageInspector_EndRenderTracing(traceParams245);
                object[] traceParams246;
                traceParams246 = new object[5];
                traceParams246[0] = __w;
                traceParams246[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams246[2] = 14253;
                traceParams246[3] = 32;
                traceParams246[4] = false;
                __PageInspector_BeginRenderTracing(traceParams246);
                // The link is shown as encoded text, not as a clickable anchor, so stored URLs are
                // never followed from this page.
                @__w.Write(HttpUtility.HtmlEncode(thesyslink["Assetlink"].ToString()));
                object[] traceParams247;
                traceParams247 = new object[1];
                traceParams247[0] = __w;
                __PageInspector_EndRenderTracing(traceParams247);
                object[] traceParams248;
                traceParams248 = new object[5];
                traceParams248[0] = __w;
                traceParams248[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams248[2] = 14285;
                traceParams248[3] = 144;
                traceParams248[4] = true;
                __PageInspector_BeginRenderTracing(traceParams248);
                // Vendor rows use rel deltsysassetlinks for their delete link. As with actions,
                // every row gets one.
                @__w.Write("</td>\n                            <td style=\"text-align: center;\"><a hr" +
                        "ef=\"#\" rel=\"deltsysassetlinks\" class=\"table-action-deletelink\"><img src=\"");
                object[] traceParams249;
                traceParams249 = new object[1];
                traceParams249[0] = __w;
                __PageInspector_EndRenderTracing(traceParams249);
                object[] traceParams250;
                traceParams250 = new object[5];
                traceParams250[0] = __w;
                traceParams250[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams250[2] = 14429;
                traceParams250[3] = 26;
                traceParams250[4] = false;
                __PageInspector_BeginRenderTracing(traceParams250);
                @__w.Write(LS.General.PathPrefix());
                object[] traceParams251;
                traceParams251 = new object[1];
                traceParams251[0] = __w;
                __PageInspector_EndRenderTracing(traceParams251);
                object[] traceParams252;
                traceParams252 = new object[5];
                traceParams252[0] = __w;
                traceParams252[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams252[2] = 14455;
                traceParams252[3] = 81;
                traceParams252[4] = true;
                __PageInspector_BeginRenderTracing(traceParams252);
                @__w.Write("images/delete16.png\" /></a></td>\n                        </tr>\n       " +
                        "           ");
                object[] traceParams253;
                traceParams253 = new object[1];
                traceParams253[0] = __w;
                __PageInspector_EndRenderTracing(traceParams253);
                object[] traceParams254;
                traceParams254 = new object[5];
                traceParams254[0] = __w;
                traceParams254[1] = @"/configuration/AssetPages/Default.aspx";
                traceParams254[2] = 14536;
                traceParams254[3] = 6;
                traceParams254[4] = false;
                __PageInspector_BeginRenderTracing(traceParams254);
            }
            // Closes the last vendor row's closing-brace span, or the span opened before the
            // foreach when Tsysassetlinks has no rows.
            object[] traceParams255;
            traceParams255 = new object[1];
            traceParams255[0] = __w;
            __PageInspector_EndRenderTracing(traceParams255);
            object[] traceParams256;
            traceParams256 = new object[5];
            traceParams256[0] = __w;
            traceParams256[1] = @"/configuration/AssetPages/Default.aspx";
            traceParams256[2] = 14542;
            traceParams256[3] = 62;
            traceParams256[4] = true;
            __PageInspector_BeginRenderTracing(traceParams256);
            // Closes the last table opened inside the resource run above. The markup balance
            // depends on that run and this literal matching.
            @__w.Write("\n                </tbody>\n            </table>\n        </div>\n");
            // This final End closes the closing literal's span, 14542 to 14604 (14542 + 62). No
            // span is left open when the method returns.
            object[] traceParams257;
            traceParams257 = new object[1];
            traceParams257[0] = __w;
            __PageInspector_EndRenderTracing(traceParams257);
        }
        
        /// <summary>
        /// Sets the page-level options, registers the two content templates and adds the whitespace
        /// literals. FrameworkInitialize calls it once per instance, after the string resource
        /// pointer is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.configuration_assetpages_default_aspx @__ctrl) {
            // The master page file is set before content templates are added, because content can
            // only be attached to a page that has a master.
            @__ctrl.Title = "";
            // Config.master is the page's master. dependencies[1] and dependencies[2] show that it
            // in turn uses main.master, so both files are tracked for invalidation.
            @__ctrl.MasterPageFile = "~/configuration/Config.master";
            // The response is sent as UTF-8. This covers everything both render methods write,
            // including the encoded database values.
            @__ctrl.ResponseEncoding = "utf-8";
            // View state and event validation are both off. Postbacks therefore carry no control
            // state, and posted values are not checked against rendered controls.
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            // Culture must be set before the content templates are attached, so that any
            // culture-dependent formatting during rendering uses it.
            this.@InitializeCulture();
            // Each content template is built lazily when the master page instantiates its
            // placeholder, and is wired to a render delegate rather than child controls.
            @__ctrl.@AddContentTemplate(@"HeadContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(
                        this.@__BuildControlContent1)));
            // MainContent is registered the same way as HeadContent. The master page instantiates
            // each template when it builds its matching placeholder, which is when the render
            // delegates get attached.
            @__ctrl.@AddContentTemplate(@"MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(
                        this.@__BuildControlContent2)));
            // Only whitespace literals are added at page level. Everything visible lives in the
            // two content templates.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // These literal controls hold the whitespace around the Content blocks and render
            // nothing visible.
            @__parser.@AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
            // The second literal holds the blank lines around the Content blocks. It renders only
            // whitespace.
            @__parser.@AddParsedSubObject(new System.Web.UI.LiteralControl("\n\n\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first. The steps after it rely on the static resource and
            // dependency object, which the constructor always prepares before this method is
            // called.
            base.FrameworkInitialize();
            // The resource pointer must be set before the control tree is built and rendered.
            // Every WriteUTF8ResourceString offset below is relative to it.
            base.SetStringResourcePointer(global::ASP.configuration_assetpages_default_aspx.@__stringResource, 0);
            // Builds the tree on this same instance, so the settings and templates apply to the
            // page that is about to run.
            this.@__BuildControlTree(this);
            // Attaches the cached dependency object to this instance, so every request's page
            // reports the same five files.
            base.@AddWrappedFileDependencies(global::ASP.configuration_assetpages_default_aspx.@__fileDependencies);
            // Request validation runs on form, query and cookie values once they are read. A
            // request carrying markup-like input throws here instead of reaching the handlers.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A fixed hash identifies this page type to the framework, for example when validating
            // view state. It must stay stable between builds of the same markup.
            return 1313727911;
        }

        /// <summary>
        /// Declared so this type itself implements IHttpHandler. The request's behaviour comes
        /// entirely from the base class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Forwards to the base handler, which drives the whole page lifecycle, including
            // FrameworkInitialize and rendering through the content delegates.
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Static field initializers run before the first constructor call, so the helper lookups
        /// are settled before any render begins.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_BeginRenderTracingMethod = global::ASP.configuration_assetpages_default_aspx.@__PageInspector_LoadHelper("BeginRenderTracing");
        
        /// <summary>
        /// Looked up separately from the Begin helper with a different name. If the tracing type
        /// cannot be loaded, both fields are null and every tracing call in the render methods does
        /// nothing.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_EndRenderTracingMethod = global::ASP.configuration_assetpages_default_aspx.@__PageInspector_LoadHelper("EndRenderTracing");
    }
}
