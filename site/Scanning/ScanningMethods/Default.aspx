<%@ Page Title="Scanning servers" Language="C#" MasterPageFile="~/Scanning/Scanning.master" AutoEventWireup="true" Inherits="Scanning_ScanningMethods_ScanServer" ResponseEncoding="utf-8" EnableViewState="false" EnableEventValidation="false" %>
<%@ Import Namespace="System.Data" %>
<asp:Content ID="Content1" ContentPlaceHolderID="HeadContent" runat="Server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="Server">
    <div class="configmenu">
        <% foreach (DataRow row in Servers.Rows) { %>
        <a class="<%= row["Servername"].ToString() == Scanserver ? "configmenuitemact" : "configmenuitem" %>" href="?server=<%: HttpUtility.UrlEncode(row["Servername"].ToString()) %>"><%: row["Servername"] %></a>
        <% } %>
    </div>
    <% if (ServerDetails.Rows.Count > 0) { DataRow server = ServerDetails.Rows[0]; %>
    <div class="configbartop">Scanning server <%: Scanserver %></div>
    <table id="serverdetails">
        <% foreach (DataColumn column in ServerDetails.Columns) { %>
        <tr><td><%: column.ColumnName %></td><td><%: server[column] %></td></tr>
        <% } %>
        <tr><td>Licensed assets</td><td><%= licensedAssets %></td></tr>
    </table>
    <a href="<%= LS.General.PathPrefix() %>configuration/ServerOptions/Default.aspx?server=<%: HttpUtility.UrlEncode(Scanserver) %>">Server options</a>
    | <a href="<%= LS.General.PathPrefix() %>Scanning/ScanningMethods/ScanningTargets.aspx?server=<%: HttpUtility.UrlEncode(Scanserver) %>">Scanning targets</a>
    | <a href="<%= LS.General.PathPrefix() %>Scanning/ScanningMethods/ScanningServerActions.aspx?action=actaddscanningtarget&amp;Servername=<%: HttpUtility.UrlEncode(Scanserver) %>">Add scanning target</a>

    <div class="configbar">Report targets</div>
    <table id="reportscan" class="tableview">
        <% foreach (DataRow row in ReportScan.Rows) { %>
        <tr><td><%: row["Reporttitle"] is DBNull ? row["Report"] : row["Reporttitle"] %></td></tr>
        <% } %>
    </table>
    <div class="configbar">OU filters</div>
    <table id="oufilter" class="tableview">
        <% foreach (DataRow row in OUfilter.Rows) { %><tr><td><%: row["OU"] %></td></tr><% } %>
    </table>
    <div class="configbar">Site filters</div>
    <table id="sitefilter" class="tableview">
        <% foreach (DataRow row in Sitefilter.Rows) { %><tr><td><%: row["Sitename"] %></td></tr><% } %>
    </table>
    <div class="configbar">Preferred domain controllers</div>
    <a href="<%= LS.General.PathPrefix() %>Scanning/ScanningMethods/ScanningServerActions.aspx?action=AddPreferredDomainController&amp;Servername=<%: HttpUtility.UrlEncode(Scanserver) %>">Add</a>
    <table id="domaincontrollers" class="tableview">
        <% foreach (DataRow row in DomainControllers.Rows) { %>
        <tr><td><%: row["DomainControllerDns"] %></td><td><%: row["DomainNetbios"] %></td>
            <td><a href="<%= LS.General.PathPrefix() %>Scanning/ScanningMethods/ScanningServerActions.aspx?action=EditPreferredDomainController&amp;Servername=<%: HttpUtility.UrlEncode(Scanserver) %>&amp;id=<%: HttpUtility.UrlEncode(row["DomainControllerDns"].ToString()) %>">Edit</a></td></tr>
        <% } %>
    </table>

    <div class="configbar">Exclusions</div>
    <a href="<%= LS.General.PathPrefix() %>Scanning/ScanningMethods/ScanningServerActions.aspx?action=frmaddexclusion">Add exclusion</a>
    | <a href="<%= LS.General.PathPrefix() %>Scanning/ScanningMethods/ScanningServerActions.aspx?action=acteditexclusion">Edit exclusions</a>
    <table id="exclusions" class="tableview">
        <thead><tr><th>Kind</th><th>Excluded</th><th>Comment</th></tr></thead>
        <tbody>
        <% foreach (DataRow row in IpExclude.Rows) { %><tr><td>IP address</td><td><%: row["Ipaddress"] %></td><td><%: row["Comment"] %></td></tr><% } %>
        <% foreach (DataRow row in Donotscan.Rows) { %><tr><td>Asset</td><td><%: row["AssetName"] %></td><td><%: row["Comment"] %></td></tr><% } %>
        <% foreach (DataRow row in ExcludeDomain.Rows) { %><tr><td>Domain</td><td><%: row["DomainName"] %></td><td><%: row["Comment"] %></td></tr><% } %>
        <% foreach (DataRow row in ExcludeType.Rows) { %><tr><td>Asset type</td><td><%: row["AssetTypename"] %></td><td><%: row["Comment"] %></td></tr><% } %>
        <% foreach (DataRow row in EventIgnore.Rows) { %><tr><td>Event</td><td><%: row["sourcename"] %> <%: row["Eventcode"] %></td><td><%: row["Comment"] %></td></tr><% } %>
        </tbody>
    </table>
    <% } %>
</asp:Content>
