/*
 * Builds and renders a page whose output depends on the "action" request value. The control tree
 * holds seven forms, and for a non-postback request the top-level render method picks which form
 * to write, along with surrounding markup taken from the page's string resource.
 * FrameworkInitialize sets up the string resource, builds the tree, registers file dependencies
 * and turns on request validation, in that order. Each chunk of output is bracketed by
 * End/BeginRenderTracing calls made through MethodInfo handles looked up once per class.
 */
#pragma warning disable 1591

namespace ASP
{
    public partial class scanning_scanningmethods_scanningserveractions_aspx : global::Scanning_ScanningMethods_ScanningServerActions, global::System.Web.IHttpHandler {

        /// <summary>
        /// The three tracing handles are static, so each lookup by helper name runs once when the
        /// type is initialized and is shared by every request that renders this page.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");

        private static global::System.Reflection.MethodInfo @__PageInspector_BeginRenderTracingMethod = @__PageInspector_LoadHelper("BeginRenderTracing");

        private static global::System.Reflection.MethodInfo @__PageInspector_EndRenderTracingMethod = @__PageInspector_LoadHelper("EndRenderTracing");

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();

            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control7));

            __PageInspector_SetTraceData(new object[5]{@__ctrl, null, 71843, 21, false});

            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the hidden fields and the DNS/NetBIOS table for adding or editing a preferred
        /// domain controller. Only the "EditPreferredDomainController" action fills in values, so
        /// the add action gets a blank form.
        /// </summary>
        private void @__Render__control7(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            bool isEditPreferred;

            __PageInspector_EndRenderTracing(new object[1]{__w});
            __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 71864, 5, true});
            __w.Write("\n    ");

            __PageInspector_EndRenderTracing(new object[1]{__w});
            __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 71869, 73, false});

// Any other action value, including a missing one, leaves isEditPreferred false.
isEditPreferred = Request["action"] == "EditPreferredDomainController";

            __PageInspector_EndRenderTracing(new object[1]{__w});
            __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 71942, 51, true});
            __w.Write("\n    <input type=\"hidden\" name=\"servername\" value=\"");

            __PageInspector_EndRenderTracing(new object[1]{__w});
            __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 71993, 27, false});

// HtmlEncode keeps a Servername containing quotes or angle brackets from closing the value
// attribute early; a double quote, for example, is written as &quot; inside the attribute.
__w.Write(System.Web.HttpUtility.HtmlEncode(Request["Servername"]));

            __PageInspector_EndRenderTracing(new object[1]{__w});
            __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 72020, 46, true});
            __w.Write("\"/>\n    <input type=\"hidden\" name=\"id\" value=\"");

            __PageInspector_EndRenderTracing(new object[1]{__w});
            __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 72066, 104, false});

 // In edit mode the id field carries the current controller's DNS name; in add mode it is written
 // as 0.
 if (isEditPreferred)
       { Response.Write(System.Web.HttpUtility.HtmlEncode(CurrentDomainController["DomainControllerDns"]));}
   else  
   {Response.Write(0);}

            __PageInspector_EndRenderTracing(new object[1]{__w});
            __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 72170, 220, true});
            __w.Write("\"/>\n        <table>\n            <tr>\n                <td>Domain Controller DNS name</td>\n                <td style=\"padding-left: 10px\"><input type=\"text\" name=\"dns\" style=\"width: 200px;\" class=\"stylish required\" value=\"");

            __PageInspector_EndRenderTracing(new object[1]{__w});
            __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 72390, 79, false});

// For an add, the DNS textbox is left empty and ready for input.
if (isEditPreferred)
                                                             { Response.Write(System.Web.HttpUtility.HtmlEncode(CurrentDomainController["DomainControllerDns"]));}

            __PageInspector_EndRenderTracing(new object[1]{__w});
            __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 72469, 240, true});
            __w.Write("\"/></td>\n            </tr>\n            <tr>\n                <td>Domain Netbios</td>\n                <td style=\"padding-left: 10px\"><input type=\"text\" name=\"netbios\" style=\"width: 200px;\" class=\"stylish required netbios netbiosvalid\" value=\"");

            __PageInspector_EndRenderTracing(new object[1]{__w});
            __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 72709, 73, false});

// The NetBIOS name gets the same edit-only prefill, taken from the DomainNetbios column.
if (isEditPreferred)
                                                                              { Response.Write(System.Web.HttpUtility.HtmlEncode(CurrentDomainController["DomainNetbios"]));}

            __PageInspector_EndRenderTracing(new object[1]{__w});
            __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 72782, 48, true});
            __w.Write("\"/></td>\n            </tr>\n        </table>\n    ");

            __PageInspector_EndRenderTracing(new object[1]{__w});
            __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 72830, 7, false});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.scanning_scanningmethods_scanningserveractions_aspx @__ctrl) {
            @__ctrl.ResponseEncoding = "utf-8";
            // With view state and event validation off, postbacks from these forms carry no view
            // state and are not checked against registered event values.
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();

            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlfrmUploadScanningText();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);

            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlForm4();
            @__parser.AddParsedSubObject(@__ctrl2);

            System.Web.UI.HtmlControls.HtmlForm @__ctrl3;
            @__ctrl3 = this.@__BuildControlimportForm();
            @__parser.AddParsedSubObject(@__ctrl3);

            System.Web.UI.HtmlControls.HtmlForm @__ctrl4;
            @__ctrl4 = this.@__BuildControlForm6();
            @__parser.AddParsedSubObject(@__ctrl4);

            System.Web.UI.HtmlControls.HtmlForm @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl5);

            System.Web.UI.HtmlControls.HtmlForm @__ctrl6;
            @__ctrl6 = this.@__BuildControlacteditscantargetFrm();
            @__parser.AddParsedSubObject(@__ctrl6);

            System.Web.UI.HtmlControls.HtmlForm @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl7);

            // The page itself renders through __Render__control1, which decides which of the added
            // forms appear.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control1));
        }

        /// <summary>
        /// Writes no-cache headers, then renders forms chosen by the action. Every branch requires
        /// !IsPostBack, so a postback writes the headers and none of the forms.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 408, 173, false});

            // Together these three settings ask browsers and proxies not to reuse a cached copy,
            // so each request re-renders with the current action and data.
            Response.CacheControl = "no-cache";
            Response.AddHeader("Pragma", "no-cache");
            Response.Expires = -1;

            // This check reads Action rather than Request["action"] and stands apart from the
            // else-if chain below, so it is evaluated whatever that chain chooses.
            if (!IsPostBack && Action == "addscanningtext")
            {
                __PageInspector_EndRenderTracing(new object[1]{__w});
                parameterContainer.Controls[0].RenderControl(__w);
                __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 1646, 3, true});
                __w.Write("\n  ");

                __PageInspector_EndRenderTracing(new object[1]{__w});
                __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 1649, 66, false});
            }

            // From here at most one branch runs. The comparisons use ==, so they are
            // case-sensitive: "FrmAddExclusion", for example, matches nothing and falls to the
            // last branch, which then renders nothing.
            if (!IsPostBack && Request["action"] == "frmaddexclusion")
            {
                __PageInspector_EndRenderTracing(new object[1]{__w});
                parameterContainer.Controls[1].RenderControl(__w);
                __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 2415, 4, true});
                __w.Write("\n\n  ");

                __PageInspector_EndRenderTracing(new object[1]{__w});
                __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 2419, 82, false});
            }
            else if (Request["action"] == "loadimportranges" && !IsPostBack)
            {
                __PageInspector_EndRenderTracing(new object[1]{__w});
                __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 2501, 3210, true});
                // WriteUTF8ResourceString copies a slice of the string resource registered in
                // FrameworkInitialize straight to the writer. The offset and length pick the
                // static markup placed before the import form.
                this.WriteUTF8ResourceString(__w, 16394, 3210, true);

                __PageInspector_EndRenderTracing(new object[1]{__w});
                parameterContainer.Controls[2].RenderControl(__w);
                __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 6263, 6, true});
                __w.Write("   \n  ");

                __PageInspector_EndRenderTracing(new object[1]{__w});
                __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 6269, 91, false});
            }
            else if (!IsPostBack && Request["action"] == "acteditexclusion")
            {
                __PageInspector_EndRenderTracing(new object[1]{__w});
                __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 6360, 806, true});
                // The exclusion-edit markup is split around two writes of LS.General.PathPrefix(),
                // which is inserted at run time. The slices are contiguous in the resource: 19604
                // + 806 = 20410, and 20410 + 3624 = 24034.
                this.WriteUTF8ResourceString(__w, 19604, 806, true);

                __PageInspector_EndRenderTracing(new object[1]{__w});
                __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 7166, 26, false});
                __w.Write(LS.General.PathPrefix());

                __PageInspector_EndRenderTracing(new object[1]{__w});
                __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 7192, 3624, true});
                this.WriteUTF8ResourceString(__w, 20410, 3624, true);

                __PageInspector_EndRenderTracing(new object[1]{__w});
                __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 10816, 26, false});
                __w.Write(LS.General.PathPrefix());

                __PageInspector_EndRenderTracing(new object[1]{__w});
                __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 10842, 2036, true});
                this.WriteUTF8ResourceString(__w, 24034, 2036, true);

                __PageInspector_EndRenderTracing(new object[1]{__w});
                parameterContainer.Controls[3].RenderControl(__w);
                __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 19937, 4, true});
                __w.Write("\n\n  ");

                __PageInspector_EndRenderTracing(new object[1]{__w});
                __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 19941, 90, false});
            }
            else if (!IsPostBack && Request["action"] == "actaddscanningtarget")
            {
                __PageInspector_EndRenderTracing(new object[1]{__w});
                __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 20031, 6670, true});
                this.WriteUTF8ResourceString(__w, 26070, 6670, true);

                __PageInspector_EndRenderTracing(new object[1]{__w});
                parameterContainer.Controls[4].RenderControl(__w);
                __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 39221, 1, true});
                __w.Write("\n");

                __PageInspector_EndRenderTracing(new object[1]{__w});
                __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 39222, 82, false});
            }
            else if (!IsPostBack && Request["action"] == "actEditScanTarget")
            {
                __PageInspector_EndRenderTracing(new object[1]{__w});
                __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 39304, 1202, true});
                this.WriteUTF8ResourceString(__w, 32740, 1202, true);

                __PageInspector_EndRenderTracing(new object[1]{__w});
                __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 40506, 33, false});
                // Request["type"] is converted with ToString and HTML-encoded before it is placed
                // in the markup.
                __w.Write(System.Web.HttpUtility.HtmlEncode(Request["type"].ToString()));

                __PageInspector_EndRenderTracing(new object[1]{__w});
                __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 40539, 1084, true});
                // The slices are contiguous here too: 32740 + 1202 = 33942, then 33942 + 1084 =
                // 35026 for the slice after the server name.
                this.WriteUTF8ResourceString(__w, 33942, 1084, true);

                __PageInspector_EndRenderTracing(new object[1]{__w});
                __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 41623, 25, false});
                __w.Write(LS.General.PathPrefix());

                __PageInspector_EndRenderTracing(new object[1]{__w});
                __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 41648, 194, true});
                // This literal ends a script call that posts "getscantime" back to this same page,
                // with the IP range and ping timeout read from the edit fields. The server name
                // goes inside the quoted string that follows.
                __w.Write("Scanning/ScanningMethods/ScanningServerActions.aspx\", { action: \"getscantime\", ipstart: $('#IpstartEdit').val(), ipend: $('#IpendEdit').val(), timeout: $('#PingTimeoutEdit').val(), servername: \"");

                __PageInspector_EndRenderTracing(new object[1]{__w});
                __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 41842, 28, false});
                __w.Write(System.Web.HttpUtility.HtmlEncode(Request["Servername"]));

                __PageInspector_EndRenderTracing(new object[1]{__w});
                __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 41870, 5408, true});
                this.WriteUTF8ResourceString(__w, 35026, 5408, true);

                __PageInspector_EndRenderTracing(new object[1]{__w});
                parameterContainer.Controls[5].RenderControl(__w);
                __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 71687, 7, true});
                __w.Write("\n\n    \n");

                __PageInspector_EndRenderTracing(new object[1]{__w});
                __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 71694, 144, false});
            }
            else if (!IsPostBack)
            {
                if (Request["action"] == "AddPreferredDomainController" || Request["action"] == "EditPreferredDomainController")
                {
                    __PageInspector_EndRenderTracing(new object[1]{__w});
                    parameterContainer.Controls[6].RenderControl(__w);
                    __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 72837, 1, true});
                    __w.Write("\n");

                    __PageInspector_EndRenderTracing(new object[1]{__w});
                    __PageInspector_BeginRenderTracing(new object[5]{__w, "/Scanning/ScanningMethods/ScanningServerActions.aspx", 72838, 7, false});
                }
            }

            // Closes the last trace region opened by whichever branch ran, or the one opened at
            // the top if none did.
            __PageInspector_EndRenderTracing(new object[1]{__w});
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // SetStringResourcePointer has to run before any WriteUTF8ResourceString call made
            // during render. __BuildControlTree then builds the forms the render method indexes.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
            // ValidateInput marks Form, QueryString and Cookies for validation, which happens when
            // those collections are read later. A Request[...] lookup during rendering can
            // therefore throw HttpRequestValidationException for input that looks like markup.
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A fixed value for this page type; it does not vary per instance.
            return -1182007700;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Passes straight to the base handler, which runs the page life cycle, including
            // FrameworkInitialize and rendering.
            base.ProcessRequest(context);
        }
    }
}
