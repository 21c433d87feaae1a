/*
 * Renders the location page, which shows a floor map of a location with a pin for each positioned
 * child asset, and serves it as an HTTP handler. On first construction the class caches its string
 * resource and file dependency list in static fields. FrameworkInitialize then builds a control
 * tree that registers two content templates for the asset master page. Each template installs a
 * render delegate: __RenderContent1 writes head styles and map script, and __RenderContent2 writes
 * the location name and floor-map image. Every written fragment sits between BeginContext and
 * EndContext, which forward to optional reflection-loaded tracing helpers and change nothing when
 * those are absent.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    using System.Data;
    using System.IO;
    using System.Web;
    
    
    /// <summary>
    /// Derives from the location class, whose inherited members (childassets, relationoffset,
    /// assetdata, Master) supply all data rendered here, and implements IHttpHandler so the page
    /// can be served directly.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class location_aspx : global::location, System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the one-time static setup in the constructor; it is set to true only after both
        /// __stringResource and __fileDependencies have been assigned.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource, read once and shared by all instances;
        /// FrameworkInitialize points each instance at it so WriteUTF8ResourceString can copy byte
        /// ranges out of it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the six dependency paths, built once and added to every instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Resolved once when the type is initialised; it stays null if the tracing helper type or
        /// method can't be found, and then BeginContext does nothing.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_BeginRenderTracingMethod = @__PageInspector_LoadHelper("BeginRenderTracing");
        
        /// <summary>
        /// Counterpart of the begin-tracing method, resolved the same way and likewise null when
        /// unavailable, which makes EndContext a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_EndRenderTracingMethod = @__PageInspector_LoadHelper("EndRenderTracing");
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public location_aspx() {
            // Set on every instance, unlike the static setup below, which only the first instance
            // performs.
            this.AppRelativeVirtualPath = "~/location.aspx";
            // Only the first constructed instance reads the string resource and builds the
            // dependency list; later instances reuse the static values.
            if ((ASP.location_aspx.@__initialized == false)) {
                ASP.location_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                // The array length must match the six entries: the page itself, both master pages
                // and the three code files behind them.
                dependencies = new string[6];
                dependencies[0] = "~/location.aspx";
                dependencies[1] = "~/asset.master";
                dependencies[2] = "~/asset.master.cs";
                dependencies[3] = "~/main.master";
                dependencies[4] = "~/main.master.cs";
                dependencies[5] = "~/location.aspx.cs";
                ASP.location_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.location_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so this allows a request to run for 30,000,000 seconds,
            // roughly 347 days; it is set on every instance.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Attached to the "assethead" template, this makes its container draw its output through
        /// __RenderContent1 instead of through child controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        
        /// <summary>
        /// Packs its arguments into an object array in the order the tracing method takes them: the
        /// writer, the source path, the fragment's start offset and length in the source, and
        /// whether it is literal markup rather than code.
        /// </summary>
        private void BeginContext(System.Web.UI.HtmlTextWriter writer, string virtualPath, int startPosition, int length, bool isLiteral) {
            this.@__PageInspector_BeginRenderTracing(new object[] { writer, virtualPath, startPosition, length, isLiteral });
        }
        
        /// <summary>
        /// Closes the fragment opened by the latest BeginContext; every BeginContext in the render
        /// methods is followed by exactly one EndContext on each path through the code.
        /// </summary>
        private void EndContext(System.Web.UI.HtmlTextWriter writer) {
            this.@__PageInspector_EndRenderTracing(new object[] { writer });
        }
        
        /// <summary>
        /// Writes the head content: the role check, optional drag styles, map script with one pin
        /// per positioned child asset, and then script blocks taken from the string resource with
        /// the path prefix and asset id spliced between them. relx is declared here only because
        /// the loop uses it as a TryParse output.
        /// </summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            int relx;
            this.BeginContext(@__w, @"/location.aspx", 507, 5, true);
            @__w.Write("\n    ");
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 512, 77, false);
            // Runs the asset-reader permission check before the rest of the head markup is
            // written; what happens for a user without that role is decided inside
            // CheckRoleRedirect.
            LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.AssetReader);
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 589, 104, true);
            @__w.Write("\n    <meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\" />\n    <style type=\"text/css\">\n         ");
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 693, 68, false);
            // Users with the asset-writer permission get a move cursor over draggable items; for
            // other users this style block is left out.
            if(LS.User.Current().IsInRole(LS.Enums.Permission.AssetWriter))
            {
                this.EndContext(@__w);
                this.BeginContext(@__w, @"/location.aspx", 761, 142, true);
                @__w.Write("\n            .draggable:hover, .draggable a:hover, .draggable img:hover\n            {\n                cursor: move;   \n            }\n         ");
                this.EndContext(@__w);
                this.BeginContext(@__w, @"/location.aspx", 903, 5, false);
            }
            this.EndContext(@__w);

            this.BeginContext(@__w, @"/location.aspx", 908, 934, true);
            // Copies 934 bytes starting at offset 66941 of the string resource. The chunks follow
            // one another: 66941 + 934 = 67875 and 67875 + 534 = 68409, which are the next two
            // offsets.
            this.WriteUTF8ResourceString(@__w, 66941, 934, true);
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 1842, 75, false);
            // The script that clones #map and replaces the whole body with it is written only when
            // the print parameter is exactly "1"; a missing parameter or any other value omits it.
            if(Request["print"] != null && Request["print"] == "1")
            {      
                this.EndContext(@__w);
                this.BeginContext(@__w, @"/location.aspx", 1917, 97, true);
                @__w.Write("\n                var temp = $(\'#map\').clone();\n                $(\'body\').html(temp);\n            ");
                this.EndContext(@__w);
                this.BeginContext(@__w, @"/location.aspx", 2014, 7, false);
            }
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 2021, 534, true);
            this.WriteUTF8ResourceString(@__w, 67875, 534, true);
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 2555, 330, false);
            // Each row of childassets is one child asset of this location; only rows that pass the
            // position test below produce a pin.
            foreach(System.Data.DataRow dr in childassets.Rows)
            {
                int relparse;
                // A pin is emitted only when both posX and posY parse as integers and posX is 0 or
                // more. For example, posX "-1" or "abc" skips the row, while posY "-5" with posX
                // "10" still yields a pin. posX is parsed again for the comparison, and the parsed
                // values in relx and relparse are not used afterwards.
                if(int.TryParse(dr["posX"].ToString(), out relx) && int.TryParse(dr["posY"].ToString(), out relparse) && int.Parse(dr["posX"].ToString()) > -1)
                {
                    this.EndContext(@__w);
                    this.BeginContext(@__w, @"/location.aspx", 2885, 46, true);
                    @__w.Write("\n                        var selectedclass = \'");
                    this.EndContext(@__w);
                    this.BeginContext(@__w, @"/location.aspx", 2931, 9, false);
                    // If the comparison throws, for instance because the row has no AssetID
                    // column, the empty catch leaves selectedclass as an empty string and
                    // rendering continues.
                    try{
                        this.EndContext(@__w);
                        this.BeginContext(@__w, @"/location.aspx", 2940, 78, false);
                        // The pin whose AssetID equals the AssetID query parameter gets the
                        // positionedasset class; a missing parameter yields null, which matches no
                        // row.
                        @__w.Write(dr["AssetID"].ToString() == Request["AssetID"] ? "positionedasset" : "");
                        this.EndContext(@__w);
                        this.BeginContext(@__w, @"/location.aspx", 3018, 14, false);
                    }catch{}
                    this.EndContext(@__w);
                    this.BeginContext(@__w, @"/location.aspx", 3032, 60, true);
                    // childhtml is a single-quoted script string that accumulates the pin's
                    // markup; the row values placed into it are HTML-encoded.
                    @__w.Write("\';\n                        var childhtml = \'<div data-left=\"");
                    this.EndContext(@__w);
                    this.BeginContext(@__w, @"/location.aspx", 3092, 15, false);
                    // posX is written twice, once as data-left and once as the pixel left offset
                    // of the absolutely positioned div; posY is handled the same way for data-top
                    // and top.
                    @__w.Write(HttpUtility.HtmlEncode(dr["posX"]));
                    this.EndContext(@__w);
                    this.BeginContext(@__w, @"/location.aspx", 3107, 12, true);
                    @__w.Write("\" data-top=\"");
                    this.EndContext(@__w);
                    this.BeginContext(@__w, @"/location.aspx", 3119, 15, false);
                    @__w.Write(HttpUtility.HtmlEncode(dr["posY"]));
                    this.EndContext(@__w);
                    this.BeginContext(@__w, @"/location.aspx", 3134, 35, true);
                    @__w.Write("\" style=\"position: absolute; left: ");
                    this.EndContext(@__w);
                    this.BeginContext(@__w, @"/location.aspx", 3169, 15, false);
                    @__w.Write(HttpUtility.HtmlEncode(dr["posX"]));
                    this.EndContext(@__w);
                    this.BeginContext(@__w, @"/location.aspx", 3184, 9, true);
                    @__w.Write("px; top: ");
                    this.EndContext(@__w);
                    this.BeginContext(@__w, @"/location.aspx", 3193, 15, false);
                    @__w.Write(HttpUtility.HtmlEncode(dr["posY"]));
                    this.EndContext(@__w);
                    this.BeginContext(@__w, @"/location.aspx", 3208, 108, true);
                    // The client-side selectedclass variable is joined into the class list here,
                    // so only the pin chosen above carries positionedasset.
                    @__w.Write("px;\" class=\"ui-draggable ui-widget-content draggable stippel assetpin \' + selectedclass + \'\" data-relation=\"");
                    this.EndContext(@__w);
                    this.BeginContext(@__w, @"/location.aspx", 3316, 21, false);
                    @__w.Write(HttpUtility.HtmlEncode(dr["RelationID"]));
                    this.EndContext(@__w);
                    this.BeginContext(@__w, @"/location.aspx", 3337, 9, true);
                    @__w.Write("\" title=\"");
                    this.EndContext(@__w);
                    this.BeginContext(@__w, @"/location.aspx", 3346, 20, false);
                    @__w.Write(HttpUtility.HtmlEncode(dr["AssetName"]));
                    this.EndContext(@__w);
                    this.BeginContext(@__w, @"/location.aspx", 3366, 28, true);
                    @__w.Write("\"><img class=\"dragimg\" src=\"");
                    this.EndContext(@__w);
                    this.BeginContext(@__w, @"/location.aspx", 3394, 25, false);
                    // The icon path is the path prefix, then "images/", then the row's encoded
                    // Icon value.
                    @__w.Write(LS.General.PathPrefix());
                    this.EndContext(@__w);
                    this.BeginContext(@__w, @"/location.aspx", 3419, 7, true);
                    @__w.Write("images/");
                    this.EndContext(@__w);
                    this.BeginContext(@__w, @"/location.aspx", 3426, 15, false);
                    @__w.Write(HttpUtility.HtmlEncode(dr["Icon"]));
                    this.EndContext(@__w);
                    this.BeginContext(@__w, @"/location.aspx", 3441, 74, true);
                    // The asset name links to asset.aspx with the row's AssetID, which is also
                    // repeated in the rel attribute.
                    @__w.Write("\" width=\"16\" height=\"16\"/><span><a class=\"popup\" href=\"asset.aspx?AssetID=");
                    this.EndContext(@__w);
                    this.BeginContext(@__w, @"/location.aspx", 3515, 18, false);
                    @__w.Write(HttpUtility.HtmlEncode(dr["AssetID"]));
                    this.EndContext(@__w);
                    this.BeginContext(@__w, @"/location.aspx", 3533, 7, true);
                    @__w.Write("\" rel=\"");
                    this.EndContext(@__w);
                    this.BeginContext(@__w, @"/location.aspx", 3540, 18, false);
                    @__w.Write(HttpUtility.HtmlEncode(dr["AssetID"]));
                    this.EndContext(@__w);
                    this.BeginContext(@__w, @"/location.aspx", 3558, 2, true);
                    @__w.Write("\">");
                    this.EndContext(@__w);
                    this.BeginContext(@__w, @"/location.aspx", 3560, 20, false);
                    @__w.Write(HttpUtility.HtmlEncode(dr["AssetName"]));
                    this.EndContext(@__w);
                    this.BeginContext(@__w, @"/location.aspx", 3580, 4, true);
                    @__w.Write("</a>");
                    this.EndContext(@__w);
                    this.BeginContext(@__w, @"/location.aspx", 3584, 58, false);
                    // The delete link is added to each pin only for users with the asset-writer
                    // permission, checked again for every row.
                    if(LS.User.Current().IsInRole(LS.Enums.Permission.AssetWriter)) {
                        this.EndContext(@__w);
                        this.BeginContext(@__w, @"/location.aspx", 3642, 114, true);
                        @__w.Write("<a class=\"delmapasset\" title=\"delete\" href=\"#\"><img src=\"/images/delete.png\" alt=\"del\" width=\"10\" height=\"10\"></a>");
                        this.EndContext(@__w);
                        this.BeginContext(@__w, @"/location.aspx", 3756, 6, false);
                    }
                    this.EndContext(@__w);
                    this.BeginContext(@__w, @"/location.aspx", 3762, 34, true);
                    @__w.Write("</span>\';\n                        ");
                    this.EndContext(@__w);
                    this.BeginContext(@__w, @"/location.aspx", 3796, 103, false);
                    // The last-logon block is added only when both userdomain and username are
                    // non-empty; a DBNull value converts to an empty string here, so null columns
                    // also skip the block.
                    if(dr["userdomain"].ToString() != "" && dr["username"].ToString() != "")
                    { 
                        this.EndContext(@__w);
                        this.BeginContext(@__w, @"/location.aspx", 3899, 120, true);
                        @__w.Write("\n                            childhtml += \'<br class=\"clear\"/><div class=\"lastlogon\" style=\"margin-top: 2px;\"><img src=\"");
                        this.EndContext(@__w);
                        this.BeginContext(@__w, @"/location.aspx", 4019, 25, false);
                        @__w.Write(LS.General.PathPrefix());
                        this.EndContext(@__w);
                        this.BeginContext(@__w, @"/location.aspx", 4044, 20, true);
                        @__w.Write("thumbnail.aspx?user=");
                        this.EndContext(@__w);
                        this.BeginContext(@__w, @"/location.aspx", 4064, 64, false);
                        // '#' and ':' are removed from the username only in this thumbnail URL;
                        // the profile link below uses the username unchanged.
                        @__w.Write(HttpUtility.HtmlEncode(dr["username"].ToString().Replace("#", "").Replace(":", "")));
                        this.EndContext(@__w);
                        this.BeginContext(@__w, @"/location.aspx", 4128, 8, true);
                        @__w.Write("&domain=");
                        this.EndContext(@__w);
                        this.BeginContext(@__w, @"/location.aspx", 4136, 21, false);
                        @__w.Write(HttpUtility.HtmlEncode(dr["userdomain"]));
                        this.EndContext(@__w);
                        this.BeginContext(@__w, @"/location.aspx", 4157, 8, true);
                        @__w.Write("&size=16");
                        this.EndContext(@__w);
                        this.BeginContext(@__w, @"/location.aspx", 4165, 108, false);
                        // The result of GetUserImageVersion is appended directly after "&size=16"
                        // and is written without encoding.
                        @__w.Write(LS.WS.HelpdeskActions.GetUserImageVersion("", dr["userdomain"].ToString(), dr["username"].ToString()));
                        this.EndContext(@__w);
                        this.BeginContext(@__w, @"/location.aspx", 4273, 105, true);
                        @__w.Write("\" alt=\"\" width=\"16\" height=\"16\" style=\"float: left; border-radius: 2px;\"/>\';\n                            ");
                        this.EndContext(@__w);
                        this.BeginContext(@__w, @"/location.aspx", 4378, 97, false);
                        // The profile link is written unless the domain is ".." and the username
                        // is "Unauthenticated" at the same time. For example, domain ".." with
                        // user "Unauthenticated" falls to the "Built-in Admin" text, while domain
                        // ".." with any other user still gets a link.
                        if(!(dr["userdomain"].ToString() == "..") || !(dr["username"].ToString() == "Unauthenticated"))
                        { 
                            this.EndContext(@__w);
                            this.BeginContext(@__w, @"/location.aspx", 4475, 77, true);
                            @__w.Write("\n                                childhtml += \'<a style=\"float: left;\" href=\"");
                            this.EndContext(@__w);
                            this.BeginContext(@__w, @"/location.aspx", 4552, 25, false);
                            @__w.Write(LS.General.PathPrefix());
                            this.EndContext(@__w);
                            this.BeginContext(@__w, @"/location.aspx", 4577, 19, true);
                            @__w.Write("user.aspx?username=");
                            this.EndContext(@__w);
                            this.BeginContext(@__w, @"/location.aspx", 4596, 32, false);
                            @__w.Write(HttpUtility.HtmlEncode(dr["username"].ToString()));
                            this.EndContext(@__w);
                            this.BeginContext(@__w, @"/location.aspx", 4628, 12, true);
                            @__w.Write("&userdomain=");
                            this.EndContext(@__w);
                            this.BeginContext(@__w, @"/location.aspx", 4640, 34, false);
                            @__w.Write(HttpUtility.HtmlEncode(dr["userdomain"].ToString()));
                            this.EndContext(@__w);
                            this.BeginContext(@__w, @"/location.aspx", 4674, 24, true);
                            // The rel value puts "u" first and then joins the domain and username,
                            // each separated by "||".
                            @__w.Write("\" class=\"popup\" rel=\"u||");
                            this.EndContext(@__w);
                            this.BeginContext(@__w, @"/location.aspx", 4698, 34, false);
                            @__w.Write(HttpUtility.HtmlEncode(dr["userdomain"].ToString()));
                            this.EndContext(@__w);
                            this.BeginContext(@__w, @"/location.aspx", 4732, 2, true);
                            @__w.Write("||");
                            this.EndContext(@__w);
                            this.BeginContext(@__w, @"/location.aspx", 4734, 32, false);
                            @__w.Write(HttpUtility.HtmlEncode(dr["username"].ToString()));
                            this.EndContext(@__w);
                            this.BeginContext(@__w, @"/location.aspx", 4766, 2, true);
                            @__w.Write("\">");
                            this.EndContext(@__w);
                            this.BeginContext(@__w, @"/location.aspx", 4768, 23, false);
                            @__w.Write(HttpUtility.HtmlEncode(dr["Displayname"]));
                            this.EndContext(@__w);
                            this.BeginContext(@__w, @"/location.aspx", 4791, 41, true);
                            @__w.Write("</a></div>\';\n                            ");
                            this.EndContext(@__w);
                            this.BeginContext(@__w, @"/location.aspx", 4832, 10, false);
                        }
                        else
                        { 
                            this.EndContext(@__w);
                            this.BeginContext(@__w, @"/location.aspx", 4842, 111, true);
                            @__w.Write("\n                                childhtml += \'<span>Built-in Admin</span></div>\';\n                            ");
                            this.EndContext(@__w);
                            this.BeginContext(@__w, @"/location.aspx", 4953, 148, false);
                        } 
                    }

                    // Runs for every positioned row whether or not the last-logon block was
                    // written. The cast requires the row's "relations" column to hold a DataTable,
                    // and each of its rows adds one locrelation block built the same way as the
                    // last-logon block.
                    foreach(System.Data.DataRow rel in ((DataTable)dr["relations"]).Rows)
                    {
                        this.EndContext(@__w);
                        this.BeginContext(@__w, @"/location.aspx", 5101, 122, true);
                        @__w.Write("\n                            childhtml += \'<br class=\"clear\"/><div class=\"locrelation\" style=\"margin-top: 2px;\"><img src=\"");
                        this.EndContext(@__w);
                        this.BeginContext(@__w, @"/location.aspx", 5223, 25, false);
                        @__w.Write(LS.General.PathPrefix());
                        this.EndContext(@__w);
                        this.BeginContext(@__w, @"/location.aspx", 5248, 20, true);
                        @__w.Write("thumbnail.aspx?user=");
                        this.EndContext(@__w);
                        this.BeginContext(@__w, @"/location.aspx", 5268, 67, false);
                        @__w.Write(HttpUtility.HtmlEncode(rel["username"].ToString().Replace("#", "").Replace(":", "")));
                        this.EndContext(@__w);
                        this.BeginContext(@__w, @"/location.aspx", 5335, 8, true);
                        @__w.Write("&domain=");
                        this.EndContext(@__w);
                        this.BeginContext(@__w, @"/location.aspx", 5343, 24, false);
                        @__w.Write(HttpUtility.HtmlEncode(rel["userdomain"]));
                        this.EndContext(@__w);
                        this.BeginContext(@__w, @"/location.aspx", 5367, 8, true);
                        @__w.Write("&size=16");
                        this.EndContext(@__w);
                        this.BeginContext(@__w, @"/location.aspx", 5375, 114, false);
                        @__w.Write(LS.WS.HelpdeskActions.GetUserImageVersion("", rel["userdomain"].ToString(), rel["username"].ToString()));
                        this.EndContext(@__w);
                        this.BeginContext(@__w, @"/location.aspx", 5489, 105, true);
                        @__w.Write("\" alt=\"\" width=\"16\" height=\"16\" style=\"float: left; border-radius: 2px;\"/>\';\n                            ");
                        this.EndContext(@__w);
                        this.BeginContext(@__w, @"/location.aspx", 5594, 103, false);
                        // Uses the same rule as the last-logon block: only a row whose domain is
                        // ".." and whose username is "Unauthenticated" shows "Built-in Admin"
                        // instead of a link.
                        if(!(rel["userdomain"].ToString() == "..") || !(rel["username"].ToString() == "Unauthenticated"))
                        { 
                            this.EndContext(@__w);
                            this.BeginContext(@__w, @"/location.aspx", 5697, 77, true);
                            @__w.Write("\n                                childhtml += \'<a style=\"float: left;\" href=\"");
                            this.EndContext(@__w);
                            this.BeginContext(@__w, @"/location.aspx", 5774, 25, false);
                            @__w.Write(LS.General.PathPrefix());
                            this.EndContext(@__w);
                            this.BeginContext(@__w, @"/location.aspx", 5799, 19, true);
                            @__w.Write("user.aspx?username=");
                            this.EndContext(@__w);
                            this.BeginContext(@__w, @"/location.aspx", 5818, 35, false);
                            @__w.Write(HttpUtility.HtmlEncode(rel["username"].ToString()));
                            this.EndContext(@__w);
                            this.BeginContext(@__w, @"/location.aspx", 5853, 12, true);
                            @__w.Write("&userdomain=");
                            this.EndContext(@__w);
                            this.BeginContext(@__w, @"/location.aspx", 5865, 37, false);
                            @__w.Write(HttpUtility.HtmlEncode(rel["userdomain"].ToString()));
                            this.EndContext(@__w);
                            this.BeginContext(@__w, @"/location.aspx", 5902, 24, true);
                            @__w.Write("\" class=\"popup\" rel=\"u||");
                            this.EndContext(@__w);
                            this.BeginContext(@__w, @"/location.aspx", 5926, 37, false);
                            @__w.Write(HttpUtility.HtmlEncode(rel["userdomain"].ToString()));
                            this.EndContext(@__w);
                            this.BeginContext(@__w, @"/location.aspx", 5963, 2, true);
                            @__w.Write("||");
                            this.EndContext(@__w);
                            this.BeginContext(@__w, @"/location.aspx", 5965, 35, false);
                            @__w.Write(HttpUtility.HtmlEncode(rel["username"].ToString()));
                            this.EndContext(@__w);
                            this.BeginContext(@__w, @"/location.aspx", 6000, 2, true);
                            @__w.Write("\">");
                            this.EndContext(@__w);
                            this.BeginContext(@__w, @"/location.aspx", 6002, 26, false);
                            @__w.Write(HttpUtility.HtmlEncode(rel["Displayname"]));
                            this.EndContext(@__w);
                            this.BeginContext(@__w, @"/location.aspx", 6028, 43, true);
                            @__w.Write("</a></div>\';  \n                            ");
                            this.EndContext(@__w);
                            this.BeginContext(@__w, @"/location.aspx", 6071, 10, false);
                        }
                        else
                        { 
                            this.EndContext(@__w);
                            this.BeginContext(@__w, @"/location.aspx", 6081, 111, true);
                            @__w.Write("\n                                childhtml += \'<span>Built-in Admin</span></div>\';\n                            ");
                            this.EndContext(@__w);
                            this.BeginContext(@__w, @"/location.aspx", 6192, 32, false);
                        }
                    }
                    this.EndContext(@__w);
                    this.BeginContext(@__w, @"/location.aspx", 6224, 121, true);
                    // Closes the pin's outer div and appends the finished markup to #map, so each
                    // positioned row makes exactly one append.
                    @__w.Write("\n                        childhtml += \'</div>\';\n                        $(\'#map\').append(childhtml);\n                    ");
                    this.EndContext(@__w);
                    this.BeginContext(@__w, @"/location.aspx", 6345, 93, false);
                }
            }
            // The value "0;0" means no offset, so the scroll script is skipped. Otherwise it is
            // split at ';' into x and y. For example, "400;250" writes scrollLeft('400' - 175) and
            // scrollTop('250' - 100), and script subtraction turns these into 225 and 150.
            if(relationoffset != "0;0")
            {
                this.EndContext(@__w);
                this.BeginContext(@__w, @"/location.aspx", 6438, 73, true);
                @__w.Write("\n                setAllPins(true);\n                $(window).scrollLeft(\'");
                this.EndContext(@__w);
                this.BeginContext(@__w, @"/location.aspx", 6511, 35, false);
                // Index 1 is read below as well, so any value other than "0;0" must contain a
                // semicolon; without one the array has a single element and the index throws.
                @__w.Write(HttpUtility.HtmlEncode(relationoffset.Split(';')[0]));
                this.EndContext(@__w);
                this.BeginContext(@__w, @"/location.aspx", 6546, 47, true);
                @__w.Write("\' - 175);\n                $(window).scrollTop(\'");
                this.EndContext(@__w);
                this.BeginContext(@__w, @"/location.aspx", 6593, 35, false);
                @__w.Write(HttpUtility.HtmlEncode(relationoffset.Split(';')[1]));
                this.EndContext(@__w);
                this.BeginContext(@__w, @"/location.aspx", 6628, 22, true);
                @__w.Write("\' - 100);\n            ");
                this.EndContext(@__w);
                this.BeginContext(@__w, @"/location.aspx", 6650, 7, false);
            }
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 6657, 66, true);
            // The upload iframe is pointed at the image-upload action of AssetActions.aspx for the
            // current asset.
            @__w.Write("\n             \n            $(\"#frfileupload iframe\").attr(\"src\", \'");
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 6723, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 6748, 43, true);
            @__w.Write("AssetActions.aspx?action=imgupload&assetid=");
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 6791, 41, false);
            // The asset id comes from the first row of the master page's location table, so that
            // table must have at least one row or the indexing throws.
            @__w.Write(((global::assetmaster)Master).location.Rows[0]["AssetID"]);
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 6832, 1841, true);
            this.WriteUTF8ResourceString(@__w, 68409, 1841, true);
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 8673, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 8698, 328, true);
            this.WriteUTF8ResourceString(@__w, 70250, 328, true);
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 9026, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 9051, 5602, true);
            this.WriteUTF8ResourceString(@__w, 70578, 5602, true);
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 14653, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 14678, 644, true);
            this.WriteUTF8ResourceString(@__w, 76180, 644, true);
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 15322, 54, false);
            // The check that stops an asset from being placed on itself is written into the script
            // unless the new parameter is "1"; because a missing parameter is null, which is not
            // "1", the check is also included when the parameter is absent.
            if(Request["new"] != "1")
            {
                this.EndContext(@__w);
                this.BeginContext(@__w, @"/location.aspx", 15376, 53, true);
                @__w.Write(" \n                        if(obj.AddedRows[i][0] == \'");
                this.EndContext(@__w);
                this.BeginContext(@__w, @"/location.aspx", 15429, 39, false);
                @__w.Write(HttpUtility.HtmlEncode(((global::assetmaster)Master).location.Rows[0]["AssetID"]));
                this.EndContext(@__w);
                this.BeginContext(@__w, @"/location.aspx", 15468, 92, true);
                @__w.Write("\') {err = \'Assets cannot be placed on itself.\'; allok = false; break;} \n                    ");
                this.EndContext(@__w);
                this.BeginContext(@__w, @"/location.aspx", 15560, 7, false);
            }
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 15567, 1503, true);
            this.WriteUTF8ResourceString(@__w, 76824, 1503, true);
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 17070, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 17095, 269, true);
            this.WriteUTF8ResourceString(@__w, 78327, 269, true);
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 17364, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 17389, 285, true);
            this.WriteUTF8ResourceString(@__w, 78596, 285, true);
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 17674, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 17699, 378, true);
            this.WriteUTF8ResourceString(@__w, 78881, 378, true);
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 18077, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 18102, 742, true);
            this.WriteUTF8ResourceString(@__w, 79259, 742, true);
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 18844, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 18869, 406, true);
            this.WriteUTF8ResourceString(@__w, 80001, 406, true);
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 19275, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 19300, 4503, true);
            this.WriteUTF8ResourceString(@__w, 80407, 4503, true);
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 23803, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 23828, 42, true);
            // Builds the URL that saves the map layout through AssetActions.aspx with the savemap2
            // action, again using the first location row's AssetID.
            @__w.Write("AssetActions.aspx?action=savemap2&assetid=");
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 23870, 41, false);
            @__w.Write(((global::assetmaster)Master).location.Rows[0]["AssetID"]);
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 23911, 2472, true);
            this.WriteUTF8ResourceString(@__w, 84910, 2472, true);
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 26383, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 26408, 151, true);
            // Writes script that shows the large spinner, closes the upload dialog and then, after
            // a delay, reloads the head image from the asset picture path built next.
            @__w.Write("img/spinnerLarge.gif\');\n            $(\'#frfileupload\').dialog(\'close\');\n            setTimeout(function() {\n                $(\'#headimg\').attr(\'src\', \'");
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 26559, 25, false);
            @__w.Write(LS.General.PathPrefix());
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 26584, 14, true);
            @__w.Write("assetpictures/");
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 26598, 41, false);
            // The asset picture URL is the path prefix, then "assetpictures/", then the asset id;
            // the file extension and the rest of the script come from the final resource chunk.
            @__w.Write(((global::assetmaster)Master).location.Rows[0]["AssetID"]);
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 26639, 2780, true);
            this.WriteUTF8ResourceString(@__w, 87382, 2780, true);
            this.EndContext(@__w);
        }
        
        /// <summary>
        /// Looks up a tracing helper by assembly-qualified name. With throwOnError false, GetType
        /// returns null instead of throwing when the type can't be loaded, and this method then
        /// returns null. When the type is found, GetMethod returns the public method with the given
        /// name, or null if there is none.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName)
        
        {
            
            System.Type helper = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            
            if (helper != null)
            {
                return helper.GetMethod(helperName);
            }
            
            return null;
        }
        
        /// <summary>
        /// The null check makes tracing optional: when the helper couldn't be loaded, nothing is
        /// called. Invoke receives a null target, so the helper must be a static method.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters)
        {
            
            if (__PageInspector_BeginRenderTracingMethod != null)
            {
                __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Mirrors the begin method and does nothing when the end-tracing helper is unavailable.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters)
        
        {
            
            if (__PageInspector_EndRenderTracingMethod != null)
            {
                __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Attached to the "assetdetail" template, this makes its container draw its output through
        /// __RenderContent2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
        }
        
        /// <summary>
        /// Writes the detail panel: the encoded location name, a chunk of the string resource, and
        /// the map image source, which is either the asset's uploaded picture or the default floor
        /// map.
        /// </summary>
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            this.BeginContext(@__w, @"/location.aspx", 29511, 241, true);
            @__w.Write("\n    <div id=\"assetdata\">\n        <table>\n            <tr>\n                <td align=\"right\" valign=\"top\"><b>Location name:</b></td>\n                <td align=\"left\" class=\"stippel\" style=\"white-space: wrap; max-width:300px; *width: 300px;\">");
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 29752, 47, false);
            // Reads the first row of assetdata, which must contain at least one row for rendering
            // to succeed.
            @__w.Write(HttpUtility.HtmlEncode(assetdata.Rows[0]["AssetName"].ToString()));
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 29799, 325, true);
            this.WriteUTF8ResourceString(@__w, 90162, 325, true);
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 30124, 239, false);
            // assetid stays an empty string if reading the master's location table fails for any
            // reason, because the catch swallows every exception.
            string assetid = ""; 
            try{  
                assetid = ((global::assetmaster)Master).location.Rows[0]["AssetID"].ToString();
            }
            catch(Exception) {

            }
            
            // Looks for "<id>.jpg" in the assetpictures folder under the application root. With an
            // empty assetid this looks for "assetpictures/.jpg". When the file exists, the URL
            // gets a ddd query value from Random.Next(0, 10000), a number from 0 to 9999, so
            // successive renders usually produce a different URL and the browser is less likely to
            // reuse a cached copy.
            if (File.Exists(Server.MapPath("~/ ") +  "assetpictures/" + assetid + ".jpg")) {
                this.EndContext(@__w);
                this.BeginContext(@__w, @"/location.aspx", 30363, 25, false);
                @__w.Write(LS.General.PathPrefix());
                this.EndContext(@__w);
                this.BeginContext(@__w, @"/location.aspx", 30388, 14, true);
                @__w.Write("assetpictures/");
                this.EndContext(@__w);
                this.BeginContext(@__w, @"/location.aspx", 30402, 12, false);
                @__w.Write(assetid);
                this.EndContext(@__w);
                this.BeginContext(@__w, @"/location.aspx", 30414, 9, true);
                @__w.Write(".jpg?ddd=");
                this.EndContext(@__w);
                this.BeginContext(@__w, @"/location.aspx", 30423, 34, false);
                @__w.Write(HttpUtility.HtmlEncode(new Random().Next(0, 10000)));
                this.EndContext(@__w);
                this.BeginContext(@__w, @"/location.aspx", 30457, 29, false);
            }
            else {
                // When no picture file exists for the asset, the default images/floormap.png under
                // the path prefix is used instead.
                this.EndContext(@__w);
                this.BeginContext(@__w, @"/location.aspx", 30486, 25, false);
                @__w.Write(LS.General.PathPrefix());
                this.EndContext(@__w);
                this.BeginContext(@__w, @"/location.aspx", 30511, 19, true);
                @__w.Write("images/floormap.png");
                this.EndContext(@__w);
                this.BeginContext(@__w, @"/location.aspx", 30530, 19, false);
            }
            this.EndContext(@__w);
            this.BeginContext(@__w, @"/location.aspx", 30549, 303, true);
            this.WriteUTF8ResourceString(@__w, 90487, 303, true);
            this.EndContext(@__w);
        }
        
        /// <summary>
        /// Applies the page settings: an empty title, asset.master as master page, UTF-8 responses,
        /// and view state and event validation turned off. It then initialises the culture and
        /// registers the two content templates under the names of the master's placeholders. The
        /// two literal controls added at the end hold only line breaks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.location_aspx @__ctrl) {
            this.Title = "";
            this.MasterPageFile = "~/asset.master";
            this.ResponseEncoding = "utf-8";
            this.EnableViewState = false;
            this.EnableEventValidation = false;
            this.InitializeCulture();
            
            System.Web.UI.ITemplate @__tmp1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1));
            // "assethead" and "assetdetail" must match content placeholder IDs in the master page
            // for each template to be placed.
            this.AddContentTemplate("assethead", @__tmp1);
            System.Web.UI.ITemplate @__tmp2 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2));
            this.AddContentTemplate("assetdetail", @__tmp2);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n\n"));
        }
        
        /// <summary>
        /// The order of steps matters. The base initialisation runs first, and the string resource
        /// pointer is set before the control tree is built, so every WriteUTF8ResourceString call
        /// in the render methods reads from the cached resource. The dependencies are then added,
        /// and ValidateInput switches on request validation for later reads of the request
        /// collections, such as the print, AssetID and new parameters used during rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            
base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.location_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.location_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value that identifies this page type; it does not depend on any instance
        /// state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1539108973;
        }
        
        /// <summary>
        /// Adds no behaviour of its own; the whole request lifecycle, including FrameworkInitialize
        /// and rendering, runs in the base implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
