<%@ Page Language="C#" AutoEventWireup="true" Inherits="Controls_onereport" ResponseEncoding="utf-8" EnableViewState="false" EnableEventValidation="false" %>
<%@ Import Namespace="System.Data" %>
<script type="text/javascript">
    $(document).ready(function () {
        $('#WTitle<%= TabControlID %>').text("<%= HttpUtility.JavaScriptStringEncode(title) %> (<%= count %>)");
    });
</script>
<form id="WidgetForm" runat="server" target="frmwidget">
<div class="dragbox-content">
    <div class="editpanel" style="display: none">
        <table border="0" cellspacing="2" cellpadding="2">
            <tr><td><%: LS.Tr.Do("Report") %>:</td><td><asp:DropDownList ID="report" runat="server"/></td></tr>
            <tr><td><%: LS.Tr.Do("Height") %>:</td><td><asp:TextBox ID="txtheight" runat="server" CssClass="number" Width="50px"/>&nbsp;px</td></tr>
            <tr><td><%: LS.Tr.Do("Limit results") %>:</td><td><asp:TextBox ID="txtTop" runat="server" CssClass="number" Width="50px"/></td></tr>
            <tr><td>&nbsp;</td><td><asp:Button ID="save" runat="server" CssClass="widgetssavebutton"/></td></tr>
        </table>
    </div>
    <% if (errormessage != "") { %>
    <p style="color: red;"><%: errormessage %></p>
    <% } else if (result != null) { %>
    <div style="height: <%: height %>px; overflow: auto;">
    <table class="onereport" width="100%" cellpadding="2" cellspacing="0">
        <tr><% foreach (DataColumn c in result.Columns) { %><th align="left"><%: c.ColumnName %></th><% } %></tr>
        <% foreach (DataRow r in result.Rows) { %>
        <tr><% foreach (DataColumn c in result.Columns) { %><td><% if (hasassetid && c.ColumnName == "AssetID") { %><a href="<%= LS.General.PathPrefix() %>asset.aspx?AssetID=<%: r[c] %>"><%: r[c] %></a><% } else { %><%: r[c] %><% } %></td><% } %></tr>
        <% } %>
    </table>
    </div>
    <% } %>
</div>
</form>
