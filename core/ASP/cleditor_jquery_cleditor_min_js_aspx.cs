/*
 * Serves a JavaScript file for a jQuery rich-text editor as an ASP.NET page: most of the script
 * comes from a static string resource written out in chunks, and user-visible labels are spliced
 * in at request time from LS.Tr.Do. The first instance loads the shared resource and the file
 * dependency list into static fields. FrameworkInitialize then attaches that resource, builds the
 * control tree (content type, encoding and the render delegate) and turns on request validation.
 * Rendering sets a one-week expiry, then writes resource chunks, literal fragments and label calls
 * in one fixed order so the output stays valid script. Each write is wrapped in tracing calls that
 * do nothing when the helper type cannot be loaded.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    using System.Data;
    using System.IO;
    using System.Reflection;
    using System.Resources;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.SessionState;
    using System.Collections.Concurrent;
    using LS;

    /// <summary>
    /// Page that answers requests for the editor script. It gets read-only session access through
    /// IReadOnlySessionState, so session values can be read while rendering but not changed.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class cleditor_jquery_cleditor_min_js_aspx : global::LS.NoViewStatePage, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the one-time static setup in the constructor. It is static, so it is shared by
        /// every instance in the application domain, and it stays false until the first constructor
        /// has filled both fields below.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Resource object returned by ReadStringResource. Every WriteUTF8ResourceString offset in
        /// the render method indexes into it, so the offsets must match its content.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the single-entry dependency list. It is built once here and added to
        /// each instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the page's virtual path, fills the shared static fields on first use, and sets the
        /// script timeout. Later instances skip the resource read and only set the path and the
        /// timeout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public cleditor_jquery_cleditor_min_js_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/cleditor/jquery.cleditor.min.js.aspx";
            // Only the first instance to get here reads the resource. Every later instance reuses
            // the static values.
            if ((global::ASP.cleditor_jquery_cleditor_min_js_aspx.@__initialized == false)) {
                global::ASP.cleditor_jquery_cleditor_min_js_aspx.@__stringResource = this.ReadStringResource();
                // The only dependency is the page's own file, under the same path that was just
                // assigned.
                dependencies = new string[1];
                dependencies[0] = "~/cleditor/jquery.cleditor.min.js.aspx";
                global::ASP.cleditor_jquery_cleditor_min_js_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, after both static fields hold values.
                global::ASP.cleditor_jquery_cleditor_min_js_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 is about 347 days. The value is assigned
            // again on every construction.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Casts Context.Profile to DefaultProfile. A profile of another type makes the cast throw
        /// InvalidCastException, and a null profile yields null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means the page does not bind handler methods such as Page_Load by their
        /// names. Logic written in that form would not run here.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the current application instance to global_asax. Any other application type makes
        /// the cast throw.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Adds no child controls. It only applies response and page settings and hands all output
        /// to the render delegate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.cleditor_jquery_cleditor_min_js_aspx @__ctrl) {
            // Browsers treat the response as script rather than HTML because of this type.
            this.ContentType = "text/javascript";
            // Matches the UTF-8 encoding used by WriteUTF8ResourceString for the static chunks.
            this.ResponseEncoding = "utf-8";
            // The output is a script rather than a form, so view state and event validation are
            // switched off.
            this.EnableViewState = false;
            this.EnableEventValidation = false;
            // Runs here, before the render delegate is registered and before any label is written.
            this.InitializeCulture();
            
            // Registering this delegate replaces normal child rendering, so everything in the
            // response comes from __Render__control1.
            this.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }

        /// <summary>
        /// Writes the whole script in one pass. Each write continues exactly where the previous one
        /// stopped, often in the middle of a JavaScript string, so reordering, dropping or adding a
        /// write breaks the script syntax. The tracing arguments are the writer, the source path, a
        /// position and length in the .aspx source, and a flag that is true for literal chunks and
        /// false for code expressions.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {

               // Expires is in minutes: 10080 / 60 / 24 = 7 days. It is set before the first
               // write. The labels are part of the body, so a cached copy keeps the labels as
               // rendered for up to that week.
               __PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 193, 30, false });Response.Expires = 10080; __PageInspector_EndRenderTracing(new object[] { @__w });

            // First resource chunk, offset 0 and length 3210, covering characters 0 to 3209. The
            // tracing position 223 refers to the .aspx source, not to the resource.
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 223, 3210, true });this.WriteUTF8ResourceString(@__w, 0, 3210, true);__PageInspector_EndRenderTracing(new object[] { @__w });

            // The label is written raw into a JavaScript string that lists toolbar buttons. Each
            // entry has a comma-separated name, label and further fields, and ends with "|".
            __PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 3433, 24, false });@__w.Write((LS.Tr.Do("Bold", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
// The literal ends the current entry with ",|", closes the JavaScript string with a quote, and
// concatenates a new string with + that starts the next entry. This gives "italic," followed by
// the label and then ",|".
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 3457, 26, true });@__w.Write(@",|"" +
            ""italic,");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 3483, 26, false });@__w.Write((LS.Tr.Do("Italic", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 3509, 29, true });@__w.Write(@",|"" +
            ""underline,");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 3538, 29, false });@__w.Write((LS.Tr.Do("Underline", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 3567, 33, true });@__w.Write(@",|"" +
            ""strikethrough,");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 3600, 33, false });@__w.Write((LS.Tr.Do("Strikethrough", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 3633, 29, true });@__w.Write(@",|"" +
            ""subscript,");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 3662, 29, false });@__w.Write((LS.Tr.Do("Subscript", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 3691, 31, true });@__w.Write(@",|"" +
            ""superscript,");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 3722, 31, false });@__w.Write((LS.Tr.Do("Superscript", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 3753, 24, true });@__w.Write(@",|"" +
            ""font,");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 3777, 24, false });@__w.Write((LS.Tr.Do("Font", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
// For the font entry the third field is "fontname" and the fourth stays empty. In the bold to
// superscript entries above, the third field is empty.
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 3801, 33, true });@__w.Write(@",fontname,|"" +
            ""size,");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 3834, 29, false });@__w.Write((LS.Tr.Do("Font Size", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
// Same layout: "size", the label, then "fontsize" and an empty fourth field.
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 3863, 34, true });@__w.Write(@",fontsize,|"" +
            ""style,");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 3897, 25, false });@__w.Write((LS.Tr.Do("Style", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 3922, 37, true });@__w.Write(@",formatblock,|"" +
            ""color,");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 3959, 30, false });@__w.Write((LS.Tr.Do("Font Color", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 3989, 39, true });@__w.Write(@",forecolor,|"" +
            ""highlight,");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 4028, 40, false });@__w.Write((LS.Tr.Do("Text Highlight Color", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
// Both extra fields are filled here, giving "highlight", the label, "hilitecolor", "color".
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 4068, 49, true });@__w.Write(@",hilitecolor,color|"" +
            ""removeformat,");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 4117, 37, false });@__w.Write((LS.Tr.Do("Remove Formatting", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 4154, 27, true });@__w.Write(@",|"" +
            ""bullets,");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 4181, 27, false });@__w.Write((LS.Tr.Do("Bullets", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
// "bullets" maps to "insertunorderedlist" and "numbering" maps to "insertorderedlist" (next
// entries), with no fourth field and no trailing comma.
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 4208, 48, true });@__w.Write(@",insertunorderedlist|"" +
            ""numbering,");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 4256, 29, false });@__w.Write((LS.Tr.Do("Numbering", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 4285, 44, true });@__w.Write(@",insertorderedlist|"" +
            ""outdent,");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 4329, 27, false });@__w.Write((LS.Tr.Do("Outdent", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 4356, 26, true });@__w.Write(@",|"" +
            ""indent,");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 4382, 26, false });@__w.Write((LS.Tr.Do("Indent", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 4408, 29, true });@__w.Write(@",|"" +
            ""alignleft,");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 4437, 35, false });@__w.Write((LS.Tr.Do("Align Text Left", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 4472, 37, true });@__w.Write(@",justifyleft|"" +
            ""center,");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 4509, 26, false });@__w.Write((LS.Tr.Do("Center", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 4535, 43, true });@__w.Write(@",justifycenter|"" +
            ""alignright,");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 4578, 36, false });@__w.Write((LS.Tr.Do("Align Text Right", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 4614, 39, true });@__w.Write(@",justifyright|"" +
            ""justify,");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 4653, 27, false });@__w.Write((LS.Tr.Do("Justify", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 4680, 35, true });@__w.Write(@",justifyfull|"" +
            ""undo,");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 4715, 24, false });@__w.Write((LS.Tr.Do("Undo", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 4739, 24, true });@__w.Write(@",|"" +
            ""redo,");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 4763, 24, false });@__w.Write((LS.Tr.Do("Redo", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 4787, 24, true });@__w.Write(@",|"" +
            ""rule,");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 4811, 42, false });@__w.Write((LS.Tr.Do("Insert Horizontal Rule", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 4853, 45, true });@__w.Write(@",inserthorizontalrule|"" +
            ""image,");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 4898, 32, false });@__w.Write((LS.Tr.Do("Insert Image", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
// The image entry ends with the fourth field "url". The link entry that follows does the same with
// "createlink,url".
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 4930, 39, true });@__w.Write(@",insertimage,url|"" +
            ""link,");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 4969, 36, false });@__w.Write((LS.Tr.Do("Insert Hyperlink", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 5005, 40, true });@__w.Write(@",createlink,url|"" +
            ""unlink,");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 5045, 36, false });@__w.Write((LS.Tr.Do("Remove Hyperlink", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 5081, 23, true });@__w.Write(@",|"" +
            ""cut,");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 5104, 23, false });@__w.Write((LS.Tr.Do("Cut", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 5127, 24, true });@__w.Write(@",|"" +
            ""copy,");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 5151, 24, false });@__w.Write((LS.Tr.Do("Copy", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 5175, 25, true });@__w.Write(@",|"" +
            ""paste,");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 5200, 25, false });@__w.Write((LS.Tr.Do("Paste", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 5225, 29, true });@__w.Write(@",|"" +
            ""pastetext,");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 5254, 33, false });@__w.Write((LS.Tr.Do("Paste as Text", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
// The "pastetext" entry takes "inserthtml" as its third field.
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 5287, 36, true });@__w.Write(@",inserthtml,|"" +
            ""print,");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 5323, 25, false });@__w.Write((LS.Tr.Do("Print", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 5348, 26, true });@__w.Write(@",|"" +
            ""source,");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 5374, 31, false });@__w.Write((LS.Tr.Do("Show Source", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
// "source" is the last entry written here. Its label is followed by the second chunk, which starts
// at 3210 (0 + 3210) and runs 12706 characters to offset 15915.
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 5405, 12706, true });this.WriteUTF8ResourceString(@__w, 3210, 12706, true);__PageInspector_EndRenderTracing(new object[] { @__w });
// Message label placed between the second and third chunks.
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 18111, 65, false });@__w.Write((LS.Tr.Do("A selection is required when inserting a link", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
// Third chunk: 15916 (3210 + 12706) for 7446 characters, ending at 23361.
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 18176, 7446, true });this.WriteUTF8ResourceString(@__w, 15916, 7446, true);__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 25622, 29, false });@__w.Write((LS.Tr.Do("Enter URL", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 25651, 106, true });@__w.Write(":<br /><input type=\"text\" value=\"http://\" style=\"width:200px\" /></label><br /><input type=\"button\" value=\"");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 25757, 27, false });@__w.Write((LS.Tr.Do("Submit", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
// Finishes the URL prompt, sets popupTypeClass, and opens the "pastetext" branch, whose label goes
// into a new $popup.html call.
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 25784, 165, true });@__w.Write("\" />');\n            popupTypeClass = PROMPT_CLASS;\n        }\n\n        // Paste as Text\n        else if (popupName === \"pastetext\") {\n            $popup.html('<label>");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 25949, 43, false });@__w.Write((LS.Tr.Do("Paste your content here", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
// Paste box markup: a three-row textarea followed by a submit button whose value is the next
// label.
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 25992, 99, true });@__w.Write(":<br /><textarea rows=\"3\" style=\"width:200px\"></textarea></label><br /><input type=\"button\" value=\"");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 26091, 27, false });@__w.Write((LS.Tr.Do("Submit", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
// Fourth chunk: 23362 (15916 + 7446) for 18214 characters, ending at 41575.
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 26118, 18214, true });this.WriteUTF8ResourceString(@__w, 23362, 18214, true);__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 44332, 23, false });@__w.Write((LS.Tr.Do("Code", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
// Writes the command, popupName and popupClass fields of an object literal, then opens its
// double-quoted popupContent string.
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 44355, 127, true });@__w.Write("\",\n        command: \"inserthtml\",\n        popupName: \"pastecode\",\n        popupClass: \"cleditorPrompt\",\n        popupContent: \"");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 44482, 33, false });@__w.Write((LS.Tr.Do("Paste the code", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
// Single quotes appear in this markup because it lies inside the double-quoted popupContent
// string; a double quote would end that string.
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 44515, 81, true });@__w.Write(":<br /><textarea cols='40' rows='3'></textarea><br /><input type='button' value='");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 44596, 23, false });@__w.Write((LS.Tr.Do("Ok", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
// Fifth chunk: 41576 (23362 + 18214) for 2509 characters, ending at 44084.
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 44619, 2509, true });this.WriteUTF8ResourceString(@__w, 41576, 2509, true);__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 47128, 39, false });@__w.Write((LS.Tr.Do("Insert/Upload Image", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
// 44085 (41576 + 2509) for 381 characters, placed between the two image-dialog labels.
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 47167, 381, true });this.WriteUTF8ResourceString(@__w, 44085, 381, true);__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 47548, 34, false });@__w.Write((LS.Tr.Do("Choose a File", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
// 44466 (44085 + 381) for 270 characters.
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 47582, 270, true });this.WriteUTF8ResourceString(@__w, 44466, 270, true);__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 47852, 35, false });@__w.Write((LS.Tr.Do("Or enter a URL", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
// Closes a table cell with "' +", then goes on building the table through single-quoted pieces
// joined with +. It ends by opening the value of the submit button.
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 47887, 166, true });@__w.Write(":</td></tr>' +\n            '<tr><td><input type=\"text\" size=\"40\" value=\"\" style=\"margin-bottom: 3px;\"/></td></tr>' +\n            '</table><input type=\"button\" value=\"");__PageInspector_EndRenderTracing(new object[] { @__w });
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 48053, 27, false });@__w.Write((LS.Tr.Do("Submit", true)));__PageInspector_EndRenderTracing(new object[] { @__w });
// 44736 (44466 + 270) for 2234 characters, ending at 46969.
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 48080, 2234, true });this.WriteUTF8ResourceString(@__w, 44736, 2234, true);__PageInspector_EndRenderTracing(new object[] { @__w });
// Writes the value returned by LS.General.PathPrefix() raw into the script between two chunks.
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 50314, 25, false });@__w.Write((LS.General.PathPrefix()));__PageInspector_EndRenderTracing(new object[] { @__w });
// Last chunk: 46970 (44736 + 2234) for 2691 characters, ending at 49660. Because the chunks are
// contiguous, a change to the resource means every offset and length above must be recounted.
__PageInspector_BeginRenderTracing(new object[] { @__w, "/cleditor/jquery.cleditor.min.js.aspx", 50339, 2691, true });this.WriteUTF8ResourceString(@__w, 46970, 2691, true);__PageInspector_EndRenderTracing(new object[] { @__w });
        }
        
        /// <summary>
        /// Order matters here. The resource pointer must be set before the render delegate can use
        /// the chunk offsets, and the control tree must exist before rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Attaches the shared resource at offset 0. Every WriteUTF8ResourceString offset is
            // counted from here.
            this.SetStringResourcePointer(global::ASP.cleditor_jquery_cleditor_min_js_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Registers the shared single-file dependency list on this instance.
            this.AddWrappedFileDependencies(global::ASP.cleditor_jquery_cleditor_min_js_aspx.@__fileDependencies);
            // Turns on validation of request input such as form and query values for the rest of
            // this request.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed number for this page type. The value is kept as it stands.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -78827423;
        }
        
        /// <summary>
        /// Hands the request to the base page pipeline, which runs FrameworkInitialize and then
        /// rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        /// <summary>
        /// Both helpers are looked up once, when the type initializes. Either stays null if the
        /// lookup fails, which turns every tracing call into a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod
         = __PageInspector_LoadHelper("BeginRenderTracing");

        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod
         = __PageInspector_LoadHelper("EndRenderTracing");

        /// <summary>
        /// Type.GetType is called with throwOnError false, so an assembly or type that cannot be
        /// loaded gives null instead of an exception. GetMethod then looks up the public method by
        /// name.
        /// </summary>
        private static MethodInfo __PageInspector_LoadHelper(string helperName) {
            Type t = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            return ((t == null) ? null : t.GetMethod(helperName));
        }

        /// <summary>
        /// Invokes the static helper with a null target and passes the argument array through
        /// unchanged. It does nothing when the helper was not found.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(Object[] parameters) {
            if (__PageInspector_BeginRenderTracingMethod != null) {
                __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Same pattern for the end call, whose argument array holds only the writer.
        /// </summary>
        private void __PageInspector_EndRenderTracing(Object[] parameters) {
            if (__PageInspector_EndRenderTracingMethod != null) {
                __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
    }
}


#pragma warning restore 1591
