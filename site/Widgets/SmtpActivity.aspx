<%@ Page Language="C#" AutoEventWireup="true" Inherits="Widgets_SmtpActivity" ResponseEncoding="utf-8" EnableViewState="false" EnableEventValidation="false" %>
<script type="text/javascript">
    $(document).ready(function () {
        $('#WTitle<%= TabControlID %>').text("<%= LS.Tr.Do("SMTP activity", true) %>");
    });
</script>
<form id="WidgetForm" runat="server" target="frmwidget">
<div class="dragbox-content">
    <table border="0" cellspacing="2" cellpadding="2">
        <tr><td><%: LS.Tr.Do("Source") %>:</td><td><asp:DropDownList ID="SourceType" runat="server">
                <asp:ListItem Value="'Site'">Site</asp:ListItem>
                <asp:ListItem Value="'Client'">Client</asp:ListItem>
                <asp:ListItem Value="'Group'">Group</asp:ListItem>
                <asp:ListItem Value="'OU'">OU</asp:ListItem>
                <asp:ListItem Value="'CSV File'">CSV File</asp:ListItem>
                <asp:ListItem Value="'Asset'">Asset</asp:ListItem>
            </asp:DropDownList></td></tr>
        <tr><td><asp:Label ID="lblSource" runat="server"/>:</td><td>
            <asp:Panel ID="siteSelect" runat="server"><input type="text" name="siteSelect" style="width: 200px;"/></asp:Panel>
            <asp:Panel ID="clientSelect" runat="server"><input type="text" name="clientSelect" style="width: 200px;"/></asp:Panel>
            <asp:Panel ID="groupSelect" runat="server"><input type="text" name="groupSelect" style="width: 200px;"/></asp:Panel>
            <asp:Panel ID="ouSelect" runat="server"><input type="text" name="ouSelect" style="width: 200px;"/></asp:Panel>
            <asp:Panel ID="csvFileinput" runat="server"><input type="file" name="csvFileinput"/></asp:Panel>
            <asp:Panel ID="assetSelect" runat="server"><input type="text" name="assetSelect" style="width: 200px;"/></asp:Panel>
        </td></tr>
        <tr><td><%: LS.Tr.Do("Asset table") %>:</td><td><asp:Label ID="AssetsLink" runat="server"/></td></tr>
    </table>
</div>
</form>
