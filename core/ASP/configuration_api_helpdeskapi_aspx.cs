/*
 * Renders the helpdesk API configuration page inside the Config.master layout. The constructor
 * sets the page path and, for the first instance only, loads the shared string resource and
 * file-dependency list. FrameworkInitialize then points the page at that resource, builds the
 * control tree and registers the dependencies. The tree binds one render method to the HeadContent
 * placeholder and one to MainContent; each writes literal strings, slices of the string resource
 * and PathPrefix-based URLs, a license notice when the license test matches, and one table row per
 * API key in the apikeys table that Page_Load fills. Every write is wrapped in tracing calls found
 * by reflection, and those calls do nothing when the helper type cannot be loaded.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// configuration_api_helpdeskapi_aspx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class configuration_api_helpdeskapi_aspx : global::configuration_Api_HelpdeskApi, System.Web.IHttpHandler {
        
        /// <summary>
        /// Initialized flag.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Static string resource list.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Static file dependency list.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// configuration_api_helpdeskapi_aspx constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public configuration_api_helpdeskapi_aspx() {
            // The path is relative to the application root (~). It is set on every instance,
            // unlike the static state below, which is filled only once.
            this.AppRelativeVirtualPath = "~/configuration/Api/HelpdeskApi.aspx";
            // __initialized is static, so only the first instance constructed in the AppDomain
            // reads the resource and builds the dependency list; later instances reuse the stored
            // objects. FrameworkInitialize reads both fields, so they must be assigned before it
            // runs.
            if ((global::ASP.configuration_api_helpdeskapi_aspx.__initialized == false)) {
                // The returned object holds the page's string resource. The render methods later
                // write contiguous slices of it through WriteUTF8ResourceString, starting at
                // offset 0.
                global::ASP.configuration_api_helpdeskapi_aspx.__stringResource = this.ReadStringResource();
                // Seven paths: this page's markup and code file, the two master pages (one with
                // its code file), and the configuration Default page with its code file. The
                // wrapped result is handed to AddWrappedFileDependencies in FrameworkInitialize.
                global::ASP.configuration_api_helpdeskapi_aspx.__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                            "~/configuration/Api/HelpdeskApi.aspx",
                            "~/configuration/Config.master",
                            "~/main.master",
                            "~/main.master.cs",
                            "~/configuration/Api/HelpdeskApi.aspx.cs",
                            "~/configuration/Default.aspx",
                            "~/configuration/Default.aspx.cs"});
                // Set only after both static fields are assigned, so a later instance never skips
                // initialization while either field is still null.
                global::ASP.configuration_api_helpdeskapi_aspx.__initialized = true;
            }
            // ScriptTimeout is measured in seconds. 30,000,000 seconds is about 347 days
            // (30,000,000 / 86,400 ≈ 347.2), so requests to this page are allowed to run for that
            // long before the runtime stops them.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Control tree builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            // Makes the HeadContent container call __RenderContent1 when it renders, so the head
            // markup is written directly by that method and not by child controls.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent1));
        }
        
        /// <summary>
        /// Render content.
        /// </summary>
        private void __RenderContent1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Trace frame layout: writer, page path, character offset, length, and a flag that is
            // true for literal text and false for a code expression. In this method the offsets
            // chain, each being the previous offset plus its length: 482 + 149 = 631, 631 + 25 =
            // 656, and so on up to 2037 + 25 = 2062.
            object[] parms = new object[5];
            parms[0] = __w;
            parms[1] = "/configuration/Api/HelpdeskApi.aspx";
            parms[2] = 482;
            parms[3] = 149;
            parms[4] = true;
            // Begin opens a trace span and the next End closes it. Every write in both render
            // methods sits between one such pair, so adding or removing a write means adding or
            // removing a matching pair.
            this.__PageInspector_BeginRenderTracing(parms);
            // Opens the head content: the title, the stylesheet link and the start of a script tag
            // whose src attribute is finished by the PathPrefix value and the file name written
            // next.
            __w.Write("\n   <title>Helpdesk API | Configuration</title>\n    <link rel=\"stylesheet\" hr" +
                    "ef=\"../../css/codemirror.css\"/>\n    <script type=\"text/javascript\" src=\"");
            object[] autoGenParms1 = new object[1];
            autoGenParms1[0] = __w;
            this.__PageInspector_EndRenderTracing(autoGenParms1);
            object[] autoGenParms2 = new object[5];
            autoGenParms2[0] = __w;
            autoGenParms2[1] = "/configuration/Api/HelpdeskApi.aspx";
            autoGenParms2[2] = 631;
            autoGenParms2[3] = 25;
            autoGenParms2[4] = false;
            this.__PageInspector_BeginRenderTracing(autoGenParms2);
            // PathPrefix() is written in front of each relative asset path, so "js/codemirror.js"
            // is resolved from the prefix the LS library returns rather than from this page's
            // folder /configuration/Api/.
            __w.Write(LS.General.PathPrefix());
            object[] autoGenParms3 = new object[1];
            autoGenParms3[0] = __w;
            this.__PageInspector_EndRenderTracing(autoGenParms3);
            object[] autoGenParms4 = new object[5];
            autoGenParms4[0] = __w;
            autoGenParms4[1] = "/configuration/Api/HelpdeskApi.aspx";
            autoGenParms4[2] = 656;
            autoGenParms4[3] = 68;
            autoGenParms4[4] = true;
            this.__PageInspector_BeginRenderTracing(autoGenParms4);
            // Closes the first script tag and opens the next one, whose src gets the same prefix.
            // The same prefix-then-literal pattern repeats for javascript.js and http.js.
            __w.Write("js/codemirror.js\"></script>\n    <script type=\"text/javascript\" src=\"");
            object[] autoGenParms5 = new object[1];
            autoGenParms5[0] = __w;
            this.__PageInspector_EndRenderTracing(autoGenParms5);
            object[] autoGenParms6 = new object[5];
            autoGenParms6[0] = __w;
            autoGenParms6[1] = "/configuration/Api/HelpdeskApi.aspx";
            autoGenParms6[2] = 724;
            autoGenParms6[3] = 25;
            autoGenParms6[4] = false;
            this.__PageInspector_BeginRenderTracing(autoGenParms6);
            __w.Write(LS.General.PathPrefix());
            object[] autoGenParms7 = new object[1];
            autoGenParms7[0] = __w;
            this.__PageInspector_EndRenderTracing(autoGenParms7);
            object[] autoGenParms8 = new object[5];
            autoGenParms8[0] = __w;
            autoGenParms8[1] = "/configuration/Api/HelpdeskApi.aspx";
            autoGenParms8[2] = 749;
            autoGenParms8[3] = 68;
            autoGenParms8[4] = true;
            this.__PageInspector_BeginRenderTracing(autoGenParms8);
            __w.Write("js/javascript.js\"></script>\n    <script type=\"text/javascript\" src=\"");
            object[] autoGenParms9 = new object[1];
            autoGenParms9[0] = __w;
            this.__PageInspector_EndRenderTracing(autoGenParms9);
            object[] autoGenParms10 = new object[5];
            autoGenParms10[0] = __w;
            autoGenParms10[1] = "/configuration/Api/HelpdeskApi.aspx";
            autoGenParms10[2] = 817;
            autoGenParms10[3] = 25;
            autoGenParms10[4] = false;
            this.__PageInspector_BeginRenderTracing(autoGenParms10);
            // Length 25 with the flag false marks an expression span, like every PathPrefix write
            // in both methods.
            __w.Write(LS.General.PathPrefix());
            object[] autoGenParms11 = new object[1];
            autoGenParms11[0] = __w;
            this.__PageInspector_EndRenderTracing(autoGenParms11);
            object[] autoGenParms12 = new object[5];
            autoGenParms12[0] = __w;
            autoGenParms12[1] = "/configuration/Api/HelpdeskApi.aspx";
            autoGenParms12[2] = 842;
            autoGenParms12[3] = 62;
            autoGenParms12[4] = true;
            this.__PageInspector_BeginRenderTracing(autoGenParms12);
            __w.Write("js/http.js\"></script>\n    <script type=\"text/javascript\" src=\"");
            object[] autoGenParms13 = new object[1];
            autoGenParms13[0] = __w;
            this.__PageInspector_EndRenderTracing(autoGenParms13);
            object[] autoGenParms14 = new object[5];
            autoGenParms14[0] = __w;
            autoGenParms14[1] = "/configuration/Api/HelpdeskApi.aspx";
            autoGenParms14[2] = 904;
            autoGenParms14[3] = 25;
            autoGenParms14[4] = false;
            this.__PageInspector_BeginRenderTracing(autoGenParms14);
            __w.Write(LS.General.PathPrefix());
            object[] autoGenParms15 = new object[1];
            autoGenParms15[0] = __w;
            this.__PageInspector_EndRenderTracing(autoGenParms15);
            object[] autoGenParms16 = new object[5];
            autoGenParms16[0] = __w;
            autoGenParms16[1] = "/configuration/Api/HelpdeskApi.aspx";
            autoGenParms16[2] = 929;
            autoGenParms16[3] = 1108;
            autoGenParms16[4] = true;
            this.__PageInspector_BeginRenderTracing(autoGenParms16);
            // Writes resource bytes 0 to 1107 (offset 0, length 1108). The trace offset for the
            // next span is 929 + 1108 = 2037, matching this slice's length.
            this.WriteUTF8ResourceString(__w, 0, 1108, true);
            object[] autoGenParms17 = new object[1];
            autoGenParms17[0] = __w;
            this.__PageInspector_EndRenderTracing(autoGenParms17);
            object[] autoGenParms18 = new object[5];
            autoGenParms18[0] = __w;
            autoGenParms18[1] = "/configuration/Api/HelpdeskApi.aspx";
            autoGenParms18[2] = 2037;
            autoGenParms18[3] = 25;
            autoGenParms18[4] = false;
            this.__PageInspector_BeginRenderTracing(autoGenParms18);
            // The prefix written here completes an asset URL whose opening lies inside the
            // resource slice just written.
            __w.Write(LS.General.PathPrefix());
            object[] autoGenParms19 = new object[1];
            autoGenParms19[0] = __w;
            this.__PageInspector_EndRenderTracing(autoGenParms19);
            object[] autoGenParms20 = new object[5];
            autoGenParms20[0] = __w;
            autoGenParms20[1] = "/configuration/Api/HelpdeskApi.aspx";
            autoGenParms20[2] = 2062;
            autoGenParms20[3] = 741;
            autoGenParms20[4] = true;
            this.__PageInspector_BeginRenderTracing(autoGenParms20);
            // Resource slices are contiguous: this one starts at 1108, where the previous one
            // ended (0 + 1108), and ends at 1849, where the notice slice in __RenderContent2
            // begins.
            this.WriteUTF8ResourceString(__w, 1108, 741, true);
            object[] autoGenParms21 = new object[1];
            autoGenParms21[0] = __w;
            this.__PageInspector_EndRenderTracing(autoGenParms21);
        }
        
        /// <summary>
        /// Type.GetType is called with throwOnError false, so a missing tracing assembly yields
        /// null instead of an exception, and GetMethod yields null when no public method of that
        /// name exists. Either way the returned null makes the Begin and End wrappers do nothing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type traceHelpers = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.Vi" +
                    "sualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, Public" +
                    "KeyToken=b03f5f7f11d50a3a", false, false);
            // Only a resolved type is searched for the method; otherwise null is returned
            // directly.
            if ((traceHelpers != null)) {
                return traceHelpers.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Looks up nothing per call; it uses the MethodInfo stored once in a static field.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if ((global::ASP.configuration_api_helpdeskapi_aspx.__PageInspector_BeginRenderTracingMethod != null)) {
                // Invoke with a null target calls a static method; the array supplies its
                // arguments (five here, one for End). An exception thrown by the helper reaches
                // this page wrapped in a TargetInvocationException.
                global::ASP.configuration_api_helpdeskapi_aspx.__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Passes only the writer; the span to close is the one opened by the last Begin.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if ((global::ASP.configuration_api_helpdeskapi_aspx.__PageInspector_EndRenderTracingMethod != null)) {
                global::ASP.configuration_api_helpdeskapi_aspx.__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Control tree builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            // Same binding as __BuildControlContent1, but for the MainContent container and
            // __RenderContent2.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent2));
        }
        
        /// <summary>
        /// Render content.
        /// </summary>
        private void __RenderContent2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            object[] parms = new object[5];
            parms[0] = __w;
            parms[1] = "/configuration/Api/HelpdeskApi.aspx";
            parms[2] = 2895;
            parms[3] = 50;
            parms[4] = true;
            this.__PageInspector_BeginRenderTracing(parms);
            // Writes the "API keys" header bar at the top of the main content.
            __w.Write("\n    <div class=\"configbartop\">API keys</div>\n    ");
            object[] autoGenParms1 = new object[1];
            autoGenParms1[0] = __w;
            this.__PageInspector_EndRenderTracing(autoGenParms1);
            object[] autoGenParms2 = new object[5];
            autoGenParms2[0] = __w;
            autoGenParms2[1] = "/configuration/Api/HelpdeskApi.aspx";
            autoGenParms2[2] = 2945;
            autoGenParms2[3] = 700;
            autoGenParms2[4] = false;
            // This span (offset 2945, length 700, expression) covers the license test. If the test
            // is false, the End call after the if block closes it. If the test is true, the first
            // End inside the block closes it and the last Begin inside the block opens a new span
            // (3971, length 5), which that same End then closes. Both paths leave the pairs
            // balanced.
            this.__PageInspector_BeginRenderTracing(autoGenParms2);
            // The notice is written when the edition is none of the seven listed types, or when
            // the status is Expired or NotValidYet. For example, Gold with status Expired writes
            // it, while Gold with any other status does not. LS.User.Current() is called again for
            // each comparison, up to nine times.
            if (((((((((LS.User.Current().License.Edition != LS.LicenseType.Trial) 
                        && (LS.User.Current().License.Edition != LS.LicenseType.Valid)) 
                        && (LS.User.Current().License.Edition != LS.LicenseType.Gold)) 
                        && (LS.User.Current().License.Edition != LS.LicenseType.Platinum)) 
                        && (LS.User.Current().License.Edition != LS.LicenseType.Free)) 
                        && (LS.User.Current().License.Edition != LS.LicenseType.Service)) 
                        && (LS.User.Current().License.Edition != LS.LicenseType.Basic)) 
                        || ((LS.User.Current().License.Status == LS.LicenseStatus.Expired) 
                        || (LS.User.Current().License.Status == LS.LicenseStatus.NotValidYet)))) {
                object[] noticeParms1 = new object[1];
                noticeParms1[0] = __w;
                this.__PageInspector_EndRenderTracing(noticeParms1);
                object[] noticeParms2 = new object[5];
                noticeParms2[0] = __w;
                noticeParms2[1] = "/configuration/Api/HelpdeskApi.aspx";
                noticeParms2[2] = 3645;
                noticeParms2[3] = 40;
                noticeParms2[4] = true;
                this.__PageInspector_BeginRenderTracing(noticeParms2);
                // The notice paragraph starts with an image whose src is prefixed by PathPrefix;
                // the rest of the paragraph comes from the resource slice below.
                __w.Write("\n    <p style=\"padding: 10px\"><img src=\"");
                object[] noticeParms3 = new object[1];
                noticeParms3[0] = __w;
                this.__PageInspector_EndRenderTracing(noticeParms3);
                object[] noticeParms4 = new object[5];
                noticeParms4[0] = __w;
                noticeParms4[1] = "/configuration/Api/HelpdeskApi.aspx";
                noticeParms4[2] = 3685;
                noticeParms4[3] = 25;
                noticeParms4[4] = false;
                this.__PageInspector_BeginRenderTracing(noticeParms4);
                __w.Write(LS.General.PathPrefix());
                object[] noticeParms5 = new object[1];
                noticeParms5[0] = __w;
                this.__PageInspector_EndRenderTracing(noticeParms5);
                object[] noticeParms6 = new object[5];
                noticeParms6[0] = __w;
                noticeParms6[1] = "/configuration/Api/HelpdeskApi.aspx";
                noticeParms6[2] = 3710;
                noticeParms6[3] = 261;
                noticeParms6[4] = true;
                this.__PageInspector_BeginRenderTracing(noticeParms6);
                // Slice 1849 to 2109 (length 261). It follows the head slice that ended at 1849,
                // and 1849 + 261 = 2110 is where the slice after the notice begins.
                this.WriteUTF8ResourceString(__w, 1849, 261, true);
                object[] noticeParms7 = new object[1];
                noticeParms7[0] = __w;
                this.__PageInspector_EndRenderTracing(noticeParms7);
                object[] noticeParms8 = new object[5];
                noticeParms8[0] = __w;
                noticeParms8[1] = "/configuration/Api/HelpdeskApi.aspx";
                noticeParms8[2] = 3971;
                noticeParms8[3] = 5;
                noticeParms8[4] = false;
                this.__PageInspector_BeginRenderTracing(noticeParms8);
            }
            object[] autoGenParms5 = new object[1];
            autoGenParms5[0] = __w;
            this.__PageInspector_EndRenderTracing(autoGenParms5);
            object[] autoGenParms6 = new object[5];
            autoGenParms6[0] = __w;
            autoGenParms6[1] = "/configuration/Api/HelpdeskApi.aspx";
            autoGenParms6[2] = 3976;
            autoGenParms6[3] = 14;
            autoGenParms6[4] = true;
            this.__PageInspector_BeginRenderTracing(autoGenParms6);
            // From here on everything is written whatever the license state: an anchor whose href
            // starts with the prefix and continues in resource slice 2110 (length 764).
            __w.Write("\n    <a href=\"");
            object[] autoGenParms7 = new object[1];
            autoGenParms7[0] = __w;
            this.__PageInspector_EndRenderTracing(autoGenParms7);
            object[] autoGenParms8 = new object[5];
            autoGenParms8[0] = __w;
            autoGenParms8[1] = "/configuration/Api/HelpdeskApi.aspx";
            autoGenParms8[2] = 3990;
            autoGenParms8[3] = 25;
            autoGenParms8[4] = false;
            this.__PageInspector_BeginRenderTracing(autoGenParms8);
            __w.Write(LS.General.PathPrefix());
            object[] autoGenParms9 = new object[1];
            autoGenParms9[0] = __w;
            this.__PageInspector_EndRenderTracing(autoGenParms9);
            object[] autoGenParms10 = new object[5];
            autoGenParms10[0] = __w;
            autoGenParms10[1] = "/configuration/Api/HelpdeskApi.aspx";
            autoGenParms10[2] = 4015;
            autoGenParms10[3] = 764;
            autoGenParms10[4] = true;
            this.__PageInspector_BeginRenderTracing(autoGenParms10);
            // 2110 + 764 = 2874, the offset of the next slice; the trace offsets advance in the
            // same way here (4015 + 764 = 4779).
            this.WriteUTF8ResourceString(__w, 2110, 764, true);
            object[] autoGenParms11 = new object[1];
            autoGenParms11[0] = __w;
            this.__PageInspector_EndRenderTracing(autoGenParms11);
            object[] autoGenParms12 = new object[5];
            autoGenParms12[0] = __w;
            autoGenParms12[1] = "/configuration/Api/HelpdeskApi.aspx";
            autoGenParms12[2] = 4779;
            autoGenParms12[3] = 25;
            autoGenParms12[4] = false;
            this.__PageInspector_BeginRenderTracing(autoGenParms12);
            __w.Write(LS.General.PathPrefix());
            object[] autoGenParms13 = new object[1];
            autoGenParms13[0] = __w;
            this.__PageInspector_EndRenderTracing(autoGenParms13);
            object[] autoGenParms14 = new object[5];
            autoGenParms14[0] = __w;
            autoGenParms14[1] = "/configuration/Api/HelpdeskApi.aspx";
            autoGenParms14[2] = 4804;
            autoGenParms14[3] = 262;
            autoGenParms14[4] = true;
            this.__PageInspector_BeginRenderTracing(autoGenParms14);
            // Slice 2874 to 3135 (length 262). The slice after the key table starts at 3136 = 2874
            // + 262.
            this.WriteUTF8ResourceString(__w, 2874, 262, true);
            object[] autoGenParms15 = new object[1];
            autoGenParms15[0] = __w;
            this.__PageInspector_EndRenderTracing(autoGenParms15);
            object[] autoGenParms16 = new object[5];
            autoGenParms16[0] = __w;
            autoGenParms16[1] = "/configuration/Api/HelpdeskApi.aspx";
            autoGenParms16[2] = 5066;
            autoGenParms16[3] = 25;
            autoGenParms16[4] = false;
            this.__PageInspector_BeginRenderTracing(autoGenParms16);
            __w.Write(LS.General.PathPrefix());
            object[] autoGenParms17 = new object[1];
            autoGenParms17[0] = __w;
            this.__PageInspector_EndRenderTracing(autoGenParms17);
            object[] autoGenParms18 = new object[5];
            autoGenParms18[0] = __w;
            autoGenParms18[1] = "/configuration/Api/HelpdeskApi.aspx";
            autoGenParms18[2] = 5091;
            autoGenParms18[3] = 98;
            autoGenParms18[4] = true;
            this.__PageInspector_BeginRenderTracing(autoGenParms18);
            // Finishes an edit image and its cell, then opens a centered cell for a delete link.
            // The same markup appears again in every data row inside the loop below.
            __w.Write("images/edit.png\"/></a></td>\n                <td class=\"lock\" style=\"te" +
                    "xt-align: center;\"><a href=\"");
            object[] autoGenParms19 = new object[1];
            autoGenParms19[0] = __w;
            this.__PageInspector_EndRenderTracing(autoGenParms19);
            object[] autoGenParms20 = new object[5];
            autoGenParms20[0] = __w;
            autoGenParms20[1] = "/configuration/Api/HelpdeskApi.aspx";
            autoGenParms20[2] = 5189;
            autoGenParms20[3] = 25;
            autoGenParms20[4] = false;
            this.__PageInspector_BeginRenderTracing(autoGenParms20);
            __w.Write(LS.General.PathPrefix());
            object[] autoGenParms21 = new object[1];
            autoGenParms21[0] = __w;
            this.__PageInspector_EndRenderTracing(autoGenParms21);
            object[] autoGenParms22 = new object[5];
            autoGenParms22[0] = __w;
            autoGenParms22[1] = "/configuration/Api/HelpdeskApi.aspx";
            autoGenParms22[2] = 5214;
            autoGenParms22[3] = 143;
            autoGenParms22[4] = true;
            this.__PageInspector_BeginRenderTracing(autoGenParms22);
            // The delete link targets HelpdeskSetupActions.aspx with action=deleteapikey and
            // carries rel and class values that match the per-row delete links.
            __w.Write("configuration/HelpdeskSetup/HelpdeskSetupActions.aspx?action=deleteapike" +
                    "y\" rel=\"deleteapikey\" class=\"table-action-deletelink\"><img alt=\"\" src=\"");
            object[] autoGenParms23 = new object[1];
            autoGenParms23[0] = __w;
            this.__PageInspector_EndRenderTracing(autoGenParms23);
            object[] autoGenParms24 = new object[5];
            autoGenParms24[0] = __w;
            autoGenParms24[1] = "/configuration/Api/HelpdeskApi.aspx";
            autoGenParms24[2] = 5357;
            autoGenParms24[3] = 25;
            autoGenParms24[4] = false;
            this.__PageInspector_BeginRenderTracing(autoGenParms24);
            __w.Write(LS.General.PathPrefix());
            object[] autoGenParms25 = new object[1];
            autoGenParms25[0] = __w;
            this.__PageInspector_EndRenderTracing(autoGenParms25);
            object[] autoGenParms26 = new object[5];
            autoGenParms26[0] = __w;
            autoGenParms26[1] = "/configuration/Api/HelpdeskApi.aspx";
            autoGenParms26[2] = 5382;
            autoGenParms26[3] = 63;
            autoGenParms26[4] = true;
            this.__PageInspector_BeginRenderTracing(autoGenParms26);
            // Closes the row written before the loop. That row has edit and delete links but no
            // description, key or keyid values.
            __w.Write("images/delete16.png\"/></a></td>\n            </tr> \n            ");
            object[] autoGenParms27 = new object[1];
            autoGenParms27[0] = __w;
            this.__PageInspector_EndRenderTracing(autoGenParms27);
            object[] autoGenParms28 = new object[5];
            autoGenParms28[0] = __w;
            autoGenParms28[1] = "/configuration/Api/HelpdeskApi.aspx";
            autoGenParms28[2] = 5445;
            autoGenParms28[3] = 55;
            autoGenParms28[4] = false;
            this.__PageInspector_BeginRenderTracing(autoGenParms28);
            // apikeys is filled in Page_Load through LS.WS.ApiKeys.Load(ref apikeys), which runs
            // before rendering in the page lifecycle. An empty table writes no rows, and a null
            // table makes the foreach throw a NullReferenceException. Each row needs columns named
            // description, key and keyid, or the indexer throws.
            foreach (System.Data.DataRow row in this.apikeys.Rows) {
                object[] rowParms1 = new object[1];
                rowParms1[0] = __w;
                // Closes the span opened before the loop (offset 5445) on the first pass, or the
                // one opened at the end of the previous pass (offset 6315). With zero rows, the
                // End after the loop closes the 5445 span instead, so the pairs stay balanced for
                // any row count.
                this.__PageInspector_EndRenderTracing(rowParms1);
                object[] rowParms2 = new object[5];
                rowParms2[0] = __w;
                rowParms2[1] = "/configuration/Api/HelpdeskApi.aspx";
                rowParms2[2] = 5500;
                rowParms2[3] = 63;
                rowParms2[4] = true;
                this.__PageInspector_BeginRenderTracing(rowParms2);
                // Each data row starts with a key icon cell whose src is prefix plus
                // images/key.png.
                __w.Write("\n                <tr>\n                    <td><img alt=\"\" src=\"");
                object[] rowParms3 = new object[1];
                rowParms3[0] = __w;
                this.__PageInspector_EndRenderTracing(rowParms3);
                object[] rowParms4 = new object[5];
                rowParms4[0] = __w;
                rowParms4[1] = "/configuration/Api/HelpdeskApi.aspx";
                rowParms4[2] = 5563;
                rowParms4[3] = 25;
                rowParms4[4] = false;
                this.__PageInspector_BeginRenderTracing(rowParms4);
                __w.Write(LS.General.PathPrefix());
                object[] rowParms5 = new object[1];
                rowParms5[0] = __w;
                this.__PageInspector_EndRenderTracing(rowParms5);
                object[] rowParms6 = new object[5];
                rowParms6[0] = __w;
                rowParms6[1] = "/configuration/Api/HelpdeskApi.aspx";
                rowParms6[2] = 5588;
                rowParms6[3] = 60;
                rowParms6[4] = true;
                this.__PageInspector_BeginRenderTracing(rowParms6);
                __w.Write("images/key.png\"/></td>\n                    <td class=\"lock\">");
                object[] rowParms7 = new object[1];
                rowParms7[0] = __w;
                this.__PageInspector_EndRenderTracing(rowParms7);
                object[] rowParms8 = new object[5];
                rowParms8[0] = __w;
                rowParms8[1] = "/configuration/Api/HelpdeskApi.aspx";
                rowParms8[2] = 5648;
                rowParms8[3] = 24;
                rowParms8[4] = false;
                this.__PageInspector_BeginRenderTracing(rowParms8);
                // Convert.ToString turns DBNull into an empty string. HtmlEncode escapes
                // characters such as <, > and &, so stored description text is shown as text and
                // cannot change the surrounding markup.
                __w.Write(System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(row["description"])));
                object[] rowParms9 = new object[1];
                rowParms9[0] = __w;
                this.__PageInspector_EndRenderTracing(rowParms9);
                object[] rowParms10 = new object[5];
                rowParms10[0] = __w;
                rowParms10[1] = "/configuration/Api/HelpdeskApi.aspx";
                rowParms10[2] = 5672;
                rowParms10[3] = 54;
                rowParms10[4] = true;
                this.__PageInspector_BeginRenderTracing(rowParms10);
                __w.Write("</td>\n                    <td class=\"lock\" axis=\"key\">");
                object[] rowParms11 = new object[1];
                rowParms11[0] = __w;
                this.__PageInspector_EndRenderTracing(rowParms11);
                object[] rowParms12 = new object[5];
                rowParms12[0] = __w;
                rowParms12[1] = "/configuration/Api/HelpdeskApi.aspx";
                rowParms12[2] = 5726;
                rowParms12[3] = 16;
                rowParms12[4] = false;
                this.__PageInspector_BeginRenderTracing(rowParms12);
                // The key value goes into a cell marked axis="key", encoded the same way as the
                // description.
                __w.Write(System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(row["key"])));
                object[] rowParms13 = new object[1];
                rowParms13[0] = __w;
                this.__PageInspector_EndRenderTracing(rowParms13);
                object[] rowParms14 = new object[5];
                rowParms14[0] = __w;
                rowParms14[1] = "/configuration/Api/HelpdeskApi.aspx";
                rowParms14[2] = 5742;
                rowParms14[3] = 62;
                rowParms14[4] = true;
                this.__PageInspector_BeginRenderTracing(rowParms14);
                __w.Write("</td>\n                    <td class=\"dummy lock\" axis=\"keyid\">");
                object[] rowParms15 = new object[1];
                rowParms15[0] = __w;
                this.__PageInspector_EndRenderTracing(rowParms15);
                object[] rowParms16 = new object[5];
                rowParms16[0] = __w;
                rowParms16[1] = "/configuration/Api/HelpdeskApi.aspx";
                rowParms16[2] = 5804;
                rowParms16[3] = 18;
                rowParms16[4] = false;
                this.__PageInspector_BeginRenderTracing(rowParms16);
                // keyid goes into a cell with the classes dummy and lock and axis="keyid", the
                // last of the three data cells taken from the row.
                __w.Write(System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(row["keyid"])));
                object[] rowParms17 = new object[1];
                rowParms17[0] = __w;
                this.__PageInspector_EndRenderTracing(rowParms17);
                object[] rowParms18 = new object[5];
                rowParms18[0] = __w;
                rowParms18[1] = "/configuration/Api/HelpdeskApi.aspx";
                rowParms18[2] = 5822;
                rowParms18[3] = 102;
                rowParms18[4] = true;
                this.__PageInspector_BeginRenderTracing(rowParms18);
                // The edit link uses href="#" and the class editapikey, so clicking it does not
                // leave the page.
                __w.Write("</td>\n                    <td class=\"lock secondlast\"><a href=\"#\" cla" +
                        "ss=\"editapikey\"><img alt=\"\" src=\"");
                object[] rowParms19 = new object[1];
                rowParms19[0] = __w;
                this.__PageInspector_EndRenderTracing(rowParms19);
                object[] rowParms20 = new object[5];
                rowParms20[0] = __w;
                rowParms20[1] = "/configuration/Api/HelpdeskApi.aspx";
                rowParms20[2] = 5924;
                rowParms20[3] = 25;
                rowParms20[4] = false;
                this.__PageInspector_BeginRenderTracing(rowParms20);
                __w.Write(LS.General.PathPrefix());
                object[] rowParms21 = new object[1];
                rowParms21[0] = __w;
                this.__PageInspector_EndRenderTracing(rowParms21);
                object[] rowParms22 = new object[5];
                rowParms22[0] = __w;
                rowParms22[1] = "/configuration/Api/HelpdeskApi.aspx";
                rowParms22[2] = 5949;
                rowParms22[3] = 102;
                rowParms22[4] = true;
                this.__PageInspector_BeginRenderTracing(rowParms22);
                __w.Write("images/edit.png\"/></a></td>\n                    <td class=\"lock\" style" +
                        "=\"text-align: center;\"><a href=\"");
                object[] rowParms23 = new object[1];
                rowParms23[0] = __w;
                this.__PageInspector_EndRenderTracing(rowParms23);
                object[] rowParms24 = new object[5];
                rowParms24[0] = __w;
                rowParms24[1] = "/configuration/Api/HelpdeskApi.aspx";
                rowParms24[2] = 6051;
                rowParms24[3] = 25;
                rowParms24[4] = false;
                this.__PageInspector_BeginRenderTracing(rowParms24);
                __w.Write(LS.General.PathPrefix());
                object[] rowParms25 = new object[1];
                rowParms25[0] = __w;
                this.__PageInspector_EndRenderTracing(rowParms25);
                object[] rowParms26 = new object[5];
                rowParms26[0] = __w;
                rowParms26[1] = "/configuration/Api/HelpdeskApi.aspx";
                rowParms26[2] = 6076;
                rowParms26[3] = 146;
                rowParms26[4] = true;
                this.__PageInspector_BeginRenderTracing(rowParms26);
                // The per-row delete link has the same target, rel and class as the one in the row
                // before the loop.
                __w.Write("configuration/HelpdeskSetup/HelpdeskSetupActions.aspx?action=delete" +
                        "apikey\" rel=\"deleteapikey\" class=\"table-action-deletelink\"><img alt=\"\" src=" +
                        "\"");
                object[] rowParms27 = new object[1];
                rowParms27[0] = __w;
                this.__PageInspector_EndRenderTracing(rowParms27);
                object[] rowParms28 = new object[5];
                rowParms28[0] = __w;
                rowParms28[1] = "/configuration/Api/HelpdeskApi.aspx";
                rowParms28[2] = 6222;
                rowParms28[3] = 25;
                rowParms28[4] = false;
                this.__PageInspector_BeginRenderTracing(rowParms28);
                __w.Write(LS.General.PathPrefix());
                object[] rowParms29 = new object[1];
                rowParms29[0] = __w;
                this.__PageInspector_EndRenderTracing(rowParms29);
                object[] rowParms30 = new object[5];
                rowParms30[0] = __w;
                rowParms30[1] = "/configuration/Api/HelpdeskApi.aspx";
                rowParms30[2] = 6247;
                rowParms30[3] = 68;
                rowParms30[4] = true;
                this.__PageInspector_BeginRenderTracing(rowParms30);
                // Closes the data row. The Begin that follows opens the span (6315, length 7) that
                // the next pass or the code after the loop closes.
                __w.Write("images/delete16.png\"/></a></td>\n                </tr>  \n            ");
                object[] rowParms31 = new object[1];
                rowParms31[0] = __w;
                this.__PageInspector_EndRenderTracing(rowParms31);
                object[] rowParms32 = new object[5];
                rowParms32[0] = __w;
                rowParms32[1] = "/configuration/Api/HelpdeskApi.aspx";
                rowParms32[2] = 6315;
                rowParms32[3] = 7;
                rowParms32[4] = false;
                this.__PageInspector_BeginRenderTracing(rowParms32);
            }
            // Closes the span left open by the loop, or the one at 5445 when the table had no
            // rows.
            object[] autoGenParms29 = new object[1];
            autoGenParms29[0] = __w;
            this.__PageInspector_EndRenderTracing(autoGenParms29);
            object[] autoGenParms30 = new object[5];
            autoGenParms30[0] = __w;
            autoGenParms30[1] = "/configuration/Api/HelpdeskApi.aspx";
            autoGenParms30[2] = 6322;
            autoGenParms30[3] = 6051;
            autoGenParms30[4] = true;
            this.__PageInspector_BeginRenderTracing(autoGenParms30);
            // Four contiguous slices follow: 3136 + 6051 = 9187, 9187 + 3149 = 12336, 12336 + 2995
            // = 15331, and 15331 + 107368 = 122699. Their trace offsets do not chain the same way
            // (6322 + 6051 = 12373, but the next trace starts at 13268).
            this.WriteUTF8ResourceString(__w, 3136, 6051, true);
            object[] autoGenParms31 = new object[1];
            autoGenParms31[0] = __w;
            this.__PageInspector_EndRenderTracing(autoGenParms31);
            object[] autoGenParms32 = new object[5];
            autoGenParms32[0] = __w;
            autoGenParms32[1] = "/configuration/Api/HelpdeskApi.aspx";
            autoGenParms32[2] = 13268;
            autoGenParms32[3] = 3149;
            autoGenParms32[4] = true;
            this.__PageInspector_BeginRenderTracing(autoGenParms32);
            this.WriteUTF8ResourceString(__w, 9187, 3149, true);
            object[] autoGenParms33 = new object[1];
            autoGenParms33[0] = __w;
            this.__PageInspector_EndRenderTracing(autoGenParms33);
            object[] autoGenParms34 = new object[5];
            autoGenParms34[0] = __w;
            autoGenParms34[1] = "/configuration/Api/HelpdeskApi.aspx";
            autoGenParms34[2] = 16705;
            autoGenParms34[3] = 2995;
            autoGenParms34[4] = true;
            this.__PageInspector_BeginRenderTracing(autoGenParms34);
            this.WriteUTF8ResourceString(__w, 12336, 2995, true);
            object[] autoGenParms35 = new object[1];
            autoGenParms35[0] = __w;
            this.__PageInspector_EndRenderTracing(autoGenParms35);
            object[] autoGenParms36 = new object[5];
            autoGenParms36[0] = __w;
            autoGenParms36[1] = "/configuration/Api/HelpdeskApi.aspx";
            autoGenParms36[2] = 20020;
            autoGenParms36[3] = 107368;
            autoGenParms36[4] = true;
            this.__PageInspector_BeginRenderTracing(autoGenParms36);
            // The largest slice, 107368 long, is written in one call.
            this.WriteUTF8ResourceString(__w, 15331, 107368, true);
            object[] autoGenParms37 = new object[1];
            autoGenParms37[0] = __w;
            this.__PageInspector_EndRenderTracing(autoGenParms37);
            object[] autoGenParms38 = new object[5];
            autoGenParms38[0] = __w;
            autoGenParms38[1] = "/configuration/Api/HelpdeskApi.aspx";
            autoGenParms38[2] = 152681;
            autoGenParms38[3] = 23;
            autoGenParms38[4] = true;
            this.__PageInspector_BeginRenderTracing(autoGenParms38);
            // Writes the final literal, two closing div tags, which ends the main content.
            __w.Write("\n    </div>\n    </div>\n");
            object[] autoGenParms39 = new object[1];
            autoGenParms39[0] = __w;
            this.__PageInspector_EndRenderTracing(autoGenParms39);
        }
        
        /// <summary>
        /// Control tree builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.configuration_api_helpdeskapi_aspx __ctrl) {
            // The empty title is replaced by the title element written in HeadContent. View state
            // and event validation are turned off, and the response encoding matches the UTF-8
            // resource slices written by the render methods.
            __ctrl.Title = "";
            __ctrl.MasterPageFile = "~/configuration/Config.master";
            __ctrl.ResponseEncoding = "utf-8";
            __ctrl.EnableViewState = false;
            __ctrl.EnableEventValidation = false;
            // Culture is set before the content templates are added, so it applies to everything
            // the page renders later.
            this.InitializeCulture();
            // The names "HeadContent" and "MainContent" must match the placeholder IDs in the
            // master page for the bound render methods to produce output.
            this.AddContentTemplate("HeadContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            System.Web.UI.IParserAccessor parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Adds a single newline literal as a direct child of the page.
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
        }
        
        /// <summary>
        /// Framework initialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base runs first; then the resource pointer is set at offset 0, before the tree
            // is built, so every WriteUTF8ResourceString call in the render methods reads from it.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.configuration_api_helpdeskapi_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            // Registers the seven dependency paths prepared in the constructor.
            this.AddWrappedFileDependencies(global::ASP.configuration_api_helpdeskapi_aspx.__fileDependencies);
            // Turns on request validation: the Form, QueryString and Cookies collections are
            // checked when they are next read, and a value judged dangerous throws an
            // HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Runtime+framework type hash.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant, so every instance of this page reports the same value.
            return -1319863070;
        }
        
        /// <summary>
        /// ProcessRequest override.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Delegates to the base, which runs the page lifecycle, including Page_Load in
            // configuration_Api_HelpdeskApi and the render methods bound above.
            base.ProcessRequest(context);
        }

        /// <summary>
        /// These static initializers run once when the type initializes, so the reflection lookups
        /// are not repeated per request. They stay null when the tracing type or method cannot be
        /// found.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = global::ASP.configuration_api_helpdeskapi_aspx.__PageInspector_LoadHelper("BeginRenderTracing");

        /// <summary>
        /// Looked up by name in the same way as BeginRenderTracing. The wrappers check each field
        /// on its own, so one can resolve while the other stays null.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = global::ASP.configuration_api_helpdeskapi_aspx.__PageInspector_LoadHelper("EndRenderTracing");
    }
}
#pragma warning restore 1591
