<%@ Page Title="Scanning targets" Language="C#" MasterPageFile="~/Scanning/Scanning.master" AutoEventWireup="true" Inherits="Scanning_ScanningMethods_ScanningTargets" ResponseEncoding="utf-8" EnableViewState="false" EnableEventValidation="false" %>
<%@ Import Namespace="System.Data" %>
<asp:Content ID="Content1" ContentPlaceHolderID="HeadContent" runat="Server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="Server">
    <div class="configbartop">Scanning targets of <%: Scanserver %> (<%= selected %>)</div>
    <div id="targetfilter">
        <input type="hidden" name="server" value="<%: Scanserver %>" />
        <select name="enabled">
            <option value="-1">All</option>
            <option value="1" <%= enabled == 1 ? "selected='selected'" : "" %>>Enabled</option>
            <option value="0" <%= enabled == 0 ? "selected='selected'" : "" %>>Disabled</option>
        </select>
        Type <input type="text" name="type" value="<%= type %>" style="width: 30px" />
        Target <input type="text" name="target" value="<%: target %>" />
        Description <input type="text" name="description" value="<%: description %>" />
        <input type="hidden" name="amount" value="<%= amount %>" />
        <input type="submit" value="Filter" formmethod="get" formaction="ScanningTargets.aspx" />
    </div>
    <table id="targets" class="tableview">
        <thead><tr><th>Enabled</th><th>Type</th><th>Target</th><th>Description</th><th></th></tr></thead>
        <tbody>
        <% foreach (DataRow row in Targets.Rows) { %>
            <tr>
                <td><input title="Enabled" type="checkbox" disabled="disabled" <%= ConvertChecked(row["Enabled"].ToString()) %> /></td>
                <td><%= row["Type"] %></td>
                <td><%: row["Type"].ToString() == "1" ? row["Domainname"] : row["Type"].ToString() == "2" ? row["Workgroup"] : row["Type"].ToString() == "3" ? row["IpStart"] + " - " + row["IpEnd"] : row["Scantarget"] %></td>
                <td><%: row["Description"] %></td>
                <td><a href="<%= LS.General.PathPrefix() %>Scanning/ScanningMethods/ScanningServerActions.aspx?action=actEditScanTarget&amp;type=<%= row["Type"] %>&amp;Servername=<%: HttpUtility.UrlEncode(Scanserver) %>&amp;id=<%= row["ScheduleID"] %>" onclick="StandardDialog(this.href, 'Edit scanning target'); return false;">Edit</a></td>
            </tr>
        <% } %>
        </tbody>
    </table>
    <% if (page > 1) { %><a href="?server=<%: HttpUtility.UrlEncode(Scanserver) %>&amp;enabled=<%= enabled %>&amp;type=<%= type %>&amp;target=<%: HttpUtility.UrlEncode(target) %>&amp;description=<%: HttpUtility.UrlEncode(description) %>&amp;amount=<%= amount %>&amp;page=<%= page - 1 %>">Previous</a><% } %>
    <% if (page * amount < selected) { %><a href="?server=<%: HttpUtility.UrlEncode(Scanserver) %>&amp;enabled=<%= enabled %>&amp;type=<%= type %>&amp;target=<%: HttpUtility.UrlEncode(target) %>&amp;description=<%: HttpUtility.UrlEncode(description) %>&amp;amount=<%= amount %>&amp;page=<%= page + 1 %>">Next</a><% } %>
</asp:Content>
