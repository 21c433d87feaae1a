/*
 * Renders one form of the scanning-server actions page and builds the server controls it embeds.
 * __RenderForm6 writes its markup strictly in order, alternating stored blocks of static markup
 * with dynamic parts. The dynamic parts are one checkbox row per asset type from AssetTypes and
 * one table row per event log source, code and type combination counted from the database. Each
 * __BuildControl method creates one TextBox or CheckBox, stores it in the matching page field,
 * applies the stylesheet skin and then sets its ID, CSS classes, default text and inline width.
 * The Windows exclusion cell is filled by whatever control sits first in the parameter container.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    using System.Data;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    
    public partial class scanning_scanningmethods_scanningserveractions_aspx : Scanning_ScanningMethods_ScanningServerActions, System.Web.IHttpHandler {
        
        /// <summary>
        /// Output order is the page order, so moving any write changes where that fragment lands in
        /// the HTML. parameterContainer must hold at least one child control, or the indexing below
        /// throws.
        /// </summary>
        private void __RenderForm6(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) {
            // Each stored block is given by an offset and a length, and consecutive blocks chain:
            // 270 + 1572 = 1842, which is where the next block starts.
            WriteUTF8ResourceString(__w, 270, 1572, true);
            WriteUTF8ResourceString(__w, 1842, 280, true);
            // The image src is left open here and completed by the path prefix and the stored
            // block written next.
            __w.Write("\n        <tr id=\"IpAddressExclusions\" style=\"display:none\">\n            <td>Ip Address <img align=\"absmiddle\" class=\"infoImageBalloon\" style=\"cursor: help;\" src=\"");
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 2122, 404, true);
            __w.Write("\n        <tr id=\"WindowsExclusions\">\n            <td><label for=\"excludewindows\">Computer Netbios Name </label></td>\n            <td>");
            // Only the first child of the container is rendered, inside the Windows exclusions
            // cell opened just above.
            parameterContainer.Controls[0].RenderControl(__w);
            WriteUTF8ResourceString(__w, 2526, 266, true);
            // The isGlobal checkbox starts checked. A browser posts no isGlobal field at all for
            // an unchecked box, so on the server a missing field means it was unchecked.
            __w.Write("\n        <tr id=\"AllScanningServers\" >\n            <td><label for=\"isGlobal\">Add to all scanservers</label></td>\n            <td><input type=\"checkbox\" name=\"isGlobal\" value=\"true\" checked style=\"margin-left: 0px;\"></td>\n        </tr>\n    </table>\n\n");
            WriteUTF8ResourceString(__w, 2792, 297, true);
            
    // AssetTypes must be filled before rendering. An empty table simply produces no asset type
    // rows.
    foreach (DataRow dr in AssetTypes.Rows)
    {
        // The check is a string comparison, so rows whose AssetType text is exactly "-1" get no
        // checkbox.
        if (!dr["AssetType"].ToString().Equals("-1"))
        {
            __w.Write("\n            <tr>\n                <td><label><input type=\"checkbox\" class=\"chkbxTypeExclusion\" value='");
            // Row values go into an attribute and into element text, so each one is HTML-encoded
            // before writing.
            __w.Write(HttpUtility.HtmlEncode(dr["AssetType"]));
            __w.Write("'><img alt=\"\" width=\"16\" height=\"16\" align=\"absbottom\" src=\"");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/");
            // The icon column holds only a file name, and it is appended after the prefix and
            // "images/" to form the src.
            __w.Write(HttpUtility.HtmlEncode(dr["AssetTypeIcon16"]));
            __w.Write("\"/>&nbsp;");
            __w.Write(HttpUtility.HtmlEncode(dr["AssetTypename"]));
            // Every asset type row writes its own hidden input, and each of them has an empty
            // value.
            __w.Write("</label></td>\n                <td><input type=\"hidden\" id=\"excludedTypes\" name=\"excludedTypes\" value=\"\"></td>\n            </tr>\n            ");
        }
    }

            __w.Write("\n            </table>\n            </div>\n          </div>\n ");
            WriteUTF8ResourceString(__w, 3089, 1380, true);
            
             // The query runs on every render and takes no parameters. Each result row is one
             // source, type and code group. For example, three log entries sharing a source, event
             // type and code become one row with total 3.
             System.Data.DataTable srcs = LS.DB.ExecuteDataset("SELECT DISTINCT tblNtlogSource.SourcenameID, tblNtlogSource.Sourcename, tblNtlog.Eventcode," +
                       "tblNtlog.Eventtype, COUNT(tblNtlog.EventlogID) AS total FROM tblNtlog INNER " +
                       "JOIN tblNtlogSource ON tblNtlog.SourcenameID = tblNtlogSource.SourcenameID GRO" +
                       "UP BY tblNtlogSource.SourcenameID, tblNtlogSource.Sourcename," +
                       "tblNtlog.Eventtype, tblNtlog.Eventcode ORDER BY total DESC", new System.Data.IDbDataParameter[0]);
            
    // Rows arrive sorted by total in descending order, so the most frequent source and code pairs
    // render first.
    foreach (DataRow src in srcs.Rows)
    {
            __w.Write("\n    \n        <tr title=\"");
            __w.Write(HttpUtility.HtmlEncode(src["Sourcename"]));
            __w.Write("\" id=\"");
            // The row id is taken from the event code, so rows that share a code also share an id.
            __w.Write(HttpUtility.HtmlEncode(src["Eventcode"]));
            __w.Write("\">\n            <td><img src=\"");
            __w.Write(LS.General.PathPrefix());
            __w.Write("images/");
            // The icon path is whatever getEventIcon returns for the raw event type, placed after
            // "images/".
            __w.Write(LS.General.getEventIcon(src["Eventtype"]));
            __w.Write("\" /></td>\n            <td>");
            __w.Write(HttpUtility.HtmlEncode(src["Sourcename"]));
            __w.Write("</td>\n            <td>");
            __w.Write(HttpUtility.HtmlEncode(src["Eventcode"]));
            __w.Write("</td>\n            <td style=\"text-align:right\">");
            __w.Write(HttpUtility.HtmlEncode(src["total"]));
            __w.Write("</td>\n            <td class=\"dummy\">");
            // The source ID goes in the last cell, marked with class "dummy", so it travels with
            // each row in the markup.
            __w.Write(HttpUtility.HtmlEncode(src["SourcenameID"]));
            __w.Write("</td>\n        </tr>\n    \n\n  \n    ");
    }

            // This final block ends at 4469 + 468 = 4937, continuing the offset chain from the
            // earlier blocks.
            WriteUTF8ResourceString(__w, 4469, 468, true);
        }
        
        /// <summary>
        /// The debugger steps over methods with this attribute. Each builder returns its control so
        /// the caller can add it to the control tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlTarget() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // The field is set before any configuration, so the page's Target field refers to this
            // same instance.
            this.Target = @__ctrl;
            // The skin is applied before the explicit settings below, so values set afterward
            // override any matching skin values.
            __ctrl.ApplyStyleSheetSkin(this);
            // The class string holds two space-separated tokens, and scripts or styles can match
            // either one on its own.
            __ctrl.CssClass = "required targetadd";
            __ctrl.ID = "Target";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 230px;");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlDomDNS() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.DomDNS = @__ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "required dns";
            __ctrl.ID = "DomDNS";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 230px;");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlAdsi() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.Adsi = @__ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "required adsi";
            __ctrl.ID = "Adsi";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 230px;");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlDomNetbios() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.DomNetbios = @__ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "required netbios";
            __ctrl.ID = "DomNetbios";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 230px;");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlWorkgroupTxt() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.WorkgroupTxt = @__ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "required workgroupadd";
            __ctrl.ID = "WorkgroupTxt";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 230px;");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtIpStart() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtIpStart = @__ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtIpStart";
            // The ID is set before CssClass here, unlike the other builders. The order of these
            // two assignments does not affect the result.
            __ctrl.CssClass = "required ipv4 startip";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 230px;");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtIpend() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtIpend = @__ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtIpend";
            __ctrl.CssClass = "required ipv4 endip";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 230px;");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtPingTimeout() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtPingTimeout = @__ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "required digits";
            __ctrl.ID = "txtPingTimeout";
            // The box is prefilled with 2. Unless the user edits it, that value is what gets
            // posted back.
            __ctrl.Text = "2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width:30px;");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchPing() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            // Checkbox builders set only an ID and a label text. They set no CSS class or inline
            // style.
            this.chPing = @__ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "chPing";
            __ctrl.Text = "Don\'t ping";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchWindows() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chWindows = @__ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "chWindows";
            __ctrl.Text = "Ignore Windows";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchNoSSH() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chNoSSH = @__ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "chNoSSH";
            __ctrl.Text = "No SSH";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchNewWindowsOnly() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chNewWindowsOnly = @__ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "chNewWindowsOnly";
            __ctrl.Text = "Scan New Windows Only";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlsavePingedId() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.savePingedId = @__ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "savePingedId";
            __ctrl.Text = "Save pinged IP";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlSSHPort() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.SSHPort = @__ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "required digits";
            __ctrl.ID = "SSHPort";
            // The box is prefilled with 22 and is marked digits like the other numeric fields.
            __ctrl.Text = "22";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width:30px;");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlSIPPort() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.SIPPort = @__ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "required digits";
            __ctrl.ID = "SIPPort";
            // The box is prefilled with 5060 and is given a 60px width instead of 30px, which
            // leaves room for the four-digit default.
            __ctrl.Text = "5060";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width:60px;");
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
