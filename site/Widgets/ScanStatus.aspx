<%@ Page Language="C#" AutoEventWireup="true" Inherits="Widgets_scanstatus" ResponseEncoding="utf-8" EnableViewState="false" EnableEventValidation="false" %>
<%@ Import Namespace="System.Data" %>
<div class="dragbox-content">
    <% if (Serverdown) { %>
    <p style="color: red;"><%: LS.Tr.Do("The scanning service can not be reached.") %></p>
    <% } else { %>
    <table width="100%" cellpadding="2" cellspacing="0">
        <tr><td><%: LS.Tr.Do("Disk size") %>:</td><td class="disksize"><%= Totalsize / 1048576 %> MB</td></tr>
        <tr><td><%: LS.Tr.Do("Used") %>:</td><td class="diskused"><%= Used / 1048576 %> MB</td></tr>
        <tr><td><%: LS.Tr.Do("Free") %>:</td><td class="diskfree"><%= Free / 1048576 %> MB</td></tr>
        <tr><td colspan="2"><div class="diskbar" style="border: 1px solid #cccccc;"><div class="<%= Barcolor %>" style="width: <%= Barsize %>%; height: 10px; background-color: <%= Barcolor == "diskred" ? "#cc0000" : "#3366cc" %>;"></div></div></td></tr>
    </table>
    <% if (ShowSizeWarning) { %><p style="color: red;"><%: LS.Tr.Do("Less than 10% of the disk is free.") %></p><% } %>
    <% } %>
    <% if (AssetRecommedation) { %><p><%: LS.Tr.Do("Your database holds more than 1000 assets: SQL Server is recommended.") %></p><% } %>
    <p><b><%: LS.Tr.Do("Scan queue") %> (<%= DsScanqueue.Rows.Count %>)</b></p>
    <table class="scanqueue" width="100%" cellpadding="2" cellspacing="0">
        <% foreach (DataRow r in DsScanqueue.Rows) { %>
        <tr><td><%: r["Target"] %></td><td><%: r["Scanserver"] %></td><td><%: r["Queued"] %></td></tr>
        <% } %>
    </table>
</div>
