/*
 * Renders the asset list page by writing the markup, script and style text for two content areas
 * of the "~/main.master" master page straight to the response writer. The fixed text comes from a
 * shared UTF-8 string resource and is interleaved with values worked out per request: path
 * prefixes, user settings, permission checks, license state and rows from data tables. The
 * constructor does one-time static setup. FrameworkInitialize then points the page at the resource
 * and registers the two content templates, whose containers render through __RenderContent1 and
 * __RenderContent2. Members read here but not declared here, such as states, scanservers and
 * CustomTypesTable, are inherited and must hold data before rendering starts.
 */
namespace ASP
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Reflection;
    using System.Resources;
    using System.Security.Cryptography;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Configuration;
    using System.Web.Hosting;
    using System.Web.Mail;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.Schema;
    using System.Xml.Xsl;

    /// <summary>
    /// Page class for "~/Assets.aspx". It derives from Assets, which supplies the data tables and
    /// flags the render methods read. Every render step is wrapped in Begin/End tracing calls that
    /// do nothing when the tracing helper type cannot be loaded.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class assets_aspx : Assets, System.Web.IHttpHandler
    {
        /// <summary>
        /// Set once by the first constructor to run. It keeps the string resource and the
        /// dependency list from being rebuilt for every later page instance.
        /// </summary>
        private static bool @__initialized;
        /// <summary>
        /// String resource shared by all instances. FrameworkInitialize hands it to
        /// SetStringResourcePointer, and every WriteUTF8ResourceString call reads a slice of it by
        /// offset and length.
        /// </summary>
        private static object @__stringResource;
        /// <summary>
        /// Wrapped file dependencies built once from the four paths in the constructor and added to
        /// every instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        /// <summary>
        /// Creates one page instance per request. The static resource and dependency setup runs
        /// only while __initialized is false; every instance sets its own virtual path and script
        /// timeout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public assets_aspx()
        {
            // Set before the static block, because the base page methods called next are given
            // paths relative to this page.
            this.AppRelativeVirtualPath = "~/Assets.aspx";
            // After the first instance finishes this block, later instances skip it and reuse the
            // static values.
            if ((ASP.assets_aspx.@__initialized == false))
            {
                // Read once here and stored statically. FrameworkInitialize needs it before any
                // WriteUTF8ResourceString call can produce output.
                ASP.assets_aspx.@__stringResource = this.ReadStringResource();
                // Lists the page file, the master page and both code-behind files, so that a
                // change to any one of them affects this page's dependencies.
                string[] dependencies;
                dependencies = new string[4];
                dependencies[0] = "~/Assets.aspx";
                dependencies[1] = "~/main.master";
                dependencies[2] = "~/main.master.cs";
                dependencies[3] = "~/Assets.aspx.cs";
                // Wraps the four paths in the form AddWrappedFileDependencies expects, so each
                // instance can register them without rebuilding the list.
                ASP.assets_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after both static fields are assigned, so an instance that sees true
                // can rely on both of them.
                ASP.assets_aspx.@__initialized = true;
            }
            // Server.ScriptTimeout is measured in seconds. This value sets the limit that ASP.NET
            // applies to requests served by this page before it aborts them.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Returns a fixed constant, so every instance of this page class reports the same type
        /// hash code on every request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode()
        {
            return 2037757067;
        }

        /// <summary>
        /// Per-instance setup that ASP.NET runs before the page lifecycle. The order matters: the
        /// resource pointer must be in place before rendering, and the control tree must exist
        /// before the content templates are used.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            // Runs the base setup first, so the master-page and request state exists before this
            // page adds to it.
            base.FrameworkInitialize();
            // Every later WriteUTF8ResourceString(writer, offset, size, ...) call reads from this
            // resource. The offset 0 given here is the base those offsets count from.
            this.SetStringResourcePointer(ASP.assets_aspx.@__stringResource, 0);
            // Builds the page settings and content templates. Without this call the master page
            // would have no content for HeadContent or MainContent.
            this.@__BuildControlTree(this);
            // Attaches the shared dependency list built in the constructor to this instance.
            this.AddWrappedFileDependencies(ASP.assets_aspx.@__fileDependencies);
            // Turns on request validation. Later reads of Request values, such as Request["edit"]
            // during rendering, then go through ASP.NET's check for markup-like input.
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Writes the HeadContent area: the title, script references, a large inline script that
        /// builds table rows and filter dropdowns on the client, and the page styles. Its output is
        /// plain text assembled in a fixed order, so moving any block changes the emitted
        /// JavaScript or CSS, which spans many writes.
        /// </summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer)
        {
            // Loop counter used below to write the twenty custom-column cells into the emitted
            // row-building script.
            int teller;
			// The tracing arguments are the writer, the source file, the start and length of the
			// matching region in that file, and true for literal text or false for code. The
			// regions chain: 453 plus 54 gives 507, the start of the next region.
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 453, 54, true});@__w.Write("\n<title> Lansweeper | All Assets</title>\n<script src=\"");
			// Every BeginRenderTracing is closed by exactly one EndRenderTracing, including along
			// each branch and loop below, so the helper sees balanced pairs.
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 507, 57, false});
			// ResolveUrl turns "~/js/JSON2.js" into an application-relative URL. The version
			// string appended as a query makes the script URL change whenever that value changes.
			@__w.Write(this.ResolveUrl(("~/js/JSON2.js?" + LS.General.GetWebversion(false))));
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 564, 103, true});
			@__w.Write("\" type=\"text/javascript\" language=\"javascript\"></script>\n<script src=\"js/jquery.maskedinput-1.3.min.js?");
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 667, 29, false});
			// The same version string is HTML-encoded here, because it is written directly into
			// the src attribute of the masked-input script tag.
			@__w.Write(System.Web.HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
			__PageInspector_EndRenderTracing(new object[] { @__w });
			// Copies 586 bytes from offset 0 of the string resource. Resource offsets are
			// cumulative: the next slice starts at 586, where this one ends.
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 696, 586, true});this.WriteUTF8ResourceString(@__w, 0, 586, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 1282, 67, false});
			// When the current user's license reports that licensedAssets is above the asset
			// limit, one extra script statement is emitted. Otherwise nothing is written between
			// the surrounding blocks.
			if (LS.User.Current().License.AboveAssetLimit(this.licensedAssets))
			{
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 1349, 41, true});
				// Emitted only in the above-limit case. The client script can then test
				// window.proceed.
				@__w.Write("\n            window.proceed = 0;\n        ");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 1390, 6, false});
			}
			// Closes whichever trace is open: the one begun inside the if when the limit was
			// exceeded, or the one from before the if when it was not.
			__PageInspector_EndRenderTracing(new object[] { @__w });
			// Continues the resource chain: 586 plus 3733 gives 4319, the offset of the next
			// resource slice. Changing the length of one slice would shift every later offset.
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 1396, 3733, true});this.WriteUTF8ResourceString(@__w, 586, 3733, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 5129, 25, false});
			// The return value of LS.General.PathPrefix() is written ahead of the relative paths
			// in the following resource text. The same pattern repeats throughout both render
			// methods.
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 5154, 1258, true});this.WriteUTF8ResourceString(@__w, 4319, 1258, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 6412, 25, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 6437, 6020, true});this.WriteUTF8ResourceString(@__w, 5577, 6020, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 12457, 25, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 12482, 2306, true});this.WriteUTF8ResourceString(@__w, 11597, 2306, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 14788, 27, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 14815, 2060, true});this.WriteUTF8ResourceString(@__w, 13903, 2060, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 16875, 93, false});
			// Request["edit"] searches the query string, form, cookies and server variables. Only
			// the exact string "1" selects the short mass-change branch; a missing value or any
			// other value takes the else branch.
			if (((this.Request["edit"] != null) 
						&& (this.Request["edit"] == "1")))
			{
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 16968, 106, true});
				// In edit mode this single client call replaces the whole else block.
				@__w.Write("\n                                    getReport(\"Mass change completed.\");\n                                ");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 17074, 78, false});
			}
			else
			{
				__PageInspector_EndRenderTracing(new object[] { @__w });
				// Non-edit branch. It writes five resource slices with a path prefix between each
				// pair. The offsets still chain, from 15963 to 20960, where the next unconditional
				// slice resumes.
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 17152, 1658, true});this.WriteUTF8ResourceString(@__w, 15963, 1658, true);
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 18810, 25, false});
				@__w.Write(LS.General.PathPrefix());
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 18835, 465, true});this.WriteUTF8ResourceString(@__w, 17621, 465, true);
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 19300, 25, false});
				@__w.Write(LS.General.PathPrefix());
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 19325, 476, true});this.WriteUTF8ResourceString(@__w, 18086, 476, true);
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 19801, 25, false});
				@__w.Write(LS.General.PathPrefix());
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 19826, 1551, true});this.WriteUTF8ResourceString(@__w, 18562, 1551, true);
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 21377, 25, false});
				@__w.Write(LS.General.PathPrefix());
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 21402, 847, true});this.WriteUTF8ResourceString(@__w, 20113, 847, true);
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 22249, 7, false});
			}
			__PageInspector_EndRenderTracing(new object[] { @__w });
			// Resumes the unconditional text at offset 20960. Because both branches above skip or
			// consume the same range of resource text, the chain stays consistent either way.
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 22256, 1872, true});this.WriteUTF8ResourceString(@__w, 20960, 1872, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 24128, 25, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 24153, 221, true});
			// Emits the tail of a client dialog call for choosing a related asset. The callback
			// parses the returned JSON array and uses element 2 as an image file name and element
			// 0 as the link's rel value.
			@__w.Write("AssetActions.aspx?action=selectasset&append=1&type=relation\', \"Select asset\", function (data) {\n                var dat = JSON.parse(data);\n                $(\'#selectedForRelation\').html(\'<img width=\"10\" height=\"10\" src=\"");
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 24374, 25, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 24399, 110, true});
			// The image path is built on the client from the prefix written just before and
			// dat[2]. The link href that follows starts with another prefix.
			@__w.Write("images/\' + dat[2] + \'\" alt=\"\"/>\' + \'&nbsp;<a style=\"color: #003399;\" class=\"popup\" rel=\"\' + dat[0] + \'\" href=\"");
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 24509, 25, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 24534, 514, true});this.WriteUTF8ResourceString(@__w, 22832, 514, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 25048, 25, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 25073, 205, true});
			// Same dialog pattern for choosing a user. Here the icon is the fixed users.png rather
			// than a value taken from the returned data.
			@__w.Write("AssetActions.aspx?action=selectuser&append=1\', \"Select user\", function (data) {\n                var dat = JSON.parse(data);\n                $(\'#selectedForRelation\').html(\'<img width=\"10\" height=\"10\" src=\"");
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 25278, 25, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 25303, 86, true});
			@__w.Write("images/users.png\" alt=\"\"/>\' +\n                \'&nbsp;<a style=\"color: #0084B4;\" href=\"");
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 25389, 25, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 25414, 592, true});this.WriteUTF8ResourceString(@__w, 23346, 592, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 26006, 25, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 26031, 472, true});this.WriteUTF8ResourceString(@__w, 23938, 472, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 26503, 89, false});
			// All three conditions must hold: edit is present, edit equals "1", and the inherited
			// showMassEditInfo flag is set. Only then is the automatic mass-edit info dialog
			// emitted.
			if (((this.Request["edit"] != null) 
						&& ((this.Request["edit"] == "1") 
						&& this.showMassEditInfo)))
			{
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 26592, 29, true});
				@__w.Write("\n            StandardDialog(\'");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 26621, 25, false});
				@__w.Write(LS.General.PathPrefix());
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 26646, 87, true});
				// Completes the dialog call opened by the previous write, with an empty callback.
				@__w.Write("AssetActions.aspx?action=masseditinfo\', \"Mass edit info\", function (data) {});\n        ");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 26733, 7, false});
			}
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 26740, 1136, true});this.WriteUTF8ResourceString(@__w, 24410, 1136, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 27876, 41, false});
			// With more than one scan server the script reads the s52 filter input and URL-encodes
			// it. With a single server it appends an empty s52 parameter, so the query always
			// carries the key.
			if (this.multipleScanservers)
			{
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 27917, 213, true});
				// Looks for #newhead2 first. If it is absent, the value comes from the s52 input
				// under #reptablehead2.
				@__w.Write("\n            if ($(\"#newhead2\").length == 0) url += \"&s52=\" + encodeURIComponent($(\"#reptablehead2 input#s52\").val());\n            else url += \"&s52=\" + encodeURIComponent($(\"#newhead2 input#s52\").val());\n        ");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 28130, 22, false});
			}
			else
			{
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 28152, 15, true});
				// The single-server case still appends "&s52=", so the client-built URL has the
				// same shape in both cases.
				@__w.Write("url += \"&s52=\";");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 28167, 5, false});
			}
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 28172, 1280, true});this.WriteUTF8ResourceString(@__w, 25546, 1280, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 29452, 118, false});
			// HtmlEncode of a bool writes "True" or "False" into the script. This example traces
			// the edit-mode case: edit = "1" and a user holding MassEditAssets give "True", and
			// any other combination gives "False".
			@__w.Write(System.Web.HttpUtility.HtmlEncode(((this.Request["edit"] != null) 
						&& ((this.Request["edit"].ToString() == "1") 
						&& LS.User.Current().IsInRole(LS.Enums.Permission.MassEditAssets)))));
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 29570, 813, true});this.WriteUTF8ResourceString(@__w, 26826, 813, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 30383, 25, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 30408, 1042, true});this.WriteUTF8ResourceString(@__w, 27639, 1042, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 31450, 25, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 31475, 182, true});
			// Emitted JavaScript for a type link: val[3] is used both as the link text and inside
			// the title parameter, and val[57] fills the device type parameter.
			@__w.Write("report.aspx?det=Web50getdevicebytype&title=All%20\" + val[3] + \"%20assets%20&@devicetype=\" + val[57] + \"\\\">\" + val[3] + \"</a></td>\";\n                            row += \"<td><a href=\\\"");
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 31657, 25, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 31682, 428, true});this.WriteUTF8ResourceString(@__w, 28681, 428, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 32110, 25, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 32135, 300, true});this.WriteUTF8ResourceString(@__w, 29109, 300, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 32435, 25, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 32460, 362, true});this.WriteUTF8ResourceString(@__w, 29409, 362, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 32822, 25, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 32847, 1643, true});this.WriteUTF8ResourceString(@__w, 29771, 1643, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 34490, 25, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 34515, 749, true});this.WriteUTF8ResourceString(@__w, 31414, 749, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 35264, 25, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 35289, 1495, true});this.WriteUTF8ResourceString(@__w, 32163, 1495, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 36784, 34, false});
			// Emits twenty JavaScript statements, one per custom column. For teller = 3 the
			// emitted line appends a cell with id "editField" + teller + "ee" + 3 and content
			// val[32 + 3 ], so the twenty cells read val[32] through val[51].
			for (teller = 0; (teller < 20); teller = (teller + 1))
			{
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 36818, 75, true});
				// The teller inside these quotes belongs to the client script, not to this loop.
				// The server value is written after it by the next write.
				@__w.Write("\n                            row += \"<td id=\\\"editField\" + teller + \"ee\" + ");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 36893, 8, false});
				// The server counter, written as digits 0 to 19, so each emitted id ends with a
				// different number.
				@__w.Write(System.Web.HttpUtility.HtmlEncode(teller));
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 36901, 63, true});
				@__w.Write(" + \"\\\" class=\'editCustom fieldpositioning\'>\" + div1 + val[32 + ");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 36964, 6, false});
				// The same counter completes the client index expression val[32 + n ], so the
				// twenty cells read consecutive array elements.
				@__w.Write(System.Web.HttpUtility.HtmlEncode(teller));
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 36970, 47, true});
				@__w.Write(" ] + div2 + \"</td>\";  \n                        ");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 37017, 7, false});
			}
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 37024, 117, true});
			// One more cell after the loop. It uses the client-side j++ in its id and shows
			// val[65].
			@__w.Write("\n\n                        row += \"<td id=\\\"editField\" + teller + \"ea\" + j++ + \"\\\" class=\'editCustom fieldpositioning ");
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 37141, 46, false});
			// The lastCustom class is added only when there is a single scan server. With multiple
			// servers, the scan server cell emitted after this one is the last in the row.
			@__w.Write((this.multipleScanservers ? "" : "lastCustom"));
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 37187, 49, true});
			@__w.Write("\'>\" + val[65] + \"</td>\";\n                        ");
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 37236, 57, false});
			// Adds the scan server cell markup from the resource only when multiple scan servers
			// exist, matching the extra header column written in __RenderContent2.
			if (this.multipleScanservers)
			{
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 37293, 542, true});this.WriteUTF8ResourceString(@__w, 33658, 542, true);
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 37835, 7, false});
			}
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 37842, 547, true});this.WriteUTF8ResourceString(@__w, 34200, 547, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 38389, 44, false});
			// A missing edit value compares unequal to "1", so the emitted link keeps "?edit=1"
			// only when the page is already in edit mode.
			@__w.Write(System.Web.HttpUtility.HtmlEncode(((this.Request["edit"] == "1") ? "?edit=1" : "")));
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 38433, 60, true});
			@__w.Write("\">here</a> to remove filters.</td></tr>\');\n\n                ");
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 38493, 127, false});
			// Same three-part test as the edit-mode flag above. When it passes, the emitted script
			// binds editCustom to the custom cells and gives them a tooltip; otherwise the cells
			// stay inert.
			if (((this.Request["edit"] != null) 
						&& ((this.Request["edit"] == "1") 
						&& LS.User.Current().IsInRole(LS.Enums.Permission.MassEditAssets))))
			{
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 38620, 142, true});
				@__w.Write("\n                    $(\'.editCustom\').click(editCustom);\n                    $(\'.editCustom\').attr(\'title\', \'Click to edit\');\n                ");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 38762, 7, false});
			}
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 38769, 9537, true});this.WriteUTF8ResourceString(@__w, 34747, 9537, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 48306, 36, false});
			// Writes the current user's date format into the date picker options in the emitted
			// script, unencoded, inside a quoted string opened by the previous resource text.
			@__w.Write(LS.User.Current().JDateFormat);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 48342, 14, true});
			@__w.Write("\', firstDay: \'");
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 48356, 39, false});
			// The user's first day of the week is written into the same options object, again
			// inside quotes.
			@__w.Write(LS.User.Current().Firstdayofweek);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 48395, 2229, true});this.WriteUTF8ResourceString(@__w, 44284, 2229, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 50624, 91, false});
			// Builds client-side option markup for the state dropdown from the inherited states
			// table, one option per row. Each option is marked selected when childElement's html
			// equals that row's state name.
			foreach (DataRow state in this.states.Rows)
			{
				// Rows whose State value converts to an empty string emit nothing, so they add no
				// blank option.
				if ((state["State"].ToString() != ""))
				{
					__PageInspector_EndRenderTracing(new object[] { @__w });
					__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 50715, 42, true});
					@__w.Write("\n                items += \'<option value=\"");
					__PageInspector_EndRenderTracing(new object[] { @__w });
					__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 50757, 18, false});
					// The option value is the State column, HTML-encoded because it sits inside a
					// double-quoted attribute.
					@__w.Write(System.Web.HttpUtility.HtmlEncode(state["State"]));
					__PageInspector_EndRenderTracing(new object[] { @__w });
					__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 50775, 31, true});
					@__w.Write("\" \' + (childElement.html() == \'");
					__PageInspector_EndRenderTracing(new object[] { @__w });
					__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 50806, 89, false});
					// Line breaks are removed before encoding. This name is written into a
					// single-quoted JavaScript string, and a raw newline there would end the
					// emitted statement.
					@__w.Write(System.Web.HttpUtility.HtmlEncode(state["Statename"].ToString().Replace("\r\n", "").Replace("\n", "").Replace("\r", "")));
					__PageInspector_EndRenderTracing(new object[] { @__w });
					__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 50895, 36, true});
					@__w.Write("\' ? \'selected=\"selected\"\' : \'\') + \'>");
					__PageInspector_EndRenderTracing(new object[] { @__w });
					__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 50931, 89, false});
					// Same cleaned name used as the visible option text.
					@__w.Write(System.Web.HttpUtility.HtmlEncode(state["Statename"].ToString().Replace("\r\n", "").Replace("\n", "").Replace("\r", "")));
					__PageInspector_EndRenderTracing(new object[] { @__w });
					__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 51020, 28, true});
					@__w.Write("</option>\';\n                ");
					__PageInspector_EndRenderTracing(new object[] { @__w });
					__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 51048, 7, false});
				}
			}
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 51055, 343, true});this.WriteUTF8ResourceString(@__w, 46513, 343, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 51398, 102, false});
			// Same option-building pattern for the asset type dropdown. The value comes from
			// AssetType, while the match test and the label use the type name, with line breaks
			// removed.
			foreach (DataRow Assettype in this.assettypes.Rows)
			{
				// Asset types whose name is empty are skipped, so no unnamed option is produced.
				if ((Assettype["AssetTypename"].ToString() != ""))
				{
					__PageInspector_EndRenderTracing(new object[] { @__w });
					__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 51500, 42, true});
					@__w.Write("\n                items += \'<option value=\"");
					__PageInspector_EndRenderTracing(new object[] { @__w });
					__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 51542, 22, false});
					@__w.Write(System.Web.HttpUtility.HtmlEncode(Assettype["AssetType"]));
					__PageInspector_EndRenderTracing(new object[] { @__w });
					__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 51564, 31, true});
					@__w.Write("\" \' + (childElement.html() == \'");
					__PageInspector_EndRenderTracing(new object[] { @__w });
					__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 51595, 93, false});
					@__w.Write(System.Web.HttpUtility.HtmlEncode(Assettype["AssetTypename"].ToString().Replace("\r\n", "").Replace("\n", "").Replace("\r", "")));
					__PageInspector_EndRenderTracing(new object[] { @__w });
					__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 51688, 36, true});
					@__w.Write("\' ? \'selected=\"selected\"\' : \'\') + \'>");
					__PageInspector_EndRenderTracing(new object[] { @__w });
					__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 51724, 93, false});
					@__w.Write(System.Web.HttpUtility.HtmlEncode(Assettype["Assettypename"].ToString().Replace("\r\n", "").Replace("\n", "").Replace("\r", "")));
					__PageInspector_EndRenderTracing(new object[] { @__w });
					__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 51817, 28, true});
					@__w.Write("</option>\';\n                ");
					__PageInspector_EndRenderTracing(new object[] { @__w });
					__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 51845, 7, false});
				}
			}
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 51852, 344, true});this.WriteUTF8ResourceString(@__w, 46856, 344, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 52196, 63, false});
			// Scan server options. Unlike the two loops above, no row is skipped. Servername
			// serves as the option value, the match text and the label.
			foreach (DataRow scanserver in this.scanservers.Rows)
			{
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 52259, 42, true});
				@__w.Write("\n                items += \'<option value=\"");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 52301, 23, false});
				// Servername is encoded but not stripped of line breaks, unlike the state and type
				// names.
				@__w.Write(System.Web.HttpUtility.HtmlEncode(scanserver["Servername"]));
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 52324, 31, true});
				@__w.Write("\" \' + (childElement.html() == \'");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 52355, 23, false});
				@__w.Write(System.Web.HttpUtility.HtmlEncode(scanserver["Servername"]));
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 52378, 36, true});
				@__w.Write("\' ? \'selected=\"selected\"\' : \'\') + \'>");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 52414, 23, false});
				@__w.Write(System.Web.HttpUtility.HtmlEncode(scanserver["Servername"]));
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 52437, 28, true});
				@__w.Write("</option>\';\n                ");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 52465, 7, false});
			}
			__PageInspector_EndRenderTracing(new object[] { @__w });
			// Large resource slice from offset 47200, length 5171. The next slice therefore starts
			// at 52371.
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 52472, 5171, true});this.WriteUTF8ResourceString(@__w, 47200, 5171, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 57643, 25, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 57668, 1430, true});this.WriteUTF8ResourceString(@__w, 52371, 1430, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 59098, 25, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 59123, 4883, true});this.WriteUTF8ResourceString(@__w, 53801, 4883, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 64006, 26, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 64032, 258, true});this.WriteUTF8ResourceString(@__w, 58684, 258, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 64290, 26, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 64316, 145, true});
			// Part of an emitted client switch on a status code. Each case sets the asset icon's
			// src to a different image under the written prefix, and a default case covers any
			// other code.
			@__w.Write("images/ok.png\");\n                            break;\n                        case 2: //offline\n                            $($asset).attr(\"src\", \"");
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 64461, 26, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 64487, 146, true});
			@__w.Write("images/nok.png\");\n                            break;\n                        case 3: //vproAMT\n                            $($asset).attr(\"src\", \"");
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 64633, 26, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 64659, 155, true});
			// Default case of the same switch. Its image path is completed by the resource slice
			// that follows.
			@__w.Write("images/orange.png\");\n                            break;\n                        default: //neutral response\n                        $($asset).attr(\"src\", \"");
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 64814, 26, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 64840, 2216, true});this.WriteUTF8ResourceString(@__w, 58942, 2216, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 67056, 26, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 67082, 1134, true});this.WriteUTF8ResourceString(@__w, 61158, 1134, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 68216, 49, false});
			// Repeats the s52 handling for a second client URL, with the same rule: a URL-encoded
			// value with multiple scan servers, an empty parameter otherwise.
			if (this.multipleScanservers)
			{
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 68265, 237, true});
				@__w.Write("\n                    if ($(\"#newhead2\").length == 0) url += \"&s52=\" + encodeURIComponent($(\"#reptablehead2 input#s52\").val());\n                    else url += \"&s52=\" + encodeURIComponent($(\"#newhead2 input#s52\").val());\n                ");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 68502, 30, false});
			}
			else
			{
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 68532, 15, true});
				@__w.Write("url += \"&s52=\";");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 68547, 5, false});
			}
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 68552, 524, true});this.WriteUTF8ResourceString(@__w, 62292, 524, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 69076, 191, false});
			// The license check picks one of two emitted scripts: one for a license with no
			// edition set, or an inactive or cancelled status, and one for every other state.
			if (((LS.User.Current().License.Edition == LS.LicenseType.NotSet) 
						|| ((LS.User.Current().License.Status == LS.LicenseStatus.Inactive) 
						|| (LS.User.Current().License.Status == LS.LicenseStatus.Cancelled))))
			{
				__PageInspector_EndRenderTracing(new object[] { @__w });
				// Emitted only for the not-set, inactive or cancelled license case. It is a single
				// 279-byte slice.
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 69267, 279, true});this.WriteUTF8ResourceString(@__w, 62816, 279, true);
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 69546, 10, false});
			}
			else
			{
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 69556, 22, true});
				@__w.Write("\n                if (\"");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 69578, 40, false});
				// The text form of IsShareFilledIn() lands inside a JavaScript string literal
				// opened by the previous write. The test applied to it lives in the emitted script
				// that follows.
				@__w.Write(LS.CF.DeploymentActions.IsShareFilledIn());
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 69618, 382, true});this.WriteUTF8ResourceString(@__w, 63095, 382, true);
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 70000, 25, false});
				@__w.Write(LS.General.PathPrefix());
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 70025, 1208, true});this.WriteUTF8ResourceString(@__w, 63477, 1208, true);
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 71233, 21, false});
				// ResolveUrl("~/") gives the application root. The warning link then points at the
				// package shares page under it.
				@__w.Write(System.Web.HttpUtility.HtmlEncode(this.ResolveUrl("~/")));
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 71254, 121, true});
				@__w.Write("deployment/packageshares.aspx\'>here</a> to enter the details.\", \"Warning\", \"warning\");\n                }\n                ");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 71375, 6, false});
			}
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 71381, 215, true});
			// Closes the emitted script and starts the style block. The sort and header background
			// images below all use the prefixed image paths.
			@__w.Write("\n            }\n        });\n</script>\n    \n \n\n<style type=\"text/css\">\n\n                \n   .rred .popup {\n       color: red;\n   } \n   .rred a {\n       color: red;\n   }    \n     .sorting_asc {\n       background: url(\"");
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 71596, 26, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 71622, 127, true});
			@__w.Write("images/sort_desc.png\") no-repeat scroll right center transparent;\n    }\n    .sorting_desc {\n        \n         background: url(\"");
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 71749, 26, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 71775, 248, true});
			@__w.Write("images/sort_asc.png\") no-repeat scroll right center transparent;\n    }\n        #newhead,#reptablehead, #newhead2 {\n            table-layout: fixed;\n            cursor: pointer;\n            margin-left: 130px;           \n            background: url(");
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 72023, 25, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 72048, 75, true});
			@__w.Write("images/table_header_gradient_1.png);          \n            background: url(");
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 72123, 26, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 72149, 605, true});this.WriteUTF8ResourceString(@__w, 64685, 605, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 72754, 25, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 72779, 2134, true});this.WriteUTF8ResourceString(@__w, 65290, 2134, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 74913, 26, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 74939, 170, true});
			@__w.Write("images/search.png\") no-repeat right;\n        }\n        #reptitle {\n            \n            width: 900%;\n            position: fixed;\n             background-image: url(\"");
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 75109, 26, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 75135, 2437, true});this.WriteUTF8ResourceString(@__w, 67424, 2437, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 77572, 26, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 77598, 774, true});this.WriteUTF8ResourceString(@__w, 69861, 774, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 78372, 126, false});
			// Adds the editCustom cursor and edit-arrow background only under the same edit-mode
			// and MassEditAssets test that binds the click handlers. Clickable cells are then
			// styled exactly when they are clickable.
			if (((this.Request["edit"] != null) 
						&& ((this.Request["edit"].ToString() == "1") 
						&& LS.User.Current().IsInRole(LS.Enums.Permission.MassEditAssets))))
			{
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 78498, 92, true});
				@__w.Write("\n        .editCustom \n        {\n            cursor: pointer;   \n            background: url(");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 78590, 25, false});
				@__w.Write(LS.General.PathPrefix());
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 78615, 60, true});
				@__w.Write("images/editArrow.png) no-repeat bottom right;\n        }\n    ");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 78675, 7, false});
			}
			__PageInspector_EndRenderTracing(new object[] { @__w });
			// Final slice of the head content: 70635 plus 2436 gives 73071, the offset where
			// __RenderContent2 starts reading the same resource.
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 78682, 2436, true});this.WriteUTF8ResourceString(@__w, 70635, 2436, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
		}

		/// <summary>
		/// Looks up a static method by name on the tracing helper type. Returns null when that
		/// type's assembly cannot be loaded, or when no public method with that name exists.
		/// </summary>
		private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
		{
            // throwOnError false makes GetType return null instead of throwing when the assembly
            // is not available, so pages still render without it.
            Type helpers = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false);
            if (helpers != null)
            {
                // GetMethod returns null when there is no public method with that name. Callers
                // treat a null result the same as a missing type.
                return helpers.GetMethod(helperName);
            }
            return null;
		}

		/// <summary>
		/// Forwards to the helper's BeginRenderTracing when it was found, passing the writer, path,
		/// start, length and literal flag. It does nothing otherwise.
		/// </summary>
		private void __PageInspector_BeginRenderTracing(object[] parameters)
		{
			if (__PageInspector_BeginRenderTracingMethod != null) {
				// The helper method is static, so the target object is null and the argument array
				// is passed through unchanged.
				__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
			}
		}

		/// <summary>
		/// Closing counterpart of __PageInspector_BeginRenderTracing. It receives only the writer
		/// and does nothing when the helper was not found.
		/// </summary>
		private void __PageInspector_EndRenderTracing(object[] parameters)
		{
			if (__PageInspector_EndRenderTracingMethod != null) {
				__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
			}
		}

		/// <summary>
		/// Writes the MainContent area. It starts with the left action menu, whose rows are gated
		/// by the user's permissions and by edit mode, followed by the report title and the table
		/// header with custom columns and filter inputs. The resource offsets continue from where
		/// __RenderContent1 stopped.
		/// </summary>
		private void __RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer)
		{
			int teller;
			int teller2;
			// Starts at resource offset 73071, the end of the head content's last slice. The body
			// slices chain on from there.
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 81210, 652, true});this.WriteUTF8ResourceString(@__w, 73071, 652, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 81862, 59, false});
			// MassEditAssets grants the New Asset and New Location links. Each permission block
			// below is independent, so a user can see any combination of them.
			if (LS.User.Current().IsInRole(LS.Enums.Permission.MassEditAssets))
			{
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 81921, 72, true});
				@__w.Write("\n            <tr>\n                <td width=\"16\" align=\"left\"><img src=\"");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 81993, 27, false});
				@__w.Write(LS.General.PathPrefix());
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 82020, 126, true});
				@__w.Write("images/addtab.png\" width=\"16\" height=\"16\" /></td>\n                <td width=\"100%\" class=\"stippel\"><a class=\"clicklink\" href=\"");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 82146, 27, false});
				@__w.Write(LS.General.PathPrefix());
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 82173, 138, true});
				@__w.Write("editasset.aspx?new=1\">New Asset</a></td>\n                    </tr>\n            <tr>\n                <td width=\"16\" align=\"left\"><img src=\"");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 82311, 27, false});
				@__w.Write(LS.General.PathPrefix());
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 82338, 110, true});
				@__w.Write("images/addloc.png\" alt=\"\" width=\"16\" height=\"16\"/></td>\n            <td align=\"left\" class=\"stippel\"><a href=\"");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 82448, 27, false});
				@__w.Write(LS.General.PathPrefix());
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 82475, 90, true});
				@__w.Write("Map.aspx?new=1\" class=\"clicklink\">New Location</a></td>\n                </tr>\n            ");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 82565, 78, false});
			}
			// ExecuteScript adds the Rescan action. Its link targets the frmrescan frame and
			// carries data-action="rescan" for the client script.
			if (LS.User.Current().IsInRole(LS.Enums.Permission.ExecuteScript))
			{
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 82643, 76, true});
				@__w.Write("\n                <tr>\n                <td width=\"16\" align=\"left\"><img src=\"");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 82719, 27, false});
				@__w.Write(LS.General.PathPrefix());
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 82746, 141, true});
				@__w.Write("actions/fullscan.png\" width=\"16\" height=\"16\" /></td>\n                <td width=\"100%\" class=\"stippel\"><a class=\"assetaction clicklink\" href=\"");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 82887, 27, false});
				@__w.Write(LS.General.PathPrefix());
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 82914, 124, true});
				@__w.Write("AssetActions.aspx?action=rescans\" target=\"frmrescan\" data-action=\"rescan\">Rescan</a></td>\n                </tr>\n            ");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 83038, 89, false});
			}
			// WakeOnLan adds the matching action row, which uses the same frmrescan target.
			if (LS.User.Current().IsInRole(LS.Enums.Permission.WakeOnLan))
			{
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 83127, 74, true});
				@__w.Write("\n            <tr > \n                <td width=\"16\" align=\"left\"><img src=\"");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 83201, 27, false});
				@__w.Write(LS.General.PathPrefix());
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 83228, 125, true});
				@__w.Write("images/action.png\" width=\"16\" height=\"16\" /></td>\n                <td class=\"stippel\"><a class=\"assetaction clicklink\" href=\"");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 83353, 27, false});
				@__w.Write(LS.General.PathPrefix());
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 83380, 113, true});
				@__w.Write("AssetActions.aspx?action=wol\" target=\"frmrescan\" data-action=\"Wake On Lan\">Wake On Lan</a></td>\n            </tr>");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 83493, 7, false});
			}
			__PageInspector_EndRenderTracing(new object[] { @__w });
			// The Ping Assets row is written for every user. It calls the client pingassets
			// function instead of loading a page.
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 83500, 90, true});
			@__w.Write("\n            <tr id=\"pingassetrow\">\n                <td width=\"16\" align=\"left\"><img src=\"");
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 83590, 27, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 83617, 205, true});
			@__w.Write("actions/tester.png\" width=\"16\" height=\"16\" /></td>\n                <td class=\"stippel\"><a class=\"clicklink\" id=\"pinglink\" href=\"javascript:pingassets()\">Ping Assets </a></td>\n            </tr>\n            ");
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 83822, 59, false});
			// With MassEditAssets the menu also gets Delete, Add To Group, Add Relations and Mass
			// Edit Assets. Each is an assetaction link to AssetActions.aspx with its own action
			// and data-action values.
			if (LS.User.Current().IsInRole(LS.Enums.Permission.MassEditAssets))
			{
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 83881, 59, true});
				@__w.Write("\n            <tr>\n                <td width=\"16\"><img src=\"");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 83940, 27, false});
				@__w.Write(LS.General.PathPrefix());
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 83967, 147, true});
				@__w.Write("images/delete16.png\" width=\"16\" height=\"16\" alt=\"\" /></td>\n                <td align=\"left\" class=\"stippel\"><a class=\"clicklink assetaction\" href=\"");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 84114, 27, false});
				@__w.Write(LS.General.PathPrefix());
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 84141, 147, true});
				@__w.Write("AssetActions.aspx?action=remove\" data-action=\"delete\">Delete</a></td>\n            </tr>\n\n            <tr>\n                <td width=\"16\"><img src=\"");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 84288, 27, false});
				@__w.Write(LS.General.PathPrefix());
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 84315, 148, true});
				@__w.Write("images/tag_green.png\" width=\"16\" height=\"16\" alt=\"\" /></td>\n                <td align=\"left\" class=\"stippel\"><a class=\"clicklink assetaction\" href=\"");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 84463, 27, false});
				@__w.Write(LS.General.PathPrefix());
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 84490, 161, true});
				@__w.Write("AssetActions.aspx?action=addtogroup\" data-action=\"addtogroup\">Add To Group</a></td>\n            </tr>\n\n            <tr>\n                <td width=\"16\"><img src=\"");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 84651, 27, false});
				@__w.Write(LS.General.PathPrefix());
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 84678, 199, true});
				@__w.Write("images/relationalmapping.png\" width=\"16\" height=\"16\" alt=\"\" /></td>\n                <td align=\"left\" class=\"stippel\"><a style=\"width: 130px; white-space: normal;\" class=\"clicklink assetaction\" href=\"");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 84877, 27, false});
				@__w.Write(LS.General.PathPrefix());
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 84904, 164, true});
				@__w.Write("AssetActions.aspx?action=addrelation\" data-action=\"addrelation\">Add Relations</a></td>\n            </tr>\n\n            <tr>\n                <td width=\"16\"><img src=\"");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 85068, 27, false});
				@__w.Write(LS.General.PathPrefix());
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 85095, 202, true});
				@__w.Write("images/table_multiple_block.png\" width=\"16\" height=\"16\" alt=\"\" /></td>\n                <td align=\"left\" class=\"stippel\"><a style=\"width: 130px; white-space: normal;\" class=\"clicklink assetaction\" href=\"");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 85297, 27, false});
				@__w.Write(LS.General.PathPrefix());
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 85324, 133, true});
				@__w.Write("AssetActions.aspx?action=assetfieldschange\" data-action=\"assetfieldschange\">Mass Edit Assets</a></td>\n            </tr>\n\n            ");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 85457, 7, false});
			}
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 85464, 105, true});
			// The Options header is always written, even when the user has none of the edit
			// permissions that follow.
			@__w.Write("\n        <tr>\n            <td colspan=\"2\" class=\"tabheader\">Options</td>\n        </tr>\n        \n\n        ");
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 85569, 147, false});
			// Only users with MassEditAssets see a mode switch. The inner test picks which of the
			// two modes to offer.
			if (LS.User.Current().IsInRole(LS.Enums.Permission.MassEditAssets))
			{
				// In edit mode the link returns to the plain page ("Viewing Mode"). Otherwise it
				// opens the page with edit=1, so the two links toggle between the modes.
				if (((this.Request["edit"] != null) 
							&& (this.Request["edit"] == "1")))
				{
					__PageInspector_EndRenderTracing(new object[] { @__w });
					__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 85716, 67, true});
					@__w.Write("\n                <tr>\n                    <td width=\"16\"><img src=\"");
					__PageInspector_EndRenderTracing(new object[] { @__w });
					__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 85783, 25, false});
					@__w.Write(LS.General.PathPrefix());
					__PageInspector_EndRenderTracing(new object[] { @__w });
					__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 85808, 180, true});
					@__w.Write("images/return.png\" width=\"16\" height=\"16\" alt=\"\" /></td>\n                    <td align=\"left\" class=\"stippel\"><a style=\"width: 100px; white-space: normal;\" class=\"clicklink\" href=\"");
					__PageInspector_EndRenderTracing(new object[] { @__w });
					__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 85988, 25, false});
					@__w.Write(LS.General.PathPrefix());
					__PageInspector_EndRenderTracing(new object[] { @__w });
					__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 86013, 70, true});
					@__w.Write("Assets.aspx\">Viewing Mode</a></td>\n                </tr> \n            ");
					__PageInspector_EndRenderTracing(new object[] { @__w });
					__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 86083, 26, false});
				}
				else
				{
					__PageInspector_EndRenderTracing(new object[] { @__w });
					__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 86109, 67, true});
					@__w.Write("\n                <tr>\n                    <td width=\"16\"><img src=\"");
					__PageInspector_EndRenderTracing(new object[] { @__w });
					__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 86176, 25, false});
					@__w.Write(LS.General.PathPrefix());
					__PageInspector_EndRenderTracing(new object[] { @__w });
					__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 86201, 178, true});
					@__w.Write("images/edit.png\" width=\"16\" height=\"16\" alt=\"\" /></td>\n                    <td align=\"left\" class=\"stippel\"><a style=\"width: 100px; white-space: normal;\" class=\"clicklink\" href=\"");
					__PageInspector_EndRenderTracing(new object[] { @__w });
					__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 86379, 25, false});
					@__w.Write(LS.General.PathPrefix());
					__PageInspector_EndRenderTracing(new object[] { @__w });
					__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 86404, 81, true});
					@__w.Write("Assets.aspx?edit=1\">Mass Edit Assets</a></td>\n                </tr> \n            ");
					__PageInspector_EndRenderTracing(new object[] { @__w });
					__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 86485, 17, false});
				}
			}
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 86502, 82, true});
			// The QR code rows and the resource slices that follow are written for every user,
			// whatever their permissions.
			@__w.Write("\n        \n\n            <tr>\n                <td width=\"16\" align=\"left\"><img src=\"");
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 86584, 25, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 86609, 148, true});
			@__w.Write("images/qrcode.png\" width=\"16\" height=\"16\" /></td>\n                <td width=\"100%\" class=\"stippel\"><a id=\"qrcode\" class=\"clicklink qrprevent\" href=\"");
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 86757, 25, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 86782, 152, true});
			@__w.Write("AssetActions.aspx?action=qrcodesingle\">QR Codes (JPG)</a></td>\n            </tr>\n            <tr>\n                <td width=\"16\" align=\"left\"><img src=\"");
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 86934, 25, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 86959, 149, true});
			@__w.Write("images/qrcode.png\" width=\"16\" height=\"16\" /></td>\n                <td width=\"100%\" class=\"stippel\"><a id=\"qrcodes\" class=\"clicklink qrprevent\" href=\"");
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 87108, 25, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 87133, 147, true});
			@__w.Write("AssetActions.aspx?action=qrcodes\">QR Codes (PDF)</a></td>\n            </tr>\n            <tr>\n                <td width=\"16\" align=\"left\"><img src=\"");
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 87280, 25, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			// Resource slice from 73723, length 324. Together with the next slice it continues the
			// offset chain to 74361.
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 87305, 324, true});this.WriteUTF8ResourceString(@__w, 73723, 324, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 87629, 25, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 87654, 314, true});this.WriteUTF8ResourceString(@__w, 74047, 314, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 87968, 25, false});
			@__w.Write(LS.General.PathPrefix());
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 87993, 255, true});
			// Export to XML is a fixed link with no permission check and no path prefix. Its href
			// is relative to the current page.
			@__w.Write("images/xml.png\" border=\"0\" align=\"absbottom\" title=\"Export to XML\" /></td>\n                <td class=\"stippel\"><a class=\"clicklink exportlink\" href=\"export.aspx?export=xml&amp;type=2&amp;det=allassets\">Export To XML</a></td>\n            </tr>\n            ");
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 88248, 76, false});
			// ExecutePackages adds a Deployment section with a Deploy Package link. The client
			// script handles that link through its executeNow class.
			if (LS.User.Current().IsInRole(LS.Enums.Permission.ExecutePackages))
			{
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 88324, 198, true});
				@__w.Write("\n            <tr>\n                <td class=\"tabheader\" colspan=\"2\">\n                    Deployment\n                </td>\n            </tr>\n            <tr>\n                <td width=\"16\"><img src=\"");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 88522, 25, false});
				@__w.Write(LS.General.PathPrefix());
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 88547, 180, true});
				@__w.Write("images/package.png\" width=\"16\" height=\"16\"/></td>\n                <td class=\"stippel\"><a class=\"executeNow clicklink\" href=\"#\">Deploy Package</a></td>\n            </tr>\n           ");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 88727, 14, false});
			}
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 88741, 205, true});
			@__w.Write("      \n    </table>\n            \n            \n\n            \n</div>\n \n \n    \n    \n\n        <div id=\"reptitle\">All Assets <span id=\"totalassets\"></span>\n        <a style=\"margin-left: 15px;\"href=\"Assets.aspx");
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 88946, 46, false});
			// Same encoded edit suffix as in the head script, so the title link keeps edit mode
			// when it is active.
			@__w.Write(System.Web.HttpUtility.HtmlEncode(((this.Request["edit"] == "1") ? "?edit=1" : "")));
			__PageInspector_EndRenderTracing(new object[] { @__w });
			// Largest body slice: 5450 bytes from 74361, ending at 79811.
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 88992, 5450, true});this.WriteUTF8ResourceString(@__w, 74361, 5450, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 94442, 35, false});
			// Writes one header cell per custom field. The first twenty rows of CustomTypesTable
			// line up with the twenty custom cells the head script builds.
			for (teller = 0; (teller < 20); teller = (teller + 1))
			{
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 94477, 36, true});
				@__w.Write("\n                        <th id=\"col");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 94513, 45, false});
				// Rows[teller] is indexed directly, so CustomTypesTable must hold at least twenty
				// rows. The DataRowCollection indexer throws for a missing index.
				@__w.Write(System.Web.HttpUtility.HtmlEncode(this.CustomTypesTable.Rows[teller]["Customname"]));
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 94558, 13, true});
				@__w.Write("\" data-type=\"");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 94571, 39, false});
				@__w.Write(System.Web.HttpUtility.HtmlEncode(this.CustomTypesTable.Rows[teller]["Type"]));
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 94610, 20, true});
				@__w.Write("\" data-field=\"Custom");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 94630, 12, false});
				// Column number is teller + 1, so the data-field values run Custom1 to Custom20.
				// For example, teller = 0 writes Custom1.
				@__w.Write(System.Web.HttpUtility.HtmlEncode((teller + 1)));
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 94642, 19, true});
				@__w.Write("\" data-customname=\"");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 94661, 46, false});
				@__w.Write(System.Web.HttpUtility.HtmlEncode(this.CustomTypesTable.Rows[teller]["Displayname"]));
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 94707, 15, true});
				@__w.Write("\" data-values=\"");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 94722, 41, false});
				@__w.Write(System.Web.HttpUtility.HtmlEncode(this.CustomTypesTable.Rows[teller]["Values"]));
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 94763, 37, true});
				@__w.Write("\"><span style=\"white-space: nowrap;\">");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 94800, 145, false});
				// Shows Displayname unless it converts to an empty string, in which case
				// Customname is used. For example, a row with an empty Displayname and Customname
				// "X" shows X.
				@__w.Write(System.Web.HttpUtility.HtmlEncode(((this.CustomTypesTable.Rows[teller]["Displayname"].ToString() == "") 
										? this.CustomTypesTable.Rows[teller]["Customname"] : this.CustomTypesTable.Rows[teller]["Displayname"])));
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 94945, 33, true});
				@__w.Write("</span></th>\n                    ");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 94978, 7, false});
			}
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 94985, 189, true});
			// Fixed header after the custom columns, with data-type 3 and data-field
			// PreventCleanup.
			@__w.Write("\n                    <th id=\"colPreventCleanup\" data-field=\"PreventCleanup\" data-type=\"3\"><span style=\"white-space: nowrap;\">Not affected by cleanup options</span></th>\n                    ");
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 95174, 32, false});
			// The scan server header appears only with multiple scan servers, matching the extra
			// row cell and the s52 filter handling in the head script.
			if (this.multipleScanservers)
			{
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 95206, 127, true});
				@__w.Write("<th id=\"ColScanserver\" data-field=\"Scanserver\" data-type=\"scanserver\"><span style=\"white-space: nowrap;\">Scanserver</span></th>");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 95333, 7, false});
			}
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 95340, 115, true});
			@__w.Write("\n                    <th style=\"width: 100%;\"></th>\n                </tr>\n                <tr>\n                    ");
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 95455, 34, false});
			// Writes filter inputs s2 through s50, 49 in all. The ids follow the s-number pattern
			// the client script reads, such as s52 below.
			for (teller2 = 2; (teller2 < 51); teller2 = (teller2 + 1))
			{
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 95489, 92, true});
				@__w.Write("\n                           <th><input class=\'filtercol reportsearchfield\' type=\'text\' id=\"s");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 95581, 8, false});
				@__w.Write(System.Web.HttpUtility.HtmlEncode(teller2));
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 95589, 30, true});
				@__w.Write("\" /></th>\n                    ");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 95619, 7, false});
			}
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 95626, 384, true});this.WriteUTF8ResourceString(@__w, 79811, 384, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 96010, 32, false});
			// The s52 filter exists only with multiple scan servers. This is why the head script
			// sends an empty s52 parameter in the single-server case instead of reading this
			// input.
			if (this.multipleScanservers)
			{
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 96042, 75, true});
				@__w.Write("<th><input class=\'filtercol reportsearchfield\' type=\'text\' id=\"s52\" /></th>");
				__PageInspector_EndRenderTracing(new object[] { @__w });
				__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 96117, 7, false});
			}
			__PageInspector_EndRenderTracing(new object[] { @__w });
			// Last body slice: 80195 plus 425 ends the resource use at 80620.
			__PageInspector_BeginRenderTracing(new object[] { @__w, "/Assets.aspx", 96124, 425, true});this.WriteUTF8ResourceString(@__w, 80195, 425, true);
			__PageInspector_EndRenderTracing(new object[] { @__w });
		}

		/// <summary>
		/// Makes the HeadContent container render through __RenderContent1 instead of through child
		/// controls.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControlContent1(System.Web.UI.Control @__ctrl)
		{
			@__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(@__RenderContent1));
		}

		/// <summary>
		/// Makes the MainContent container render through __RenderContent2 in the same way.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControlContent2(System.Web.UI.Control @__ctrl)
		{
			@__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(@__RenderContent2));
		}

		/// <summary>
		/// Applies the page directive settings and registers the two content templates. It runs
		/// from FrameworkInitialize, before the master page is applied.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControlTree(ASP.assets_aspx @__ctrl)
		{
			// Empty title. The visible title text comes from the head content written by
			// __RenderContent1.
			@__ctrl.Title = "";
			// Must be set during initialization. The master page is chosen before the content
			// templates are attached.
			@__ctrl.MasterPageFile = "~/main.master";
			@__ctrl.ResponseEncoding = "utf-8";
			// View state and event validation are both off. The page relies on client script and
			// query values such as edit, not on postback state.
			@__ctrl.EnableViewState = false;
			@__ctrl.EnableEventValidation = false;
            // Applies culture settings before the templates are added and anything is rendered.
            this.InitializeCulture();
            // The names must match the master page's content placeholders. HeadContent is filled
            // by __BuildControlContent1, which hands rendering to __RenderContent1.
            this.AddContentTemplate("HeadContent", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            // MainContent is filled through __BuildControlContent2 and __RenderContent2.
            this.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			// Whitespace literal controls added directly to the page, outside the two content
			// templates.
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n\n"));
		}

		/// <summary>
		/// Static initializer that resolves the Begin helper once per type. A null result turns
		/// every begin-trace call into a no-op.
		/// </summary>
		private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");

		/// <summary>
		/// Resolved the same way as the Begin helper. The two fields are independent, so either one
		/// can be null on its own.
		/// </summary>
		private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");

		/// <summary>
		/// IHttpHandler entry point. It passes the context to the base page, which runs the
		/// lifecycle, including FrameworkInitialize and rendering.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override void ProcessRequest(HttpContext context)
		{
			base.ProcessRequest(context);
		}
	}
}
