/*
 * Renders the HTML form for editing an existing scan target, writing it straight to the
 * HtmlTextWriter. The request's "type" value picks which target-specific fields are emitted or
 * pre-filled, and CurrentInformation supplies the stored values, each HTML-encoded before it is
 * written. Literal strings alternate with blocks of static markup read from the page's embedded
 * resource, so the order of writes is the order of the resulting HTML and must be kept. The
 * assetGroups, AssetTypes, Reports, OUFilters and SiteFilters tables feed select lists and
 * repeated rows, and every type from 1 to 11 except 9 adds a hidden UniqueInformation field built
 * from the stored record.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;

using System.Web.UI.WebControls;

namespace ASP
{
public partial class scanning_scanningmethods_scanningserveractions_aspx : Scanning_ScanningMethods_ScanningServerActions
{
    
        /// <summary>
        /// Every type branch compares Request["type"] against string literals with ordinal,
        /// case-sensitive equality. If the parameter is absent it is null, so no branch matches:
        /// the form still renders, but only the unconditional Description, Recurring and Enabled
        /// values are filled. CurrentInformation and the lookup tables must be loaded before this
        /// runs, because Description and Enabled are read for every type.
        /// </summary>
        private void __RenderacteditscantargetFrm(HtmlTextWriter __w, Control parameterContainer)
        {
            // Writes 1264 bytes of static markup from the embedded resource, starting at offset
            // 11536. The resource blocks in this method are contiguous, since each offset plus its
            // length gives the next offset (11536 + 1264 = 12800, 12800 + 273 = 13073, and so on
            // up to 16108 + 286).
            base.WriteUTF8ResourceString(__w, 11536, 1264, true);
            // The free-text target field appears only for types 7 and 10. Types 8, 9 and 11 put
            // the same Scantarget value in the ADSI path field further down.
            if ("7" == ((System.String)this.Request["type"]) || "10" == ((System.String)this.Request["type"]))
            {
                __w.Write("<td>\n                   <input type=\"text\" class=\"required targetadd\" name=\"target\" style=\"width: 230px;\" value=\"");
    __w.Write(HttpUtility.HtmlEncode(CurrentInformation["Scantarget"]));
                __w.Write("\"  />\n                    ");
                // Type 7 keys its hidden UniqueInformation on ScheduleID, written right after the
                // target box. Type 10 also uses ScheduleID, but its hidden field is emitted after
                // the NetBIOS domain field.
                if ("7" == ((System.String)this.Request["type"]))
                {
                    __w.Write("\n                        <input type=\"hidden\" name=\"UniqueInformation\" value=\"");
    __w.Write(HttpUtility.HtmlEncode(CurrentInformation["ScheduleID"]));
                    __w.Write("\" />\n                    ");
                }
                __w.Write("\n                </td>\n                ");
            }
            __w.Write("\n            </tr>\n            <tr class=\"DomainAS\">\n                <td><label>Domain DNS name: </label></td>\n                ");
            // Domain targets (type 1) show the DNS name as an editable field. The hidden key
            // combines the domain name with the NetBIOS name.
            if ("1" == ((System.String)this.Request["type"]))
            {
                __w.Write("\n                <td><input type=\"text\" class=\"required dns\" name=\"DomDNS\" style=\"width: 230px;\" value=\"");
    __w.Write(HttpUtility.HtmlEncode(CurrentInformation["Domainname"]));
                __w.Write("\"/></td>\n                <input type=\"hidden\" name=\"UniqueInformation\" value=\"");
    __w.Write(HttpUtility.HtmlEncode(CurrentInformation["Domainname"]));
                __w.Write("(");
    // Builds the key as DNS name followed by the upper-cased NetBIOS name in parentheses, for
    // example Domainname "corp.example.com" and Netbiosname "corp" give "corp.example.com(CORP)".
    // Only this hidden copy is upper-cased; the visible NetBIOS field below shows the stored
    // casing.
    __w.Write(HttpUtility.HtmlEncode(CurrentInformation["Netbiosname"].ToString().ToUpper()));
                __w.Write(")\" />\n                ");
            }
            __w.Write("\n            </tr>\n            <tr class=\"AdsiPath\">\n                <td><label >Adsi Path: </label></td>\n                <td>\n                    <input type=\"text\" class=\"required adsi\" name=\"adsi\" style=\"width: 230px;\" value=\"");
            // The ADSI path input is always written, but it is only pre-filled for types 8, 9 and
            // 11. For every other type it starts empty.
            if ("8" == ((System.String)this.Request["type"]) || "9" == ((System.String)this.Request["type"]) || "11" == ((System.String)this.Request["type"]))
            {
                __w.Write(HttpUtility.HtmlEncode(CurrentInformation["Scantarget"]));
            }
            // Static markup that closes the ADSI value attribute and continues the row.
            base.WriteUTF8ResourceString(__w, 12800, 273, true);
            // Type 8's hidden key is ScheduleID, placed inside the ADSI row. Type 9 has no
            // UniqueInformation field anywhere in this method.
            if ("8" == ((System.String)this.Request["type"]))
            {
                __w.Write("\n                        <input type=\"hidden\" name=\"UniqueInformation\" value=\"");
                __w.Write(HttpUtility.HtmlEncode(CurrentInformation["ScheduleID"]));
                __w.Write("\" />\n                    ");
            }
            // Static markup leading into the NetBIOS domain input, whose value attribute is filled
            // just below.
            base.WriteUTF8ResourceString(__w, 13073, 287, true);
            // The shared NetBIOS field holds Netbiosdomain for the ADSI-style and target types (7
            // to 11) and Netbiosname for domain targets (type 1). For any other type it is left
            // empty.
            if ("8" == ((System.String)this.Request["type"]) || "7" == ((System.String)this.Request["type"]) || "9" == ((System.String)this.Request["type"]) || "10" == ((System.String)this.Request["type"]) || "11" == ((System.String)this.Request["type"]))
            {
                __w.Write(HttpUtility.HtmlEncode(CurrentInformation["Netbiosdomain"]));
            }
            else if ("1" == ((System.String)this.Request["type"]))
            {
                __w.Write(HttpUtility.HtmlEncode(CurrentInformation["Netbiosname"]));
            }
            __w.Write("\"/>\n                    ");
            // Types 10 and 11 place their ScheduleID key here, after the NetBIOS field.
            if ("10" == ((System.String)this.Request["type"]) || "11" == ((System.String)this.Request["type"]))
            {
                __w.Write("\n                    <input type=\"hidden\" name=\"UniqueInformation\" value=\"");
                __w.Write(HttpUtility.HtmlEncode(CurrentInformation["ScheduleID"]));
                __w.Write("\" />\n                    ");
            }
            __w.Write("\n                </td>\n\n            </tr>\n            <tr class=\"Workgroup\">\n                <td><label >Workgroup: </label></td>\n                ");
            // Workgroup targets (type 2) use the workgroup name both as the visible value and as
            // the hidden key.
            if ("2" == ((System.String)this.Request["type"]))
            {
                __w.Write("\n                <td><input type=\"text\" name=\"workgroup\" class=\"required workgroupadd\" style=\"width: 230px;\" value=\"");
    __w.Write(HttpUtility.HtmlEncode(CurrentInformation["Workgroup"]));
                __w.Write("\" /> <input type=\"hidden\" name=\"UniqueInformation\" value=\"");
    __w.Write(HttpUtility.HtmlEncode(CurrentInformation["Workgroup"]));
                __w.Write("\" /></td>\n                ");
            }
            // Static markup ending the workgroup row and opening the asset group row.
            base.WriteUTF8ResourceString(__w, 13360, 343, true);
            // Asset group targets (type 4) get a dropdown built from the assetGroups table, one
            // option per row.
            if ("4" == ((System.String)this.Request["type"]))
            {
                __w.Write("\n                <td>\n                    <select id=\"assetGroupSelect\" name=\"assetGroupSelect\"  style=\"width: 235px;\">\n                        ");
                foreach (DataRow dr in assetGroups.Rows)
                {
                    // An option is matched by comparing the string forms of both IDs, so a numeric
                    // 5 in one row and a string "5" in the other still match. If no row matches,
                    // no option is marked selected and the browser shows the first one.
                    if (CurrentInformation["AssetGroupID"].ToString() == dr["AssetGroupID"].ToString())
                    {
                        __w.Write("\n                            <option value=\"");
    __w.Write(HttpUtility.HtmlEncode(dr["AssetGroupID"]));
                        __w.Write("\"  selected >");
    __w.Write(HttpUtility.HtmlEncode(dr["AssetGroup"]));
                        __w.Write("</option>\n                        ");
                    }
                    else
                    {
                        __w.Write("\n                               <option value=\"");
    __w.Write(HttpUtility.HtmlEncode(dr["AssetGroupID"]));
                        __w.Write("\"   >");
    __w.Write(HttpUtility.HtmlEncode(dr["AssetGroup"]));
                        __w.Write("</option>\n                        ");
                    }
                }
                // The hidden key for types 4, 5 and 6 is AssetGroupScanID, not the selected ID. A
                // change made in the dropdown therefore does not alter this key.
                __w.Write("   \n                    </select>\n                    <input type=\"hidden\" name=\"UniqueInformation\" value=\"");
    __w.Write(HttpUtility.HtmlEncode(CurrentInformation["AssetGroupScanID"]));
                __w.Write("\" />\n                </td>\n                ");
            }
            // Static markup ending the asset group row and opening the asset type row.
            base.WriteUTF8ResourceString(__w, 13703, 363, true);
            // Asset type targets (type 5) list every row of AssetTypes. The stored AssetType value
            // is the submitted value and AssetTypename is the visible label.
            if ("5" == ((System.String)this.Request["type"]))
            {
                __w.Write("\n                <td>\n                    \n                    <select id=\"assetType\" name=\"assetType\"  style=\"width: 235px;\">\n                    ");
                foreach (DataRow dr in AssetTypes.Rows)
                {
                    // Selection uses the same string-form comparison as the asset group list, here
                    // on the AssetType column.
                    if (CurrentInformation["AssetType"].ToString() == dr["AssetType"].ToString())
                    {
                        __w.Write("\n                           <option value=\"");
    __w.Write(HttpUtility.HtmlEncode(dr["AssetType"]));
                        __w.Write("\"  selected>");
    __w.Write(HttpUtility.HtmlEncode(dr["AssetTypename"]));
                        __w.Write("</option>\n                    ");
                    }
                    else
                    {
                        __w.Write("\n                               <option value=\"");
    __w.Write(HttpUtility.HtmlEncode(dr["AssetType"]));
                        __w.Write("\">");
    __w.Write(HttpUtility.HtmlEncode(dr["AssetTypename"]));
                        __w.Write("</option>\n                        ");
                    }
                }
                __w.Write("\n                    </select>\n                    <input type=\"hidden\" name=\"UniqueInformation\" value=\"");
    __w.Write(HttpUtility.HtmlEncode(CurrentInformation["AssetGroupScanID"]));
                __w.Write("\" />\n                </td>\n                ");
            }
            // Static markup ending the asset type row and opening the report row.
            base.WriteUTF8ResourceString(__w, 14066, 342, true);
            // Report targets (type 6) pick from Reports. The option value is the report's query
            // text, and it is matched against the stored Report value.
            if ("6" == ((System.String)this.Request["type"]))
            {
                __w.Write("\n                <td>\n                    <select id=\"report\" name=\"report\"  style=\"width: 235px;\">\n                        ");
                foreach (DataRow dr in Reports.Rows)
                {
                    // A report is pre-selected only when its Reportquery string equals the stored
                    // Report exactly, including case and whitespace.
                    if (CurrentInformation["Report"].ToString() == dr["Reportquery"].ToString())
                    {
                        __w.Write("\n                               <option value=\"");
    __w.Write(HttpUtility.HtmlEncode(dr["Reportquery"]));
                        __w.Write("\" selected>");
    __w.Write(HttpUtility.HtmlEncode(dr["ReportName"]));
                        __w.Write("</option>\n                        ");
                    }
                    else
                    {
                        __w.Write("\n                               <option value=\"");
    __w.Write(HttpUtility.HtmlEncode(dr["Reportquery"]));
                        __w.Write("\">");
    __w.Write(HttpUtility.HtmlEncode(dr["ReportName"]));
                        __w.Write("</option>\n                        ");
                    }
                }
                __w.Write("\n                    </select>\n                    <input type=\"hidden\" name=\"UniqueInformation\" value=\"");
    __w.Write(HttpUtility.HtmlEncode(CurrentInformation["AssetGroupScanID"]));
                __w.Write("\" />\n                </td>\n                ");
            }
            // Static markup that closes the report row and adds an empty scanTimeEdit container
            // row before the IP range rows.
            __w.Write("\n            </tr>\n            <tr style=\"position:relative;\"><td>&nbsp;</td><td><div style=\"\" id=\"scanTimeEdit\"></div></td></tr>\n            <tr class=\"IPAddress\">\n                <td><label>IP Start: </label></td>\n                ");
            // IP range targets (type 3) fill the start, end, ping timeout, check boxes and ports
            // that follow. Other types get these inputs empty or unchecked.
            if ("3" == ((System.String)this.Request["type"]))
            {
                __w.Write("\n                <td><input type=\"text\" name=\"IpStart\" id=\"IpstartEdit\"  style=\"width: 230px;\" class=\"required ipv4 startip\" value=\"");
    __w.Write(HttpUtility.HtmlEncode(CurrentInformation["IpStart"].ToString().Trim()));
                __w.Write("\"  /></td>\n                <input type=\"hidden\" name=\"UniqueInformation\" value=\"");
    __w.Write(HttpUtility.HtmlEncode(CurrentInformation["IpStart"]));
                __w.Write("-");
    __w.Write(HttpUtility.HtmlEncode(CurrentInformation["IpEnd"]));
                __w.Write("\" style=\"width: 230px;\"/>\n                ");
            }
            __w.Write("\n            </tr>    \n            <tr class=\"IPAddress\">\n                <td><label>IP End: </label></td>\n                <td><input type=\"text\" id=\"IpendEdit\" name=\"Ipend\" style=\"width: 230px;\" class=\"required ipv4 endip\" value=\"");
            // The IP End input is written for every type, but it is only filled for type 3.
            if ("3" == ((System.String)this.Request["type"]))
            {
                __w.Write(HttpUtility.HtmlEncode(CurrentInformation["IpEnd"]));
            }
            __w.Write("\"/></td>\n            </tr>\n            <tr class=\"IPAddress\">\n                <td><label>Ping Time-out: </label></td>\n                <td><input type=\"text\" class=\"required digits\" name=\"PingTimeout\" id=\"PingTimeoutEdit\" value=\"");
            // The Ping Time-out input is likewise only filled for type 3.
            if ("3" == ((System.String)this.Request["type"]))
            {
                __w.Write(HttpUtility.HtmlEncode(CurrentInformation["PingTimeout"]));
            }
            // Static markup that closes the ping timeout input and opens the description textarea.
            base.WriteUTF8ResourceString(__w, 14408, 260, true);
            // Description is written for every type, inside the textarea, so the column must exist
            // whatever the type. It is HTML-encoded so stored markup shows as text and cannot
            // close the textarea.
            __w.Write(HttpUtility.HtmlEncode(CurrentInformation["Description"]));
            __w.Write("</textarea></td>\n            </tr>\n            <tr class=\"IPAddress\"><td>&nbsp;</td><td>&nbsp;</td></tr>\n            <tr class=\"IPAddress\">\n                <td>&nbsp;</td>\n                <td><input type=\"checkbox\" name=\"chPing\"  ");
            // Boolean columns are checked by comparing ToString() with "True", which is what a
            // .NET bool produces. A stored "true" in lower case, or a DBNull, leaves the box
            // unchecked.
            if ("3" == ((System.String)this.Request["type"]) && CurrentInformation["DontPing"].ToString() == "True")
            {
                __w.Write(" checked=\"checked\" ");
            }
            __w.Write(" />\n                    <label for=\"dntpingchk\">Don't ping</label>\n                </td>\n            </tr>\n            <tr class=\"IPAddress\">\n                <td width=\"90\">&nbsp;</td>\n                <td><input type=\"checkbox\" name=\"chWindows\" ");
            // The "Ignore Windows" box follows the same type 3 "True" rule, using IPIgnoreWindows.
            if ("3" == ((System.String)this.Request["type"]) && CurrentInformation["IPIgnoreWindows"].ToString() == "True")
            {
                __w.Write(" checked=\"checked\" ");
            }
            __w.Write("/>\n                    <label for=\"IgnWindows\">Ignore Windows</label>\n                </td>\n            </tr>\n            <tr class=\"IPAddress\">\n                <td width=\"90\">&nbsp;</td>\n                <td><input type=\"checkbox\" name=\"chNoSSH\"  ");
            // The "NO SSH" box follows the same type 3 "True" rule, using NoSSH.
            if ("3" == ((System.String)this.Request["type"]) && CurrentInformation["NoSSH"].ToString() == "True")
            {
                __w.Write(" checked=\"checked\" ");
            }
            __w.Write(" />\n                    <label for=\"noSSH\"> NO SSH</label>\n                </td>\n            </tr>\n            <tr class=\"IPAddress\">\n                <td width=\"90\">&nbsp;</td>\n                <td><input type=\"checkbox\" name=\"chNewWindowsOnly\"  ");
            // The chNewWindowsOnly box follows the same type 3 "True" rule, using
            // IPIgnoreKnownWindows.
            if ("3" == ((System.String)this.Request["type"]) && CurrentInformation["IPIgnoreKnownWindows"].ToString() == "True")
            {
                __w.Write(" checked=\"checked\" ");
            }
            // Static markup that closes chNewWindowsOnly and opens the next check box, whose state
            // comes from SavePingedIP.
            base.WriteUTF8ResourceString(__w, 14668, 258, true);
            if ("3" == ((System.String)this.Request["type"]) && CurrentInformation["SavePingedIP"].ToString() == "True")
            {
                __w.Write(" checked=\"checked\" ");
            }
            // Static markup leading into the SSH port input, whose value is filled only for type
            // 3.
            base.WriteUTF8ResourceString(__w, 14926, 370, true);
            if ("3" == ((System.String)this.Request["type"]))
            {
                __w.Write(HttpUtility.HtmlEncode(CurrentInformation["SSHport"]));
            }
            __w.Write("\"  style=\"width:30px;\" /></td>\n            </tr>\n            <tr class=\"IPAddress\">\n                <td><label style=\"width:90px;\">SIP port: </label></td>\n                <td><input type=\"text\"  class=\"required digits\" name=\"SIPport\" value=\"");
            // The SIP port field, like SSH, is pre-filled only for IP range targets.
            if ("3" == ((System.String)this.Request["type"]))
            {
                __w.Write(HttpUtility.HtmlEncode(CurrentInformation["SIPport"]));
            }
            __w.Write("\"  style=\"width:60px;\" /></td>\n            </tr>\n            ");
            // Domain targets (type 1) get the OU and site filter section: one editable row per
            // stored filter, plus two dummy rows named "ous" and "sites".
            if ("1" == ((System.String)this.Request["type"]))
            {
                // Static markup that starts the OU filter section, including its heading rows.
                base.WriteUTF8ResourceString(__w, 15296, 518, true);
                // One text input per OUFilters row, each with a delete link. An empty table
                // produces no OU rows.
                foreach (DataRow dr in OUFilters.Rows)
                {
                    __w.Write("\n                <tr ><td>OU Filter</td><td><input type=\"text\" name=\"OUFilter\" style=\"width: 230px;\" class=\"OUFilter nospecialsigns\" value=\"");
    // Shows only the part of the stored OU before the first ",dc", for example
    // "OU=Sales,OU=Europe,dc=example,dc=com" becomes "OU=Sales,OU=Europe". The split is
    // case-sensitive, so a value using ",DC" is shown whole. Split always returns at least one
    // element, so indexing [0] is valid even for an empty string.
    __w.Write(HttpUtility.HtmlEncode(dr["OU"].ToString().Split(new string[] { @",dc" }, StringSplitOptions.None)[0]));
                    __w.Write("\"/>&nbsp;<a href=\"#\" class=\"deleteinputfieldrow\"><img src=\"../../images/delete16.png\"/></a></td></tr>\n            ");
                }
                __w.Write("\n\n            <tr><td><a title=\"Site filter\" class=\"btn AddForm AddSiteFilter\"><img src=\"../../images/plus.png\" width=\"10\" height=\"10\" style=\"padding-top:2px\">&nbsp;Add Site Filter</a></td></tr>\n            \n            ");
                // Site filters are shown as stored, one input row per SiteFilters row.
                foreach (DataRow dr in SiteFilters.Rows)
                {
                    __w.Write("\n                <tr><td>Site Filter</td><td><input type=\"text\" name=\"SiteFilter\" style=\"width: 230px;\" class=\"SiteFilter nospecialsigns\" value=\"");
    __w.Write(HttpUtility.HtmlEncode(dr["Sitename"]));
                    __w.Write("\"/> <a href=\"#\" class=\"deleteinputfieldrow\">&nbsp;<img src=\"../../images/delete16.png\"/></a></td></tr>\n            ");
                }
                // The dummy rows carry the ous and sites inputs and are marked only by the "dummy"
                // class and their axis attributes.
                __w.Write("\n\n            <tr class=\"dummy\" axis=\"ouvalues\"><td><input type=\"text\" name=\"ous\" /></td></tr>\n            <tr class=\"dummy\" axis=\"sitevalues\"><td><input type=\"text\" name=\"sites\" /></td></tr>\n            ");
            }
            // Static markup closing the filter section and starting the weekly schedule table with
            // Monday's check box.
            base.WriteUTF8ResourceString(__w, 15814, 294, true);
            // Every day check box is disabled when the record is recurring. This check is guarded
            // by Columns.Contains, so records without a Recurring column render the boxes enabled
            // instead of failing.
            if (CurrentInformation.Table.Columns.Contains("Recurring") && CurrentInformation["Recurring"].ToString() == "True")
            {
                __w.Write("disabled=\"disabled\"");
            }
            __w.Write(" name=\"chkDay1\" ");
            // Day check boxes and times are filled only for types 3 to 9. For types 1, 2, 10 and
            // 11 the schedule rows render unchecked and empty.
            if ("3" == ((System.String)this.Request["type"]) || "4" == ((System.String)this.Request["type"]) || "5" == ((System.String)this.Request["type"]) || "6" == ((System.String)this.Request["type"]) || "7" == ((System.String)this.Request["type"]) || "8" == ((System.String)this.Request["type"]) || "9" == ((System.String)this.Request["type"]))
            {
                if (CurrentInformation["Day1"].ToString() == "True")
                {
                    __w.Write(" checked=\"checked\" ");
                }
            }
            __w.Write("/>\n                    <label for=\"chkDay1\">Monday</label>\n                </td>\n                <td> <input type=\"text\" style=\"width: 60px;\" id=\"txtMon\" name=\"txtMon\" class=\"time\" value=\"");
            if ("3" == ((System.String)this.Request["type"]) || "4" == ((System.String)this.Request["type"]) || "5" == ((System.String)this.Request["type"]) || "6" == ((System.String)this.Request["type"]) || "7" == ((System.String)this.Request["type"]) || "8" == ((System.String)this.Request["type"]) || "9" == ((System.String)this.Request["type"]))
            {
                // Parses the stored time with the current culture and shows it in 24-hour form,
                // for example "1900-01-01 14:05:00" becomes "14:05". An empty or unparsable
                // Day1Time throws a FormatException and stops rendering, so types 3 to 9 need a
                // valid time for every day.
                __w.Write(HttpUtility.HtmlEncode(DateTime.Parse(CurrentInformation["Day1Time"].ToString()).ToString("HH:mm")));
            }
            __w.Write("\"  />\n                </td>\n            </tr>\n            <tr>\n                <td class=\"scheduleDay\" width=\"100\"><input id=\"chkDay2\" type=\"checkbox\" ");
            // Tuesday through Sunday repeat Monday's pattern with the Day2 to Day7 and Day2Time to
            // Day7Time columns. Each day carries its own Recurring guard and its own type 3 to 9
            // gate.
            if (CurrentInformation.Table.Columns.Contains("Recurring") && CurrentInformation["Recurring"].ToString() == "True")
            {
                __w.Write("disabled=\"disabled\"");
            }
            __w.Write(" name=\"chkDay2\" ");
            if ("3" == ((System.String)this.Request["type"]) || "4" == ((System.String)this.Request["type"]) || "5" == ((System.String)this.Request["type"]) || "6" == ((System.String)this.Request["type"]) || "7" == ((System.String)this.Request["type"]) || "8" == ((System.String)this.Request["type"]) || "9" == ((System.String)this.Request["type"]))
            {
                if (CurrentInformation["Day2"].ToString() == "True")
                {
                    __w.Write(" checked=\"checked\" ");
                }
            }
            __w.Write("/>\n                    <label for=\"chkDay2\">Tuesday</label>\n                </td>\n                <td> <input type=\"text\" style=\"width: 60px;\" id=\"txtTue\" name=\"txtTue\" class=\"time\" value=\"");
            if ("3" == ((System.String)this.Request["type"]) || "4" == ((System.String)this.Request["type"]) || "5" == ((System.String)this.Request["type"]) || "6" == ((System.String)this.Request["type"]) || "7" == ((System.String)this.Request["type"]) || "8" == ((System.String)this.Request["type"]) || "9" == ((System.String)this.Request["type"]))
            {
                // Same 24-hour formatting as Monday. An invalid Day2Time throws in the same way.
                __w.Write(HttpUtility.HtmlEncode(DateTime.Parse(CurrentInformation["Day2Time"].ToString()).ToString("HH:mm")));
            }
            __w.Write("\" />\n                </td>\n            </tr>\n            <tr>\n                <td class=\"scheduleDay\" width=\"100\"><input id=\"chkDay3\" type=\"checkbox\" ");
            if (CurrentInformation.Table.Columns.Contains("Recurring") && CurrentInformation["Recurring"].ToString() == "True")
            {
                __w.Write("disabled=\"disabled\"");
            }
            __w.Write(" name=\"chkDay3\" ");
            if ("3" == ((System.String)this.Request["type"]) || "4" == ((System.String)this.Request["type"]) || "5" == ((System.String)this.Request["type"]) || "6" == ((System.String)this.Request["type"]) || "7" == ((System.String)this.Request["type"]) || "8" == ((System.String)this.Request["type"]) || "9" == ((System.String)this.Request["type"]))
            {
                if (CurrentInformation["Day3"].ToString() == "True")
                {
                    __w.Write(" checked=\"checked\" ");
                }
            }
            __w.Write("/>\n                    <label for=\"chkDay3\">Wednesday</label>\n                </td>\n                <td><input type=\"text\" style=\"width: 60px;\" id=\"txtWed\" name=\"txtWed\" class=\"time\" value=\"");
            if ("3" == ((System.String)this.Request["type"]) || "4" == ((System.String)this.Request["type"]) || "5" == ((System.String)this.Request["type"]) || "6" == ((System.String)this.Request["type"]) || "7" == ((System.String)this.Request["type"]) || "8" == ((System.String)this.Request["type"]) || "9" == ((System.String)this.Request["type"]))
            {
                // Same 24-hour formatting for Wednesday.
                __w.Write(HttpUtility.HtmlEncode(DateTime.Parse(CurrentInformation["Day3Time"].ToString()).ToString("HH:mm")));
            }
            __w.Write("\" /></td>\n            </tr>\n            <tr>\n                <td class=\"scheduleDay\" width=\"100\"><input id=\"chkDay4\" type=\"checkbox\" ");
            if (CurrentInformation.Table.Columns.Contains("Recurring") && CurrentInformation["Recurring"].ToString() == "True")
            {
                __w.Write("disabled=\"disabled\"");
            }
            __w.Write(" name=\"chkDay4\" ");
            if ("3" == ((System.String)this.Request["type"]) || "4" == ((System.String)this.Request["type"]) || "5" == ((System.String)this.Request["type"]) || "6" == ((System.String)this.Request["type"]) || "7" == ((System.String)this.Request["type"]) || "8" == ((System.String)this.Request["type"]) || "9" == ((System.String)this.Request["type"]))
            {
                if (CurrentInformation["Day4"].ToString() == "True")
                {
                    __w.Write(" checked=\"checked\" ");
                }
            }
            __w.Write("/>\n                    <label for=\"chkDay4\">Thursday</label>\n                </td>\n                <td><input type=\"text\" style=\"width: 60px;\" id=\"txtThu\" name=\"txtThu\" class=\"time\" value=\"");
            if ("3" == ((System.String)this.Request["type"]) || "4" == ((System.String)this.Request["type"]) || "5" == ((System.String)this.Request["type"]) || "6" == ((System.String)this.Request["type"]) || "7" == ((System.String)this.Request["type"]) || "8" == ((System.String)this.Request["type"]) || "9" == ((System.String)this.Request["type"]))
            {
                // Same 24-hour formatting for Thursday.
                __w.Write(HttpUtility.HtmlEncode(DateTime.Parse(CurrentInformation["Day4Time"].ToString()).ToString("HH:mm")));
            }
            __w.Write("\" /></td>\n            </tr>\n            <tr>\n                <td class=\"scheduleDay\" width=\"100\"><input id=\"chkDay5\" type=\"checkbox\" ");
            if (CurrentInformation.Table.Columns.Contains("Recurring") && CurrentInformation["Recurring"].ToString() == "True")
            {
                __w.Write("disabled=\"disabled\"");
            }
            __w.Write(" name=\"chkDay5\" ");
            if ("3" == ((System.String)this.Request["type"]) || "4" == ((System.String)this.Request["type"]) || "5" == ((System.String)this.Request["type"]) || "6" == ((System.String)this.Request["type"]) || "7" == ((System.String)this.Request["type"]) || "8" == ((System.String)this.Request["type"]) || "9" == ((System.String)this.Request["type"]))
            {
                if (CurrentInformation["Day5"].ToString() == "True")
                {
                    __w.Write(" checked=\"checked\" ");
                }
            }
            __w.Write("/>\n                    <label for=\"chkDay5\">Friday</label>\n                </td>\n                <td><input type=\"text\" style=\"width: 60px;\" id=\"txtFri\" name=\"txtFri\" class=\"time\" value=\"");
            if ("3" == ((System.String)this.Request["type"]) || "4" == ((System.String)this.Request["type"]) || "5" == ((System.String)this.Request["type"]) || "6" == ((System.String)this.Request["type"]) || "7" == ((System.String)this.Request["type"]) || "8" == ((System.String)this.Request["type"]) || "9" == ((System.String)this.Request["type"]))
            {
                // Same 24-hour formatting for Friday.
                __w.Write(HttpUtility.HtmlEncode(DateTime.Parse(CurrentInformation["Day5Time"].ToString()).ToString("HH:mm")));
            }
            __w.Write("\" /></td>\n            </tr>\n            <tr>\n                <td class=\"scheduleDay\" width=\"100\"><input id=\"chkDay6\" type=\"checkbox\" ");
            if (CurrentInformation.Table.Columns.Contains("Recurring") && CurrentInformation["Recurring"].ToString() == "True")
            {
                __w.Write("disabled=\"disabled\"");
            }
            __w.Write(" name=\"chkDay6\" ");
            if ("3" == ((System.String)this.Request["type"]) || "4" == ((System.String)this.Request["type"]) || "5" == ((System.String)this.Request["type"]) || "6" == ((System.String)this.Request["type"]) || "7" == ((System.String)this.Request["type"]) || "8" == ((System.String)this.Request["type"]) || "9" == ((System.String)this.Request["type"]))
            {
                if (CurrentInformation["Day6"].ToString() == "True")
                {
                    __w.Write(" checked=\"checked\" ");
                }
            }
            __w.Write("/>\n                    <label for=\"chkDay6\">Saturday</label>\n                </td>\n                <td><input type=\"text\" style=\"width: 60px;\" id=\"txtSat\" name=\"txtSat\" class=\"time\" value=\"");
            if ("3" == ((System.String)this.Request["type"]) || "4" == ((System.String)this.Request["type"]) || "5" == ((System.String)this.Request["type"]) || "6" == ((System.String)this.Request["type"]) || "7" == ((System.String)this.Request["type"]) || "8" == ((System.String)this.Request["type"]) || "9" == ((System.String)this.Request["type"]))
            {
                // Same 24-hour formatting for Saturday.
                __w.Write(HttpUtility.HtmlEncode(DateTime.Parse(CurrentInformation["Day6Time"].ToString()).ToString("HH:mm")));
            }
            __w.Write("\" /></td>\n            </tr>\n            <tr>\n                <td class=\"scheduleDay\" width=\"100\"><input id=\"chkDay7\" type=\"checkbox\" ");
            if (CurrentInformation.Table.Columns.Contains("Recurring") && CurrentInformation["Recurring"].ToString() == "True")
            {
                __w.Write("disabled=\"disabled\"");
            }
            __w.Write(" name=\"chkDay7\" ");
            if ("3" == ((System.String)this.Request["type"]) || "4" == ((System.String)this.Request["type"]) || "5" == ((System.String)this.Request["type"]) || "6" == ((System.String)this.Request["type"]) || "7" == ((System.String)this.Request["type"]) || "8" == ((System.String)this.Request["type"]) || "9" == ((System.String)this.Request["type"]))
            {
                if (CurrentInformation["Day7"].ToString() == "True")
                {
                    __w.Write(" checked=\"checked\" ");
                }
            }
            __w.Write("/>\n                    <label for=\"chkDay7\">Sunday</label>\n                </td>\n                <td><input type=\"text\" style=\"width: 60px;\" id=\"txtSun\" name=\"txtSun\" class=\"time\" value=\"");
            if ("3" == ((System.String)this.Request["type"]) || "4" == ((System.String)this.Request["type"]) || "5" == ((System.String)this.Request["type"]) || "6" == ((System.String)this.Request["type"]) || "7" == ((System.String)this.Request["type"]) || "8" == ((System.String)this.Request["type"]) || "9" == ((System.String)this.Request["type"]))
            {
                // Same 24-hour formatting for Sunday, the last schedule row before the table
                // closes.
                __w.Write(HttpUtility.HtmlEncode(DateTime.Parse(CurrentInformation["Day7Time"].ToString()).ToString("HH:mm")));
            }
            __w.Write("\" /></td>\n            </tr>\n        </table>\n\n        <table style=\" margin-top: 5px;\" class=\"Recurring\">\n            <tr>\n                <td style=\"width: 300px;\">\n                    ");
            // Types 10 and 11 get no recurring check box, although the "Recurring every" label,
            // the interval box and the unit list are still written for them.
            if ("10" != ((System.String)this.Request["type"]) && "11" != ((System.String)this.Request["type"]))
            {
                __w.Write(" \n                        <input type=\"checkbox\" id=\"chrecurring\" name=\"chRecurringip\"  ");
                // The check box is only pre-checked for types 3 to 6. Unlike the day rows, this
                // read of Recurring has no Columns.Contains guard, so those types need the column.
                if ("3" == ((System.String)this.Request["type"]) || "4" == ((System.String)this.Request["type"]) || "5" == ((System.String)this.Request["type"]) || "6" == ((System.String)this.Request["type"]))
                {
                    if (CurrentInformation["Recurring"].ToString() == "True")
                    {
                        __w.Write(" checked=\"checked\" ");
                    }
                }
                __w.Write("/>\n                    ");
            }
            __w.Write("\n                    <label for=\"chrecurring\">Recurring every</label>\n                    <input type=\"text\" name=\"txtRecurr\" class=\"number\" value=\"");
            // The interval comes from WaitTime for types 3 to 6 and from EveryXValue for types 10
            // and 11. Every other type leaves it blank.
            if ("3" == ((System.String)this.Request["type"]) || "4" == ((System.String)this.Request["type"]) || "5" == ((System.String)this.Request["type"]) || "6" == ((System.String)this.Request["type"]))
            {
                __w.Write(HttpUtility.HtmlEncode(CurrentInformation["WaitTime"]));
            }
            else if ("10" == ((System.String)this.Request["type"]) || "11" == ((System.String)this.Request["type"]))
            {
                __w.Write(HttpUtility.HtmlEncode(CurrentInformation["EveryXValue"]));
            }
            __w.Write("\" style=\"float:left;margin-left: 10px; width: 35px;\" autocomplete=\"off\"/>\n                    <select style=\" width: 77px; margin-left: 10px;\" name=\"minhourip\">\n                        <option value=\"Minutes\" ");
            // Types 3 to 6 store the unit as a boolean Minutes column, while 10 and 11 store a
            // letter in EveryX. Minutes "True" or EveryX "M" selects Minutes.
            if ("3" == ((System.String)this.Request["type"]) || "4" == ((System.String)this.Request["type"]) || "5" == ((System.String)this.Request["type"]) || "6" == ((System.String)this.Request["type"]))
            {
                if (CurrentInformation["Minutes"].ToString() == "True")
                {
                    __w.Write(" selected=\"selected\" ");
                }
            }
            else if ("10" == ((System.String)this.Request["type"]) || "11" == ((System.String)this.Request["type"]))
            {
                // The letter match is exact, so a lower-case "m" selects nothing and the browser
                // falls back to the first option, Minutes.
                if (CurrentInformation["EveryX"].ToString() == "M")
                {
                    __w.Write(" selected=\"selected\" ");
                }
            }
            __w.Write(">Minutes</option>\n                        <option value=\"Hour\" ");
            // The Hour option is selected by Minutes "False" or EveryX "H". A DBNull Minutes value
            // matches neither option, and Minutes is then shown by default as the first option.
            if ("3" == ((System.String)this.Request["type"]) || "4" == ((System.String)this.Request["type"]) || "5" == ((System.String)this.Request["type"]) || "6" == ((System.String)this.Request["type"]))
            {
                if (CurrentInformation["Minutes"].ToString() == "False")
                {
                    __w.Write(" selected=\"selected\" ");
                }
            }
            else if ("10" == ((System.String)this.Request["type"]) || "11" == ((System.String)this.Request["type"]))
            {
                if (CurrentInformation["EveryX"].ToString() == "H")
                {
                    __w.Write(" selected=\"selected\" ");
                }
            }
            // Static markup closing the unit list and opening the "Use DNS name" check box.
            base.WriteUTF8ResourceString(__w, 16108, 286, true);
            // The DNS check box reflects the stored value only for the asset group, asset type and
            // report targets (types 4, 5 and 6).
            if ("4" == ((System.String)this.Request["type"]) || "5" == ((System.String)this.Request["type"]) || "6" == ((System.String)this.Request["type"]))
            {
                if (CurrentInformation["DNS"].ToString() == "True")
                {
                    __w.Write(" checked=\"checked\" ");
                }
            }
            __w.Write("/>\n                    <label>Use DNS name</label>\n                </td>\n                <td>&nbsp;</td>\n            </tr>\n            <tr class=\"enabled\">\n                <td><input type=\"checkbox\" id=\"enabled\" name=\"enabled\" ");
            // The Enable check box is filled for every type, including an absent type, so every
            // CurrentInformation record must provide an Enabled column.
            if (CurrentInformation["Enabled"].ToString() == "True")
            {
                __w.Write(" checked=\"checked\" ");
            }
            __w.Write(" />\n                    <label for=\"enabled\">Enable</label>\n                </td>\n                <td>&nbsp;</td>\n            </tr>\n        </table>\n\n    ");
        }
}
}
