/*
 * Renders the asset-selection part of a new-ticket form for the user whose ID arrives in the
 * request value "cid". It runs two database queries first: assets linked to that user through
 * asset-user relations, and assets that user has logged on to (the second only for agents). When
 * "uc" is set and names the current user's own asset, it merges that asset in or substitutes it.
 * The row counts of the two resulting DataTables decide which tabs and list panels are written and
 * which get an inline "display: none;". Every write sits between a
 * __PageInspector_EndRenderTracing call that closes the previous traced span and a
 * __PageInspector_BeginRenderTracing call that opens the next one.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    public partial class helpdesk_helpdeskactions_aspx : global::helpdesk_HelpdeskActions, System.Web.IHttpHandler {
        
        #line hidden
        /// <summary>
        /// Writes the markup straight to __w, so output order is exactly call order. Both lists
        /// must be queried and merged before any count check, because every later branch reads the
        /// final clientRelations and userAssets tables.
        /// </summary>
        private void __Renderaddassetnewticketfrm(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Closes the traced span left open before this method runs. Each later Begin/End pair
            // follows the same pattern: End first, then Begin with the page path and the numeric
            // position arguments passed through as given.
            __PageInspector_EndRenderTracing(new object[] { __w});
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 193269, 1, true});
            __w.Write("\n");
            __PageInspector_EndRenderTracing(new object[] { __w});
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 193270, 4323, false});
            // Loads up to 200 distinct assets related to user "cid": relation rows are joined to
            // their relation type (giving ReverseName and ricon), to the asset and its type icon,
            // and to htblusers on both username and userdomain. If the first row of the "hdsetup"
            // application table has selectunrelated false, an extra inner join keeps only relation
            // types listed in htblshownclientrelations. That table must therefore exist with at
            // least one row. The user id goes in as parameter @p1, not concatenated text.
            System.Data.DataTable clientRelations = LS.DB.ExecuteDataset(@"SELECT DISTINCT TOP 200 tblAssets.AssetID, tblAssets.AssetName, tsysAssetTypes.AssetTypeIcon10 AS icon, tblAssets.Domain,
                                                    tsysAssetRelationTypes.ReverseName, tsysAssetRelationTypes.RelationTypeIcon10 AS ricon FROM tblAssetUserRelations INNER JOIN
                                                    tsysAssetRelationTypes ON tblAssetUserRelations.Type = tsysAssetRelationTypes.RelationTypeID INNER JOIN
                                                    tblAssets ON tblAssetUserRelations.AssetID = tblAssets.AssetID INNER JOIN
                                                    htblusers ON tblAssetUserRelations.Username = htblusers.username AND tblAssetUserRelations.Userdomain = htblusers.userdomain INNER JOIN
                                                    tsysAssetTypes ON tblAssets.Assettype = tsysAssetTypes.AssetType" + ((bool)((System.Data.DataTable)(Application["hdsetup"])).Rows[0]["selectunrelated"] ? "" : " INNER JOIN htblshownclientrelations ON tsysAssetRelationTypes.RelationTypeID = htblshownclientrelations.RelationTypeID") + " WHERE htblusers.userid = @p1 ", LS.DB.NewDBParameter("@p1", Request["cid"]));


            // For agents, lists up to 200 assets the user has logon records for, ordered by
            // AssetName. For anyone else it is an empty DataTable with no columns. The inner
            // select reduces logon rows to distinct AssetIDs before the join. When "uc" is
            // non-empty, a WHERE clause compares the concatenated domain and name against @p2, the
            // URL-decoded "uc". The columns come back as AssetID, Domain, AssetName, icon, and the
            // positional copy below relies on that order.
            System.Data.DataTable userAssets = LS.User.Current().IsAgent() ? LS.DB.ExecuteDataset(@"SELECT DISTINCT TOP 200 tblAssets.AssetID, tblAssets.Domain, tblAssets.AssetName, tsysAssetTypes.AssetTypeIcon10 AS icon FROM
                                                                            (SELECT DISTINCT tblCPlogoninfo.AssetID FROM tblCPlogoninfo
                                                                            INNER JOIN htblusers ON htblusers.userdomain = tblCPlogoninfo.Domain AND htblusers.username = tblCPlogoninfo.Username
                                                                            WHERE htblusers.userid = @p1) aaa
                                                                            INNER JOIN tblAssets ON tblAssets.AssetID = aaa.AssetID
                                                                            LEFT OUTER JOIN tsysOS ON tblAssets.OScode = tsysOS.OScode  
                                                                            INNER JOIN tsysAssetTypes ON tsysAssetTypes.AssetType = tblAssets.AssetType " + (Request["uc"] == "" ? "" : "WHERE tblAssets.Domain + '' + tblAssets.AssetName <> @p2 ") + @"GROUP BY tblAssets.AssetID, tblAssets.Domain, tblAssets.AssetName, tsysAssetTypes.AssetTypeIcon10
                                                                            ORDER BY tblAssets.AssetName ASC", LS.DB.NewDBParameter("@p1", Request["cid"]), LS.DB.NewDBParameter("@p2", System.Web.HttpUtility.UrlDecode(Request["uc"])))
                : new System.Data.DataTable();


            // Runs only when "uc" is non-empty and "cid" equals the logged-on user's own ID as a
            // string. For example, a current UserID of 42 matches "cid" = "42" but not "042".
            if (Request["uc"] != "" && LS.User.Current().UserID.ToString() == Request["cid"])
            { 
                // Looks up the asset whose Domain and AssetName joined with a backslash equal the
                // decoded "uc". For example, "CORP%5CPC01" decodes to "CORP\PC01" and matches
                // Domain "CORP" with AssetName "PC01". The select list has the same four columns
                // in the same order as the agent query.
                System.Data.DataTable loggedonUsers = LS.DB.ExecuteDataset(@"SELECT tblAssets.AssetID, tblAssets.Domain, tblAssets.AssetName, tsysAssetTypes.AssetTypeIcon10 AS icon FROM tblAssets 
                                                INNER JOIN tsysAssetTypes ON tsysAssetTypes.AssetType = tblAssets.AssetType
                                                WHERE tblAssets.Domain + '\' + tblAssets.AssetName = @p1", LS.DB.NewDBParameter("@p1", System.Web.HttpUtility.UrlDecode(Request["uc"])));
                
                // If no asset matches, userAssets keeps whatever the earlier query returned, which
                // is an empty table for non-agents.
                if (loggedonUsers.Rows.Count > 0) 
                {
                    if (LS.User.Current().IsAgent()) 
                    {
                        // NewRow takes userAssets' schema. Assigning ItemArray fills the row by
                        // position, so this works only while both queries list AssetID, Domain,
                        // AssetName and icon in that order.
                        System.Data.DataRow loggedonRow = userAssets.NewRow();
                        loggedonRow.ItemArray = loggedonUsers.Rows[0].ItemArray.Clone() as object[];

                        // Inserting at index 0 puts the matched asset first in the logged-on list.
                        userAssets.Rows.InsertAt(loggedonRow, 0);

                        // Groups rows by AssetID and keeps the first row of each group, which
                        // drops any later duplicate of the inserted asset while keeping first-seen
                        // order. For example, IDs [7, 3, 7, 5] become [7, 3, 5]. Field<int>
                        // expects AssetID to be a non-null int. The sequence is never empty here
                        // because a row was just inserted, so CopyToDataTable always has rows to
                        // copy.
                        userAssets = System.Data.DataTableExtensions.CopyToDataTable(System.Linq.Enumerable.Select(System.Linq.Enumerable.GroupBy(System.Data.DataTableExtensions.AsEnumerable(userAssets), 
                            new System.Func<System.Data.DataRow, int>(row => System.Data.DataRowExtensions.Field<int>(row, "AssetID"))), 
                            new System.Func<System.Linq.IGrouping<int, System.Data.DataRow>, System.Data.DataRow>(g => System.Linq.Enumerable.First(g))));
                    } 
                    else
                    {
                        // Non-agents get exactly the matched rows as their logged-on list. This
                        // replaces the column-less empty table created above.
                        userAssets = loggedonUsers;
                    }
                }
            }

            // The tabbed section with its two lists is written only when at least one list has
            // rows. Otherwise only the "allpossibleassets" panel below is shown.
            if (clientRelations.Rows.Count > 0 || userAssets.Rows.Count > 0)
            {
                __PageInspector_EndRenderTracing(new object[] { __w});
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 197593, 536, true});
                // Copies a stored block of the page's static markup from its UTF-8 resource, using
                // the given offset and length.
                this.WriteUTF8ResourceString(__w, 32901, 536, true);
                __PageInspector_EndRenderTracing(new object[] { __w});
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 198129, 69, false});

                // The "User related assets" tab is written only when relations exist. It carries
                // the class "selectedtab" and white-bordered edge images, so it is the tab that
                // appears active.
                if (clientRelations.Rows.Count > 0)
                { 
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 198198, 254, true});
                    __w.Write("\n                                <div style=\"float: left; margin-bottom: 2px;\" id=\"userrelatedassets\" class=\"selectedtab\">" +
                            "\n                                    <div style=\"float: left; margin-left: 4px;\">" +
                            "\n                                        <img src=\"");
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 198452, 25, false});
                    // PathPrefix is placed in front of every image path and written without
                    // encoding.
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 198477, 186, true});
                    __w.Write("images/tablw.png\" style=\"border-bottom: 1px solid #FFFFFF;\" height=\"21\" width=\"3\"></div>" +
                            "\n                                    <div style=\"float: left; height: 18px; background-image: url(");
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 198663, 25, false});
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 198688, 146, true});
                    __w.Write("images/tabbackw.png); border-bottom: 1px solid #FFFFFF; padding: 3px 5px 0px 5px;\">" +
                            "\n                                        <a href=\"#\"><img src=\"");
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 198834, 25, false});
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 198859, 77, true});
                    __w.Write("images/assetuserrelation.png\" width=\"16\" height=\"16\" align=\"absbottom\">&nbsp;");
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 198936, 34, false});
                    // Tab labels go through LS.Tr.Do for translation and are HTML-encoded before
                    // output.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("User related assets")));
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 198970, 161, true});
                    __w.Write("</a>\n                                    </div>\n                                    <div" +
                            " style=\"float: left;\">\n                                        <img src=\"");
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 199131, 25, false});
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 199156, 134, true});
                    __w.Write("images/tabrw.png\" style=\"border-bottom: 1px solid #FFFFFF;\"></div>" +
                            "\n                                </div>\n                            ");
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 199290, 230, false});
                } 

                // The "User logged on assets" tab is written only when that list has rows. Its
                // styling depends on whether the related tab came before it.
                if (userAssets.Rows.Count > 0)
                {
                    // With no related tab, this tab is first and uses the white-bordered
                    // tablw/tabrw images, matching the selected look of the related tab.
                    if (clientRelations.Rows.Count == 0)
                    {
                        __PageInspector_EndRenderTracing(new object[] { __w});
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 199520, 263, true});
                        // Opens the logged-on tab from stored markup; the left edge image path
                        // follows.
                        this.WriteUTF8ResourceString(__w, 33437, 263, true);
                        __PageInspector_EndRenderTracing(new object[] { __w});
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 199783, 25, false});
                        __w.Write(LS.General.PathPrefix());
                        __PageInspector_EndRenderTracing(new object[] { __w});
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 199808, 238, true});
                        __w.Write("images/tablw.png\" style=\"border-bottom: 1px solid #FFFFFF;\" height=\"21\"" +
                                "\n                                                width=\"3\"></div>" +
                                "\n                                        <div style=\"float: left; height: 18px; background-image: url(");
                        __PageInspector_EndRenderTracing(new object[] { __w});
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 200046, 25, false});
                        __w.Write(LS.General.PathPrefix());
                        __PageInspector_EndRenderTracing(new object[] { __w});
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 200071, 1565, true});
                        this.WriteUTF8ResourceString(__w, 33700, 1565, true);
                        __PageInspector_EndRenderTracing(new object[] { __w});
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 201636, 25, false});
                        __w.Write(LS.General.PathPrefix());
                        __PageInspector_EndRenderTracing(new object[] { __w});
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 201661, 73, true});
                        __w.Write("images/status_online.png\" width=\"16\" height=\"16\" align=\"absbottom\">&nbsp;");
                        __PageInspector_EndRenderTracing(new object[] { __w});
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 201734, 35, false});
                        // Translated and HTML-encoded label for the logged-on tab in its first-tab
                        // form.
                        __w.Write(System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("User logged on assets")));
                        __PageInspector_EndRenderTracing(new object[] { __w});
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 201769, 173, true});
                        __w.Write("</a>\n                                        </div>" +
                                "\n                                        <div style=\"float: left;\">" +
                                "\n                                            <img src=\"");
                        __PageInspector_EndRenderTracing(new object[] { __w});
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 201942, 25, false});
                        __w.Write(LS.General.PathPrefix());
                        __PageInspector_EndRenderTracing(new object[] { __w});
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 201967, 142, true});
                        __w.Write("images/tabrw.png\" style=\"border-bottom: 1px solid #FFFFFF;\"></div>" +
                                "\n                                    </div>\n                                ");
                        __PageInspector_EndRenderTracing(new object[] { __w});
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 202109, 46, false});
                    }
                    else
                    {
                        // When the related tab is present, this tab uses the grey-bordered
                        // tabl/tabr images that the unselected "All assets" tab also uses.
                        __PageInspector_EndRenderTracing(new object[] { __w});
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 202155, 265, true});
                        this.WriteUTF8ResourceString(__w, 35265, 265, true);
                        __PageInspector_EndRenderTracing(new object[] { __w});
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 202420, 25, false});
                        __w.Write(LS.General.PathPrefix());
                        __PageInspector_EndRenderTracing(new object[] { __w});
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 202445, 237, true});
                        __w.Write("images/tabl.png\" style=\"border-bottom: 1px solid #cccccc;\" height=\"21\"" +
                                "\n                                                width=\"3\"></div>" +
                                "\n                                        <div style=\"float: left; height: 18px; background-image: url(");
                        __PageInspector_EndRenderTracing(new object[] { __w});
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 202682, 25, false});
                        __w.Write(LS.General.PathPrefix());
                        __PageInspector_EndRenderTracing(new object[] { __w});
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 202707, 2037, true});
                        this.WriteUTF8ResourceString(__w, 35530, 2037, true);
                        __PageInspector_EndRenderTracing(new object[] { __w});
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 204744, 25, false});
                        __w.Write(LS.General.PathPrefix());
                        __PageInspector_EndRenderTracing(new object[] { __w});
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 204769, 73, true});
                        __w.Write("images/status_online.png\" width=\"16\" height=\"16\" align=\"absbottom\">&nbsp;");
                        __PageInspector_EndRenderTracing(new object[] { __w});
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 204842, 35, false});
                        // Same translated label as the first-tab form; only the images and borders
                        // around it differ.
                        __w.Write(System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("User logged on assets")));
                        __PageInspector_EndRenderTracing(new object[] { __w});
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 204877, 173, true});
                        __w.Write("</a>\n                                        </div>" +
                                "\n                                        <div style=\"float: left;\">" +
                                "\n                                            <img src=\"");
                        __PageInspector_EndRenderTracing(new object[] { __w});
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 205050, 25, false});
                        __w.Write(LS.General.PathPrefix());
                        __PageInspector_EndRenderTracing(new object[] { __w});
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 205075, 142, true});
                        __w.Write("images/tabr.png\" style=\"border-bottom: 1px solid #cccccc;\"></div> " +
                                "\n                                    </div>\n                                ");
                        __PageInspector_EndRenderTracing(new object[] { __w});
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 205217, 39, false});
                    }
                }

                __PageInspector_EndRenderTracing(new object[] { __w});
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 205256, 237, true});
                // The "All assets" tab is always written inside the section, with class
                // "unselectedtab" and grey edge images.
                __w.Write("\n\n                            <div style=\"float: left; margin-bottom: 2px;\" id=\"allassets\" class=\"unselectedtab\">" +
                        "\n                                <div style=\"float: left; margin-left: 4px;\">" +
                        "\n                                    <img src=\"");
                __PageInspector_EndRenderTracing(new object[] { __w});
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 205493, 25, false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] { __w});
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 205518, 221, true});
                __w.Write("images/tabl.png\" style=\"border-bottom: 1px solid #cccccc;\" height=\"21\"" +
                        "\n                                        width=\"3\"></div>" +
                        "\n                                <div style=\"float: left; height: 18px; background-image: url(");
                __PageInspector_EndRenderTracing(new object[] { __w});
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 205739, 25, false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] { __w});
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 205764, 2497, true});
                this.WriteUTF8ResourceString(__w, 37567, 2497, true);
                __PageInspector_EndRenderTracing(new object[] { __w});
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 208261, 25, false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] { __w});
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 208286, 65, true});
                __w.Write("images/block.png\" width=\"16\" height=\"16\" align=\"absbottom\">&nbsp;");
                __PageInspector_EndRenderTracing(new object[] { __w});
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 208351, 25, false});
                // Translated, HTML-encoded label for the "All assets" tab.
                __w.Write(System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("All assets")));
                __PageInspector_EndRenderTracing(new object[] { __w});
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 208376, 149, true});
                __w.Write("</a>\n                                </div>\n                                <" +
                        "div style=\"float: left;\">\n                                    <img src=\"");
                __PageInspector_EndRenderTracing(new object[] { __w});
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 208525, 25, false});
                __w.Write(LS.General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] { __w});
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 208550, 374, true});
                // Copies more stored markup, ending inside a style attribute that the next branch
                // may extend.
                this.WriteUTF8ResourceString(__w, 40064, 374, true);
                __PageInspector_EndRenderTracing(new object[] { __w});
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 208924, 67, false});

                // Hides the logged-on panel when it is empty or when related assets exist. The
                // panel is visible only when userAssets has rows and clientRelations has none.
                if (userAssets.Rows.Count == 0 || clientRelations.Rows.Count > 0)
                { 
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 208991, 14, true});
                    __w.Write("display: none;");
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 209005, 5, false});
                } 

                __PageInspector_EndRenderTracing(new object[] { __w});
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 209010, 215, true});
                // Closes the style attribute opened above, then writes the filter input
                // "loggedonassetfilter" and the "selectloggedon" list that the loop fills.
                __w.Write("\">\n        <div style=\"height: 45px; margin-top: 35px; margin-left: 3px;\">\n" +
                        "            <input id=\"loggedonassetfilter\" type=\"text\" style=\"width: 430px\" />\n" +
                        "        </div>\n        <dl id=\"selectloggedon\">\n            ");
                __PageInspector_EndRenderTracing(new object[] { __w});
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 209225, 57, false});

                // Writes one <dd> per logged-on asset, in table order, so a merged "uc" asset
                // comes first.
                foreach (System.Data.DataRow r in userAssets.Rows)
                { 
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 209282, 21, true});
                    __w.Write("\n                <dd ");
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 209303, 72, false});

                    // Only users holding the ViewDevices permission get class "popup" and a rel
                    // attribute with the AssetID. The check runs once per row.
                    if (LS.User.Current().IsInRole(LS.Enums.Permission.ViewDevices)) 
                    { 
                        __PageInspector_EndRenderTracing(new object[] { __w});
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 209375, 19, true});
                        __w.Write("class=\"popup\" rel=\"");
                        __PageInspector_EndRenderTracing(new object[] { __w});
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 209394, 20, false});
                        __w.Write(r["AssetID"]);
                        __PageInspector_EndRenderTracing(new object[] { __w});
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 209414, 1, true});
                        __w.Write("\"");
                        __PageInspector_EndRenderTracing(new object[] { __w});
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 209415, 5, false});
                    } 

                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 209420, 11, true});
                    // Every row carries data-aid with its AssetID, whether or not the popup
                    // attributes were written.
                    __w.Write(" data-aid=\"");
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 209431, 20, false});
                    // AssetID is written as the value read from the row, without encoding.
                    __w.Write(r["AssetID"]);
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 209451, 12, true});
                    __w.Write("\"><img src=\"");
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 209463, 25, false});
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 209488, 7, true});
                    __w.Write("images/");
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 209495, 17, false});
                    // The icon file name is attribute-encoded into the src path after PathPrefix
                    // and "images/".
                    __w.Write(System.Web.HttpUtility.HtmlAttributeEncode(System.Convert.ToString(r["icon"])));
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 209512, 107, true});
                    __w.Write("\" alt=\"\" class=\"picbox\" width=\"10\" height=\"10\"/>&nbsp;\n " +
                            "                   <span style=\"margin-top: 15px;\">");
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 209619, 22, false});
                    // Asset name and domain are HTML-encoded. The domain appears in grey in
                    // parentheses after the name.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(r["AssetName"])));
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 209641, 53, true});
                    __w.Write("</span><span style=\"margin-top: 15px; color: grey;\">(");
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 209694, 19, false});
                    __w.Write(System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(r["Domain"])));
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 209713, 43, true});
                    __w.Write(")</span>\n              " +
                            "  </dd>\n            ");
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 209756, 7, false});
                }

                __PageInspector_EndRenderTracing(new object[] { __w});
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 209763, 87, true});
                // Closes the logged-on list, then opens the "alluserassets" panel, whose style
                // attribute may be extended next.
                __w.Write("\n        </dl>\n    </div>\n    <div id=\"alluserassets\" style=\"width: 440px;" +
                        " float: left;");
                __PageInspector_EndRenderTracing(new object[] { __w});
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 209850, 40, false});

                // Hides the related panel when there are no relations. Together with the earlier
                // check, exactly one of the two panels is visible: related assets whenever they
                // exist, otherwise logged-on assets.
                if (clientRelations.Rows.Count == 0 )
                { 
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 209890, 14, true});
                    __w.Write("display: none;");
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 209904, 6, false});
                } 

                __PageInspector_EndRenderTracing(new object[] { __w});
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 209910, 212, true});
                // Closes the style attribute and writes the filter input "userassetfilter" and the
                // "selectuserasset" list.
                __w.Write("\">\n        <div style=\"height: 45px; margin-top: 35px; margin-left: 3px;\">\n" +
                        "            <input id=\"userassetfilter\" type=\"text\" style=\"width: 430px\" />\n" +
                        "        </div>\n        <dl id=\"selectuserasset\">\n            ");
                __PageInspector_EndRenderTracing(new object[] { __w});
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 210122, 62, false});

                // Writes one <dd> per related asset, with the same popup and data-aid attributes
                // as the logged-on list. Each entry leads with the relation icon and ReverseName
                // before the asset icon, name and domain.
                foreach (System.Data.DataRow r in clientRelations.Rows)
                { 
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 210184, 21, true});
                    __w.Write("\n                <dd ");
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 210205, 72, false});

                    if (LS.User.Current().IsInRole(LS.Enums.Permission.ViewDevices)) 
                    { 
                        __PageInspector_EndRenderTracing(new object[] { __w});
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 210277, 19, true});
                        __w.Write("class=\"popup\" rel=\"");
                        __PageInspector_EndRenderTracing(new object[] { __w});
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 210296, 20, false});
                        __w.Write(r["AssetID"]);
                        __PageInspector_EndRenderTracing(new object[] { __w});
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 210316, 1, true});
                        __w.Write("\"");
                        __PageInspector_EndRenderTracing(new object[] { __w});
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 210317, 5, false});
                    } 

                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 210322, 11, true});
                    __w.Write(" data-aid=\"");
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 210333, 20, false});
                    __w.Write(r["AssetID"]);
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 210353, 54, true});
                    __w.Write("\">\n                    " +
                            "\n                    <img src=\"");
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 210407, 25, false});
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 210432, 7, true});
                    __w.Write("images/");
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 210439, 18, false});
                    // ricon is the relation type's icon and is attribute-encoded like the asset
                    // icon.
                    __w.Write(System.Web.HttpUtility.HtmlAttributeEncode(System.Convert.ToString(r["ricon"])));
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 210457, 92, true});
                    __w.Write("\" alt=\"\" width=\"10\" height=\"10\"/>&nbsp;\n" +
                            "                    <span style=\"margin-top:" +
                            " 15px;\">");
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 210549, 24, false});
                    // ReverseName names the relation type; it is HTML-encoded.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(r["ReverseName"])));
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 210573, 104, true});
                    __w.Write("</span>\n          " +
                            "          <span style=\"margin-left: 5px;\">&nbsp;</span>\n                 " +
                            "   <img src=\"");
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 210677, 25, false});
                    __w.Write(LS.General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 210702, 7, true});
                    __w.Write("images/");
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 210709, 17, false});
                    // The asset type icon follows the relation part, with the same encoding and
                    // class as in the logged-on list.
                    __w.Write(System.Web.HttpUtility.HtmlAttributeEncode(System.Convert.ToString(r["icon"])));
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 210726, 107, true});
                    __w.Write("\" alt=\"\" class=\"picbox\" width=\"10\" height=\"10\"/>&nbsp;\n " +
                            "                   <span style=\"margin-top: 15px;\">");
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 210833, 22, false});
                    __w.Write(System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(r["AssetName"])));
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 210855, 53, true});
                    __w.Write("</span><span style=\"margin-top: 15px; color: grey;\">(");
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 210908, 19, false});
                    __w.Write(System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(r["Domain"])));
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 210927, 43, true});
                    __w.Write(")</span>\n              " +
                            "  </dd>\n            ");
                    __PageInspector_EndRenderTracing(new object[] { __w});
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 210970, 7, false});
                }

                __PageInspector_EndRenderTracing(new object[] { __w});
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 210977, 26, true});
                // Closes the related list and its panel, ending the tabbed section.
                __w.Write("\n        </dl>\n    </" +
                        "div>\n");
                __PageInspector_EndRenderTracing(new object[] { __w});
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 211003, 7, false});
            }

            __PageInspector_EndRenderTracing(new object[] { __w});
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 211010, 62, true});
            // The "allpossibleassets" panel is written in every case, outside the section above.
            __w.Write("\n<div id=\"allpossibleassets\" style=\"width: 440px; float: left;");
            __PageInspector_EndRenderTracing(new object[] { __w});
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 211072, 67, false});

            // Uses the same test that decided whether the tabbed section was written, so this
            // panel is visible only when neither list has any rows.
            if (clientRelations.Rows.Count > 0 || userAssets.Rows.Count > 0)
            { 
                __PageInspector_EndRenderTracing(new object[] { __w});
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 211139, 14, true});
                __w.Write("display: none;");
                __PageInspector_EndRenderTracing(new object[] { __w});
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 211153, 6, false});
            } 

            __PageInspector_EndRenderTracing(new object[] { __w});
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 211159, 380, true});
            // Copies stored markup for this panel up to the previous-button image path.
            this.WriteUTF8ResourceString(__w, 40438, 380, true);
            __PageInspector_EndRenderTracing(new object[] { __w});
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 211539, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { __w});
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 211564, 82, true});
            __w.Write("css/images/back_enabled.png\" style=\"margin-left: -1px; margin-right: 5px;\"/>&nbsp;");
            __PageInspector_EndRenderTracing(new object[] { __w});
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 211646, 23, false});
            // The "Previous" label comes from LS.Tr.Do and is written as returned.
            __w.Write(LS.Tr.Do("Previous"));
            __PageInspector_EndRenderTracing(new object[] { __w});
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 211669, 176, true});
            // Writes the empty "assetfrmtotals" span and the opening tag of the "nextpa" link that
            // holds the "Next" label.
            __w.Write("</a>\n          " +
                    "  <span id=\"assetfrmtotals\" style=\"position: absolute; left: 150px; top: 0px;\">" +
                    "</span>\n            <a href=\"#\" id=\"nextpa\" style=\"float: right;\" class=\"nextbtn" +
                    "\">");
            __PageInspector_EndRenderTracing(new object[] { __w});
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 211845, 20, false});
            // The "Next" label comes from LS.Tr.Do and is written as returned.
            __w.Write(LS.Tr.Do("Next"));
            __PageInspector_EndRenderTracing(new object[] { __w});
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 211865, 61, true});
            __w.Write("&nbsp;<img alt=\"\" width=\"12\" align=\"middle\" height=\"12\" src=\"");
            __PageInspector_EndRenderTracing(new object[] { __w});
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 211926, 25, false});
            __w.Write(LS.General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { __w});
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 211951, 205, true});
            // Closes the panel, then writes an empty "selectagent" list and a hidden "agentid"
            // input with no value. Both come after the asset panels and are written whichever
            // branch ran.
            __w.Write("css/images/forward_enabled.png\" style=\"margin-left: -1px; margin-right: 5px;\"/" +
                    "></a>\n        </div>\n    </div>\n    <dl id=\"selectagent\">\n    </dl>\n</div>\n" +
                    "<input type=\"hidden\" id=\"agentid\" name=\"agentid\" />\n");
            __PageInspector_EndRenderTracing(new object[] { __w});
            // The last traced span opened here is not ended within this method.
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 212156, 7, false});
        }
    }
}

#pragma warning restore 1591
