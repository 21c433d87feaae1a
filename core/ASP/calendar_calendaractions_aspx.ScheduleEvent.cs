namespace ASP {
    using System.Web.UI;
    
    
    /// <summary>
    /// The members of ~/Calendar/CalendarActions.aspx that none of its three files holds: the tree
    /// (the render delegate with the form frmScheduleEvent as child 0), the form's body and the
    /// Page Inspector helpers that the other files call.
    /// </summary>
    public partial class calendar_calendaractions_aspx {
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(calendar_calendaractions_aspx @__ctrl) {
            @__ctrl.ResponseEncoding = "utf-8";
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableEventValidation = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlfrmScheduleEvent());
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// The event form's fields (the view's slice 67048), then the event's values that the dialog's
        /// script puts in them (slice 67049 around the event's JSON).
        /// </summary>
        private void @__RenderfrmScheduleEvent(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            WriteUTF8ResourceString(@__w, 67048, 0, true);
            WriteUTF8ResourceString(@__w, 67049, 0, true);
            @__w.Write(EventJson().Replace("</", "<\\/"));
            WriteUTF8ResourceString(@__w, 67050, 0, true);
            @__w.Write("<input type=\"hidden\" id=\"scheduleid\" name=\"scheduleid\" value=\"");
            @__w.Write(System.Web.HttpUtility.HtmlEncode(Request["id"]));
            @__w.Write("\"/>\n<input type=\"hidden\" id=\"clone\" name=\"clone\" value=\"");
            @__w.Write(Request["action"] == "cloneevent" ? "1" : "0");
            @__w.Write("\"/>\n");
        }
        
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            global::System.Type helpers = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helpers != null)) {
                return helpers.GetMethod(helperName);
            }
            return null;
        }
        
        private void @__PageInspector_SetTraceData(object[] parameters) {
            if ((@__PageInspector_SetTraceDataMethod != null)) {
                @__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
    }
}
