/*
 * Builds the controls of a helpdesk users page: an image upload form with a file picker and an
 * Upload button, a form listing all users, a form with a table of web roles, and a members form.
 * Each builder method creates one control, stores it in a page field, sets its ID, post method,
 * encoding and attributes, passes it to __PageInspector_SetTraceData and returns it. Form builders
 * attach a render method through SetRenderMethodDelegate, and that method writes the form's
 * markup. The upload form adds its child controls in a fixed order because its render method finds
 * them by index. The other render methods loop over the rows of the page's data and HTML-encode
 * every value they write.
 */
namespace ASP {
    #line 13 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
    using System;
    
    #line default
    #line hidden
    
    #line 1 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
    
    #line default
    #line hidden
    
    #line 14 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
    
    #line default
    #line hidden
    
    #line 15 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
    
    #line default
    #line hidden
    
    #line 16 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
    using System.Data;
    
    #line default
    #line hidden
    
    #line 17 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
    using System.Data.SqlClient;
    
    #line default
    #line hidden
    
    #line 18 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
    using System.Linq;
    
    #line default
    #line hidden
    
    #line 19 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
    
    #line default
    #line hidden
    
    #line 20 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
    
    #line default
    #line hidden
    
    #line 21 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 22 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
    using System.Web.Configuration;
    
    #line default
    #line hidden
    
    #line 23 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 24 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
    using System.Web.SessionState;
    
    #line default
    #line hidden
    
    #line 25 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 26 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    
    #line 27 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 28 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
    
    #line default
    #line hidden
    using LS;
    using LS;
    
    #line 11 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
    using LS;
    
    #line default
    #line hidden
    
    #line 29 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
    using LS;
    
    #line default
    #line hidden
    using System.Runtime.CompilerServices;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class configuration_helpdeskusers_helpdeskusersactions_aspx : global::configuration_HelpdeskUsers_HelpdeskUsersActions, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over this builder by default, so stepping
        /// into page setup skips it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.FileUpload __BuildControlFileText() {
            // Creates the file picker for the upload form, sets it up, and returns it to
            // __BuildControlfrmUploadImg, which adds it as the form's first child.
            System.Web.UI.WebControls.FileUpload @__ctrl;

            #line 96 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            @__ctrl = new System.Web.UI.WebControls.FileUpload();

            #line default
            #line hidden

            #line 97 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            // The page field is set before any other setup, so page code that reads FileText after
            // building gets this same instance.
            this.FileText = @__ctrl;

            #line default
            #line hidden
            
            #line 96 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            // The page's style sheet skin is applied before ID and attributes are set, so the
            // values set below take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            
            #line 98 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            // The ID is fixed, so the control keeps the same name on every request and a posted
            // file can be matched to it.
            @__ctrl.ID = "FileText";

            #line default
            #line hidden
            // The cast to IAttributeAccessor lets the code set attributes that FileUpload has no
            // typed property for; the values are written into the rendered input as given.
            System.Web.UI.IAttributeAccessor @__tmp = (System.Web.UI.IAttributeAccessor)(@__ctrl);
            // Sets how wide the browser draws the file input; it does not limit the file or its
            // name.
            @__tmp.SetAttribute("size", "35");
            @__tmp.SetAttribute("name", "FileText");
            #line 98 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"

            // The array holds the control, a null, two fixed integers and false, and is passed to
            // the tracing helper below; the control itself is not otherwise changed here.
            object[] @__tmpArray1 = new object[] {
                @__ctrl,
                null,
                119907,
                88,
                false
            };
            #line default
            #line hidden
            #line 98 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            __PageInspector_SetTraceData(@__tmpArray1);
            #line default
            #line hidden
            // The caller adds this control to the form; returning it is the only way the form gets
            // it, because no parent is set here.
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnOK2() {
            // Creates the Upload button for the upload form; __BuildControlfrmUploadImg adds it as
            // the form's second child, after the file picker.
            System.Web.UI.WebControls.Button @__ctrl;

            #line 99 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            @__ctrl = new System.Web.UI.WebControls.Button();

            #line default
            #line hidden

            #line 100 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            // Stores the button in the page field btnOK2 first, so page code such as a click
            // handler works with this instance.
            this.btnOK2 = @__ctrl;

            #line default
            #line hidden
            
            #line 99 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            // As with the file picker, the skin is applied first so the ID, text and class set
            // next win over any skin values.
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            
            #line 101 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            @__ctrl.ID = "btnOK2";

            #line default
            #line hidden

            #line 101 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            // The button text is fixed here and is not passed through LS.Tr.Do, unlike the labels
            // the form's render method writes.
            @__ctrl.Text = "Upload";

            #line default
            #line hidden
            System.Web.UI.IAttributeAccessor @__tmp = (System.Web.UI.IAttributeAccessor)(@__ctrl);
            // The class goes in as a raw attribute through IAttributeAccessor rather than through
            // CssClass.
            @__tmp.SetAttribute("class", "btn");
            #line 101 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"

            object[] @__tmpArray1 = new object[] {
                @__ctrl,
                null,
                120198,
                66,
                false
            };
            #line default
            #line hidden
            #line 101 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            __PageInspector_SetTraceData(@__tmpArray1);
            #line default
            #line hidden
            // The button is returned without a parent; its position in the upload form's child
            // list comes from the order in which the form builder adds it.
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlfrmUploadImg() {
            // Creates the upload form, adds the file picker and the button as children, and makes
            // __RenderfrmUploadImg write the form's inner markup.
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;

            #line 78 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();

            #line default
            #line hidden

            #line 79 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            // The page field frmUploadImg points to this form before its children are built, so
            // both children and the form are reachable from page fields once building ends.
            this.frmUploadImg = @__ctrl;

            #line default
            #line hidden

            #line 78 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            @__ctrl.ID = "frmUploadImg";

            #line default
            #line hidden

            #line 82 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            // The form posts its data in the request body, which is required for a file to be sent
            // with it.
            @__ctrl.Method = "post";

            #line default
            #line hidden

            #line 78 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            @__ctrl.Name = "frmUploadImg";

            #line default
            #line hidden
            System.Web.UI.IAttributeAccessor @__tmp = (System.Web.UI.IAttributeAccessor)(@__ctrl);
            // The class attribute is set through IAttributeAccessor here, while Form3 and the
            // other forms below set theirs through the Attributes collection.
            @__tmp.SetAttribute("class", "frmConfigPopup");

            #line 83 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            // multipart/form-data is the encoding a browser needs to include file contents in a
            // posted form; without it only the file name would reach the server.
            @__ctrl.Enctype = "multipart/form-data";

            #line default
            #line hidden

            #line 93 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"

            System.Web.UI.WebControls.FileUpload @__ctrl1;
            
            #line default
            #line hidden
            
            #line 93 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            // The file picker is built first and becomes child 0 of the form, which is the index
            // __RenderfrmUploadImg uses to render it.
            @__ctrl1 = this.__BuildControlFileText();

            #line default
            #line hidden

            #line 84 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            // IParserAccessor.AddParsedSubObject is how each child is added to the form's Controls
            // collection, in the order of the calls.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 93 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            // Adding the file picker before the button keeps the order the render method depends
            // on: Controls[0] must be the file picker and Controls[1] the button. Swapping these
            // calls would draw the button where the picker belongs and hide the picker.
            @__parser.AddParsedSubObject(@__ctrl1);

            #line default
            #line hidden
            
            #line 95 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"

            System.Web.UI.WebControls.Button @__ctrl2;
            
            #line default
            #line hidden
            
            #line 95 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            // The button is built second and becomes child 1, which the render method places
            // inside a hidden div.
            @__ctrl2 = this.__BuildControlbtnOK2();

            #line default
            #line hidden
            
            #line 96 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);

            #line default
            #line hidden
            
            #line 85 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            // With a render delegate set, the form calls __RenderfrmUploadImg for its contents
            // instead of rendering its children one after another, so children appear only where
            // that method renders them.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderfrmUploadImg));

            #line default
            #line hidden

            #line 85 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"

            object[] @__tmpArray1 = new object[] {
                @__ctrl,
                null,
                119335,
                126,
                false
            };
            #line default
            #line hidden
            #line 85 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            __PageInspector_SetTraceData(@__tmpArray1);
            #line default
            #line hidden
            // The form is returned to whichever builder adds it to the page.
            return @__ctrl;
        }
        
        #pragma warning disable 1998
        #line 87 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
        /// <summary>
        /// Writes the upload form's inner HTML: a line naming the accepted file extensions, a row
        /// with the label and the file picker, a red span for an error message, the hidden Upload
        /// button, and a hidden loading box. parameterContainer is the form itself, so its Controls
        /// list holds the two children added by __BuildControlfrmUploadImg.
        /// </summary>
        private void __RenderfrmUploadImg(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) {
            
            #line default
            #line hidden
 		// Each piece of markup is wrapped in an End and a Begin tracing call on the same writer;
 		// the Begin calls pass the page path and two fixed integers along with true for literal
 		// text or false for a computed value.
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 119461, 120, true} );
__w.Write("\n        <table style=\"font-family:Arial, Helvetica, sans-serif;font-size: 12px;\">\n            <tr>\n                <td>");
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 119581, 40, false} );
// Label text goes through LS.Tr.Do, while the extension list after it is written as literal text
// and is not translated.
__w.Write(LS.Tr.Do("Accepted file extensions"));
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 119621, 202, true} );
// The extension list here is only shown to the user; nothing in this method checks the type of an
// uploaded file.
__w.Write(": .jpg, .png, .gif and .bmp</td>\n            </tr>\n        </table>\n        <table width=\"100%\" style=\"font-family:Arial, Helvetica, sans-serif;font-size: 12px;\">\n             <tr>\n                 <td>");
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 119823, 29, false} );
__w.Write(LS.Tr.Do("File location"));
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 119852, 55, true} );
__w.Write(": </td>\n                 <td style=\"text-align: right\">");
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 // Renders child 0, the file picker, inside the right-aligned cell; this index depends on the
 // order of AddParsedSubObject calls in the form builder.
 parameterContainer.Controls[0].RenderControl(__w);
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 119995, 97, true} );
__w.Write("</td>\n           \n             </tr>\n        </table>\n        \n        <span style=\"color: red;\">");
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 120092, 41, false} );
// Request["error"] looks up the name in the query string, the posted form, cookies and server
// variables, in that order. The value is HTML-encoded before it is written, so markup in it shows
// as text; when no error value is sent, the span stays empty.
__w.Write(this.Server.HtmlEncode(this.Request["error"]));
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 120133, 65, true} );
__w.Write("</span>\n   \n        <div style=\"visibility: hidden\">\n            ");
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 // Renders child 1, the Upload button, inside a div with visibility hidden, so the button is part
 // of the posted form but is not shown.
 parameterContainer.Controls[1].RenderControl(__w);
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 120264, 138, true} );
// The loading box has the id loading and starts hidden; nothing in this method makes it visible.
__w.Write("\n        </div>\n\n        <div style=\"visibility:hidden; text-align: center; vertical-align: central\" id=\"loading\" >\n            <img src=\"");
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 120402, 26, false} );
// LS.General.PathPrefix() is written right before images/loading.gif, so the image address is that
// prefix followed by the file path.
__w.Write(LS.General.PathPrefix());
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 120428, 161, true} );
__w.Write("images/loading.gif\" width=\"24\" height=\"24\"/>\n            <br class=\"clear\"/>\n            <span style=\"font-family:Arial, Helvetica, sans-serif;font-size: 12px;\">");
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 120589, 31, false} );
// The loading message is translated through LS.Tr.Do and ends with a literal ellipsis.
__w.Write(LS.Tr.Do("Processing File"));
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 120620, 31, true} );
__w.Write(" ...</span>\n        </div>\n    ");
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 120651, 7, false} );
        }
        #pragma warning restore 1998
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlForm3() {
            // Creates Form3, sets its post method, multipart encoding, class and relative
            // positioning, and makes __RenderForm3 write all its content; no child controls are
            // added.
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;

            #line 105 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();

            #line default
            #line hidden

            #line 106 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            // The page field Form3 refers to this form once this line runs.
            this.Form3 = @__ctrl;

            #line default
            #line hidden

            #line 105 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            @__ctrl.ID = "Form3";

            #line default
            #line hidden

            #line 107 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            @__ctrl.Method = "post";

            #line default
            #line hidden

            #line 108 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            @__ctrl.Enctype = "multipart/form-data";

            #line default
            #line hidden

            #line 109 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            // Class and style are set through the Attributes collection, so they are written into
            // the rendered form tag as given.
            @__ctrl.Attributes["class"] = "frmConfigPopup";

            #line default
            #line hidden

            #line 110 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            @__ctrl.Attributes["style"] = "position: relative;";

            #line default
            #line hidden

            #line 126 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            // Because Form3 has no child controls, everything inside it comes from __RenderForm3.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderForm3));

            #line default
            #line hidden

            #line 126 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"

            object[] @__tmpArray1 = new object[] {
                @__ctrl,
                null,
                121851,
                127,
                false
            };
            #line default
            #line hidden
            #line 126 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            __PageInspector_SetTraceData(@__tmpArray1);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning disable 1998
        #line 112 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
        /// <summary>
        /// Writes a user list: a heading with the total count in parentheses, then one option per
        /// row of the page's data, closed by the select end tag. An empty table gives a count of
        /// (0) and no options.
        /// </summary>
        private void __RenderForm3(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) {
            
            #line default
            #line hidden
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 121978, 169, true} );
__w.Write("\n        <div style=\"width: 360px; float: left;\">\n            <div style=\"width: 210px; float: left;\">\n                All Users \n                <span id=\"totalusers\">(");
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 122147, 21, false} );
// The count is the number of rows in data, taken at render time, and is HTML-encoded before being
// written.
__w.Write(HttpUtility.HtmlEncode(data.Rows.Count));
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 122168, 289, true} );
// The markup between the count and the first option comes from WriteUTF8ResourceString rather than
// inline text.
WriteUTF8ResourceString(__w, 40616, 289, true);
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 122457, 40, false} );
            
            #line 129 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
     // Each data row becomes exactly one option, in the order the rows are stored; rows are not
     // filtered or sorted here.
     foreach (DataRow row in data.Rows)
                    {
            
            #line default
            #line hidden
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 122497, 40, true} );
__w.Write("\n                        <option value=\"");
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 122537, 32, false} );
// The option value joins Username and Userdomain with the literal separator |||; for a user named
// user1 in domain DOM the value is user1|||DOM, and a reader of the value has to split on that
// separator to get both parts back.
__w.Write(HttpUtility.HtmlEncode(row["Username"].ToString()));
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 122569, 3, true} );
// The separator is written between the two encoded fields and is not itself encoded, which leaves
// it unchanged because it contains no characters HTML encoding alters.
__w.Write("|||");
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 122572, 34, false} );
__w.Write(HttpUtility.HtmlEncode(row["Userdomain"].ToString()));
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 122606, 9, true} );
__w.Write("\" title=\"");
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 122615, 29, false} );
// Name is written twice, once as the title attribute and once as the visible option text; both
// copies are HTML-encoded, so quotes or angle brackets in a name cannot end the attribute or the
// tag.
__w.Write(HttpUtility.HtmlEncode(row["Name"].ToString()));
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 122644, 2, true} );
__w.Write("\">");
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 122646, 29, false} );
__w.Write(HttpUtility.HtmlEncode(row["Name"].ToString()));
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 122675, 26, true} );
// A null database value turns into an empty string through ToString, so a row without a name gives
// an option with empty title and text.
__w.Write("</option>\n                ");
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 122701, 6, false} );
            
            #line 134 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
      }
            
            #line default
            #line hidden
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 122707, 42, true} );
// The select, div and outer container are closed after the loop, so the markup is balanced even
// when there are no rows.
__w.Write("\n            </select>\n        </div>\n    ");
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 122749, 7, false} );
        }
        #pragma warning restore 1998
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControloldwebrolesfrm() {
            // Creates the oldwebrolesfrm form with post method, multipart encoding, class and
            // relative positioning, and makes __Renderoldwebrolesfrm write its whole content.
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;

            #line 185 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();

            #line default
            #line hidden

            #line 186 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            // The page field oldwebrolesfrm refers to this form from here on.
            this.oldwebrolesfrm = @__ctrl;

            #line default
            #line hidden

            #line 185 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            @__ctrl.ID = "oldwebrolesfrm";

            #line default
            #line hidden

            #line 187 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            @__ctrl.Method = "post";

            #line default
            #line hidden

            #line 189 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            @__ctrl.Enctype = "multipart/form-data";

            #line default
            #line hidden

            #line 190 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            @__ctrl.Attributes["class"] = "frmConfigPopup";

            #line default
            #line hidden

            #line 191 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            @__ctrl.Attributes["style"] = "position: relative;";

            #line default
            #line hidden

            #line 250 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            // As with Form3, no children are added, so the content comes only from
            // __Renderoldwebrolesfrm.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderoldwebrolesfrm));

            #line default
            #line hidden

            #line 250 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"

            object[] @__tmpArray1 = new object[] {
                @__ctrl,
                null,
                123139,
                136,
                false
            };
            #line default
            #line hidden
            #line 250 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            __PageInspector_SetTraceData(@__tmpArray1);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning disable 1998
        #line 194 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
        /// <summary>
        /// Writes a table of roles, one row per entry in the page's data: the AuthID, a globe icon,
        /// the description, the member list and an info icon. The table head comes from
        /// WriteUTF8ResourceString and the body is closed after the loop.
        /// </summary>
        private void __Renderoldwebrolesfrm(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) {
            
            #line default
            #line hidden
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 123275, 373, true} );
// This resource write supplies the opening table markup that the loop's rows go into.
WriteUTF8ResourceString(__w, 40905, 373, true);
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 123648, 41, false} );
            
            #line 217 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
     // Each data row becomes one table row, in stored order; an empty table gives a table with no
     // body rows.
     foreach (DataRow row in data.Rows)
                    {
            
            #line default
            #line hidden
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 123689, 68, true} );
__w.Write("\n              <tr>\n                <td axis=\"AuthID\" class=\"dummy\">");
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 123757, 30, false} );
// The AuthID is written into a cell with the class dummy and axis AuthID, where client code can
// read it by its axis value.
__w.Write(HttpUtility.HtmlEncode(row["AuthID"].ToString()));
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 123787, 194, true} );
// The globe icon uses a relative path two levels up, unlike the info icon below, which uses
// LS.General.PathPrefix().
__w.Write("</td>\n                <td class=\"lock\" axis=\"AuthDescription\"><img src=\"../../images/page_white_world.png\" width=\"16\" height=\"16\" /></td>\n                <td class=\"lock\" axis=\"AuthDescription\">");
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 123981, 38, false} );
__w.Write(HttpUtility.HtmlEncode(row["AuthDescription"].ToString()));
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 124019, 62, true} );
__w.Write("</td>\n                <td style=\"width:400px;\" class=\"webrol\">");
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 124081, 34, false} );
// The member list is written as encoded text; when it is empty the grey Access to everyone note is
// added in the same cell.
__w.Write(HttpUtility.HtmlEncode(row["AuthMembers"].ToString()));
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 124115, 45, false} );
            
            #line 222 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
 // The test compares the ToString result with an empty string, so a database null, whose ToString
 // is empty, also shows Access to everyone.
 if (row["AuthMembers"].ToString() == "") { 
            
            #line default
            #line hidden
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 124160, 51, true} );
// The note is fixed English text and is not passed through LS.Tr.Do.
__w.Write("<span style=\'color:grey;\'>Access to everyone</span>");
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 124211, 7, false} );
            
            #line 222 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
 } 
            
            #line default
            #line hidden
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 124218, 114, true} );
__w.Write("</td>\n                <td class=\"lock\"><img align=\"absmiddle\" class=\"infoImageBalloon\" style=\"cursor: help;\" src=\"");
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 124332, 25, false} );
// The info icon path is built from LS.General.PathPrefix() followed by images/unknown16.png.
__w.Write(LS.General.PathPrefix());
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 124357, 51, true} );
__w.Write("images/unknown16.png\" width=\"16\" height=\"16\" rel=\"1");
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 124408, 29, false} );
// The value follows a literal "1" already written into the rel attribute, so rel always starts
// with that character. This value is HTML-encoded, so the browser reads back the stored text.
__w.Write(HttpUtility.HtmlEncode(row["Info"].ToString()));
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 124437, 43, true} );
__w.Write("\"/></td>\n              </tr>\n              ");
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 124480, 6, false} );
            
            #line 225 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
      }
            
            #line default
            #line hidden
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 124486, 43, true} );
// After the last row the body and table are closed; the structure stays valid for any number of
// rows.
__w.Write("\n            </tbody>\n        </table>\n    ");
 		__PageInspector_EndRenderTracing(new object[] {__w} );
 		__PageInspector_BeginRenderTracing(new object[] {__w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 124529, 7, false} );
        }
        #pragma warning restore 1998
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlchangemembersfrm() {
            // Creates the changemembersfrm form with post method, multipart encoding, class and
            // relative positioning, and attaches __Renderchangemembersfrm to write its content.
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;

            #line 252 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();

            #line default
            #line hidden

            #line 253 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            // The page field changemembersfrm refers to this form once this line runs.
            this.changemembersfrm = @__ctrl;

            #line default
            #line hidden

            #line 252 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            @__ctrl.ID = "changemembersfrm";

            #line default
            #line hidden

            #line 254 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            @__ctrl.Method = "post";

            #line default
            #line hidden

            #line 255 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            @__ctrl.Enctype = "multipart/form-data";

            #line default
            #line hidden

            #line 256 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            @__ctrl.Attributes["class"] = "frmConfigPopup";

            #line default
            #line hidden

            #line 257 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            @__ctrl.Attributes["style"] = "position: relative;";

            #line default
            #line hidden

            #line 462 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            // No child controls are added, so the form's content is whatever
            // __Renderchangemembersfrm writes.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderchangemembersfrm));

            #line default
            #line hidden

            #line 462 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"

            object[] @__tmpArray1 = new object[] {
                @__ctrl,
                null,
                130748,
                138,
                false
            };
            #line default
            #line hidden
            #line 462 "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx"
            __PageInspector_SetTraceData(@__tmpArray1);
            #line default
            #line hidden
            // The form is returned to whichever builder places it on the page.
            return @__ctrl;
        }
    }
}
