/*
 * Builds and renders the popup forms of the helpdesk users actions page. __BuildForm gives every
 * form the same post method, multipart encoding, popup class and render delegate, and each builder
 * also stores its form in the page's field. The render methods query the database while rendering,
 * using Request["id"] as the parameter, and write HTML straight to the writer. The copy and
 * transfer forms share one agent list from __WriteAgentSelect. FrameworkInitialize sets the string
 * resource before building the tree and registering dependencies.
 */
namespace ASP {
    using System.Data;
    using System.Web;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// The members of ~/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx that none of its ten
    /// files holds: the Page Inspector statics, FrameworkInitialize, the builders of the ticket type,
    /// copy, transfer and user edit forms and the renderers of the first three (their lists as the
    /// code-behind's GetParams writes them).
    /// </summary>
    public partial class configuration_helpdeskusers_helpdeskusersactions_aspx : global::configuration_HelpdeskUsers_HelpdeskUsersActions, System.Web.IHttpHandler {
        
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.configuration_helpdeskusers_helpdeskusersactions_aspx.@__PageInspector_LoadHelper("SetTraceData");
        
        private static System.Reflection.MethodInfo @__PageInspector_BeginRenderTracingMethod = global::ASP.configuration_helpdeskusers_helpdeskusersactions_aspx.@__PageInspector_LoadHelper("BeginRenderTracing");
        
        private static System.Reflection.MethodInfo @__PageInspector_EndRenderTracingMethod = global::ASP.configuration_helpdeskusers_helpdeskusersactions_aspx.@__PageInspector_LoadHelper("EndRenderTracing");
        
        /// <summary>
        /// Shared form factory. Only the ID and the render delegate differ between forms, so
        /// changing an attribute here changes all four forms.
        /// </summary>
        private HtmlForm @__BuildForm(string id, System.Web.UI.RenderMethod render) {
            HtmlForm @__ctrl = new HtmlForm();
            @__ctrl.ID = id;
            @__ctrl.Method = "post";
            @__ctrl.Enctype = "multipart/form-data";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            @__ctrl.SetRenderMethodDelegate(render);
            return @__ctrl;
        }
        
        private HtmlForm @__BuildControlfrmchangetypes() {
            // The assignment expression sets the page field and returns the same form, so the tree
            // builder can add it as a child.
            return this.frmchangetypes = this.@__BuildForm("frmchangetypes", this.@__Renderfrmchangetypes);
        }
        
        private HtmlForm @__BuildControlcopyfromagentfrm() {
            return this.copyfromagentfrm = this.@__BuildForm("copyfromagentfrm", this.@__Rendercopyfromagentfrm);
        }
        
        private HtmlForm @__BuildControltransferfromagentfrm() {
            return this.transferfromagentfrm = this.@__BuildForm("transferfromagentfrm", this.@__Rendertransferfromagentfrm);
        }
        
        private HtmlForm @__BuildControlfrmeditclientdata() {
            return this.frmeditclientdata = this.@__BuildForm("frmeditclientdata", this.@__Renderfrmeditclientdata);
        }
        
        private void @__Renderfrmchangetypes(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Unions two halves, each tagged with a checked flag. Types linked to no team get 0,
            // and types linked to team @p1 get 1. For team 5, type A with no team gives checked 0
            // and type B in team 5 gives 1. Type C, linked only to team 7, falls in neither half
            // and is not listed.
            DataTable dt = LS.DB.ExecuteDataset("SELECT tickettypeid, typename, icon, checked FROM (SELECT tickettypeid, typename, icon, 0 AS checked FROM htbltickettypes WHERE (tickettypeid NOT IN (SELECT tickettypeid FROM htbltickettypeteams)) UNION SELECT htbltickettypes_1.tickettypeid, htbltickettypes_1.typename, htbltickettypes_1.icon, 1 AS checked FROM htbltickettypes AS htbltickettypes_1 INNER JOIN htbltickettypeteams AS htbltickettypeteams_1 ON htbltickettypes_1.tickettypeid = htbltickettypeteams_1.tickettypeid WHERE (htbltickettypeteams_1.teamid = @p1)) AS P ORDER BY typename", LS.DB.NewDBParameter("@p1", Request["id"]));
            @__w.Write("\n        <p>Select ticket types:</p>\n        <table id=\"ttypes\">");
            foreach (DataRow dr in dt.Rows) {
                // The flag is compared as the string "1". The checkbox id "type{id}" must match
                // the label's for attribute on the next line, and data-tid carries the same id.
                @__w.Write("\n            <tr><td><input type=\"checkbox\" " + (dr["checked"].ToString() == "1" ? "checked=\"checked\"" : "") + " id=\"type" + HttpUtility.HtmlEncode(dr["tickettypeid"]) + "\" data-tid=\"" + HttpUtility.HtmlEncode(dr["tickettypeid"]) + "\"/></td>");
                @__w.Write("<td><label for=\"type" + HttpUtility.HtmlEncode(dr["tickettypeid"]) + "\"><img alt=\"\" src=\"" + LS.General.PathPrefix() + "helpdesk/icons/" + HttpUtility.HtmlEncode(dr["icon"]) + "\" width=\"16\" height=\"16\"/>&nbsp;<span>" + HttpUtility.HtmlEncode(dr["typename"]) + "</span></label></td></tr>");
            }
            // The hidden typeids field is written empty, and nothing in this method fills it.
            @__w.Write("\n        </table>\n        <input type=\"hidden\" id=\"typeids\" name=\"typeids\"/>\n");
        }
        
        private void @__WriteAgentSelect(System.Web.UI.HtmlTextWriter @__w) {
            // Lists agents other than the user in Request["id"] and only users with userid above
            // 0. When id is absent, -1 is bound, so no real user is excluded beyond the userid > 0
            // filter.
            DataTable dt = LS.DB.ExecuteDataset("SELECT htblagents.agentid, htblusers.name FROM htblagents INNER JOIN htblusers ON htblagents.userid = htblusers.userid WHERE htblusers.userid <> @p1 AND htblusers.userid > 0 ORDER BY name", LS.DB.NewDBParameter("@p1", Request["id"] == null ? "-1" : Request["id"]));
            @__w.Write("\n        <div id=\"agentsearch\"><input id=\"agentsearchtxt\" type=\"text\"/></div>\n        <select class=\"required\" name=\"agentselect\" id=\"agentselect\" size=\"15\">");
            foreach (DataRow dr in dt.Rows)
                @__w.Write("\n            <option value=\"" + dr["agentid"] + "\">" + HttpUtility.HtmlEncode(dr["name"]) + "</option>");
            // Echoes the requested id back into the form so the post carries it. It is
            // HTML-encoded before being written.
            @__w.Write("\n        </select>\n        <input type=\"hidden\" id=\"id\" name=\"id\" value=\"" + HttpUtility.HtmlEncode(Request["id"]) + "\"/>");
        }
        
        private void @__Rendercopyfromagentfrm(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // The wording reads "these agents" only when senddata is exactly "1". Any other value,
            // or none, gives "this agent".
            @__w.Write("\n        <p>Select the agent whose configuration you want to copy to " + HttpUtility.HtmlEncode(Request["senddata"] != "1" ? "this agent" : "these agents") + ".</p>");
            this.@__WriteAgentSelect(@__w);
            // senddata is posted back unchanged with the chosen agent.
            @__w.Write("\n        <input type=\"hidden\" id=\"senddata\" name=\"senddata\" value=\"" + HttpUtility.HtmlEncode(Request["senddata"]) + "\" />\n");
        }
        
        private void @__Rendertransferfromagentfrm(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\n        <p>Select the agent whose tickets and teams you want to transfer to this agent.</p>");
            // The transfer form shares the agent list and hidden id but writes no senddata field.
            this.@__WriteAgentSelect(@__w);
            @__w.Write("\n");
        }
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must come before __BuildControlTree, because renderers read slices of this resource.
            this.SetStringResourcePointer(global::ASP.configuration_helpdeskusers_helpdeskusersactions_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.configuration_helpdeskusers_helpdeskusersactions_aspx.@__fileDependencies);
        }
        
        public override int GetTypeHashCode() {
            // Fixed identity hash the framework reads for this page type.
            return 1785231420;
        }
        
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
