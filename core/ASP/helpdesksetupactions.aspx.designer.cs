namespace ASP {
    
    
    /// <summary>
    /// configuration_helpdesksetup_helpdesksetupactions_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class configuration_helpdesksetup_helpdesksetupactions_aspx : global::configuration_HelpdeskSetup_HelpdeskSetupActions, global::System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__stringResource;

        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public configuration_helpdesksetup_helpdesksetupactions_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
            if ((global::ASP.configuration_helpdesksetup_helpdesksetupactions_aspx.@__initialized == false)) {
                global::ASP.configuration_helpdesksetup_helpdesksetupactions_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
                dependencies[1] = "~/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx.cs";
                global::ASP.configuration_helpdesksetup_helpdesksetupactions_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.configuration_helpdesksetup_helpdesksetupactions_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            @__ctrl.Attributes["class"] = "frmConfigPopup";
            @__ctrl.Attributes["style"] = "width: 280px;";
            System.Web.UI.RenderMethod @__renderMethod = new System.Web.UI.RenderMethod(this.@__RenderForm1);
            @__ctrl.SetRenderMethodDelegate(@__renderMethod);
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 3118;
            @__parameters[3] = 77;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        private void @__RenderForm1(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                        3195,
                        9,
                        true});
            @__w.Write("\n        ");
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                        3204,
                        444,
                        false});
            System.Data.DataTable agents = LS.DB.ExecuteDataset(@"SELECT htblagents.agentid,htblusers.name FROM htblagents INNER JOIN htblusers ON htblagents.userid = htblusers.userid 
                                    WHERE htblagents.active = 1 AND htblusers.userid > 0 AND htblagents.agentid NOT IN (SELECT htblassignexclusions.typeid FROM htblassignexclusions WHERE htblassignexclusions.type = 1) 
                                    ORDER BY htblusers.name");
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                        3648,
                        72,
                        true});
            @__w.Write("\n        <input id=\"usertxt\" type=\"text\" style=\"width: 322px;\"/>\n       ");
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                        3720,
                        45,
                        false});
            if ((agents.Rows.Count == 0)) {
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            3765,
                            94,
                            true});
                @__w.Write("\n            <div style=\"display: inline-block\">There are no agents to exclude </div>\n        ");
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            3859,
                            12,
                            false});
            }
            else {
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            3871,
                            43,
                            true});
                @__w.Write("\n        <dl id=\"selectagent\">\n            ");
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            3914,
                            54,
                            false});
                foreach (System.Data.DataRow dr in agents.Rows) {
                    this.__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    this.__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                                3968,
                                31,
                                true});
                    @__w.Write("\n                <dd data-aid=\"");
                    this.__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    this.__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                                3999,
                                20,
                                false});
                    @__w.Write(global::System.Web.HttpUtility.HtmlEncode(dr["agentid"]));
                    this.__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    this.__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                                4019,
                                55,
                                true});
                    @__w.Write("\">\n                    <span style=\"margin-top: 15px;\">");
                    this.__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    this.__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                                4074,
                                17,
                                false});
                    @__w.Write(global::System.Web.HttpUtility.HtmlEncode(dr["name"]));
                    this.__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    this.__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                                4091,
                                45,
                                true});
                    @__w.Write("</span>\n                </dd>   \n            ");
                    this.__PageInspector_EndRenderTracing(new object[] {
                                @__w});
                    this.__PageInspector_BeginRenderTracing(new object[] {
                                @__w,
                                "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                                4136,
                                7,
                                false});
                }
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            4143,
                            23,
                            true});
                @__w.Write("\n        </dl>\n        ");
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            4166,
                            6,
                            false});
            }
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                        4172,
                        127,
                        true});
            @__w.Write("\n        <input type=\"hidden\" id=\"agentid\" name=\"agentid\"/>\n        <input type=\"hidden\" id=\"agentname\" name=\"agentname\"/>\n    ");
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                        4299,
                        7,
                        false});
        }
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }

        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.configuration_helpdesksetup_helpdesksetupactions_aspx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.configuration_helpdesksetup_helpdesksetupactions_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        private void __PageInspector_BeginRenderTracing(params object[] parameters) {
            if ((global::ASP.configuration_helpdesksetup_helpdesksetupactions_aspx.__PageInspector_BeginRenderTracingMethod != null)) {
                global::ASP.configuration_helpdesksetup_helpdesksetupactions_aspx.__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }

        private void __PageInspector_EndRenderTracing(params object[] parameters) {
            if ((global::ASP.configuration_helpdesksetup_helpdesksetupactions_aspx.__PageInspector_EndRenderTracingMethod != null)) {
                global::ASP.configuration_helpdesksetup_helpdesksetupactions_aspx.__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlfrmaddexclusion() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.frmaddexclusion = @__ctrl;
            @__ctrl.ID = "frmaddexclusion";
            @__ctrl.Attributes["class"] = "frmConfigPopup";
            System.Web.UI.RenderMethod @__renderMethod = new System.Web.UI.RenderMethod(this.@__Renderfrmaddexclusion);
            @__ctrl.SetRenderMethodDelegate(@__renderMethod);
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 6273;
            @__parameters[3] = 65;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        private void @__Renderfrmaddexclusion(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                        6338,
                        9,
                        true});
            @__w.Write("\n        ");
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                        6347,
                        783,
                        false});
            System.Data.DataTable teams = LS.DB.ExecuteDataset("SELECT * FROM htblteams WHERE htblteams.teamid NOT IN (SELECT typeid FROM htblassignexclusions WHERE type = 2) ORDER BY teamname");
            System.Data.DataTable tickettypes = LS.DB.ExecuteDataset("SELECT * FROM htbltickettypes WHERE htbltickettypes.tickettypeid NOT IN (SELECT typeid FROM htblassignexclusions WHERE type = 3) ORDER BY typename");
            System.Data.DataTable ticketstates = LS.DB.ExecuteDataset("SELECT * FROM htblticketstates WHERE htblticketstates.ticketstateid NOT IN (SELECT typeid FROM htblassignexclusions WHERE type = 4) ORDER BY statename");
            System.Data.DataTable priorities = LS.DB.ExecuteDataset("SELECT * FROM htblpriorities WHERE htblpriorities.priority NOT IN (SELECT typeid FROM htblassignexclusions WHERE type = 5) ORDER BY name");
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                        7130,
                        796,
                        true});
            this.WriteUTF8ResourceString(@__w, 56762, 796, true);
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                        7926,
                        53,
                        false});
            foreach (System.Data.DataRow row in teams.Rows) {
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            7979,
                            34,
                            true});
                @__w.Write("\n               <li style=\"color: ");
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            8013,
                            18,
                            false});
                @__w.Write(global::System.Web.HttpUtility.HtmlEncode(row["color"]));
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            8031,
                            11,
                            true});
                @__w.Write("\" data-id=\"");
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            8042,
                            19,
                            false});
                @__w.Write(global::System.Web.HttpUtility.HtmlEncode(row["teamid"]));
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            8061,
                            8,
                            true});
                @__w.Write("\"><span>");
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            8069,
                            21,
                            false});
                @__w.Write(global::System.Web.HttpUtility.HtmlEncode(row["teamname"]));
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            8090,
                            29,
                            true});
                @__w.Write("</span></li>    \n            ");
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            8119,
                            7,
                            false});
            }
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                        8126,
                        67,
                        true});
            @__w.Write("\n        </ul>\n\n        <ul id=\"types\" class=\"hidden\">\n            ");
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                        8193,
                        53,
                        false});
            foreach (System.Data.DataRow row in tickettypes.Rows) {
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            8246,
                            29,
                            true});
                @__w.Write("\n               <li data-id=\"");
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            8275,
                            25,
                            false});
                @__w.Write(global::System.Web.HttpUtility.HtmlEncode(row["tickettypeid"]));
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            8300,
                            19,
                            true});
                @__w.Write("\"><img alt=\"\" src=\"");
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            8319,
                            25,
                            false});
                @__w.Write(LS.General.PathPrefix());
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            8344,
                            15,
                            true});
                @__w.Write("helpdesk/icons/");
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            8359,
                            17,
                            false});
                @__w.Write(global::System.Web.HttpUtility.HtmlEncode(row["icon"]));
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            8376,
                            38,
                            true});
                @__w.Write("\" width=\"16\" height=\"16\"/>&nbsp;<span>");
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            8414,
                            21,
                            false});
                @__w.Write(global::System.Web.HttpUtility.HtmlEncode(row["typename"]));
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            8435,
                            29,
                            true});
                @__w.Write("</span></li>    \n            ");
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            8464,
                            7,
                            false});
            }
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                        8471,
                        68,
                        true});
            @__w.Write("\n        </ul>\n\n        <ul id=\"states\" class=\"hidden\">\n            ");
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                        8539,
                        55,
                        false});
            foreach (System.Data.DataRow row in ticketstates.Rows) {
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            8594,
                            34,
                            true});
                @__w.Write("\n               <li style=\"color: ");
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            8628,
                            18,
                            false});
                @__w.Write(global::System.Web.HttpUtility.HtmlEncode(row["color"]));
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            8646,
                            11,
                            true});
                @__w.Write("\" data-id=\"");
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            8657,
                            26,
                            false});
                @__w.Write(global::System.Web.HttpUtility.HtmlEncode(row["ticketstateid"]));
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            8683,
                            8,
                            true});
                @__w.Write("\"><span>");
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            8691,
                            22,
                            false});
                @__w.Write(global::System.Web.HttpUtility.HtmlEncode(row["statename"]));
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            8713,
                            29,
                            true});
                @__w.Write("</span></li>    \n            ");
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            8742,
                            7,
                            false});
            }
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                        8749,
                        72,
                        true});
            @__w.Write("\n        </ul>\n\n        <ul id=\"priorities\" class=\"hidden\">\n            ");
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                        8821,
                        59,
                        false});
            foreach (System.Data.DataRow row in priorities.Rows) {
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            8880,
                            34,
                            true});
                @__w.Write("\n               <li style=\"color: ");
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            8914,
                            18,
                            false});
                @__w.Write(global::System.Web.HttpUtility.HtmlEncode(row["color"]));
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            8932,
                            11,
                            true});
                @__w.Write("\" data-id=\"");
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            8943,
                            21,
                            false});
                @__w.Write(global::System.Web.HttpUtility.HtmlEncode(row["priority"]));
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            8964,
                            8,
                            true});
                @__w.Write("\"><span>");
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            8972,
                            17,
                            false});
                @__w.Write(global::System.Web.HttpUtility.HtmlEncode(row["name"]));
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            8989,
                            29,
                            true});
                @__w.Write("</span></li>    \n            ");
                this.__PageInspector_EndRenderTracing(new object[] {
                            @__w});
                this.__PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                            9018,
                            7,
                            false});
            }
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                        9025,
                        206,
                        true});
            @__w.Write("\n        </ul>\n\n        <input type=\"hidden\" style=\"display: none;\" id=\"selectedtype\" name=\"selectedtype\" value=\"2\"/>\n        <input type=\"hidden\" style=\"display: none;\" id=\"itemname\" name=\"itemname\"/>\n    ");
            this.__PageInspector_EndRenderTracing(new object[] {
                        @__w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx",
                        9231,
                        7,
                        false});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchMon() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chMon = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chMon";
            @__ctrl.Text = "Monday";
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 12879;
            @__parameters[3] = 55;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputText @__BuildControltxtMon() {
            global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputText();
            this.txtMon = @__ctrl;
            @__ctrl.Attributes["style"] = "width: 85px;";
            @__ctrl.ID = "txtMon";
            @__ctrl.Name = "txtMon";
            @__ctrl.Attributes["class"] = "time";
            @__ctrl.Value = "12:00 PM";
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 12998;
            @__parameters[3] = 101;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputText @__BuildControltxtMon2() {
            global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputText();
            this.txtMon2 = @__ctrl;
            @__ctrl.Attributes["style"] = "width: 85px;";
            @__ctrl.ID = "txtMon2";
            @__ctrl.Name = "txtMon2";
            @__ctrl.Attributes["class"] = "time";
            @__ctrl.Value = "12:00 PM";
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 13191;
            @__parameters[3] = 103;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchTue() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chTue = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chTue";
            @__ctrl.Text = "Tuesday";
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 13413;
            @__parameters[3] = 56;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputText @__BuildControltxtTue() {
            global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputText();
            this.txtTue = @__ctrl;
            @__ctrl.Attributes["style"] = "width: 85px;";
            @__ctrl.ID = "txtTue";
            @__ctrl.Name = "txtTue";
            @__ctrl.Attributes["class"] = "time";
            @__ctrl.Value = "12:00 PM";
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 13533;
            @__parameters[3] = 101;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputText @__BuildControltxtTue2() {
            global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputText();
            this.txtTue2 = @__ctrl;
            @__ctrl.Attributes["style"] = "width: 85px;";
            @__ctrl.ID = "txtTue2";
            @__ctrl.Name = "txtTue2";
            @__ctrl.Attributes["class"] = "time";
            @__ctrl.Value = "12:00 PM";
            object[] @__parameters = new object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 13726;
            @__parameters[3] = 103;
            @__parameters[4] = false;
            this.__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
    }
}
