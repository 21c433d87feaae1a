/*
 * Builds and renders the markup of the HelpdeskUsersActions.aspx page, which holds several popup
 * forms: adding a team, adding a client, picking a user, and changing teams. The constructor runs
 * first and loads shared static state once per process: a string resource that the render methods
 * later copy from, and the page's file dependencies. Each form builder stores its HtmlForm in a
 * page field. It then either adds fixed literal children or registers a render delegate that
 * writes the content when the page renders. Every write can be bracketed by tracing calls that
 * resolve a helper type by reflection, and they do nothing when that type cannot be loaded.
 */
namespace ASP {
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Reflection;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class configuration_helpdeskusers_helpdeskusersactions_aspx : global::configuration_HelpdeskUsers_HelpdeskUsersActions, System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the one-time static setup in the constructor. Once set to true, later page
        /// instances reuse the resource and dependency objects instead of loading them again.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the object returned by ReadStringResource. It is filled before any instance can
        /// render, so the WriteUTF8ResourceString calls in the render delegates have a resource to
        /// copy from.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped dependency list for the .aspx file and its .cs code file. It is shared
        /// by every instance of this page type.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public configuration_helpdeskusers_helpdeskusersactions_aspx() {
            // The page identifies itself by this app-relative path. The same path string appears
            // in every render-tracing call below.
            this.AppRelativeVirtualPath = "~/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx";
            // The check and the assignments are not locked. Two first requests arriving together
            // may both run the load, and each simply overwrites the static fields with an
            // equivalent result.
            if ((global::ASP.configuration_helpdeskusers_helpdeskusersactions_aspx.@__initialized == false)) {
                // This must run before any render delegate calls WriteUTF8ResourceString, because
                // those calls read from the resource stored here.
                global::ASP.configuration_helpdeskusers_helpdeskusersactions_aspx.@__stringResource = this.ReadStringResource();
                // Both the markup file and its code file are listed, so either one is registered
                // as a dependency of this page type.
                global::ASP.configuration_helpdeskusers_helpdeskusersactions_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                            "~/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                            "~/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx.cs"});
                // Set only after both static fields have been assigned. A constructor that throws
                // partway through therefore leaves the flag false, and the next instance tries
                // again.
                global::ASP.configuration_helpdeskusers_helpdeskusersactions_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds. The value set here is 30,000,000 seconds,
            // which raises the request time limit for every request this page instance handles.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            // Fixed markup for the add-team form. It holds a required text input named teamname
            // and a clickable colour swatch with class colorSelect. It also holds two hidden
            // fields: typeids, with no value, and color, which starts as #000000 to match the
            // swatch's black background. Only the named inputs (teamname, typeids, color) are
            // posted. The swatch input has an id but no name, so the posted colour comes from the
            // hidden field.
            @__ctrl = new System.Web.UI.LiteralControl(" \n    <table cellpadding=\"2\" style=\"font-family:Arial, Helvetica, sans-serif;font-siz" +
                    "e:12px\">\n        <tr>\n            <td>Name:</td>\n            <td><input ty" +
                    "pe=\"text\" id=\"teamname\" name=\"teamname\" class=\"required\"/></td>\n        </tr>" +
                    "\n        <tr>\n            <td>Color:</td>\n            <td><input type=\"te" +
                    "xt\" id=\"colorSelect1\" class=\"colorSelect\" style=\"background-color: #000000;" +
                    " color: #000000; width: 23px; cursor: pointer;\"/></td>\n        </tr>\n    " +
                    "</table>\n    <input type=\"hidden\" id=\"typeids\" name=\"typeids\"/>\n    <inpu" +
                    "t type=\"hidden\" id=\"color\" name=\"color\" value=\"#000000\"/>\n");
            // Slots 0 and 2 to 4 are filled and slot 1 stays null. The array is passed through
            // unchanged to the tracing helper, if one was found.
            object[] __tracingParams = new object[5];
            __tracingParams[0] = @__ctrl;
            __tracingParams[2] = 2114;
            __tracingParams[3] = 588;
            __tracingParams[4] = true;
            // Does nothing when the SetTraceData MethodInfo field is null, so the literal is
            // returned the same way with or without tracing.
            __PageInspector_SetTraceData(__tracingParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Finds a public method by name on the tracing helper type and returns it, or returns
        /// null. The three tracing wrappers below depend on the MethodInfo fields being null when
        /// no helper is present.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // Passing false for throwOnError makes GetType return null instead of throwing when
            // the assembly or type cannot be found. Passing false for ignoreCase makes the name
            // match exactly.
            System.Type type = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microso" +
                    "ft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, " +
                    "PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // When the type is missing, null is returned at once. When the type exists but has no
            // public method with this name, GetMethod also returns null, so callers get null in
            // both cases.
            if ((type != null)) {
                return type.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Calls the static helper method with the given array as its arguments (null target, so a
        /// static call). It is skipped when the method was not resolved.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.configuration_helpdeskusers_helpdeskusersactions_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.configuration_helpdeskusers_helpdeskusersactions_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Opens a tracing span for the writer and markup range that follow. Calls with a null
        /// MethodInfo are skipped, so rendering output never depends on tracing being available.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if ((global::ASP.configuration_helpdeskusers_helpdeskusersactions_aspx.@__PageInspector_BeginRenderTracingMethod != null)) {
                global::ASP.configuration_helpdeskusers_helpdeskusersactions_aspx.@__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Closes the current tracing span for the writer. Every render delegate starts with this
        /// call and then alternates Begin and End around each write.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if ((global::ASP.configuration_helpdeskusers_helpdeskusersactions_aspx.@__PageInspector_EndRenderTracingMethod != null)) {
                global::ASP.configuration_helpdeskusers_helpdeskusersactions_aspx.@__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlfrmaddteam() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            // A new form instance is created on each build, then stored in the page field below so
            // code-behind can reach it by that field.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // The field must be assigned before the method returns. Later page logic reads
            // frmaddteam rather than searching the control tree.
            this.@frmaddteam = @__ctrl;
            @__ctrl.ID = "frmaddteam";
            @__ctrl.Method = "post";
            // All four forms in this page post as multipart/form-data, and each carries the
            // frmConfigPopup class.
            @__ctrl.Enctype = "multipart/form-data";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            System.Web.UI.LiteralControl @__ctrl2;
            // The add-team literal is built separately and then attached as a parsed child. This
            // form's content is fixed, so it needs no render delegate, unlike the other three
            // forms.
            @__ctrl2 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // AddParsedSubObject puts the literal into the form's child collection. That is the
            // only content this form renders.
            @__parser.AddParsedSubObject(@__ctrl2);
            object[] __tracingParams = new object[5];
            __tracingParams[0] = @__ctrl;
            __tracingParams[2] = 2010;
            __tracingParams[3] = 699;
            __tracingParams[4] = false;
            __PageInspector_SetTraceData(__tracingParams);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControladdclientfrm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // Stored in the page field so other page code can reach the add-client form.
            this.@addclientfrm = @__ctrl;
            @__ctrl.ID = "addclientfrm";
            @__ctrl.Method = "post";
            @__ctrl.Enctype = "multipart/form-data";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            // The form's inner content is written by __Renderaddclientfrm when the form renders,
            // instead of coming from child controls. This allows server expressions such as the
            // path prefix to be evaluated at render time.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderaddclientfrm));
            object[] __tracingParams = new object[5];
            __tracingParams[0] = @__ctrl;
            __tracingParams[2] = 3049;
            __tracingParams[3] = 106;
            __tracingParams[4] = false;
            __PageInspector_SetTraceData(__tracingParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the add-client form body. Fixed chunks are copied from the shared string resource
        /// and literal strings, and each is interleaved with the value of LS.General.PathPrefix().
        /// The parameterContainer argument is not used.
        /// </summary>
        private void @__Renderaddclientfrm(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Starts with End and ends with Begin. The span open when the delegate is entered is
            // closed first, and the last span begun here is still open when the method returns.
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        3155,
                        564,
                        true});
            // Copies a fixed chunk of markup out of the string resource loaded in the constructor.
            // The trailing true is passed the same way in every resource write in this file.
            this.WriteUTF8ResourceString(@__w, 1765, 564, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        3719,
                        25,
                        false});
            // The return value is written as-is, with no encoding, directly in front of the markup
            // that follows.
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        3744,
                        261,
                        true});
            this.WriteUTF8ResourceString(@__w, 2329, 261, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        4005,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        4030,
                        113,
                        true});
            // The prefix written just before this string is joined to this relative page path with
            // its action=uploadhduserimage query. The string then closes the attribute and opens
            // an img tag whose src is also prefixed by the next PathPrefix write.
            @__w.Write("configuration/HelpdeskUsers/HelpdeskUsersActions.aspx?action=uploadhduserimage" +
                    "\"><img width=\"16\" height=\"16\" src=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        4143,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        4168,
                        1454,
                        true});
            // The last fixed chunk of the add-client form comes from the shared resource, like the
            // others.
            this.WriteUTF8ResourceString(@__w, 2590, 1454, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            // This span stays open when the delegate returns. The last Begin call in each render
            // delegate here has no matching End inside the method.
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        5622,
                        7,
                        false});
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlselectuserfrm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.@selectuserfrm = @__ctrl;
            @__ctrl.ID = "selectuserfrm";
            @__ctrl.Method = "post";
            @__ctrl.Enctype = "multipart/form-data";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "position: relative;");
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderselectuserfrm));
            object[] __tracingParams = new object[5];
            __tracingParams[0] = @__ctrl;
            __tracingParams[2] = 13129;
            __tracingParams[3] = 135;
            __tracingParams[4] = false;
            __PageInspector_SetTraceData(__tracingParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the user-picker form. This covers a header showing how many users are listed out
        /// of the total, a page indicator with a next-page link, a domain drop-down filled from
        /// userdoms, and a user list from data that stops after 250 rows. It reads the data and
        /// userdoms tables, which must be filled before the form renders, because their Rows are
        /// used without a null check.
        /// </summary>
        private void @__Renderselectuserfrm(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        13264,
                        171,
                        true});
            // The header text ends with an open "(1-". The code below fills in the shown count, a
            // slash and the total, then the resource chunk supplies what follows.
            @__w.Write("\n        <div style=\"width: 360px; float: left;\">\n            <div style=\"w" +
                    "idth: 210px; float: left;\">\n                All Users \n                <span" +
                    " id=\"totalusers\">(1-");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        13435,
                        30,
                        false});
            
            #line 1 ""
            // Caps the shown count at 250. For example, 249 rows gives "(1-249/249", 250 rows
            // takes the else branch and gives "(1-250/250", and 600 rows gives "(1-250/600". With
            // 0 rows it gives "(1-0/0".
            if (data.Rows.Count < 250) {
                
                #line default
                #line hidden
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                            13465,
                            21,
                            false});
                
                #line 1 ""
                // Row counts are HTML-encoded before writing, like every value taken from the
                // tables in this method.
                @__w.Write(System.Web.HttpUtility.HtmlEncode(data.Rows.Count));
                
                #line default
                #line hidden
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                            13486,
                            11,
                            false});
            }
            else {
                
                #line default
                #line hidden
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                            13497,
                            3,
                            true});
                // Writing the literal "250" matches the loop below, which stops after 250 options.
                // The header therefore never claims more than are listed.
                @__w.Write("250");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                            13500,
                            5,
                            false});
            }

#line 1 ""
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        13505,
                        1,
                        true});
            // The slash separates the shown count from the full row count written next.
            @__w.Write("/");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        13506,
                        21,
                        false});
            
            #line 1 ""
            // The total is always the full row count, even when more than 250 users exist and only
            // the first 250 are listed.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(data.Rows.Count));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        13527,
                        742,
                        true});
            // Fixed markup between the header count and the page indicator, copied from the shared
            // resource.
            this.WriteUTF8ResourceString(@__w, 4044, 742, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        14269,
                        64,
                        false});
            
            #line 1 ""
            // Number of 250-user pages, rounded up in double arithmetic. For example, 600 rows
            // gives 2.4, which becomes 3; 250 rows gives exactly 1; 251 rows gives 2; and 0 rows
            // gives 0.
            double pages = Math.Ceiling(((double)(data.Rows.Count))/250D);
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        14333,
                        33,
                        true});
            // The indicator always shows page 1. "previous" is plain text here, not a link.
            @__w.Write("\n                previous - <b>1/");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        14366,
                        10,
                        false});

#line 1 ""
            // Writes the page count from above. With 0 rows this shows "1/0".
            @__w.Write(pages);

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        14376,
                        7,
                        true});
            @__w.Write("</b> - ");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        14383,
                        81,
                        false});
            // A link is rendered only when there is more than one page. The anchor has class
            // changeuserpage and an href of '2', the page after the one shown, rather than a URL.
            // On a single page, "next page" is plain text.
            @__w.Write(
#line 1 ""
                       pages > 1.0 ? ("<a class=\'changeuserpage\' href=\'2\'>next page</a>") : "next page"
#line default
#line hidden
            );
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        14464,
                        226,
                        true});
            // Opens the domain drop-down, which the loop below fills with one option per row of
            // userdoms.
            @__w.Write("\n            </div>\n            <div style=\"margin-left: 35px;\">\n       " +
                    "         <label for=\"domselect\">User domain: </label>\n                <select " +
                    "id=\"domselect\" style=\"margin-left: 5px; width: 220px;\">\n                    ");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        14690,
                        68,
                        false});
            
            #line 1 ""
            // Each row of userdoms becomes one option, in table order. When the table is empty,
            // the select is written with no options.
            foreach (DataRow udrow in userdoms.Rows) {
                
                #line default
                #line hidden
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                            14758,
                            44,
                            true});
                @__w.Write("\n                            <option value=\"");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                            14802,
                            23,
                            false});
                
                #line 1 ""
                // The same encoded Userdomain value is used as both the option value and its
                // visible text.
                @__w.Write(System.Web.HttpUtility.HtmlEncode(udrow["Userdomain"]));
                
                #line default
                #line hidden
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                            14825,
                            2,
                            true});
                @__w.Write("\">");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                            14827,
                            23,
                            false});
                
                #line 1 ""
                // Encoded again for the option's visible text, which is the same as the value
                // written above.
                @__w.Write(System.Web.HttpUtility.HtmlEncode(udrow["Userdomain"]));
                
                #line default
                #line hidden
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                            14850,
                            30,
                            true});
                @__w.Write("</option>\n                    ");
                __PageInspector_EndRenderTracing(new object[] {
                            @__w});
                __PageInspector_BeginRenderTracing(new object[] {
                            @__w,
                            "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                            14880,
                            7,
                            false});
            }

#line 1 ""
            
#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        14887,
                        423,
                        true});
            // Fixed markup between the domain drop-down and the user list, copied from the shared
            // resource.
            this.WriteUTF8ResourceString(@__w, 4786, 423, true);
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        15310,
                        146,
                        false});
            
            #line 1 ""
            // Counts the options written so far. The loop below uses it to stop after 250 users.
            int i=0;
            
            #line default
            #line hidden
            
            #line 1 ""
            // The limit is checked at the start of each pass, before writing. With i counting from
            // 0 and rising by one at the end of each pass, rows 1 to 250 are written and the 251st
            // pass breaks. Rows after the 250th are never shown, even though the total above
            // counts them.
            foreach(DataRow drow in data.Rows){if (i == 250){break;}
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        15456,
                        40,
                        true});
            // Each user option carries three encoded values from its row, Username, Userdomain and
            // Displayname, arranged as built below.
            @__w.Write("\n                        <option value=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        15496,
                        32,
                        false});
            
            #line 1 ""
            // The option value is built as Username, then "|||", then Userdomain. For example, a
            // user bob in domain CORP gets the value "bob|||CORP". Anything that splits the value
            // apart must use the three-bar separator.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(drow["Username"].ToString()));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        15528,
                        3,
                        true});
            // This separator sits between the two encoded parts of the value. Neither part is
            // checked for containing "|||" itself.
            @__w.Write("|||");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        15531,
                        34,
                        false});
            
            #line 1 ""
            @__w.Write(System.Web.HttpUtility.HtmlEncode(drow["Userdomain"].ToString()));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        15565,
                        9,
                        true});
            @__w.Write("\" title=\"");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        15574,
                        36,
                        false});
            
            #line 1 ""
            // Each column value is turned to a string with ToString before encoding, so the row's
            // value is written as that string.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(drow["Displayname"].ToString()));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        15610,
                        2,
                        true});
            @__w.Write(" (");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        15612,
                        34,
                        false});

#line 1 ""
            @__w.Write(System.Web.HttpUtility.HtmlEncode(drow["Userdomain"].ToString()));

#line default
#line hidden
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        15646,
                        1,
                        true});
            // The backslash is written as a literal, so the title reads, for example, "Bob Smith
            // (CORP\bob)".
            @__w.Write("\\");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        15647,
                        32,
                        false});
            
            #line 1 ""
            @__w.Write(System.Web.HttpUtility.HtmlEncode(drow["Username"].ToString()));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        15679,
                        3,
                        true});
            // Closes the title attribute and the opening option tag. The visible text is then
            // written with the same pattern as the title.
            @__w.Write(")\">");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        15682,
                        36,
                        false});
            
            #line 1 ""
            // Visible option text, built the same way as the title: encoded Displayname, then
            // "(Userdomain\Username)".
            @__w.Write(System.Web.HttpUtility.HtmlEncode(drow["Displayname"].ToString()));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        15718,
                        2,
                        true});
            @__w.Write(" (");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        15720,
                        34,
                        false});
            
            #line 1 ""
            @__w.Write(System.Web.HttpUtility.HtmlEncode(drow["Userdomain"].ToString()));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        15754,
                        1,
                        true});
            @__w.Write("\\");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        15755,
                        32,
                        false});
            
            #line 1 ""
            @__w.Write(System.Web.HttpUtility.HtmlEncode(drow["Username"].ToString()));
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        15787,
                        31,
                        true});
            // Closes one user option. The counter increment that follows belongs to the same loop
            // pass.
            @__w.Write(")</option>\n                    ");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        15818,
                        37,
                        false});
            
            #line 1 ""
            // The increment sits at the end of the loop body, so the break check at the top sees
            // how many options have been written so far.
            i++;}
            
            #line default
            #line hidden
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        15855,
                        42,
                        true});
            // Closes the user select and the two wrapping divs opened earlier in this form.
            @__w.Write("\n            </select>\n        </div>\n    ");
            __PageInspector_EndRenderTracing(new object[] {
                        @__w});
            // This span stays open when the delegate returns, the same way as at the end of the
            // add-client render delegate.
            __PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx",
                        15897,
                        7,
                        false});
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlfrmchangeteams() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // Stored in the page field so other page code can reach the change-teams form.
            this.@frmchangeteams = @__ctrl;
            @__ctrl.ID = "frmchangeteams";
            @__ctrl.Method = "post";
            // Name is set in addition to ID. This is the only form in the page that sets it.
            @__ctrl.Name = "frmchangeteams";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
            @__ctrl.Enctype = "multipart/form-data";
            // As with the add-client and user-picker forms, the body is written by a render
            // delegate when the form renders rather than by child controls.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderfrmchangeteams));
            object[] __tracingParams = new object[5];
            __tracingParams[0] = @__ctrl;
            __tracingParams[2] = 19697;
            __tracingParams[3] = 130;
            __tracingParams[4] = false;
            __PageInspector_SetTraceData(__tracingParams);
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
