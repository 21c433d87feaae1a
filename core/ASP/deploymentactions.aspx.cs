/*
 * Renders the HTML and jQuery fragments for a deployment-package screen, choosing one by action:
 * the package list, the add/edit step dialog, the new-package dialog, one package's steps and
 * settings, and the import dialog. A single render method reads Request["action"] and takes one
 * branch. That branch writes literal markup, stored text blocks and encoded values from the shared
 * packages, steps, CurrentStep and CurrentPackage data to the writer, in document order. Each
 * chunk of output sits between a paired begin/end tracing call on the same writer. The written
 * script ties the fragments together: list rows carry package ids that the details fragment looks
 * up again and posts back (editEnabled, changeStepNr, editRunMode and others), and several
 * handlers reload the getSteps fragment into #packageDetails after a change.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;
using LS;
namespace ASP {
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Runtime.CompilerServices;
    
    
    public partial class @deployment_deploymentactions_aspx : global::Deployment_DeploymentActions, System.Web.IHttpHandler {
        
        /// <summary>
        /// Writes the whole response body for one request. Request["action"] selects at most one
        /// branch. An unknown action, or a postback for a branch that needs !IsPostBack, writes
        /// nothing beyond the no-cache headers. parameterContainer supplies the server controls
        /// shown inside the dialogs, chosen by position: index 0 for the step form and index 1 for
        /// the new-package form. Reordering that container would swap the two dialogs' contents.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Every chunk written below sits between a begin and an end tracing call on the same
            // writer __w. Each path leaves exactly one begin open when it reaches the next end
            // call. This opening begin, for instance, is closed at the end of the method when no
            // branch matches. Any added or moved output has to keep these pairs balanced the same
            // way.
            object[] __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 362, 190, false };
            __PageInspector_BeginRenderTracing(__o);
            // The three cache headers stop any cache from reusing this response. The page's own
            // script fetches these fragments again, for example the getSteps reload after a step
            // reorder, and a cached copy would show the state from before the change.
            this.Response.CacheControl = "no-cache";

            this.Response.AddHeader("Pragma", "no-cache");

            // An Expires of -1 marks the content as already expired, for clients that look at
            // Expires rather than Cache-Control.
            this.Response.Expires = -1;

            // Request["action"] searches the query string, form, cookies and server variables in
            // that order, so the action can arrive by link or by post. A null or unrecognised
            // action matches none of the comparisons in this chain.
            if ((Request["action"] == "loadPackages")) {

                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 552, 794, true };
                __PageInspector_BeginRenderTracing(__o);
                // Writes a stored block of literal script and markup for the package list. The
                // root path and image name written next complete the URL that this block leaves
                // open.
                this.WriteUTF8ResourceString(__w, 47611, 794, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 1346, 21, false };
                __PageInspector_BeginRenderTracing(__o);
                // ResolveUrl("~/") gives the application's root path, such as "/" or "/app/".
                // Every image and page URL in this method is built by appending a relative path to
                // it, so the markup works at the server root and in a virtual directory alike.
                // HtmlEncode keeps characters in the path from breaking the surrounding attribute
                // or string.
                __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 1367, 144, true };
                __PageInspector_BeginRenderTracing(__o);
                // Closes the enabled-package icon in the list script and opens the image source
                // for its other branch. The root path written next continues that source.
                __w.Write("images/package.png\"}).addClass(\"icon2\");\n                                }else {\n      " +
                        "                              img = $(\"<img />\", { src: \"");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 1511, 21, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 1532, 1055, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 48405, 1055, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 2587, 21, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 2608, 168, true };
                __PageInspector_BeginRenderTracing(__o);
                // The duplicate link reads the package id from data.aData[4], the fifth cell of a
                // list row. Rows written by the loop below have cells in this order: icon (0),
                // enabled text (1), empty enabled cell (2), name (3), packageID (4). Index 4 stays
                // correct only while that cell order is kept.
                __w.Write("deployment/DeploymentActions.aspx?action=duplicatePackage&packageid=\"+data.aData[4"+
                        "], rel:\"packageTbl\"});\n                                var img = $(\"<img />\", { " +
                        "src: \"");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 2776, 21, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 2797, 1654, true };
                __PageInspector_BeginRenderTracing(__o);
                // Another stored block of list script; like the others, it ends in an open URL
                // that the following root-path write continues.
                this.WriteUTF8ResourceString(__w, 49460, 1654, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 4451, 21, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 4472, 258, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 51114, 258, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 4730, 81, false };
                __PageInspector_BeginRenderTracing(__o);

                // With an empty packages table no selection script is written, so no row is
                // highlighted and this fragment does not set currentPackageID.
                if(packages.Rows.Count != 0) {
                
                    // Chooses the package to select. Without a packageID in the request, the first
                    // row of packages is used; otherwise the requested value is used. Either one
                    // is HTML-encoded into the quoted id string of the script.
                    if(Request["packageID"] == null) {
                        __o = new object[] {__w};
                        __PageInspector_EndRenderTracing(__o);
                        __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 4811, 27, true };
                        __PageInspector_BeginRenderTracing(__o);
                        __w.Write("\n                    id = \"");
                        __o = new object[] {__w};
                        __PageInspector_EndRenderTracing(__o);
                        __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 4838, 34, false };
                        __PageInspector_BeginRenderTracing(__o);
                        // Rows[0] exists here because the enclosing test requires at least one
                        // row.
                        __w.Write(System.Web.HttpUtility.HtmlEncode(packages.Rows[0]["packageID"]));
                        __o = new object[] {__w};
                        __PageInspector_EndRenderTracing(__o);
                        __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 4872, 19, true };
                        __PageInspector_BeginRenderTracing(__o);
                        __w.Write("\";\n                ");
                        __o = new object[] {__w};
                        __PageInspector_EndRenderTracing(__o);
                        __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 4891, 10, false };
                        __PageInspector_BeginRenderTracing(__o);
                    } else {
                        __o = new object[] {__w};
                        __PageInspector_EndRenderTracing(__o);
                        __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 4901, 27, true };
                        __PageInspector_BeginRenderTracing(__o);
                        __w.Write("\n                    id = \"");
                        __o = new object[] {__w};
                        __PageInspector_EndRenderTracing(__o);
                        __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 4928, 26, false };
                        __PageInspector_BeginRenderTracing(__o);
                        // The requested id is not checked against the list. An id that matches no
                        // row just leaves the filter below with nothing to highlight.
                        __w.Write(System.Web.HttpUtility.HtmlEncode(Request["packageID"]));
                        __o = new object[] {__w};
                        __PageInspector_EndRenderTracing(__o);
                        __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 4954, 19, true };
                        __PageInspector_BeginRenderTracing(__o);
                        __w.Write("\";\n                ");
                        __o = new object[] {__w};
                        __PageInspector_EndRenderTracing(__o);
                        __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 4973, 5, false };
                        __PageInspector_BeginRenderTracing(__o);
                    }
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 4978, 226, true };
                    __PageInspector_BeginRenderTracing(__o);
                    // The script marks the row whose axis='packageID' cell text equals id with
                    // selectedrow, then stores id in currentPackageID. It relies on the hidden
                    // packageID cell written in the row loop, so renaming that axis value would
                    // break the selection.
                    __w.Write("\n\n            $(\"#packageTbl td[axis=\'packageID\']\").filter(function() {\n" +
                        "                return $(this).text() == id;\n            }).parent().addClas" +
                        "s(\"selectedrow\");\n            \n            currentPackageID = id;\n         " +
                        "   ");
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 5204, 6, false };
                    __PageInspector_BeginRenderTracing(__o);
                }

                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 5210, 347, true };
                __PageInspector_BeginRenderTracing(__o);
                // Stored block continuing the list script; the root path written after it starts
                // another icon URL.
                this.WriteUTF8ResourceString(__w, 51372, 347, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 5557, 21, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 5578, 132, true };
                __PageInspector_BeginRenderTracing(__o);
                // Inside the written script, an enabled row gets package.png. Otherwise the row
                // gets the disabledRow class and an icon source that starts with the root path
                // written next. These match the class and icons the server-side row loop uses.
                __w.Write("images/package.png\");\n                }else {\n                    row.addClass" +
                        "(\"disabledRow\");\n                    img.attr(\"src\", \"");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 5710, 21, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 5731, 533, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 51719, 533, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 6264, 21, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 6285, 631, true };
                __PageInspector_BeginRenderTracing(__o);
                // Stored block of list markup and script, again ending in an open URL that the
                // following root-path write continues.
                this.WriteUTF8ResourceString(__w, 52252, 631, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 6916, 21, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 6937, 1121, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 52883, 1121, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 8058, 21, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 8079, 101, true };
                __PageInspector_BeginRenderTracing(__o);
                // The New Package button links to this same page with action=addPackage, which the
                // addPackage branch further down answers with the new-package form.
                __w.Write("deployment/DeploymentActions.aspx?action=addPackage\">\n                      " +
                        "  <img class=\"icon\" src=\"");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 8180, 21, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 8201, 212, true };
                __PageInspector_BeginRenderTracing(__o);
                // Ends the New Package button and starts the Import Package button, whose id
                // importBtn is how script on the page can find it.
                __w.Write("images/plus.png\" /><span> New Package</span>\n                    </a>\n            " +
                        "        <a class=\"btn\" title=\"Import Package\" href=\"#\" id=\"importBtn\" style=\"" +
                        "margin-left: 5px\">\n                        <img src=\"");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 8413, 21, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 8434, 277, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 54004, 277, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 8711, 21, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 8732, 944, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 54281, 944, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 9676, 76, false };
                __PageInspector_BeginRenderTracing(__o);

                // Writes one table row per package, in the order of the packages table. Each row's
                // id attribute is the package id. The details fragment later uses that id to find
                // this row, through the $("#packageTbl tr#" + id) lookup written in the getSteps
                // branch.
                foreach (System.Data.DataRow row in packages.Rows)
                {
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 9752, 37, true };
                    __PageInspector_BeginRenderTracing(__o);
                    __w.Write("\n                            <tr id=\"");
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 9789, 19, false };
                    __PageInspector_BeginRenderTracing(__o);
                    // The package id is written twice per row, as the tr id and in the hidden
                    // axis='packageID' cell. The selection script matches on the cell text, while
                    // the details script finds the row by id.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(row["packageID"]));
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 9808, 2, true };
                    __PageInspector_BeginRenderTracing(__o);
                    __w.Write("\" ");
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 9810, 68, false };
                    __PageInspector_BeginRenderTracing(__o);
                    // The (bool) cast needs a non-null boolean Enabled value; a DBNull throws
                    // InvalidCastException. A disabled package gets the disabledRow class on its
                    // row.
                    if (!(bool)row["Enabled"]) { Response.Write("class ='disabledRow'"); }
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 9878, 38, true };
                    __PageInspector_BeginRenderTracing(__o);
                    __w.Write(">\n                                <td>");
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 9916, 28, false };
                    __PageInspector_BeginRenderTracing(__o);
                    // Enabled packages show package.png and disabled ones package_disabled.png.
                    // The enabled-checkbox handler in the getSteps script uses the same two image
                    // names when it updates this row.
                    if ((bool)row["Enabled"]) { 
                        __o = new object[] {__w};
                        __PageInspector_EndRenderTracing(__o);
                        __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 9944, 10, true };
                        __PageInspector_BeginRenderTracing(__o);
                        __w.Write("<img src=\"");
                        __o = new object[] {__w};
                        __PageInspector_EndRenderTracing(__o);
                        __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 9954, 21, false };
                        __PageInspector_BeginRenderTracing(__o);
                        __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                        __o = new object[] {__w};
                        __PageInspector_EndRenderTracing(__o);
                        __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 9975, 22, true };
                        __PageInspector_BeginRenderTracing(__o);
                        __w.Write("images/package.png\" />");
                        __o = new object[] {__w};
                        __PageInspector_EndRenderTracing(__o);
                        __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 9997, 10, false };
                        __PageInspector_BeginRenderTracing(__o);
                    } else {
                        __o = new object[] {__w};
                        __PageInspector_EndRenderTracing(__o);
                        __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 10007, 10, true };
                        __PageInspector_BeginRenderTracing(__o);
                        __w.Write("<img src=\"");
                        __o = new object[] {__w};
                        __PageInspector_EndRenderTracing(__o);
                        __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 10017, 21, false };
                        __PageInspector_BeginRenderTracing(__o);
                        __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                        __o = new object[] {__w};
                        __PageInspector_EndRenderTracing(__o);
                        __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 10038, 31, true };
                        __PageInspector_BeginRenderTracing(__o);
                        __w.Write("images/package_disabled.png\" />");
                        __o = new object[] {__w};
                        __PageInspector_EndRenderTracing(__o);
                        __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 10069, 5, false };
                        __PageInspector_BeginRenderTracing(__o);
                    }
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 10074, 56, true };
                    __PageInspector_BeginRenderTracing(__o);
                    __w.Write("</td>\n                                <td class=\"dummy\">");
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 10130, 28, false };
                    __PageInspector_BeginRenderTracing(__o);
                    // Writes the enabled flag as the text "True" or "False" into a hidden dummy
                    // cell. The column name here is lowercase, unlike "Enabled" above. DataRow
                    // column lookup falls back to a case-insensitive match, so both names read the
                    // same column as long as only one column matches.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(row["enabled"].ToString()));
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 10158, 172, true };
                    __PageInspector_BeginRenderTracing(__o);
                    __w.Write("</td>\n                                <td class=\"enabled\"></td>\n    " +
                        "                            <td class=\"pName\" axis=\"packageName\" style=\"max-wi" +
                        "dth: 200px; width: 200px\">");
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 10330, 21, false };
                    __PageInspector_BeginRenderTracing(__o);
                    // The package name is HTML-encoded, so a name containing < or & shows as text
                    // rather than markup.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(row["packageName"]));
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 10351, 73, true };
                    __PageInspector_BeginRenderTracing(__o);
                    __w.Write("</td>\n                                <td class=\"dummy\" axis=\"package" +
                        "ID\">");
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 10424, 19, false };
                    __PageInspector_BeginRenderTracing(__o);
                    // This hidden cell is the one the selection script at the top compares
                    // against, so it must keep exactly the encoded id with no surrounding
                    // whitespace.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(row["packageID"]));
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 10443, 266, true };
                    __PageInspector_BeginRenderTracing(__o);
                    // Stored block that finishes the row's cells up to the delete image. The image
                    // source continues with the root path written next.
                    this.WriteUTF8ResourceString(__w, 55225, 266, true);
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 10709, 21, false };
                    __PageInspector_BeginRenderTracing(__o);
                    __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 10730, 146, true };
                    __PageInspector_BeginRenderTracing(__o);
                    __w.Write("images/delete16.png\" class=\"left icon2\"/></a>\n                 " +
                        "               </td>\n                            </tr>\n                     " +
                        "       ");
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 10876, 5, false };
                    __PageInspector_BeginRenderTracing(__o);
                } 

                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 10881, 94, true };
                __PageInspector_BeginRenderTracing(__o);
                // A row with class dummy is written after the loop even when packages is empty.
                // The markup that follows then closes the table body, the table and its container.
                __w.Write("\n                            <tr class=\"dummy\">\n                    " +
                        "            <td><img src=\"");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 10975, 21, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 10996, 576, true };
                __PageInspector_BeginRenderTracing(__o);
                // Stored block of the dummy row's cells; the delete image at its end takes its
                // source from the root path written next.
                this.WriteUTF8ResourceString(__w, 55491, 576, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 11572, 21, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 11593, 207, true };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write("images/delete16.png\" class=\"left icon2\"/></a>\n                               " +
                        " </td>\n                            </tr>\n                        </tbody>\n" +
                        "                    </table>\n                </div>\n    ");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 11800, 185, false };
                __PageInspector_BeginRenderTracing(__o);

            } else if(Request["action"] == "addStep"  || Request["action"] == "editStep") {

                // The step dialog is written only on the first GET. On a postback this branch
                // writes nothing.
                if(!IsPostBack) {

                    // isEdit decides below whether a stored command line is filled in. For addStep
                    // the command fields are always built by the create*Command script calls.
                    bool isEdit = Request["action"] == "editStep";

                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 11985, 244, true };
                    __PageInspector_BeginRenderTracing(__o);
                    // Opens the dialog's ready handler: displayMsi receives the path field and the
                    // MSI row, and every element with class spinner becomes a numeric spinner.
                    __w.Write("\n    <script type=\"text/javascript\">\n        $(document).ready(\n            functio" +
                        "n () {\n                displayMsi($(\'#pathTxt\'),$(\'#msiRow\'));\n                $(" +
                        "\".spinner\").spinner();\n                $(\".spinner\").numeric();\n                " +
                        "");
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 12229, 32, false };
                    __PageInspector_BeginRenderTracing(__o);

                    // With a stepId, the form opens on that step's type, read from the steps row
                    // whose primary key equals stepId. Rows.Find needs a primary key on steps, and
                    // stepId must match a row. Without a stepId, the form starts on "installer".
                    if (Request["stepId"] != null) {
                        __o = new object[] {__w};
                        __PageInspector_EndRenderTracing(__o);
                        __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 12261, 30, true };
                        __PageInspector_BeginRenderTracing(__o);
                        __w.Write("\n                setTypeForm(\"");
                        __o = new object[] {__w};
                        __PageInspector_EndRenderTracing(__o);
                        __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 12291, 51, false };
                        __PageInspector_BeginRenderTracing(__o);
                        // StepType is the same numeric column the edit switch below parses, so
                        // setTypeForm gets the number as text, such as "1".
                        __w.Write(HttpUtility.HtmlEncode(steps.Rows.Find(Request["stepId"])["StepType"]));
                        __o = new object[] {__w};
                        __PageInspector_EndRenderTracing(__o);
                        __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 12342, 65, true };
                        __PageInspector_BeginRenderTracing(__o);
                        __w.Write("\",$(\".typeSection\"),\".conditionTypeSection\");   \n                ");
                        __o = new object[] {__w};
                        __PageInspector_EndRenderTracing(__o);
                        __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 12407, 10, false };
                        __PageInspector_BeginRenderTracing(__o);
                    } else { 
                        __o = new object[] {__w};
                        __PageInspector_EndRenderTracing(__o);
                        __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 12417, 105, true };
                        __PageInspector_BeginRenderTracing(__o);
                        __w.Write("\n                setTypeForm(\"installer\", $(\".typeSection\"),\".conditionT" +
                        "ypeSection\");   \n                ");
                        __o = new object[] {__w};
                        __PageInspector_EndRenderTracing(__o);
                        __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 12522, 5, false };
                        __PageInspector_BeginRenderTracing(__o);
                    }

                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 12527, 427, true };
                    __PageInspector_BeginRenderTracing(__o);
                    // Stored block that continues the ready handler before the edit-mode test
                    // decides which command script follows.
                    this.WriteUTF8ResourceString(__w, 56067, 427, true);
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 12954, 213, false };
                    __PageInspector_BeginRenderTracing(__o);

                    // Only editing a step whose editmode parses as true fills in a custom command
                    // line. bool.Parse accepts "True" or "False" in any letter case and throws
                    // FormatException for any other text, including the empty string that a null
                    // column gives.
                    if (isEdit && bool.Parse(CurrentStep["editmode"].ToString() )) {
                        // StepType picks which custom command is filled in: 1 the install command,
                        // 3 the kill command, 4 the script command. Any other type writes nothing
                        // in this branch, so the create*Command calls of the else branch do not
                        // run either.
                        switch( int.Parse( CurrentStep["StepType"].ToString() ) ) {
                          case 1:
                            __o = new object[] {__w};
                            __PageInspector_EndRenderTracing(__o);
                            __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 13167, 109, true };
                            __PageInspector_BeginRenderTracing(__o);
                            __w.Write("\n                $(\"#installCustomCheck\").prop(\"checked\",true);\n    " +
                        "            $(\"#installCommandTxt\").val(\"");
                            __o = new object[] {__w};
                            __PageInspector_EndRenderTracing(__o);
                            __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 13276, 78, false };
                            __PageInspector_BeginRenderTracing(__o);
                            // JavaScriptStringEncode escapes quotes, backslashes and line breaks,
                            // so the stored command line fits inside the double-quoted val("...")
                            // argument without ending it. A value containing " is written as \".
                            __w.Write(HttpUtility.JavaScriptStringEncode(CurrentStep["Commandline"].ToString()));
                            __o = new object[] {__w};
                            __PageInspector_EndRenderTracing(__o);
                            __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 13354, 448, true };
                            __PageInspector_BeginRenderTracing(__o);
                            // Stored block that finishes the install-command case; its content
                            // follows the same pattern as the script case below.
                            this.WriteUTF8ResourceString(__w, 56494, 448, true);
                            __o = new object[] {__w};
                            __PageInspector_EndRenderTracing(__o);
                            __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 13802, 42, false };
                            __PageInspector_BeginRenderTracing(__o);
                            break;
                          case 3:
                            __o = new object[] {__w};
                            __PageInspector_EndRenderTracing(__o);
                            __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 13844, 103, true };
                            __PageInspector_BeginRenderTracing(__o);
                            __w.Write("\n                $(\"#killCustomCheck\").prop(\"checked\",true);\n            " +
                        "    $(\"#killCommandTxt\").val(\"");
                            __o = new object[] {__w};
                            __PageInspector_EndRenderTracing(__o);
                            __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 13947, 78, false };
                            __PageInspector_BeginRenderTracing(__o);
                            __w.Write(HttpUtility.JavaScriptStringEncode(CurrentStep["Commandline"].ToString()));
                            __o = new object[] {__w};
                            __PageInspector_EndRenderTracing(__o);
                            __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 14025, 364, true };
                            __PageInspector_BeginRenderTracing(__o);
                            // Stored block that finishes the kill-command case.
                            this.WriteUTF8ResourceString(__w, 56942, 364, true);
                            __o = new object[] {__w};
                            __PageInspector_EndRenderTracing(__o);
                            __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 14389, 42, false };
                            __PageInspector_BeginRenderTracing(__o);
                            break;
                          case 4:
                            __o = new object[] {__w};
                            __PageInspector_EndRenderTracing(__o);
                            __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 14431, 107, true };
                            __PageInspector_BeginRenderTracing(__o);
                            __w.Write("\n                $(\"#scriptCustomCheck\").prop(\"checked\",true);\n        " +
                        "        $(\"#scriptCommandTxt\").val(\"");
                            __o = new object[] {__w};
                            __PageInspector_EndRenderTracing(__o);
                            __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 14538, 78, false };
                            __PageInspector_BeginRenderTracing(__o);
                            __w.Write(HttpUtility.JavaScriptStringEncode(CurrentStep["Commandline"].ToString()));
                            __o = new object[] {__w};
                            __PageInspector_EndRenderTracing(__o);
                            __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 14616, 240, true };
                            __PageInspector_BeginRenderTracing(__o);
                            // For a custom script command, the command box is enabled and the
                            // parameter fields are disabled. The install and kill commands are
                            // rebuilt, but createScriptCommand is not called, so the stored script
                            // command just written stays in the box.
                            __w.Write("\");\n                enableField(true, $(\'#scriptCommandTxt\'));\n         " +
                        "       enableField(false, $(\'#scriptParamsTxt, #scriptParamTxt\'));\n              " +
                        "  createInstallCommand();\n                createKillCommand();\n                 " +
                        "       ");
                            __o = new object[] {__w};
                            __PageInspector_EndRenderTracing(__o);
                            __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 14856, 59, false };
                            __PageInspector_BeginRenderTracing(__o);
                            break; 
                        } 
                    } else {
                        __o = new object[] {__w};
                        __PageInspector_EndRenderTracing(__o);
                        __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 14915, 134, true };
                        __PageInspector_BeginRenderTracing(__o);
                        // New steps, and edits without editmode, get all three commands built from
                        // the form fields.
                        __w.Write("\n                createInstallCommand();\n                createKillCommand"+
                        "();\n                createScriptCommand(); \n                ");
                        __o = new object[] {__w};
                        __PageInspector_EndRenderTracing(__o);
                        __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 15049, 5, false };
                        __PageInspector_BeginRenderTracing(__o);
                    } 

                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 15054, 121, true };
                    __PageInspector_BeginRenderTracing(__o);
                    // Closes the ready handler and the script, then opens the StepDialogContent
                    // div that wraps the server form.
                    __w.Write("\n            }\n        ); \n    </script>\n<div id=\"StepDialogConten" +
                        "t\" class=\"smallGeneralMargin\" style=\"font-size:12px;\">\n");
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    // Renders the first child of parameterContainer, the step form, inside the div
                    // opened by the previous write. The closing tag is written after it.
                    parameterContainer.Controls[0].RenderControl(__w);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 82295, 10, true };
                    __PageInspector_BeginRenderTracing(__o);
                    __w.Write("\n</div>\n  ");
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 82305, 93, false };
                    __PageInspector_BeginRenderTracing(__o);
                }

            } else if(Request["action"] == "addPackage" && !IsPostBack) {

                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 82398, 1232, true };
                __PageInspector_BeginRenderTracing(__o);
                // The new-package dialog is a stored block of opening markup, then the second
                // child of parameterContainer as the form, then the closing div. As with steps,
                // nothing is written on a postback.
                this.WriteUTF8ResourceString(__w, 57306, 1232, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                parameterContainer.Controls[1].RenderControl(__w);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 87979, 8, true };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write("\n</div>\n");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 87987, 141, false };
                __PageInspector_BeginRenderTracing(__o);

            } else if(Request["action"] == "getSteps" && Request["id"] != "" && CurrentPackage != null) {

                // getSteps needs a non-empty id and a loaded CurrentPackage. An absent id reads as
                // null, which is not equal to "", so in that case only the CurrentPackage test
                // stops this branch.
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 88128, 76, true };
                __PageInspector_BeginRenderTracing(__o);
                // imagePaths maps each step type name to its icon URL, all built on the root path.
                // The keys are Installer, Command, KillProcess, Script, Condition and
                // MSIUninstaller.
                __w.Write("\n<script type=\"text/javascript\">\n    var imagePaths = {\n        Installer: \"");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 88204, 21, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 88225, 42, true };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write("images/installer2.png\",\n        Command: \"");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 88267, 21, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 88288, 46, true };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write("images/terminal16.png\",\n        KillProcess: \"");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 88334, 21, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 88355, 36, true };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write("images/minus.png\",\n        Script: \"");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 88391, 21, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 88412, 38, true };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write("images/file.png\",\n        Condition: \"");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 88450, 21, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 88471, 50, true };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write("images/flag_green.png\",\n        MSIUninstaller : \"");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 88521, 21, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 88542, 1465, true };
                __PageInspector_BeginRenderTracing(__o);
                // Stored block of step-list script; like the list branch, it alternates with
                // root-path writes for image URLs.
                this.WriteUTF8ResourceString(__w, 58538, 1465, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 90007, 21, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 90028, 306, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 60003, 306, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 90334, 21, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 90355, 593, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 60309, 593, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 90948, 21, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 90969, 565, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 60902, 565, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 91534, 21, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 91555, 459, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 61467, 459, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 92014, 25, false };
                __PageInspector_BeginRenderTracing(__o);
                // LS.General.PathPrefix() is written as returned and used as the prefix for the
                // URLs this script requests from this page.
                __w.Write(LS.General.PathPrefix());
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 92039, 57, true };
                __PageInspector_BeginRenderTracing(__o);
                // The literal ends with a closing quote and a +. The id written next brings its
                // own quotes, so the result is a complete script expression.
                __w.Write("deployment/DeploymentActions.aspx?action=getSteps&id=\" + ");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 92096, 19, false };
                __PageInspector_BeginRenderTracing(__o);
                // With true as the second argument, JavaScriptStringEncode adds surrounding double
                // quotes. An id of 42 is written as "42" and forms a full string literal after the
                // + above. Calls without that argument, further down, sit inside a string that is
                // already open.
                __w.Write(HttpUtility.JavaScriptStringEncode(Request["id"], true));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 92115, 49, true };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(");\n                        $(this).attr(\'href\', \'");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 92164, 25, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(LS.General.PathPrefix());
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 92189, 57, true };
                __PageInspector_BeginRenderTracing(__o);
                // Builds the edit-step URL the same way, with single-quoted script text before the
                // quoted id.
                __w.Write("deployment/DeploymentActions.aspx?action=editStep&id=\' + ");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 92246, 19, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.JavaScriptStringEncode(Request["id"], true));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 92265, 830, true };
                __PageInspector_BeginRenderTracing(__o);
                // Stored block of step-list script that ends inside the double-quoted title
                // string, filled by the package name next.
                this.WriteUTF8ResourceString(__w, 61926, 830, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 93095, 81, false };
                __PageInspector_BeginRenderTracing(__o);
                // The package name becomes the title shown in #packageTitle. The quotes come from
                // the surrounding literal text, so the encode adds none.
                __w.Write(HttpUtility.JavaScriptStringEncode(CurrentPackage["PackageName"].ToString()));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 93176, 136, true };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write("\";\n            $(\"#packageTitle\").text(title);\n            $(\".spinner\").numer" +
                        "ic();\n            $(\".spinner\").spinner();\n            if(");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 93312, 37, false };
                __PageInspector_BeginRenderTracing(__o);
                // ShutdownOption is written straight into the if( condition of the script, so it
                // has to be a plain number for the script to parse. HtmlEncode leaves digits
                // unchanged.
                __w.Write(HttpUtility.HtmlEncode(CurrentPackage["ShutdownOption"]));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 93349, 430, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 62756, 430, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 93779, 30, false };
                __PageInspector_BeginRenderTracing(__o);
                // Enabled is written as its boolean text, "True" or "False", into the script that
                // follows.
                __w.Write(HttpUtility.HtmlEncode(CurrentPackage["Enabled"]));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 93809, 485, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 63186, 485, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 94294, 191, false };
                __PageInspector_BeginRenderTracing(__o);

                // Trial, expired or invalid licences get one stored block of script; every other
                // licence gets the share check below. LS.User.Current() is called up to three
                // times, and || stops at the first true test.
                if(LS.User.Current().License.Edition == LS.LicenseType.Trial || LS.User.Current().License.Status == LS.LicenseStatus.Expired || LS.User.Current().License.Status == LS.LicenseStatus.Invalid) { 
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 94485, 287, true };
                    __PageInspector_BeginRenderTracing(__o);
                    this.WriteUTF8ResourceString(__w, 63671, 287, true);
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 94772, 10, false };
                    __PageInspector_BeginRenderTracing(__o);
                } else {
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 94782, 26, true };
                    __PageInspector_BeginRenderTracing(__o);
                    __w.Write("\n                    if (\"");
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 94808, 40, false };
                    __PageInspector_BeginRenderTracing(__o);
                    // The result of IsShareFilledIn is written as text and lowercased in the
                    // script before the comparison, so a .NET boolean written as "True" still
                    // equals "true".
                    __w.Write(LS.CF.DeploymentActions.IsShareFilledIn());
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 94848, 69, true };
                    __PageInspector_BeginRenderTracing(__o);
                    __w.Write("\".toLowerCase() == \"true\") {\n                        StandardDialog(\"");
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 94917, 25, false };
                    __PageInspector_BeginRenderTracing(__o);
                    __w.Write(LS.General.PathPrefix());
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 94942, 74, true };
                    __PageInspector_BeginRenderTracing(__o);
                    // When the share check passes, the script opens a dialog on
                    // ScheduleActions.aspx with action addConfig, source=package and this
                    // package's id.
                    __w.Write("deployment/ScheduleActions.aspx?action=addConfig&source=package&packageI" +
                        "D=");
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 95016, 19, false };
                    __PageInspector_BeginRenderTracing(__o);
                    // The id continues the open URL string, so it is encoded without added quotes.
                    __w.Write(HttpUtility.JavaScriptStringEncode(Request["id"]));
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 95035, 966, true };
                    __PageInspector_BeginRenderTracing(__o);
                    this.WriteUTF8ResourceString(__w, 63958, 966, true);
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 96001, 21, false };
                    __PageInspector_BeginRenderTracing(__o);
                    __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 96022, 129, true };
                    __PageInspector_BeginRenderTracing(__o);
                    // Closes a warning message that links to packageshares.aspx, passed with
                    // "Warning" and "warning" as its further arguments.
                    __w.Write("deployment/packageshares.aspx\'>here</a> to enter the details.\", \"Warning\", \"war" +
                        "ning\");\n                    }\n                    ");
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 96151, 6, false };
                    __PageInspector_BeginRenderTracing(__o);
                } 

                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 96157, 327, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 64924, 327, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 96484, 25, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(LS.General.PathPrefix());
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 96509, 55, true };
                __PageInspector_BeginRenderTracing(__o);
                // Another edit-step URL, ended with + so the quoted id completes the expression.
                __w.Write("deployment/DeploymentActions.aspx?action=editStep&id=\"+");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 96564, 19, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.JavaScriptStringEncode(Request["id"], true));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 96583, 438, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 65251, 438, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 97021, 25, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(LS.General.PathPrefix());
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 97046, 57, true };
                __PageInspector_BeginRenderTracing(__o);
                // Another getSteps URL for this package, quoted the same way as the first.
                __w.Write("deployment/DeploymentActions.aspx?action=getSteps&id=\" + ");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 97103, 19, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.JavaScriptStringEncode(Request["id"], true));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 97122, 1117, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 65689, 1117, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 98239, 25, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(LS.General.PathPrefix());
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 98264, 69, true };
                __PageInspector_BeginRenderTracing(__o);
                // URL for posting the package description, with the id added as a quoted literal.
                __w.Write("deployment/DeploymentActions.aspx?action=editPackageDescription&id=\"+");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 98333, 19, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.JavaScriptStringEncode(Request["id"], true));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 98352, 354, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 66806, 354, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 98706, 25, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(LS.General.PathPrefix());
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 98731, 69, true };
                __PageInspector_BeginRenderTracing(__o);
                // The package name is posted to editPackageName, with the id passed under the
                // parameter name PackageID and the new text as value.
                __w.Write("deployment/DeploymentActions.aspx?action=editPackageName&PackageID=\"+");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 98800, 19, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.JavaScriptStringEncode(Request["id"], true));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 98819, 139, true };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(", { value: value });\n            $(\"#packageTbl tr\").filter(function() {\n    " +
                        "            if( $(this).find(\"td[axis=PackageID]\").html() == \"");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 98958, 19, false };
                __PageInspector_BeginRenderTracing(__o);
                // The id is HTML-encoded before the script encoding because the script compares it
                // with .html() of a table cell. .html() returns markup in which a character like &
                // appears as an entity. Encoding both sides the same way lets an id a&b match the
                // cell's a&amp;b.
                __w.Write(HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(Request["id"])));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 98977, 700, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 67160, 700, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 99677, 25, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(LS.General.PathPrefix());
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 99702, 61, true };
                __PageInspector_BeginRenderTracing(__o);
                // The shutdown time and the timeout are posted as separate mins and hours values,
                // to editShutdownTime and editTimeout.
                __w.Write("deployment/DeploymentActions.aspx?action=editShutdownTime&id=");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 99763, 19, false };
                __PageInspector_BeginRenderTracing(__o);
                // This id and the similar ones below sit inside an already open single-quoted URL
                // string, so they are encoded without added quotes.
                __w.Write(HttpUtility.JavaScriptStringEncode(Request["id"]));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 99782, 411, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 67860, 411, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 100193, 25, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(LS.General.PathPrefix());
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 100218, 56, true };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write("deployment/DeploymentActions.aspx?action=editTimeout&id=");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 100274, 19, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.JavaScriptStringEncode(Request["id"]));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 100293, 193, true };
                __PageInspector_BeginRenderTracing(__o);
                // Ends the timeout post and starts the enabled-checkbox handler.
                __w.Write("', { mins: mins, hours: hours });\n            }\n        }, 500); \n    });\n   \n    \n" +
                        "    $(\"#enabledCheck\").on(\"change\", function() {\n        var enabled;\n" +
                        "        var row = $(\"#packageTbl tr#\" + ");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 100486, 19, false };
                __PageInspector_BeginRenderTracing(__o);
                // Looks up this package's list row by its tr id, which the loadPackages branch
                // wrote from the same package id. Enabling or disabling the package can then
                // update that row as well.
                __w.Write(HttpUtility.JavaScriptStringEncode(Request["id"], true));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 100505, 404, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 68271, 404, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 100909, 21, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 100930, 284, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 68675, 284, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 101214, 21, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 101235, 57, true };
                __PageInspector_BeginRenderTracing(__o);
                // Ends the branch that sets the disabled icon. The handler then posts the new
                // enabled value to editEnabled for this package.
                __w.Write("images/package_disabled.png\");\n        }\n        $.post(\'");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 101292, 25, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(LS.General.PathPrefix());
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 101317, 63, true };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write("deployment/DeploymentActions.aspx?action=editEnabled&packageID=");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 101380, 19, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.JavaScriptStringEncode(Request["id"]));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 101399, 100, true };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write("\', { enabled: enabled});\n    });\n    \n    $(\"#rescanChk\").on(\"change\", functi" +
                        "on() {\n        $.post(\'");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 101499, 25, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(LS.General.PathPrefix());
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 101524, 55, true };
                __PageInspector_BeginRenderTracing(__o);
                // The rescan checkbox posts its checked state, true or false, to editRescan on
                // every change.
                __w.Write("deployment/DeploymentActions.aspx?action=editRescan&id=");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 101579, 19, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.JavaScriptStringEncode(Request["id"]));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 101598, 215, true };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write("\', { value: $(this).is(\":checked\") });\n    });\n    \n\n    $(\".shutdownOptio" +
                        "n\").on(\"change\", function() {\n        if ($(this).is(\":checked\")) {\n            " +
                        "$(\".shutdownSpinner\").spinner(\"enable\");\n            $.post(\'");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 101813, 25, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(LS.General.PathPrefix());
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 101838, 63, true };
                __PageInspector_BeginRenderTracing(__o);
                // A checked shutdown option enables the shutdown spinner and posts the box's
                // value: 1 for shutdown or 2 for reboot, as set on the checkboxes written further
                // down. Unchecking disables the spinner and posts 0.
                __w.Write("deployment/DeploymentActions.aspx?action=editShutdownOption&id=");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 101901, 19, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.JavaScriptStringEncode(Request["id"]));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 101920, 121, true };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write("\', { value: $(this).val() });\n        } else {\n            $(\".shutdownSp" +
                        "inner\").spinner(\"disable\");\n            $.post(\'");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 102041, 25, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(LS.General.PathPrefix());
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 102066, 63, true };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write("deployment/DeploymentActions.aspx?action=editShutdownOption&id=");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 102129, 19, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.JavaScriptStringEncode(Request["id"]));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 102148, 109, true };
                __PageInspector_BeginRenderTracing(__o);
                // Ends the unchecked-option post with value 0 and starts the run-mode handler,
                // which fires for every radio named RunMode.
                __w.Write("\', { value: 0 });\n        }\n    });\n\n    $(\"[name=\'RunMode\']\").on(\"change\", fun" +
                        "ction() {\n            $.post(\'");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 102257, 25, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(LS.General.PathPrefix());
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 102282, 56, true };
                __PageInspector_BeginRenderTracing(__o);
                // The chosen RunMode radio value is posted to editRunMode.
                __w.Write("deployment/DeploymentActions.aspx?action=editRunMode&id=");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 102338, 19, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.JavaScriptStringEncode(Request["id"]));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 102357, 2102, true };
                __PageInspector_BeginRenderTracing(__o);
                // Large stored block of step-list script that ends inside a URL to changeStepNr
                // built on the root path.
                this.WriteUTF8ResourceString(__w, 68959, 2102, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 104459, 21, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 104480, 91, true };
                __PageInspector_BeginRenderTracing(__o);
                // A step reorder posts the package id, both steps' ids and both step numbers to
                // changeStepNr. The callback then reloads #packageDetails from getSteps, so the
                // list is drawn again in its new order.
                __w.Write("deployment/DeploymentActions.aspx?action=changeStepNr\', \n                    { " +
                        "packageID: \"");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 104571, 19, false };
                __PageInspector_BeginRenderTracing(__o);
                // packageID sits inside a double-quoted value here, so the id is encoded without
                // added quotes.
                __w.Write(HttpUtility.JavaScriptStringEncode(Request["id"]));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 104590, 166, true };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write("\", stepID: currentID, stepNr: currentNr,\n                        swapID: swapI" +
                        "D, swapNr: swapNr}, function() {\n                            $(\"#packageDetail" +
                        "s\").load(\"");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 104756, 25, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(LS.General.PathPrefix());
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 104781, 57, true };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write("deployment/DeploymentActions.aspx?action=getSteps&id=\" + ");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 104838, 19, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.JavaScriptStringEncode(Request["id"], true));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 104857, 985, true };
                __PageInspector_BeginRenderTracing(__o);
                // Stored block of script and markup leading up to the export link.
                this.WriteUTF8ResourceString(__w, 71061, 985, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 105842, 25, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(LS.General.PathPrefix());
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 105867, 65, true };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write("deployment/DeploymentActions.aspx?action=ExportPackage&PackageID=");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 105932, 19, false };
                __PageInspector_BeginRenderTracing(__o);
                // In the export link the id is HTML-encoded because it sits in an href attribute,
                // not in script.
                __w.Write(HttpUtility.HtmlEncode(Request["id"]));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 105951, 519, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 72046, 519, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 106470, 78, false };
                __PageInspector_BeginRenderTracing(__o);
                // HtmlAttributeEncode escapes quotes as well as < and &, so a package name
                // containing " cannot end the value attribute of the name field.
                __w.Write(HttpUtility.HtmlAttributeEncode(CurrentPackage["PackageName"].ToString()));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 106548, 236, true };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write("\" spellcheck=\"false\"/></td>\n        </tr>\n        <tr>\n            <td><labe" +
                        "l class=\"bold\">Package Description</label></td>\n        </tr>\n        <tr>\n" +
                        "<td colspan=\"4\"><textarea id=\"packageDescription\" class=\"stylish\" spellcheck=\"fal" +
                        "se\">");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 106784, 69, false };
                __PageInspector_BeginRenderTracing(__o);
                // The description goes between textarea tags, where HtmlEncode keeps markup inside
                // it from being parsed.
                __w.Write(HttpUtility.HtmlEncode(CurrentPackage["Description"].ToString()));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 106853, 406, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 72565, 406, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 107259, 25, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(LS.General.PathPrefix());
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 107284, 52, true };
                __PageInspector_BeginRenderTracing(__o);
                // The add-step link opens this page's addStep branch for the current package.
                __w.Write("deployment/DeploymentActions.aspx?action=addStep&id=");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 107336, 19, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(Request["id"]));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 107355, 81, true };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write("\">\n                    <img width=\"10\" height=\"10\" style=\"padding-top: 2px" +
                        "\" src=\"");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 107436, 21, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 107457, 1559, true };
                __PageInspector_BeginRenderTracing(__o);
                // Stored block that opens the step table up to its body rows.
                this.WriteUTF8ResourceString(__w, 72971, 1559, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 109016, 97, false };
                __PageInspector_BeginRenderTracing(__o);
                // Writes one row per step, in the order of the steps table. The tr id and the
                // hidden axis='stepID' cell both hold PackageStepID, and the axis='nr' cell holds
                // StepNr.
                foreach (System.Data.DataRow row in steps.Rows) { 
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 109113, 37, true };
                    __PageInspector_BeginRenderTracing(__o);
                    __w.Write("\n                            <tr id=\"");
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 109150, 23, false };
                    __PageInspector_BeginRenderTracing(__o);
                    __w.Write(HttpUtility.HtmlEncode(row["PackageStepID"]));
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 109173, 137, true };
                    __PageInspector_BeginRenderTracing(__o);
                    __w.Write("\">\n                                <td>\n                                </t" +
                        "d>\n                                <td axis=\"nr\" class=\"lock\">");
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 109310, 16, false };
                    __PageInspector_BeginRenderTracing(__o);
                    // StepNr is written as stored. It is the position the reorder script works
                    // with, not PackageStepID.
                    __w.Write(HttpUtility.HtmlEncode(row["StepNr"]));
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 109326, 70, true };
                    __PageInspector_BeginRenderTracing(__o);
                    __w.Write("</td>\n                                <td axis=\"stepID\" class=\"dummy\"" +
                        ">");
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 109396, 23, false };
                    __PageInspector_BeginRenderTracing(__o);
                    __w.Write(HttpUtility.HtmlEncode(row["PackageStepID"]));
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 109419, 21, true };
                    __PageInspector_BeginRenderTracing(__o);
                    __w.Write("</td><td axis=\"name\">");
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 109440, 18, false };
                    __PageInspector_BeginRenderTracing(__o);
                    __w.Write(HttpUtility.HtmlEncode(row["StepName"]));
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 109458, 78, true };
                    __PageInspector_BeginRenderTracing(__o);
                    __w.Write("</td>\n                                <td axis=\"type\" class=\"leftColum" +
                        "n lock\">");
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 109536, 18, false };
                    __PageInspector_BeginRenderTracing(__o);
                    // StepType is written as its raw stored value; the imagePaths keys in the
                    // script refer to step types by name.
                    __w.Write(HttpUtility.HtmlEncode(row["StepType"]));
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 109554, 60, true };
                    __PageInspector_BeginRenderTracing(__o);
                    __w.Write("</td>\n                                <td axis=\"succes\" nr=\"");
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 109614, 19, false };
                    __PageInspector_BeginRenderTracing(__o);
                    // The nr attribute keeps the numeric jump code, while the cell text gets the
                    // readable label below.
                    __w.Write(HttpUtility.HtmlEncode(row["OnSuccess"]));
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 109633, 14, true };
                    __PageInspector_BeginRenderTracing(__o);
                    __w.Write("\" class=\"lock ");
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 109647, 160, false };
                    __PageInspector_BeginRenderTracing(__o);
                    // OnSuccess and OnFailure hold a jump target: -1 next step, -2 stop with
                    // success, -3 stop with failure, any other number a step number. -2 adds
                    // greenText and -3 adds redText to the cell's class. OnSuccess 4 gets no
                    // colour class and reads "Step 4". int.Parse throws FormatException if the
                    // column is null or not an integer.
                    if(int.Parse(row["OnSuccess"].ToString()) == -2) { Response.Write("greenText"); } else if(int.Parse(row["OnSuccess"].ToString()) == -3) { Response.Write("redText"); } 
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 109807, 39, true };
                    __PageInspector_BeginRenderTracing(__o);
                    __w.Write("\">\n                                    ");
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 109846, 927, false };
                    __PageInspector_BeginRenderTracing(__o);
                    // Turns the same code into the visible label: -1 Next, -2 Stop(Success), -3
                    // Stop(Failure), otherwise "Step " followed by the raw column value.
                    switch(int.Parse(row["OnSuccess"].ToString())) { case -1: Response.Write("Next"); break; case -2: Response.Write("Stop(Success)"); break; case -3: Response.Write("Stop(Failure)"); break; default: Response.Write("Step " + row["OnSuccess"] ) ; break;} 
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 110773, 91, true };
                    __PageInspector_BeginRenderTracing(__o);
                    __w.Write("\n                                </td>\n                                <" +
                        "td axis=\"fail\" nr=\"");
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 110864, 19, false };
                    __PageInspector_BeginRenderTracing(__o);
                    // The failure target is written to nr the same way as the success target.
                    __w.Write(HttpUtility.HtmlEncode(row["OnFailure"]));
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 110883, 14, true };
                    __PageInspector_BeginRenderTracing(__o);
                    __w.Write("\" class=\"lock ");
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 110897, 160, false };
                    __PageInspector_BeginRenderTracing(__o);
                    // Same colour rule for the failure target: -2 green, -3 red, anything else no
                    // extra class.
                    if(int.Parse(row["OnFailure"].ToString()) == -2) { Response.Write("greenText"); } else if(int.Parse(row["OnFailure"].ToString()) == -3) { Response.Write("redText"); } 
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 111057, 39, true };
                    __PageInspector_BeginRenderTracing(__o);
                    __w.Write("\">\n                                    ");
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 111096, 927, false };
                    __PageInspector_BeginRenderTracing(__o);
                    // Same label mapping for the failure target, so a step can jump to different
                    // places on success and on failure.
                    switch(int.Parse(row["OnFailure"].ToString())) { case -1: Response.Write("Next"); break; case -2: Response.Write("Stop(Success)"); break; case -3: Response.Write("Stop(Failure)"); break; default: Response.Write("Step " + row["OnFailure"] ) ; break;} 
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 112023, 326, true };
                    __PageInspector_BeginRenderTracing(__o);
                    this.WriteUTF8ResourceString(__w, 74530, 326, true);
                    __o = new object[] {__w};
                    __PageInspector_EndRenderTracing(__o);
                    __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 112349, 9, false };
                    __PageInspector_BeginRenderTracing(__o);
                } 

                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 112358, 1294, true };
                __PageInspector_BeginRenderTracing(__o);
                // Stored block that closes the step table and opens the settings section before
                // the shutdown controls.
                this.WriteUTF8ResourceString(__w, 74856, 1294, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 113652, 394, false };
                __PageInspector_BeginRenderTracing(__o);

                // ShutdownTime is treated as seconds and split into hours, minutes and seconds for
                // three spinners. For 3725: secs = 3725 % 3600 % 60 = 125 % 60 = 5, mins =
                // floor(125 / 60) = 2, hours = floor(3725 / 3600) = 1. Hours have no cap, so 90000
                // gives 25 hours with 0 minutes and 0 seconds.
                double time = int.Parse(CurrentPackage["ShutdownTime"].ToString());
                double secs = time%3600 % 60;
                double mins = Math.Floor(time%3600 / 60);
                double hours = Math.Floor(time/ 3600);

                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 114046, 212, true };
                __PageInspector_BeginRenderTracing(__o);
                // Both checkboxes share the name shutdownOption and the class that the change
                // handler above listens on. Their value attributes, 1 and 2, are what that handler
                // posts.
                __w.Write("\n                    <div id=\"shutdownOptions\">\n                        " +
                        "<input id=\"shutdownChk\" class=\"shutdownOption\" type=\"checkbox\" name=\"shutdownOption\" v" +
                        "alue=\"1\" style=\"margin: 0px; vertical-align: middle;\" ");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 114258, 96, false };
                __PageInspector_BeginRenderTracing(__o);
                // ShutdownOption 1 checks the Shutdown box and 2 checks the Reboot box. Any other
                // value, such as the 0 posted on uncheck, leaves both clear.
                if(int.Parse(CurrentPackage["ShutdownOption"].ToString()) == 1) {
                    Response.Write("checked");
                }
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 114354, 239, true };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write("/> <label for=\"shutdownChk\" style=\"vertical-align: middle;\">Shutdown</" +
                        "label>\n                        <input id=\"rebootChk\" class=\"shutdownOption\" ty" +
                        "pe=\"checkbox\" name=\"shutdownOption\" value=\"2\" style=\"margin: 0px; vertical-align" +
                        ": middle;\" ");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 114593, 96, false };
                __PageInspector_BeginRenderTracing(__o);
                if(int.Parse(CurrentPackage["ShutdownOption"].ToString()) == 2) {
                    Response.Write("checked");
                }
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 114689, 452, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 76150, 452, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 115141, 9, false };
                __PageInspector_BeginRenderTracing(__o);
                // The seconds, minutes and hours written here are the parts computed above.
                // HtmlEncode turns each double into text such as "5".
                __w.Write(HttpUtility.HtmlEncode( secs ));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 115150, 319, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 76602, 319, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 115469, 9, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode( mins ));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 115478, 317, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 76921, 317, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 115795, 10, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode( hours ));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 115805, 289, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 77238, 289, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 116094, 273, false };
                __PageInspector_BeginRenderTracing(__o);

                // The timeout reuses time, mins and hours but is shown only as minutes and hours,
                // so leftover seconds are not shown: 3725 appears as 1 hour and 2 minutes. secs
                // still holds the shutdown value and is not written again.
                time = int.Parse(CurrentPackage["Timeout"].ToString());
                mins = Math.Floor(time%3600 / 60);
                hours = Math.Floor(time/ 3600);

                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 116367, 135, true };
                __PageInspector_BeginRenderTracing(__o);
                // Minutes spinner of the timeout, with min="0" so the spinner does not go below
                // zero.
                __w.Write("\n                <span>\n                    <input class=\"spinner ti" +
                        "meoutSpinner\" id=\"timeoutMinSpn\" name=\"timeOutMins\" min=\"0\" value=\"");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 116502, 9, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode( mins ));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 116511, 237, true };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write("\"/>\n                    <span>Minutes</span>    \n                " +
                        "</span>\n                <span class=\"smallLeftMargin\">    \n                    <" +
                        "input class=\"spinner timeoutSpinner\" id=\"timeoutHourSpn\" name=\"timeOutHours\" min=" +
                        "\"0\" value=\"");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 116748, 10, false };
                __PageInspector_BeginRenderTracing(__o);
                // Hours of the timeout, computed without a cap, so long timeouts show as many
                // hours.
                __w.Write(HttpUtility.HtmlEncode( hours ));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 116758, 111, true };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write("\"/>\n                    <span>Hours</span>\n                </span> " +
                        "\n                <img class=\"infoIcon\" src=\"");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 116869, 21, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 116890, 428, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 77527, 428, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 117318, 70, false };
                __PageInspector_BeginRenderTracing(__o);
                // Rescan is cast to bool; a DBNull value throws InvalidCastException. Its checkbox
                // state is what the rescan handler above posts on change.
                if((bool)CurrentPackage["Rescan"]) {
                    Response.Write("checked");
                }
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 117388, 168, true };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write("/></td>\n        </tr>\n        <tr>\n            <td><label for=\"enabl" +
                        "edCheck\">Enabled</label></td>\n            <td><input type=\"checkbox\" id=\"enabled" +
                        "Check\" value=\"true\" ");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 117556, 71, false };
                __PageInspector_BeginRenderTracing(__o);
                // Enabled checks the box whose change handler above updates the list row and posts
                // to editEnabled.
                if((bool)CurrentPackage["Enabled"]) {
                    Response.Write("checked");
                }
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 117627, 289, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 77955, 289, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 117916, 67, false };
                __PageInspector_BeginRenderTracing(__o);
                // RunMode is compared as text with "-1", "1", "2" and "3", and only the matching
                // radio is checked. Any other value leaves all four unchecked. HtmlEncode leaves
                // "checked" and the empty string unchanged.
                __w.Write(HttpUtility.HtmlEncode(CurrentPackage["RunMode"].ToString() == "-1" ? "checked" : ""));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 117983, 340, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 78244, 340, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 118323, 66, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(CurrentPackage["RunMode"].ToString() == "1" ? "checked" : ""));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 118389, 279, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 78584, 279, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 118668, 66, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(CurrentPackage["RunMode"].ToString() == "2" ? "checked" : ""));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 118734, 287, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 78863, 287, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 119021, 66, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(CurrentPackage["RunMode"].ToString() == "3" ? "checked" : ""));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 119087, 412, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 79150, 412, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 119499, 43, false };
                __PageInspector_BeginRenderTracing(__o);
                // The creator name is HTML-encoded; a null column becomes an empty string through
                // ToString.
                __w.Write(HttpUtility.HtmlEncode(CurrentPackage["Createdby"].ToString()));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 119542, 236, true };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write("</span></td>\n            <td style=\"padding: 0px 20px 0px 0px; verti" +
                        "cal-align: top\"><span style=\"margin-left:20px;\">Last Changed By</span></td>\n       " +
                        "     <td style=\"padding: 0px 20px 0px 0px; vertical-align: top\"><span class=\"itali" +
                        "c\">");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 119778, 166, false };
                __PageInspector_BeginRenderTracing(__o);
                // A null ChangedBy becomes "" through DBNull's ToString, so null and empty values
                // both show "Not Changed".
                if(CurrentPackage["ChangedBy"].ToString() != "") { Response.Write(HttpUtility.HtmlEncode(CurrentPackage["ChangedBy"])); } else { Response.Write("Not Changed"); }
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 119944, 274, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 79562, 274, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 120218, 87, false };
                __PageInspector_BeginRenderTracing(__o);
                // Created must be a non-null date. It is formatted with the current user's
                // DateFormatTime pattern.
                __w.Write(HttpUtility.HtmlEncode(((DateTime)CurrentPackage["Created"]).ToString(LS.User.Current().DateFormatTime)));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 120305, 153, true };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write("</span></td>\n            <td><span style=\"margin-left:20px; padding-" +
                        "right: 20px !important\">Change Date</span></td>\n            <td><span class=\"it" +
                        "alic\">");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 120458, 195, false };
                __PageInspector_BeginRenderTracing(__o);

                // The empty-text test runs before the cast, so a null Lastchanged shows "Not
                // Changed" and never reaches the DateTime cast.
                if( CurrentPackage["Lastchanged"].ToString() != "") {
                    Response.Write(((DateTime)CurrentPackage["Lastchanged"]).ToString(LS.User.Current().DateFormatTime));
                } else {
                    Response.Write("Not Changed");
                }

                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 120653, 58, true };
                __PageInspector_BeginRenderTracing(__o);
                // Closes the settings table and the two containers opened for the details
                // fragment.
                __w.Write("</span></td>\n        </tr>\n    </table>\n    </div>\n</div>\n");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 120733, 1, true };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write("\n");
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 120734, 76, false };
                __PageInspector_BeginRenderTracing(__o);

            } else if(Request["action"] == "LoadImportPackage" && !IsPostBack) {

                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 120810, 1253, true };
                __PageInspector_BeginRenderTracing(__o);
                // The import dialog is two stored blocks joined by the root path, written only on
                // the first GET.
                this.WriteUTF8ResourceString(__w, 79836, 1253, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 122063, 21, false };
                __PageInspector_BeginRenderTracing(__o);
                __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 122084, 565, true };
                __PageInspector_BeginRenderTracing(__o);
                this.WriteUTF8ResourceString(__w, 81089, 565, true);
                __o = new object[] {__w};
                __PageInspector_EndRenderTracing(__o);
                __o = new object[] { __w, "/deployment/DeploymentActions.aspx", 122649, 5, false };
                __PageInspector_BeginRenderTracing(__o);

            }

            // Closes whichever begin is still open: the last one of the branch that ran, or the
            // opening one when no branch wrote anything.
            __o = new object[] {__w};
            __PageInspector_EndRenderTracing(__o);
        }
    }
}
#pragma warning restore 1591
