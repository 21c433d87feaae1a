/*
 * Builds the popup form for changing a ticket's type and starts building the form for changing
 * priorities. __BuildControlfrmchangetypes creates the form and registers __Renderfrmchangetypes
 * as its render delegate, so the HTML body is written later, when the form itself renders. The
 * render method runs two lookups keyed by Request["tid"]: one for team-role rows of the current
 * agent, one for the ticket's present type. It then writes a list of enabled ticket types sorted
 * by display name, followed by three checkboxes whose visibility and default state depend on those
 * rows and on permissions. Every written chunk is wrapped in trace calls, which do nothing when
 * their method fields are null.
 */
namespace ASP {
    using LS;
    using LS.Controllers;
    using LS.Enums;
    using LS.Models;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Web;
    
    
    public partial class helpdesk_helpdeskactions_aspx : global::helpdesk_HelpdeskActions, global::System.Web.IHttpHandler {
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Type.GetType is called with throwOnError false, so a type that cannot be resolved yields
        /// null rather than an exception. The helper then returns null, and GetMethod also returns
        /// null when no public method has the given name. Callers must therefore treat a null
        /// result as "tracing unavailable".
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type helperType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (helperType != null) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Invoke is given a null target, so the stored method is called as a static method, with
        /// the array's elements as its arguments. A null method field makes this a no-op, which
        /// lets the render code call it on every chunk unconditionally. The same pattern holds for
        /// the two methods below.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if (__PageInspector_BeginRenderTracingMethod != null) {
                __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if (__PageInspector_EndRenderTracingMethod != null) {
                __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over this builder by default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlfrmchangetypes() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            // The new form is stored in the frmchangetypes field before its attributes are set, so
            // other page code reaches this same instance through that field.
            this.frmchangetypes = @__ctrl;
            @__ctrl.ID = "frmchangetypes";
            @__ctrl.Method = "post";
            // The form posts as multipart/form-data. The typeid, adjustteam, recalculatesla and
            // nowdate inputs written by the render method are submitted under these settings.
            @__ctrl.Enctype = "multipart/form-data";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "max-height: 500px;");
            // HtmlForm writes its own form tag and calls this delegate for its contents. Removing
            // the delegate would leave the form without the ticket-type list and checkboxes.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__Renderfrmchangetypes));
            // The trace array pairs the control with fixed numeric values. It reaches the tracing
            // method only when that method was found.
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                31119,
                135,
                false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the form body. Chunks alternate between literal markup and computed values, and
        /// each one is closed with EndRenderTracing before the next BeginRenderTracing, so trace
        /// spans never nest. Both database lookups run here, each time the form renders.
        /// </summary>
        private void @__Renderfrmchangetypes(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 31254, 1, true });
            @__w.Write("\n");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 31255, 745, false });

        // teamsRole depends on whether tid is present. Without tid, the SQL matches any
        // htblagentteam row with webroleid 2 for the agent. With tid, say "57", it adds the INNER
        // JOIN and "AND htblticketteam.ticketid = @p2", with @p2 = "57", so only teams linked to
        // that ticket count. @p2 is always passed, as "0" when tid is absent, but then the text
        // never references it. The Rows.Count of this table drives the list height and every
        // checkbox decision below.
        DataTable teamsRole = DB.ExecuteDataset("SELECT webroleid FROM htblagentteam " + (Request["tid"] == null ? "" : "INNER JOIN htblticketteam ON htblticketteam.teamid = htblagentteam.teamid ") + "WHERE webroleid = 2 AND agentid = @p1" + (Request["tid"] == null ? "" : " AND htblticketteam.ticketid = @p2"), DB.NewDBParameter("@p1", LS.User.Current().AgentID), DB.NewDBParameter("@p2", Request["tid"] ?? "0"));

        // dticketTypes is replaced on the next line by a sorted copy, and the loop below iterates
        // that copy.
        Dictionary<int, TicketType> dticketTypes = TicketTypeController.GetClonedCachedTicketTypes();

        // Types are ordered by their translation for the current Lang when NameTranslations has
        // that key, and by Name otherwise. Example: a type named "Zeta" whose translation is
        // "Alpha" sorts before one named "Beta" with no translation. ToDictionary cannot hit a
        // duplicate key, because the keys come from an existing dictionary.
        dticketTypes = dticketTypes.OrderBy(kvp => kvp.Value.NameTranslations.ContainsKey(LS.User.Current().Lang) ? kvp.Value.NameTranslations[LS.User.Current().Lang] : kvp.Value.Name).ToDictionary(x => x.Key, x => x.Value);

            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 32000, 70, true });
            @__w.Write("\n<p style=\"margin-top: -10px; margin-bottom: 5px; font-weight: bold;\">");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 32070, 37, false });
            __w.Write(Tr.Do("Select new ticket type"));
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 32107, 6, true });
            @__w.Write(":</p>\n");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 32113, 232, false });

            // currentTypeID stays 0 when tid is absent. The empty catch also leaves it at 0
            // whenever the lookup, its ToString or int.Parse throws. In those cases no list entry
            // is marked as selected unless a type has ID 0.
            int currentTypeID = 0;
            if (Request["tid"] != null)
            {
                try
                {
                    currentTypeID = int.Parse(DB.ExecuteScalar("SELECT tickettypeid FROM htblticket WHERE ticketid =  @p1", DB.NewDBParameter("@p1", Request["tid"])).ToString());
                }
                catch { }
            }

            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 32345, 53, true });
            @__w.Write("\n<dl id=\"ttype\" style=\"overflow-y: auto; max-height: ");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 32398, 41, false });
              // The list is capped at 315px when at least one team-role row exists, and at 365px
              // otherwise. The value is written straight into the style attribute, followed by
              // "px".
              __w.Write(teamsRole.Rows.Count > 0 ? 315 : 365);
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 32439, 10, true });
            @__w.Write("px;\">\n    ");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 32449, 107, false });

            // The iteration order of Values follows the sorted dictionary built above, so the
            // display order comes from that sort.
            foreach (TicketType item in dticketTypes.Values)
            {
                // Disabled types are skipped entirely. If the ticket's current type is disabled,
                // nothing in the list is marked.
                if (item.Enabled)
                {
                    __PageInspector_EndRenderTracing(new object[] { @__w });
                    __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 32556, 17, true });
                    @__w.Write("\n            <dd ");
                    __PageInspector_EndRenderTracing(new object[] { @__w });
                    __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 32573, 44, false });
                    // Only the entry matching currentTypeID receives class="selectedteam". With an
                    // unknown or failed tid, no entry does.
                    if (item.TicketTypeID == currentTypeID)
                    {
                        __PageInspector_EndRenderTracing(new object[] { @__w });
                        __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 32617, 20, true });
                        @__w.Write("class=\"selectedteam\"");
                        __PageInspector_EndRenderTracing(new object[] { @__w });
                        __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 32637, 6, false });
                    }
                    __PageInspector_EndRenderTracing(new object[] { @__w });
                    __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 32643, 11, true });
                    @__w.Write(" data-tid=\"");
                    __PageInspector_EndRenderTracing(new object[] { @__w });
                    __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 32654, 30, false });
                    // data-tid holds the ticket type's TicketTypeID, HTML-encoded, not the ticket
                    // ID from the request.
                    __w.Write(HttpUtility.HtmlEncode(item.TicketTypeID));
                    __PageInspector_EndRenderTracing(new object[] { @__w });
                    __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 32684, 91, true });
                    @__w.Write("\" style=\"margin-bottom: 4px; cursor: pointer; padding: 3px;\">\n            <img alt=\"\" src=\"");
                    __PageInspector_EndRenderTracing(new object[] { @__w });
                    __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 32775, 25, false });
                    // The icon URL is built as PathPrefix() + "helpdesk/icons/" + the encoded Icon
                    // value. Example: a prefix of "/" and an Icon of "bug.png" give
                    // src="/helpdesk/icons/bug.png".
                    __w.Write(General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] { @__w });
                    __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 32800, 15, true });
                    @__w.Write("helpdesk/icons/");
                    __PageInspector_EndRenderTracing(new object[] { @__w });
                    __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 32815, 22, false });
                    __w.Write(HttpUtility.HtmlEncode(item.Icon));
                    __PageInspector_EndRenderTracing(new object[] { @__w });
                    __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 32837, 51, true });
                    @__w.Write("\" align=\"absbottom\" width=\"16\" height=\"16\" />&nbsp;");
                    __PageInspector_EndRenderTracing(new object[] { @__w });
                    __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 32888, 59, false });
                    // The visible label uses GetNameTranslation for the current Lang. The sort
                    // above reads NameTranslations directly, with Name as its fallback.
                    __w.Write(HttpUtility.HtmlEncode(item.GetNameTranslation(LS.User.Current().Lang)));
                    __PageInspector_EndRenderTracing(new object[] { @__w });
                    __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 32947, 27, true });
                    @__w.Write("\n            </dd>\n        ");
                    __PageInspector_EndRenderTracing(new object[] { @__w });
                    __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 32974, 13, false });
                }
            }

            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 32987, 57, true });
            @__w.Write("\n</dl>\n<br />\n<table style=\"margin-top: -15px;\">\n    <tr ");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 33044, 88, false });
            // The team row is hidden only when there are no team-role rows and the user lacks
            // ChangeTicketTeam. The checked test below is the exact negation, so a visible
            // adjustteam box always starts checked and a hidden one starts unchecked. Under HTML
            // form rules an unchecked box is not submitted at all.
            if (teamsRole.Rows.Count == 0 && !LS.User.Current().IsInRole(Permission.ChangeTicketTeam))
            {
                __PageInspector_EndRenderTracing(new object[] { @__w });
                __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 33132, 22, true });
                @__w.Write("style=\"display: none;\"");
                __PageInspector_EndRenderTracing(new object[] { @__w });
                __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 33154, 6, false });
            }
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 33160, 74, true });
            @__w.Write(">\n        <td>\n            <label>\n                <input type=\"checkbox\" ");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 33234, 85, false });
            // The condition mirrors the hide test above. Changing one without the other would
            // produce a hidden checked box, which would still be posted, or a visible box that
            // starts unchecked.
            if (teamsRole.Rows.Count > 0 || LS.User.Current().IsInRole(Permission.ChangeTicketTeam))
            {
                __PageInspector_EndRenderTracing(new object[] { @__w });
                __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 33319, 18, true });
                @__w.Write("checked=\"checked\" ");
                __PageInspector_EndRenderTracing(new object[] { @__w });
                __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 33337, 5, false });
            }
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 33342, 57, true });
            @__w.Write(" id=\"adjustteam\"\n                    name=\"adjustteam\" />");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 33399, 45, false });
            __w.Write(Tr.Do("Adjust agent team accordingly"));
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 33444, 41, true });
            @__w.Write("</label>\n        </td>\n    </tr>\n    <tr ");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 33485, 86, false });
            // The recalculatesla row uses the same team-role test as the team row, but with the
            // RecalculateTicketSLA permission instead of ChangeTicketTeam.
            if (teamsRole.Rows.Count == 0 && !LS.User.Current().IsInRole(Permission.RecalculateTicketSLA))
            {
                __PageInspector_EndRenderTracing(new object[] { @__w });
                __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 33571, 22, true });
                @__w.Write("style=\"display: none;\"");
                __PageInspector_EndRenderTracing(new object[] { @__w });
                __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 33593, 6, false });
            }
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 33599, 74, true });
            @__w.Write(">\n        <td>\n            <label>\n                <input type=\"checkbox\" ");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 33673, 83, false });
            // The checked state matches the row's visibility: checked exactly when the row is
            // shown.
            if (teamsRole.Rows.Count > 0 || LS.User.Current().IsInRole(Permission.RecalculateTicketSLA))
            {
                __PageInspector_EndRenderTracing(new object[] { @__w });
                __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 33756, 18, true });
                @__w.Write("checked=\"checked\" ");
                __PageInspector_EndRenderTracing(new object[] { @__w });
                __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 33774, 5, false });
            }
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 33779, 65, true });
            @__w.Write(" id=\"recalculatesla\"\n                    name=\"recalculatesla\" />");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 33844, 31, false });
            __w.Write(Tr.Do("Recalculate SLA"));
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 33875, 41, true });
            @__w.Write("</label>\n        </td>\n    </tr>\n    <tr ");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 33916, 86, false });
            // The nowdate row is gated on RecalculateTicketSLA as well, so it is shown or hidden
            // together with the Recalculate SLA row.
            if (teamsRole.Rows.Count == 0 && !LS.User.Current().IsInRole(Permission.RecalculateTicketSLA))
            {
                __PageInspector_EndRenderTracing(new object[] { @__w });
                __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 34002, 22, true });
                @__w.Write("style=\"display: none;\"");
                __PageInspector_EndRenderTracing(new object[] { @__w });
                __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 34024, 6, false });
            }
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 34030, 74, true });
            @__w.Write(">\n        <td>\n            <label>\n                <input type=\"checkbox\" ");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 34104, 82, false });
            // This tests the same pair of conditions as the hide test for this row. The right-hand
            // IsInRole call is evaluated even when rows exist, and the result is the same as with
            // the short-circuit form used above.
            if (teamsRole.Rows.Count > 0 |  LS.User.Current().IsInRole(Permission.RecalculateTicketSLA))
            {
                __PageInspector_EndRenderTracing(new object[] { @__w });
                __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 34186, 18, true });
                @__w.Write("checked=\"checked\" ");
                __PageInspector_EndRenderTracing(new object[] { @__w });
                __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 34204, 5, false });
            }
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 34209, 51, true });
            @__w.Write(" id=\"nowdate\"\n                    name=\"nowdate\" />");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 34260, 36, false });
            __w.Write(Tr.Do("Use now as start date"));
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 34296, 92, true });
            // The hidden typeid input is written with no value. After this closing chunk, one more
            // trace span is opened and left for the caller's tracing to close.
            @__w.Write("</label>\n        </td>\n    </tr>\n</table>\n<input type=\"hidden\" id=\"typeid\" name=\"typeid\" />\n");
            __PageInspector_EndRenderTracing(new object[] { @__w });
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/helpdesk/HelpdeskActions.aspx", 34388, 7, false });
        }
        
        #pragma warning restore 1591

        /// <summary>
        /// Builds the priorities form the same way as the ticket-type form: a post with
        /// multipart/form-data, the frmConfigPopup class and no max-height style. Its body comes
        /// from __Renderfrmchangepriorities through the render delegate, and the form is stored in
        /// the frmchangepriorities field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlfrmchangepriorities() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.frmchangepriorities = @__ctrl;
            @__ctrl.ID = "frmchangepriorities";
            @__ctrl.Method = "post";
            @__ctrl.Enctype = "multipart/form-data";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            // The delegate must be registered before the form renders; without it the form would
            // render with no body.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__Renderfrmchangepriorities));
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                35606,
                113,
                false});
            return @__ctrl;
        }
    }
}
