/*
 * Completes the editasset page. The constructor loads the string resource and file dependencies
 * into statics on first construction and raises the script timeout on every construction. The
 * content builders attach renderers. __RenderContent2 writes the edit form from DsAssettypes,
 * DsStates and DsScanservers. Each select preselects the option whose value matches the stored
 * Field, and each text input is prefilled from Field. A request with new=1 gets no delete link.
 */
namespace ASP {
    using System.Data;
    using System.Web;
    using System.Web.UI;
    
    
    /// <summary>
    /// The members of ASP.editasset_aspx (core/ASP/editasset_aspx.Framework.cs, core/ASP/editasset.aspx.cs) that its
    /// files lack: the constructor, the content builders and the assetdetail content, the edit form
    /// whose fields the code-behind editasset saves and the head script validates.
    /// </summary>
    public partial class editasset_aspx {
        
        /// <summary>
        /// Set once the statics are loaded, so later instances skip reading the resource and
        /// dependencies.
        /// </summary>
        private static bool @__initialized;
        
        public editasset_aspx() {
            this.AppRelativeVirtualPath = "~/editasset.aspx";
            if ((ASP.editasset_aspx.@__initialized == false)) {
                ASP.editasset_aspx.@__stringResource = this.ReadStringResource();
                // Dependencies are the page and both master pages it sits on.
                ASP.editasset_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] { "~/editasset.aspx", "~/asset.master", "~/main.master" });
                ASP.editasset_aspx.@__initialized = true;
            }
            // Measured in seconds: 30,000,000 s is about 347 days, set again for each page
            // instance.
            this.Server.ScriptTimeout = 30000000;
        }
        
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
        }
        
        /// <summary>The assetdetail content: the asset's fields, save, cancel and (for a stored asset) delete.</summary>
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Only the exact string "1" counts as new. Absent or other values treat the asset as
            // stored.
            bool isNew = Request["new"] == "1";
            @__w.Write("\n    <div id=\"editasset\">\n        <div id=\"validationerror\" style=\"display: none; color: red;\"></div>\n        <table>\n");
            @__w.Write("            <tr><td align=\"right\"><b>");
            @__w.Write(LS.Tr.Do("Asset type"));
            @__w.Write(":</b></td><td><select id=\"assettype\" name=\"assettype\">");
            foreach (DataRow r in DsAssettypes.Rows) {
                @__w.Write("<option value=\"");
                @__w.Write(r["AssetType"]);
                @__w.Write("\"");
                // Matches by string against the stored type. If no option matches, none is marked
                // and the browser shows the first.
                if (r["AssetType"].ToString() == Field("Assettype")) @__w.Write(" selected=\"selected\"");
                @__w.Write(">");
                @__w.Write(HttpUtility.HtmlEncode(r["AssetTypename"]));
                @__w.Write("</option>");
            }
            @__w.Write("</select></td></tr>\n");
            // Each row is input id and name, Field key, and untranslated label. For { "ipaddress",
            // "IPAddress", "IP address" }, the label is Tr.Do("IP address"), the input is named
            // ipaddress, and its value comes from Field("IPAddress").
            string[][] fields = new string[][] {
                new string[] { "assetname", "AssetName", "Name" }, new string[] { "domain", "Domain", "Domain" },
                new string[] { "ipaddress", "IPAddress", "IP address" }, new string[] { "fqdn", "FQDN", "FQDN" },
                new string[] { "description", "Description", "Description" }, new string[] { "manufacturer", "Manufacturer", "Manufacturer" },
                new string[] { "model", "Model", "Model" }, new string[] { "serialnumber", "Serialnumber", "Serial number" }
            };
            foreach (string[] f in fields) {
                @__w.Write("            <tr><td align=\"right\"><b>");
                @__w.Write(LS.Tr.Do(f[2]));
                @__w.Write(":</b></td><td><input type=\"text\" id=\"");
                @__w.Write(f[0]);
                @__w.Write("\" name=\"");
                @__w.Write(f[0]);
                @__w.Write("\" value=\"");
                // Attribute-encoded because the value sits inside a double-quoted attribute.
                @__w.Write(HttpUtility.HtmlAttributeEncode(Field(f[1])));
                @__w.Write("\" /></td></tr>\n");
            }
            @__w.Write("            <tr><td align=\"right\"><b>");
            @__w.Write(LS.Tr.Do("State"));
            @__w.Write(":</b></td><td><select id=\"state\" name=\"state\">");
            foreach (DataRow r in DsStates.Rows) {
                @__w.Write("<option value=\"");
                @__w.Write(r["State"]);
                @__w.Write("\"");
                if (r["State"].ToString() == Field("State")) @__w.Write(" selected=\"selected\"");
                @__w.Write(">");
                // State names are translated first and then HTML-encoded.
                @__w.Write(HttpUtility.HtmlEncode(LS.Tr.Do(r["Statename"].ToString())));
                @__w.Write("</option>");
            }
            @__w.Write("</select></td></tr>\n            <tr><td align=\"right\"><b>");
            @__w.Write(LS.Tr.Do("Scanning server"));
            // The leading empty option lets the form post no scan server.
            @__w.Write(":</b></td><td><select id=\"scanserver\" name=\"scanserver\"><option value=\"\"></option>");
            foreach (DataRow r in DsScanservers.Rows) {
                // These options carry no value attribute, so the browser posts the option text,
                // the server name, and selection matches on that name.
                @__w.Write("<option");
                if (r["Servername"].ToString() == Field("Scanserver")) @__w.Write(" selected=\"selected\"");
                @__w.Write(">");
                @__w.Write(HttpUtility.HtmlEncode(r["Servername"]));
                @__w.Write("</option>");
            }
            @__w.Write("</select></td></tr>\n        </table>\n        <input type=\"submit\" id=\"saveasset\" class=\"btn\" value=\"");
            @__w.Write(LS.Tr.Do("Save"));
            @__w.Write("\" /> <a href=\"#\" class=\"btn\" onclick=\"cancelEdit(); return false;\">");
            @__w.Write(LS.Tr.Do("Cancel"));
            @__w.Write("</a>");
            // Only a stored asset gets the delete link.
            if (!isNew) {
                @__w.Write(" <a href=\"#\" id=\"deleteasset\" class=\"btn\">");
                @__w.Write(LS.Tr.Do("Delete asset"));
                @__w.Write("</a>");
            }
            @__w.Write("\n    </div>\n");
        }
        
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            // throwOnError and ignoreCase are both false: a missing assembly gives null, and the
            // type name must match exactly.
            System.Type helper = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (helper != null) {
                return helper.GetMethod(helperName);
            }
            return null;
        }
    }
}
