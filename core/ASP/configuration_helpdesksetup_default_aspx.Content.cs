/*
 * Renders the two content templates of the helpdesk setup page. The head writes view slices 0 and
 * 1 around the path prefix. The main content writes one checkbox per entry of __settings, checked
 * from the first row of Application["hdsetup"], then one section per entry of __lists with the
 * rows its query returns and its pop-up links. The constructor prepares the type's string resource
 * and three file dependencies once, while the main template runs six queries on every render.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// The members of ~/configuration/HelpdeskSetup/Default.aspx that core/ASP/configuration_helpdesksetup_default_aspx.Framework.cs does not hold:
    /// the constructor and its statics, the Page Inspector helper and the two content templates. The
    /// head holds the script that opens HelpdeskSetupActions.aspx's pop-ups and posts their forms
    /// back to it; the main content holds the setup's own settings (Application["hdsetup"]) and, per
    /// pop-up, what it has added so far and its Add link.
    /// </summary>
    public partial class configuration_helpdesksetup_default_aspx {
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        /// <summary>
        /// Built once from the three paths listed in the constructor.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>The settings of htblhelpdesksetup that the setup saves (labels in the view's slices 3 to 6).</summary>
        private static readonly string[] @__settings = new string[] { "selectunrelated", "allowselectotheruser", "showpriority", "shortcuts" };
        
        /// <summary>Per list: its heading, its rows (id, name), and the pop-ups that add to it with their link text.</summary>
        private static readonly string[][] @__lists = new string[][] {
                new string[] { "Assignment exclusions", @"SELECT htblassignexclusions.typeid, htblusers.name FROM htblassignexclusions INNER JOIN htblagents ON htblassignexclusions.typeid = htblagents.agentid INNER JOIN htblusers ON htblagents.userid = htblusers.userid WHERE htblassignexclusions.type = 1
                    UNION ALL SELECT htblassignexclusions.typeid, htblteams.teamname FROM htblassignexclusions INNER JOIN htblteams ON htblassignexclusions.typeid = htblteams.teamid WHERE htblassignexclusions.type = 2
                    UNION ALL SELECT htblassignexclusions.typeid, htbltickettypes.typename FROM htblassignexclusions INNER JOIN htbltickettypes ON htblassignexclusions.typeid = htbltickettypes.tickettypeid WHERE htblassignexclusions.type = 3
                    UNION ALL SELECT htblassignexclusions.typeid, htblticketstates.statename FROM htblassignexclusions INNER JOIN htblticketstates ON htblassignexclusions.typeid = htblticketstates.ticketstateid WHERE htblassignexclusions.type = 4
                    UNION ALL SELECT htblassignexclusions.typeid, htblpriorities.name FROM htblassignexclusions INNER JOIN htblpriorities ON htblassignexclusions.typeid = htblpriorities.priority WHERE htblassignexclusions.type = 5", "addagentexclusion", "Add agent", "addexclusion", "Add team, type, state or priority" },
                new string[] { "Zones", "SELECT zoneid, name FROM htblzones ORDER BY name", "addzone", "Add zone" },
                new string[] { "Schedule types", "SELECT typeid, name FROM htblscheduletypes ORDER BY name", "addscheduletype", "Add schedule type" },
                new string[] { "Shown client relations", "SELECT tsysAssetRelationTypes.RelationTypeID, tsysAssetRelationTypes.Name FROM tsysAssetRelationTypes INNER JOIN htblshownclientrelations ON tsysAssetRelationTypes.RelationTypeID = htblshownclientrelations.RelationTypeID ORDER BY tsysAssetRelationTypes.Name", "addshownrelations", "Add relations" },
                new string[] { "Deadlines", "SELECT deadlineid, name FROM htbldeadlines ORDER BY name", "adddeadline", "Add deadline" },
                new string[] { "SLAs", "SELECT slaid, name FROM htblsla ORDER BY name", "addsla", "Add SLA" }};
        
        /// <summary>
        /// Returns null when the tracing assembly cannot be found, because GetType is asked neither
        /// to throw nor to ignore case.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            global::System.Type helperType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public configuration_helpdesksetup_default_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/configuration/HelpdeskSetup/Default.aspx";
            // Only the first instance reads the resource and wraps the dependency list; later ones
            // reuse the statics.
            if ((global::ASP.configuration_helpdesksetup_default_aspx.@__initialized == false)) {
                global::ASP.configuration_helpdesksetup_default_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[3];
                dependencies[0] = "~/configuration/Config.master";
                dependencies[1] = "~/configuration/HelpdeskSetup/Default.aspx";
                dependencies[2] = "~/configuration/HelpdeskSetup/Default.aspx.cs";
                global::ASP.configuration_helpdesksetup_default_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.configuration_helpdesksetup_default_aspx.@__initialized = true;
            }
            // Set on every construction, outside the one-time block.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        
        private void @__RenderContent1(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            // The head is two fixed slices from the view; only LS.General.PathPrefix() is computed
            // per request.
            this.WriteUTF8ResourceString(@__w, 0, 0, true);
            @__w.Write(global::LS.General.PathPrefix());
            this.WriteUTF8ResourceString(@__w, 1, 0, true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__RenderContent2));
        }
        
        private void @__RenderContent2(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            // The setup table must be in application state with at least one row. A missing entry
            // throws NullReferenceException, and an empty table throws IndexOutOfRangeException.
            global::System.Data.DataRow setup = ((global::System.Data.DataTable)(this.Application["hdsetup"])).Rows[0];
            this.WriteUTF8ResourceString(@__w, 2, 0, true);
            // Each setting name serves as the checkbox id, its posted name and the setup column,
            // and its label is slice 3 + i. For example, i = 2 gives "showpriority" with slice 5,
            // and the loop ends with slice 6 before slice 7 opens the lists.
            for (int i = 0; i < global::ASP.configuration_helpdesksetup_default_aspx.@__settings.Length; i = i + 1) {
                string setting = global::ASP.configuration_helpdesksetup_default_aspx.@__settings[i];
                @__w.Write("\n            <input type=\"checkbox\" id=\"" + setting + "\" name=\"" + setting + "\" ");
                // The column is unboxed straight to bool, so a DBNull or non-bool value throws
                // InvalidCastException.
                if ((bool)(setup[setting])) {
                    @__w.Write("checked=\"checked\"");
                }
                @__w.Write("/>");
                this.WriteUTF8ResourceString(@__w, 3 + i, 0, true);
            }
            this.WriteUTF8ResourceString(@__w, 7, 0, true);
            // Each list runs its own query on every render, six in all, and writes its heading,
            // rows and links in the order of __lists.
            foreach (string[] list in global::ASP.configuration_helpdesksetup_default_aspx.@__lists) {
                @__w.Write("\n    <div class=\"configbartop\">");
                @__w.Write(global::System.Web.HttpUtility.HtmlEncode(list[0]));
                @__w.Write("</div>\n    <div class=\"content\">\n        <ul class=\"setuplist\">");
                // Only columns 0 and 1 are read, as data-id and as text, so each query must return
                // the id first and the name second; both are HTML-encoded. The exclusions query
                // unites five types with no ORDER BY, so its rows come in whatever order the
                // database returns.
                foreach (global::System.Data.DataRow row in global::LS.DB.ExecuteDataset(list[1]).Rows) {
                    @__w.Write("\n            <li data-id=\"");
                    @__w.Write(global::System.Web.HttpUtility.HtmlEncode(row[0]));
                    @__w.Write("\">");
                    @__w.Write(global::System.Web.HttpUtility.HtmlEncode(row[1]));
                    @__w.Write("</li>");
                }
                @__w.Write("\n        </ul>");
                // Links start at index 2 and step through pairs of action and link text, so every
                // list must have an even length. The exclusions entry, with six strings, gets the
                // addagentexclusion and addexclusion links; each other entry, with four strings,
                // gets one link.
                for (int i = 2; i < list.Length; i = i + 2) {
                    @__w.Write("\n        <a class=\"setuppopup\" href=\"");
                    @__w.Write(global::LS.General.PathPrefix());
                    // Each pop-up link carries its action name as its only query value, which
                    // HelpdeskSetupActions.aspx receives as action.
                    @__w.Write("configuration/HelpdeskSetup/HelpdeskSetupActions.aspx?action=");
                    @__w.Write(list[i]);
                    @__w.Write("\">");
                    @__w.Write(list[i + 1]);
                    @__w.Write("</a>");
                }
                @__w.Write("\n    </div>");
            }
        }
    }
}
