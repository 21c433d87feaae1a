/*
 * Renders the body of a form for scheduling a deployment action as one HTML table, written
 * straight to the render writer. The "source" query parameter decides which parts appear: fields
 * the user may choose are shown as inputs, while values already fixed by the calling page are
 * passed on as hidden fields. When "action" is "editConfig", the page reads each control's initial
 * state from CurrentConfig; otherwise it uses defaults, and for run mode it uses Settings. Option
 * lists come from the Schedules, Packages, AssetGroups, Reports and SelectedAsset tables. Literal
 * markup is written inline, and larger fixed stretches are written as stored UTF-8 blocks.
 */
#pragma warning disable 1591

namespace ASP {
    using System.Data;
    using System.Linq;
    using System.Text;
    using System.Web;
    
    
    /// <summary>
    /// deployment_scheduleactions_aspx
    /// </summary>
    public partial class deployment_scheduleactions_aspx : global::deployment_ScheduleActions, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the table in three source-dependent sections: execution plan, package, and
        /// target. These are followed by rows that every source gets: Wake On Lan, retry and run
        /// mode. Each "checked", "selected" or "disabled" flag that depends on CurrentConfig is
        /// guarded by editconfig through short-circuit evaluation, so CurrentConfig is never read
        /// while creating a new action.
        /// </summary>
        private void __Render__control2(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) {
             __w.Write("\n                ");
            
            // The comparison is exact and case-sensitive. Any other value, or no "action"
            // parameter at all, renders the form for a new action with default choices.
            bool editconfig = Request["action"] == "editConfig";

             __w.Write("\n\n                <table class=\"contentTbl\" style=\"white-space: nowrap; \">\n                        ");
            
            // The Execution Plan row appears only when "source" is none of the six listed values,
            // for example when the parameter is absent, since null differs from every string here.
            // The listed sources other than "config" get only the hidden "visible" field below,
            // and "config" gets neither.
            if (Request["source"] != "package" && Request["source"] != "asset" && Request["source"] != "report" && Request["source"] != "group" && Request["source"] != "assets" && Request["source"] != "config" )
                            {
             __w.Write("\n                            <tr>\n                            <td style=\"width:50px;\">Execution Plan</td>\n                            <td colspan=\"3\">\n                                <input type=\"radio\" name=\"executionPlan\" id=\"scheduleRbtn\" value=\"0\" ");
            
                                                                                                                                   if(!editconfig || !(bool)CurrentConfig["DeployAfterScan"]) { Response.Write("checked");}
            
             __w.Write("/>\n                                <span><label for=\"scheduleRbtn\">Schedule</label></span>\n                                <select id=\"scheduleDrp\" name=\"schedule\" ref=\"scheduleRbtn\" style=\"width: 216px;\" class=\"stylish\" ");
            
                                                                                                                                           // The dropdown starts disabled only when the After
                                                                                                                                           // Scanning radio will be the checked one, so that it
                                                                                                                                           // matches the radio state chosen above.
                                                                                                                                           if(editconfig && (bool)CurrentConfig["DeployAfterScan"]) { Response.Write("disabled"); }
            
             __w.Write(">\n                                    ");
            
                                     foreach (DataRow schedule in Schedules.Rows) { 
            
             __w.Write("  \n                                        <option value=\"");
            
                                                  __w.Write(HttpUtility.HtmlEncode(schedule["ScheduleID"]));
            
             __w.Write("\" ");
            
                                                                                                   // IDs are compared as strings so that a numeric
                                                                                                   // column value matches however CurrentConfig stores
                                                                                                   // it. For example, 7 and "7" both become "7" and the
                                                                                                   // option is marked selected.
                                                                                                   if(editconfig && schedule["ScheduleID"].ToString() == CurrentConfig["ScheduleID"].ToString() ) { Response.Write("selected");}
            
             __w.Write(">");
            
                                                  __w.Write(HttpUtility.HtmlEncode(schedule["ScheduleName"]));
            
             __w.Write("</option>\n                                    ");
            
                                     }  
            
             // Writes the fixed markup that comes before the After Scanning radio's attribute,
             // which the next statement may fill in.
             base.WriteUTF8ResourceString(__w, 91730, 346, true);
            
                                                                                                                                    if(editconfig && (bool)CurrentConfig["DeployAfterScan"]) {Response.Write("checked");}
            
             __w.Write("/>\n                                    <span><label for=\"afterScanningRbtn\">After Scanning</label></span><img class=\"info\" src=\"");
            
                                                  // ResolveUrl("~/") gives the application root path,
                                                  // so the info icon path does not depend on how deep
                                                  // this page sits.
                                                  __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
            
             base.WriteUTF8ResourceString(__w, 92076, 344, true);
            
                            } 
                        else if(Request["source"] != "config" ) {
            
             // Sources such as "asset" or "package" skip the execution plan choice and send this
             // flag instead.
             __w.Write("\n                            <input type=\"hidden\" name=\"visible\" value=\"true\"/>\n                        ");
            
                            }
            
                            // The package dropdown appears for every source except "package" and
                            // "config". Those two already know the package, so they pass it in a
                            // hidden field taken from the query string instead.
                            if (Request["source"] != "package" && Request["source"] != "config") {
                        
             base.WriteUTF8ResourceString(__w, 92420, 307, true);
            
                                     foreach (DataRow pack in Packages.Rows) { 
            
             __w.Write(" \n                                    <option value=\"");
            
                                                  __w.Write(HttpUtility.HtmlEncode(pack["PackageID"]));
            
             __w.Write("\" ");
            
                                                                                                 // When editing, the package whose ID string equals
                                                                                                 // CurrentConfig's PackageID is preselected. If no
                                                                                                 // option matches, the browser falls back to the
                                                                                                 // first option.
                                                                                                 if(editconfig && pack["PackageID"].ToString() == CurrentConfig["PackageID"].ToString() ) { Response.Write("selected");}
            
             __w.Write(">");
            
                                                  __w.Write(HttpUtility.HtmlEncode(pack["PackageName"]));
            
             __w.Write("</option>\n                                    ");
            
                                     }  
            
             __w.Write(" \n                                </select>\n                            </td>\n                        </tr>\n                        ");
            
                            } 
                            else if( Request["source"] == "config")
                            {
                        
             // For "config" both IDs come from the query string. If a parameter is missing,
             // HtmlEncode(null) returns null and nothing is written, so the hidden value is empty.
             __w.Write("\n                            <input type=\"hidden\" name=\"package\" value=\"");
            
                                                                     __w.Write(HttpUtility.HtmlEncode(Request["packageID"]));
            
             __w.Write("\"/>\n                            <input type=\"hidden\" name=\"config\" value=\"");
            
                                                                  __w.Write(HttpUtility.HtmlEncode(Request["configID"]));
            
             __w.Write("\"/>\n                        ");
            
                            } 
                            else 
                            {
                        
             // Only the "package" source reaches this branch, because "config" and every other
             // source were handled above.
             __w.Write("\n                            <input type=\"hidden\" name=\"package\" value=\"");
            
                                                                     __w.Write(HttpUtility.HtmlEncode(Request["packageID"]));
            
             __w.Write("\"/>\n                        ");
            
                            }
            
                            // The full target selection row appears when "source" is absent,
                            // "package" or any unlisted value. Other sources other than "config"
                            // get the hidden fields in the else branch, and "config" gets none.
                            if (Request["source"] != "asset" && Request["source"] != "report" && Request["source"] != "group" && Request["source"] != "assets" && Request["source"] != "config" )
                            {
            
             base.WriteUTF8ResourceString(__w, 92727, 430, true);
            
                                                                                                                                                                                                        // linkType 0 marks a report target and 2 an asset
                                                                                                                                                                                                        // list. These are the same codes that the hidden
                                                                                                                                                                                                        // assetType fields use further down, where a group
                                                                                                                                                                                                        // is 1.
                                                                                                                                                                                                        if(editconfig && int.Parse(CurrentConfig["linkType"].ToString() ) == 0) { Response.Write("checked");}
            
             __w.Write("/><label for=\"reportRbtn\" style=\"margin-right:50px;\">Report</label></td>\n                            <td><input type=\"radio\" id=\"assetsRbtn\" name=\"assetType\" ref=\"assetsbox\" value=\"2\" ");
            
                                                                                                                                                          if(editconfig && int.Parse(CurrentConfig["linkType"].ToString() ) == 2) { Response.Write("checked");}
            
             base.WriteUTF8ResourceString(__w, 93157, 418, true);
            
                                     foreach (DataRow group in AssetGroups.Rows) { 
            
             __w.Write("      \n                                    <option value=\"");
            
                                                  __w.Write(HttpUtility.HtmlEncode(group["AssetGroupID"]));
            
             __w.Write("\" ");
            
                                                                                                     if(editconfig && group["AssetGroupID"].ToString() == CurrentConfig["AssetGroupID"].ToString() ) { Response.Write("selected");}
            
             __w.Write(">");
            
                                                  __w.Write(HttpUtility.HtmlEncode(group["AssetGroup"]));
            
             __w.Write("</option>\n                                ");
            
                                     }  
            
             __w.Write(" \n                                </select>\n                                <select id=\"reportDrp\" name=\"report\" style=\"width: 300px; display: none; height:24px;margin-bottom:5px;\" class=\"assetSelector stylish\">\n                                    ");
            
                                     foreach (DataRow report in Reports.Rows) { 
            
             __w.Write("\n                                        <option value=\"");
            
                                                  // The report's query text itself is the option
                                                  // value, so the posted "report" field carries the
                                                  // query rather than an ID. It is attribute-encoded
                                                  // because query text can contain quotes and angle
                                                  // brackets.
                                                  __w.Write(HttpUtility.HtmlAttributeEncode(report["Reportquery"].ToString()));
            
             __w.Write("\" ");
            
                                                                                                                              // Preselection compares the raw query text, so a
                                                                                                                              // report whose query was changed since the config
                                                                                                                              // was saved no longer matches any option.
                                                                                                                              if(editconfig && report["Reportquery"].ToString() == CurrentConfig["Reportquery"].ToString() ) { Response.Write("selected");}
            
             __w.Write(">");
            
                                                  __w.Write(HttpUtility.HtmlEncode(report["ReportName"]));
            
             __w.Write("</option>\n                                    ");
            
                                     } 
            
             __w.Write("\n                                </select>\n                                <div class=\"assetSelector\" style=\"display: none;\" id=\"assetsbox\" >\n                                    <input type=\"hidden\" name=\"assets\" id=\"selectedAssetIds\" ");
            
                                                                                          // Only when editing a config that targets an asset
                                                                                          // list (LinkType 2) does the hidden field get the
                                                                                          // saved IDs as a comma-separated list. Otherwise it
                                                                                          // has no value attribute.
                                                                                          if(editconfig && int.Parse(CurrentConfig["LinkType"].ToString()) == 2) {
                                                                                              StringBuilder assetIdsString = new StringBuilder();
                                                                                              foreach (DataRow SelectedAssetlist in SelectedAsset.Rows)
                                                                                                        {
                                                                                                            assetIdsString.Append(SelectedAssetlist["AssetID"] + ",");
                                                                                                        }
                                                                                                        // Each ID is appended with a trailing comma, and
                                                                                                        // TrimEnd strips the last one. For example, IDs 4
                                                                                                        // and 9 give "4,9," and then "4,9", while an empty
                                                                                                        // SelectedAsset gives value="".
                                                                                                        Response.Write("value=\"" + assetIdsString.ToString().TrimEnd(' ', ',') + "\"");
                                                                                                }
            
             __w.Write(" />\n                                    <input type=\"hidden\" id=\"selectedAssets\" ");
            
                                         if(editconfig && int.Parse(CurrentConfig["LinkType"].ToString() ) == 2) 
                                        
                                        {
                                            // Builds a JSON-like object that maps "asset_" plus
                                            // each ID to the encoded asset name. For example, IDs
                                            // 4 and 9 give {"asset_4" : "PC1", "asset_9" : "PC2"}.
                                            // The value is written in single quotes so the double
                                            // quotes inside survive.
                                            StringBuilder attr = new StringBuilder();
                                            attr.Append("{");
                                            foreach (DataRow asset in SelectedAsset.Rows)
                                            {
                                                attr.Append("\"asset_" + asset["AssetID"] + "\" : \"" + HttpUtility.HtmlAttributeEncode(asset["AssetName"].ToString()) + "\", ");
                                            }
                                            // Dropping the last two characters removes the
                                            // trailing ", " after the final entry. The count check
                                            // keeps an empty list as "{}" instead of cutting into
                                            // the opening brace.
                                            if (SelectedAsset.Rows.Count != 0)
                                            {
                                                attr.Length = attr.Length - 2;
                                            }
                                            attr.Append("}");
                                            Response.Write("value='" + attr + "'");
                                        }

             __w.Write(" />\n                                    <a class=\"btn\" id=\"addAssetsBtn\" style=\"margin-bottom: 5px;\"><img class=\"icon\" src=\"");
            
                                                                               __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
            
             base.WriteUTF8ResourceString(__w, 93575, 377, true);
            
                                     // Lists the saved assets as table rows inside the asset box.
                                     // For a new action, or for a config with another LinkType,
                                     // the table is left without rows.
                                     if(editconfig && int.Parse(CurrentConfig["LinkType"].ToString()) == 2) {
                                                foreach (DataRow SelectedAssets in SelectedAsset.Rows)
                                                {
                                                    
             __w.Write("\n                                                    <tr ");
            
                                                                                                 // The row gets class "selected" when exactly one
                                                                                                 // SelectedAsset row has this AssetID. Select builds
                                                                                                 // its filter by concatenating the raw ID, so for
                                                                                                 // example "AssetID = 4". A duplicated ID gives a
                                                                                                 // count of 2 and leaves that row unmarked.
                                                                                                 if(SelectedAsset != null && SelectedAsset.Select("AssetID = " + SelectedAssets["AssetID"]).Count() == 1) { Response.Write("class=\"selected\""); }
            
             __w.Write(">\n                                                    <td style=\"display:none\">");
            
                                                                                        __w.Write(HttpUtility.HtmlEncode(SelectedAssets["AssetID"]));
            
             __w.Write("</td><td style=\"width: 16px\"><img src=\"");
            
                                                                                        __w.Write(LS.General.PathPrefix());
            
             __w.Write("images/windows16.png\" /></td><td>");
            
                                                                                        __w.Write(HttpUtility.HtmlEncode(SelectedAssets["assetName"]));
            
             __w.Write("</td>\n                                                    </tr>\n                                                ");
            
                                                }
                                            }

             __w.Write("\n                                        </table>\n                                    </div>\n                                </div>\n                            </td>\n                        </tr>\n                        ");
            
                            } 
                            else if(Request["source"] != "config") 
                            {
                                // The hidden target fields use the same assetType codes as the
                                // radios: 2 for one or more assets, 0 for a report and 1 for an
                                // asset group. This lets the posted form have the same shape as
                                // when the user picks the target.
                                if(Request["source"] == "asset" || Request["source"] == "assets"){ 
                        
             __w.Write("\n                                <input type=\"hidden\" name=\"assets\" value=\"");
            
                                                                      __w.Write(HttpUtility.HtmlEncode(Request["AssetID"]));
            
             __w.Write("\"/>\n                                <input type=\"hidden\" name=\"assetType\" value=\"2\"/>\n                            ");
            
                                 } 
                                 else if(Request["source"] == "report") { 
                        
             // Like the report dropdown, this passes the report value from the query string
             // unchanged apart from HTML encoding.
             __w.Write("\n                                <input type=\"hidden\" name=\"report\" value=\"");
            
                                                                      __w.Write(HttpUtility.HtmlEncode(Request["Report"]));
            
             __w.Write("\"/>\n                                <input type=\"hidden\" name=\"assetType\" value=\"0\"/>\n                            ");
            
                                 } 
                                 else if(Request["source"] == "group") { 
                        
             __w.Write("\n                                <input type=\"hidden\" name=\"assetGroup\" value=\"");
            
                                                                          __w.Write(HttpUtility.HtmlEncode(Request["GroupID"]));
            
             __w.Write("\"/>\n                                <input type=\"hidden\" name=\"assetType\" value=\"1\"/>\n                            ");
            
                                 } 
                            }
            
             // The rows from here on are rendered for every source, including "config".
             __w.Write("\n\n                        <tr><td><label for=\"WOLChk\">Wake On Lan</label></td><td colspan=\"3\"><input type=\"checkbox\" id=\"WOLChk\" name=\"WakeOnLan\" ref=\"scheduleRbtn\" ");
            
                                                                                                                                                                // bool.Parse accepts "True" or "False" in any letter
                                                                                                                                                                // case and throws on any other text, such as the
                                                                                                                                                                // empty string a DBNull value turns into.
                                                                                                                                                                if(editconfig && bool.Parse(CurrentConfig["WOL"].ToString())) { Response.Write("checked");}
            
             __w.Write("/><img class=\"info\" src=\"");
            
                                                                                                                  __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
            
             base.WriteUTF8ResourceString(__w, 93952, 366, true);
            
                                                                                                                                                                                                                       // A stored WOLTime is shown as-is. A new action, or
                                                                                                                                                                                                                       // a config with no stored time, gets the default of
                                                                                                                                                                                                                       // 5 minutes.
                                                                                                                                                                                                                       if(editconfig && CurrentConfig["WOLTime"] != System.DBNull.Value)
                                                                                                                                                                                                                            {
                                                                                                                                                                                                                                Response.Write("value='" + CurrentConfig["WOLTime"] + "'");
                                                                                                                                                                                                                            }
                                                                                                                                                                                                                            else
                                                                                                                                                                                                                            {
                                                                                                                                                                                                                                Response.Write("value='5'");
                                                                                                                                                                                                                            }
            
             __w.Write(" />&nbsp;Minutes<img class=\"info\" src=\"");
            
                                                                                                                  __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
            
             base.WriteUTF8ResourceString(__w, 94318, 440, true);
            
                                                  // The two retry radios take complementary
                                                  // conditions, so exactly one is checked. "No retry"
                                                  // applies to a new action or to a config with a null
                                                  // RetryDate, and the second radio applies otherwise.
                                                  __w.Write(HttpUtility.HtmlEncode(!editconfig || CurrentConfig["RetryDate"] == System.DBNull.Value ? "checked" : ""));
            
             base.WriteUTF8ResourceString(__w, 94758, 368, true);
            
                                                  __w.Write(HttpUtility.HtmlEncode(editconfig && CurrentConfig["RetryDate"] != System.DBNull.Value ? "checked" : ""));
            
             __w.Write("/>\n                                <span><label for=\"retryDuringRbtn\">Retry During </label></span>\n                                <select name=\"retryTime\" class=\"disabled\" ref=\"retryDuringRbtn\" ");
            
                                                  // The retry time dropdown is enabled only when the
                                                  // second retry radio starts checked. Its options are
                                                  // in hours, from 1 up to 168, which is a week.
                                                  __w.Write(HttpUtility.HtmlEncode(editconfig && CurrentConfig["RetryDate"] != System.DBNull.Value ? "" : "disabled"));
            
             __w.Write(">\n                                    <option value=\"1\" ");
            
                                                  // Each option compares the stored RetryTime as a
                                                  // string. A stored value that is not in the list,
                                                  // such as 2, selects nothing, and the browser then
                                                  // shows the first option.
                                                  __w.Write(HttpUtility.HtmlEncode(editconfig && CurrentConfig["RetryTime"].ToString() == "1" ? "selected" : ""));
            
             __w.Write(">1 Hour</option>\n                                    <option value=\"3\" ");
            
                                                  __w.Write(HttpUtility.HtmlEncode(editconfig && CurrentConfig["RetryTime"].ToString() == "3" ? "selected" : ""));
            
             __w.Write(">3 Hours</option>\n                                    <option value=\"6\" ");
            
                                                  __w.Write(HttpUtility.HtmlEncode(editconfig && CurrentConfig["RetryTime"].ToString() == "6" ? "selected" : ""));
            
             __w.Write(">6 Hours</option>\n                                    <option value=\"12\" ");
            
                                                  __w.Write(HttpUtility.HtmlEncode(editconfig && CurrentConfig["RetryTime"].ToString() == "12" ? "selected" : ""));
            
             __w.Write(">12 Hours</option>\n                                    <option value=\"24\" ");
            
                                                  __w.Write(HttpUtility.HtmlEncode(editconfig && CurrentConfig["RetryTime"].ToString() == "24" ? "selected" : ""));
            
             __w.Write(">1 Day</option>\n                                    <option value=\"48\" ");
            
                                                  __w.Write(HttpUtility.HtmlEncode(editconfig && CurrentConfig["RetryTime"].ToString() == "48" ? "selected" : ""));
            
             __w.Write(">2 Day</option>\n                                    <option value=\"72\" ");
            
                                                  __w.Write(HttpUtility.HtmlEncode(editconfig && CurrentConfig["RetryTime"].ToString() == "72" ? "selected" : ""));
            
             __w.Write(">3 Days</option>\n                                    <option value=\"168\" ");
            
                                                  __w.Write(HttpUtility.HtmlEncode(editconfig && CurrentConfig["RetryTime"].ToString() == "168" ? "selected" : ""));
            
             base.WriteUTF8ResourceString(__w, 95126, 322, true);
            
                                                                                                                                                                                       // Run mode radio 1 is checked from the config's
                                                                                                                                                                                       // RunMode when editing, or from the site-wide
                                                                                                                                                                                       // DeploymentRunMode setting for a new action.
                                                                                                                                                                                       // int.Parse throws if the chosen value is not an
                                                                                                                                                                                       // integer.
                                                                                                                                                                                       if(editconfig) {
                                                                                                                                                                                            if(int.Parse(CurrentConfig["RunMode"].ToString() ) == 1) { Response.Write("checked");}
                                                                                                                                                                                        }
                                                                                                                                                                                        else
                                                                                                                                                                                        {
                                                                                                                                                                                            if(int.Parse(Settings["DeploymentRunMode"].ToString()) == 1) { Response.Write("checked");}
                                                                                                                                                                                        }
            
             __w.Write("/>\n                                <span><label for=\"runModenr1\">System Account</label></span>\n                                <img class=\"info\" src=\"");
            
                                                  __w.Write(HttpUtility.HtmlEncode(ResolveUrl("~/")));
            
             base.WriteUTF8ResourceString(__w, 95448, 630, true);
            
                                                  // The same source rule applies to run mode 2. At
                                                  // most one of the three radios matches, and a value
                                                  // outside 1–3 leaves all of them unchecked.
                                                  if(editconfig) {
                                                       if(int.Parse(CurrentConfig["RunMode"].ToString() ) == 2) { Response.Write("checked");}
                                                  }
                                                  else
                                                  {
                                                       if(int.Parse(Settings["DeploymentRunMode"].ToString()) == 2) { Response.Write("checked");}
                                                  }
            
             base.WriteUTF8ResourceString(__w, 96078, 389, true);
            
                                                  // Run mode 3 follows the same rule as modes 1 and 2.
                                                  if(editconfig) {
                                                       if(int.Parse(CurrentConfig["RunMode"].ToString() ) == 3) { Response.Write("checked");}
                                                  }
                                                  else
                                                  {
                                                       if(int.Parse(Settings["DeploymentRunMode"].ToString()) == 3) { Response.Write("checked");}
                                                  }
            
             // Closes the last row and the table that was opened at the start of this method.
             __w.Write("/>\n                                <span><label for=\"runModenr3\">Currently Logged On</label></span>\n                            </td>\n                        </tr>\n                </table>\n            ");
                     
        }
    }
}
