/*
 * Renders the HTML for a dialog that adds assets to a ticket. It offers up to three lists: assets
 * related to a contact through an asset-user relation, assets the contact has logged on to, and an
 * all-assets panel that starts empty. The first two lists are queried only for agents, and both
 * leave out assets already linked to the ticket given by the "tid" request value. An asset id
 * passed as "aid" can be placed at the front of the logged-on list. The rows found in each list
 * decide which tab is selected and which panel is visible: user-related comes first, then
 * logged-on, and otherwise the all-assets panel.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    using System.Data;
    using System.Linq;
    using System.Web;
    using System.Data.SqlClient;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using LS;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    public partial class helpdesk_helpdeskactions_aspx : global::helpdesk_HelpdeskActions, System.Web.IHttpHandler {
        
        /// <summary>
        /// Writes all markup straight to __w and returns nothing. parameterContainer is never read,
        /// and every input comes from the request values "cid", "tid" and "aid".
        /// </summary>
        private void __Renderaddassetfrm(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\n");

            // r holds up to 200 distinct assets tied to the contact's user id ("cid") through
            // tblAssetUserRelations, together with the relation's reverse name and icon. Each row
            // can therefore show how the asset relates to the user. Non-agents get an empty table,
            // so the user-related tab and panel never appear for them. A missing cid binds "-1" as
            // the user id.
            DataTable r = LS.User.Current().IsAgent() ? DB.ExecuteDataset(@"SELECT DISTINCT TOP 200 tblAssets.AssetID, tblAssets.AssetName, tsysAssetTypes.AssetTypeIcon10 AS icon, tblAssets.Domain,
                                                    tsysAssetRelationTypes.ReverseName, tsysAssetRelationTypes.RelationTypeIcon10 AS ricon FROM tblAssetUserRelations INNER JOIN
                                                    tsysAssetRelationTypes ON tblAssetUserRelations.Type = tsysAssetRelationTypes.RelationTypeID INNER JOIN
                                                    tblAssets ON tblAssetUserRelations.AssetID = tblAssets.AssetID INNER JOIN
                                                    htblusers ON tblAssetUserRelations.Username = htblusers.username AND tblAssetUserRelations.Userdomain = htblusers.userdomain INNER JOIN
                                                    tsysAssetTypes ON tblAssets.Assettype = tsysAssetTypes.AssetType WHERE htblusers.userid = @p1 AND tblAssets.AssetID NOT IN (SELECT assetid FROM htblticketasset WHERE ticketid = @tid)",
                DB.NewDBParameter("@p1", Request["cid"] ?? "-1"), DB.NewDBParameter("@tid", Request["tid"])) : new DataTable();

            // datatable2 lists up to 200 assets whose logon records match the contact's username
            // and domain, sorted by asset name. Its column order (AssetID, Domain, AssetName,
            // icon) is the same as the single-asset query below, because rows are copied between
            // them by position. Non-agents get an empty table here as well.
            DataTable datatable2 = LS.User.Current().IsAgent() ? DB.ExecuteDataset(@"SELECT DISTINCT TOP 200 tblAssets.AssetID, tblAssets.Domain, tblAssets.AssetName, tsysAssetTypes.AssetTypeIcon10 AS icon FROM
                                                                            (SELECT DISTINCT tblCPlogoninfo.AssetID FROM tblCPlogoninfo
                                                                            INNER JOIN htblusers ON htblusers.userdomain = tblCPlogoninfo.Domain AND htblusers.username = tblCPlogoninfo.Username
                                                                            WHERE htblusers.userid = @p1) aaa
                                                                            INNER JOIN tblAssets ON tblAssets.AssetID = aaa.AssetID
                                                                            LEFT OUTER JOIN tsysOS ON tblAssets.OScode = tsysOS.OScode  
                                                                            INNER JOIN tsysAssetTypes ON tsysAssetTypes.AssetType = tblAssets.AssetType
                                                                            WHERE tblAssets.AssetID NOT IN (SELECT assetid FROM htblticketasset WHERE ticketid = @tid)                                                                      
                                                                            GROUP BY tblAssets.AssetID, tblAssets.Domain, tblAssets.AssetName, tsysAssetTypes.AssetTypeIcon10
                                                                            ORDER BY tblAssets.AssetName ASC",
                DB.NewDBParameter("@p1", Request["cid"] ?? "-5"), DB.NewDBParameter("@tid", Request["tid"])) : new DataTable();

            // A requested asset id is looked up whatever the user's role, and it still excludes
            // assets already attached to the ticket.
            if (Request["aid"] != null) {
                
                DataTable datatable3 = DB.ExecuteDataset(@"SELECT tblAssets.AssetID, tblAssets.Domain, tblAssets.AssetName, tsysAssetTypes.AssetTypeIcon10 AS icon FROM tblAssets 
                                            INNER JOIN tsysAssetTypes ON tsysAssetTypes.AssetType = tblAssets.AssetType
                                            WHERE tblAssets.AssetID = @p1 AND tblAssets.AssetID NOT IN (SELECT assetid FROM htblticketasset WHERE ticketid = @tid)",
                    DB.NewDBParameter("@p1", Request["aid"]), DB.NewDBParameter("@tid", Request["tid"]));

                // When the asset does not exist or is already on the ticket, the query returns no
                // rows and both lists stay as they were.
                if (datatable3.Rows.Count > 0) {
                    if (LS.User.Current().IsAgent()) {
                        // For agents, the requested asset is inserted at index 0 so that it is
                        // listed first among the logged-on assets.
                        DataRow insert = datatable2.NewRow();
                        // ItemArray is assigned by column position, so this copy depends on both
                        // queries selecting their columns in the same order.
                        insert.ItemArray = datatable3.Rows[0].ItemArray.Clone() as object[];
                        datatable2.Rows.InsertAt(insert, 0);

                        // Removes a duplicate when the requested asset was also a logged-on asset.
                        // GroupBy keeps groups in first-seen order and First takes the inserted
                        // row, so ids [7, 3, 7] become [7, 3]. The table cannot be empty here
                        // because a row was just inserted, and CopyToDataTable returns a new
                        // table.
                        datatable2 = datatable2.AsEnumerable().GroupBy(rg => rg.Field<int>("AssetID")).Select(g => g.First()).CopyToDataTable();
                    }
                    else {
                        // For non-agents datatable2 was empty, so the requested asset becomes the
                        // whole logged-on list. Since r is also empty for them, that tab ends up
                        // selected.
                        datatable2 = datatable3;
                    }
                }
            }

            // The tab strip and both list panels are written only when at least one list has rows.
            // Otherwise only the all-assets panel below is rendered, and it is shown.
            if (r.Rows.Count > 0 || datatable2.Rows.Count > 0) {
                // Writes a stored block of markup from the page's resource data, and the two
                // numbers identify which block. The same helper supplies the other fixed markup
                // fragments further down.
                WriteUTF8ResourceString(__w, 15342, 501, true);
                // Whenever the user-related tab is written, it is the selected tab and is drawn
                // with the white-bordered edge images.
                if (r.Rows.Count > 0) {
                    __w.Write("\n                                <div style=\"float: left; margin-bottom: 2px;\" id=\"userrelatedassets\" class=\"selectedtab\">\n                                    <div style=\"float: left; margin-left: 4px;\">\n                                        <img src=\"");
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("images/tablw.png\" style=\"border-bottom: 1px solid #FFFFFF;\" height=\"21\"\n                                            width=\"3\"></div>\n                                    <div style=\"float: left; height: 18px; background-image: url(");
                    __w.Write(LS.General.PathPrefix());
                    WriteUTF8ResourceString(__w, 15843, 914, true);
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("images/assetuserrelation.png\" width=\"16\" height=\"16\" align=\"absbottom\">&nbsp;");
                    __w.Write(LS.Tr.Do("User related assets"));
                    __w.Write("</a>\n                                    </div>\n                                    <div style=\"float: left;\">\n                                        <img src=\"");
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("images/tabrw.png\" style=\"border-bottom: 1px solid #FFFFFF;\"></div>\n                                </div>\n                            ");
                }
                if (datatable2.Rows.Count > 0) {
                    __w.Write("\n                                <div style=\"float: left; margin-bottom: 2px;\" id=\"loggedonassets\" class=\"");
                    // The logged-on tab is selected only when there is no user-related tab. For
                    // example, with 0 related rows and 4 logged-on rows it gets "selectedtab",
                    // while 2 related rows make it "unselectedtab".
                    __w.Write(r.Rows.Count == 0 ? "selectedtab" : "unselectedtab");
                    __w.Write("\">\n                                    ");
                    // The two branches differ only in their edge images and bottom border colour:
                    // white for the selected tab and grey for an unselected one.
                    if (r.Rows.Count == 0) {
                        __w.Write("\n                                            <div style=\"float: left; margin-left: 4px;\">\n                                                <img src=\"");
                        __w.Write(LS.General.PathPrefix());
                        __w.Write("images/tablw.png\" style=\"border-bottom: 1px solid #FFFFFF;\" height=\"21\"\n                                                    width=\"3\"></div>\n                                            <div style=\"float: left; height: 18px; background-image: url(");
                        __w.Write(LS.General.PathPrefix());
                        WriteUTF8ResourceString(__w, 16757, 1381, true);
                        __w.Write(LS.General.PathPrefix());
                        __w.Write("images/status_online.png\" width=\"16\" height=\"16\" align=\"absbottom\">&nbsp;");
                        __w.Write(HttpUtility.HtmlEncode(LS.Tr.Do("User logged on assets")));
                        __w.Write("</a>\n                                            </div>\n                                            <div style=\"float: left;\">\n                                                <img src=\"");
                        __w.Write(LS.General.PathPrefix());
                        __w.Write("images/tabrw.png\" style=\"border-bottom: 1px solid #FFFFFF;\"></div>\n                                    ");
                    }
                    else {
                        __w.Write("\n                                        <div style=\"float: left; margin-left: 4px;\">\n                                            <img src=\"");
                        __w.Write(LS.General.PathPrefix());
                        __w.Write("images/tabl.png\" style=\"border-bottom: 1px solid #cccccc;\" height=\"21\"\n                                                width=\"3\"></div>\n                                        <div style=\"float: left; height: 18px; background-image: url(");
                        __w.Write(LS.General.PathPrefix());
                        WriteUTF8ResourceString(__w, 18138, 1747, true);
                        __w.Write(LS.General.PathPrefix());
                        __w.Write("images/status_online.png\" width=\"16\" height=\"16\" align=\"absbottom\">&nbsp;");
                        __w.Write(HttpUtility.HtmlEncode(LS.Tr.Do("User logged on assets")));
                        __w.Write("</a>\n                                        </div>\n                                        <div style=\"float: left;\">\n                                            <img src=\"");
                        __w.Write(LS.General.PathPrefix());
                        __w.Write("images/tabr.png\" style=\"border-bottom: 1px solid #cccccc;\"></div> \n                                    ");
                    }
                    __w.Write("\n                                </div>\n                            ");
                }
                // The all-assets tab is always written in this block and is always unselected,
                // because at least one of the other lists has rows.
                __w.Write("\n\n                            <div style=\"float: left; margin-bottom: 2px;\" id=\"allassets\" class=\"unselectedtab\">\n                                <div style=\"float: left; margin-left: 4px;\">\n                                    <img src=\"");
                __w.Write(LS.General.PathPrefix());
                __w.Write("images/tabl.png\" style=\"border-bottom: 1px solid #cccccc;\" height=\"21\"\n                                        width=\"3\"></div>\n                                <div style=\"float: left; height: 18px; background-image: url(");
                __w.Write(LS.General.PathPrefix());
                WriteUTF8ResourceString(__w, 19885, 2207, true);
                __w.Write(LS.General.PathPrefix());
                __w.Write("images/block.png\" width=\"16\" height=\"16\" align=\"absbottom\">&nbsp;");
                __w.Write(HttpUtility.HtmlEncode(LS.Tr.Do("All assets")));
                __w.Write("</a>\n                                </div>\n                                <div style=\"float: left;\">\n                                    <img src=\"");
                __w.Write(LS.General.PathPrefix());
                WriteUTF8ResourceString(__w, 22092, 374, true);
                // Hides the logged-on panel unless its tab is the selected one. It stays visible
                // only when it has rows and the user-related list is empty, which matches the tab
                // class chosen above.
                if (datatable2.Rows.Count == 0 || r.Rows.Count > 0) {
                    __w.Write("display: none;");
                }
                __w.Write("\">\n        <div style=\"height: 45px; margin-top: 35px; margin-left: 3px;\">\n            <input id=\"loggedonassetfilter\" type=\"text\" style=\"width: 430px\" />\n        </div>\n        <dl id=\"selectloggedon\">\n            ");
                // Each entry stores the asset id in data-aid. The popup class and rel attribute
                // are added only for users who hold the EditTickets permission.
                foreach (DataRow dr3 in datatable2.Rows) {
                    __w.Write("\n                <dd ");
                    if (LS.User.Current().IsInRole(LS.Enums.Permission.EditTickets)) {
                        __w.Write("class=\"popup\" rel=\"");
                        __w.Write(dr3["AssetID"]);
                        __w.Write("\"");
                    }
                    __w.Write(" data-aid=\"");
                    __w.Write(dr3["AssetID"]);
                    __w.Write("\"><img src=\"");
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("images/");
                    // The icon file name from the database is attribute-encoded before it is
                    // appended to the images path, and the name and domain text are HTML-encoded.
                    __w.Write(HttpUtility.HtmlAttributeEncode(Convert.ToString(dr3["icon"])));
                    __w.Write("\" alt=\"\" class=\"picbox\" width=\"10\" height=\"10\"/>&nbsp;\n                    <span style=\"margin-top: 15px;\">");
                    __w.Write(HttpUtility.HtmlEncode(Convert.ToString(dr3["AssetName"])));
                    __w.Write("</span><span style=\"margin-top: 15px; color: grey;\">(");
                    __w.Write(HttpUtility.HtmlEncode(Convert.ToString(dr3["Domain"])));
                    __w.Write(")</span>\n                </dd>\n            ");
                }
                __w.Write("\n        </dl>\n    </div>\n    <div id=\"alluserassets\" style=\"width: 440px; float: left;");
                // The user-related panel is visible whenever it has rows, which matches its tab
                // always being selected when present.
                if (r.Rows.Count == 0) {
                    __w.Write("display: none;");
                }
                __w.Write("\">\n        <div style=\"height: 45px; margin-top: 35px; margin-left: 3px;\">\n            <input id=\"userassetfilter\" type=\"text\" style=\"width: 430px\" />\n        </div>\n        <dl id=\"selectuserasset\">\n            ");
                // User-related entries show the relation icon and reverse name first, followed by
                // the asset's type icon, name and domain in grey.
                foreach (DataRow dr in r.Rows) {
                    __w.Write("\n                <dd ");
                    if (LS.User.Current().IsInRole(LS.Enums.Permission.EditTickets)) {
                        __w.Write("class=\"popup\" rel=\"");
                        __w.Write(dr["AssetID"]);
                        __w.Write("\"");
                    }
                    __w.Write(" data-aid=\"");
                    __w.Write(dr["AssetID"]);
                    __w.Write("\">\n                    <img src=\"");
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("images/");
                    // ricon comes from the relation type, whereas icon further on comes from the
                    // asset type. Both are encoded the same way.
                    __w.Write(HttpUtility.HtmlAttributeEncode(Convert.ToString(dr["ricon"])));
                    __w.Write("\" alt=\"\" width=\"10\" height=\"10\"/>&nbsp;\n                    <span style=\"margin-top: 15px;\">");
                    __w.Write(HttpUtility.HtmlEncode(Convert.ToString(dr["ReverseName"])));
                    __w.Write("</span>\n                    <span style=\"margin-left: 5px;\">&nbsp;</span>\n                    <img src=\"");
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("images/");
                    __w.Write(HttpUtility.HtmlAttributeEncode(Convert.ToString(dr["icon"])));
                    __w.Write("\" alt=\"\" class=\"picbox\" width=\"10\" height=\"10\"/>&nbsp;\n                    <span style=\"margin-top: 15px;\">");
                    __w.Write(HttpUtility.HtmlEncode(Convert.ToString(dr["AssetName"])));
                    __w.Write("</span><span style=\"margin-top: 15px; color: grey;\">(");
                    __w.Write(HttpUtility.HtmlEncode(Convert.ToString(dr["Domain"])));
                    __w.Write(")</span>\n                </dd>\n            ");
                }
                __w.Write("\n        </dl>\n    </div>\n");
            }

            // The all-assets panel is hidden whenever either list was rendered, so it is the
            // opening view only when the contact has no related or logged-on assets. That is
            // always the case for non-agents unless a valid "aid" was given.
            __w.Write("\n<div id=\"allpossibleassets\" style=\"width: 440px; float: left;");
            if (r.Rows.Count > 0 || datatable2.Rows.Count > 0) {
                __w.Write("display: none;");
            }
            // The stored fragment written here closes the style attribute that was just opened and
            // begins the navigation bar around the Previous link.
            WriteUTF8ResourceString(__w, 22466, 381, true);
            __w.Write(LS.General.PathPrefix());
            __w.Write("css/images/back_enabled.png\" style=\"margin-left: -1px; margin-right: 5px;\"/>&nbsp;");
            __w.Write(LS.Tr.Do("Previous"));
            // The assetfrmtotals span is written empty, and nothing in this method fills it.
            __w.Write("</a>\n            <span id=\"assetfrmtotals\" style=\"position: absolute; left: 150px; top: 0px;\"></span>\n            <a href=\"#\" id=\"nextpa\" style=\"float: right;\" class=\"nextbtn\">");
            __w.Write(LS.Tr.Do("Next"));
            __w.Write("&nbsp;<img alt=\"\" width=\"12\" align=\"middle\" height=\"12\" src=\"");
            __w.Write(LS.General.PathPrefix());
            // Finishes the navigation bar with the Next link. It then writes an empty selectagent
            // list and a hidden agentid input whose value is left unset here.
            __w.Write("css/images/forward_enabled.png\" style=\"margin-left: -1px; margin-right: 5px;\"/></a>\n        </div>\n    </div>\n    <dl id=\"selectagent\">\n    </dl>\n</div>\n<input type=\"hidden\" id=\"agentid\" name=\"agentid\" />\n");
        }
    }
}

#pragma warning restore 1591
