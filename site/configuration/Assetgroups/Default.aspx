<%@ Page language="C#" MasterPageFile="../Config.master" AutoEventWireup="true" Inherits="configuration_Asset_Groups_Default" Title="" ResponseEncoding="utf-8" EnableViewState="false" EnableEventValidation="false" %>
<%@ Import Namespace="System.Data" %>

<asp:Content ID="Content1" contentplaceholderid="HeadContent" runat="server">
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" Runat="Server">
    <div class="configbartop">Asset groups</div>
    <table class="coreinfo" id="assetgroups">
        <thead><tr><th>Asset group</th><th>Asset type</th><th>Assets</th></tr></thead>
        <tbody>
        <% foreach (DataRow row in Assetstandardgroups.Rows) { %>
            <tr><td><%= HttpUtility.HtmlEncode(row["AssetGroup"]) %></td><td><%= HttpUtility.HtmlEncode(row["assettypename"]) %></td><td><%= HttpUtility.HtmlEncode(row["NumberOfAssets"]) %></td></tr>
        <% } %>
        </tbody>
    </table>
    <table class="coreinfo" id="groups">
        <thead><tr><th>Asset group</th></tr></thead>
        <tbody>
        <% foreach (DataRow row in Assetgroups.Rows) { %>
            <tr><td><%= HttpUtility.HtmlEncode(row["AssetGroup"]) %></td></tr>
        <% } %>
        </tbody>
    </table>
    <table class="coreinfo" id="assettypes">
        <thead><tr><th>Asset type</th></tr></thead>
        <tbody>
        <% foreach (DataRow row in Assettypes.Rows) { %>
            <tr><td><%= HttpUtility.HtmlEncode(row["AssetTypename"]) %></td></tr>
        <% } %>
        </tbody>
    </table>

    <div class="configbartop">Dynamic asset groups</div>
    <table class="coreinfo" id="dynamicgroups">
        <thead><tr><th></th><th>IP location</th><th>Asset type</th><th>Filter</th><th>Assets</th></tr></thead>
        <tbody>
        <% foreach (DataRow row in AssetgroupsDynamic.Rows) { %>
            <tr><td><input type="radio" name="dynGroupID" value="<%= HttpUtility.HtmlEncode(row["AssetGroupID"]) %>" /></td><td><%= HttpUtility.HtmlEncode(row["AssetGroup"]) %></td><td><%= HttpUtility.HtmlEncode(row["AssetTypename"]) %></td><td><%= HttpUtility.HtmlEncode(row["AssetGroupFilter"]) %></td><td><%= HttpUtility.HtmlEncode(row["NumberOfAssets"]) %></td></tr>
        <% } %>
        </tbody>
    </table>
    <input type="submit" class="btn" value="Show" />
</asp:Content>
