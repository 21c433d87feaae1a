/*
 * Runs four queries through LS.General.GetDataTable on every load and stores the results in
 * protected DataTable fields, which the page's markup can read. Each query is independent, so
 * their order does not matter. When the posted form carries a dynGroupID key, a stored sorting
 * string is also removed from the session.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;

public partial class configuration_Asset_Groups_Default : System.Web.UI.Page
{
    /// <summary>
    /// The left join adds no columns, but a group with several filter rows appears once per row, so
    /// names can repeat here.
    /// </summary>
    protected DataTable Assetgroups;
    protected DataTable Assetstandardgroups;
    protected DataTable Assettypes;
    protected DataTable AssetgroupsDynamic;
    protected string servername;

    protected void Page_Load(object sender, EventArgs e)
    {
        // ScriptTimeout is in seconds, so the request can run far past the ASP.NET default before
        // it is aborted.
        Server.ScriptTimeout = 30000000;

        this.Title = "";
        String strSQLQuery;

        strSQLQuery =
            "SELECT A.ipAssetGroupID AS AssetGroupID, A.ipAssetGroup AS AssetGroup " +
            "FROM tblIPAssetGroups A LEFT OUTER JOIN " +
            "tblIPAssetGroupFilters B ON A.ipAssetGroupID = B.ipAssetGroupID" +
            " ORDER BY ipAssetGroup";
        Assetgroups = LS.General.GetDataTable(strSQLQuery);

        // The join counts all assets for groups with no type filter (B.assettype null) and, for
        // filtered groups, counts only assets whose type matches the filter. Groups with no filter
        // rows get a null type name and a count of 0.
        strSQLQuery = "SELECT DISTINCT A.ipAssetGroupID AS AssetGroupID, A.ipAssetGroup AS AssetGroup, " +
            "C.assettypename, COUNT(DISTINCT tblAssets.assetid) AS NumberOfAssets FROM " +
            "tblIPAssetGroups A LEFT OUTER JOIN " +
            "tblIPAssetGroupFilters B ON A.ipAssetGroupID = B.ipAssetGroupID LEFT OUTER JOIN " +
            "tblAssetTypes C ON B.assettype = C.assettype LEFT OUTER JOIN " +
            "tblAssets ON B.ipAssetGroupID = tblAssets.ipAssetGroupID AND " +
            "((B.assettype IS NULL) OR (tblAssets.assettype = B.assettype)) " +
            "GROUP BY A.ipAssetGroupID, A.ipAssetGroup, C.assettypename " +
            "ORDER BY AssetGroup, assettypename";
        Assetstandardgroups = LS.General.GetDataTable(strSQLQuery);

        strSQLQuery = "SELECT assettypename AS AssetTypename FROM tblAssetTypes";
        Assettypes = LS.General.GetDataTable(strSQLQuery);

        // The inner joins keep only filter rows linked to a dynamic location and having at least
        // one asset. The type name is null when the filter's type has no match in tblAssetTypes.
        strSQLQuery = "SELECT B.assettype AS AssetTypeID, C.assettypename AS AssetTypename, tblDynamicIPLocations.Name AS AssetGroup, COUNT(DISTINCT A.assetid) AS NumberOfAssets, " +
            "B.assettypefilter AS FilterType, B.ipAssetGroupDynamicID AS AssetGroupID, B.Descr AS AssetGroupFilter FROM tblAssets A INNER JOIN " +
            "tblIPAssetGroupFilters B ON A.ipAssetGroupID = B.ipAssetGroupID INNER JOIN tblDynamicIPLocations ON B.ipAssetGroupDynamicID = tblDynamicIPLocations.ID LEFT OUTER JOIN " +
            "tblAssetTypes C ON B.assettype = C.assettype GROUP BY B.assettype, C.assettypename, B.Descr, B.assettypefilter, tblDynamicIPLocations.Name, B.ipAssetGroupDynamicID ORDER BY C.assettypename, B.Descr";
        AssetgroupsDynamic = LS.General.GetDataTable(strSQLQuery);

        // On a plain GET, Request.Form is empty, so the session entry is kept.
        if (Request.Form.AllKeys.Contains("dynGroupID"))
            Session.Remove("IPRangSortingString");
    }
}
