<%@ Page Language="C#" CodeFile="helpdeskemailactions.aspx.cs" Inherits="configuration_HelpdeskEmail_HelpdeskEmailActions" %>
<form id="addemailaccountfrm" runat="server" class="frmConfigPopup" style="width:500px; min-height: 450px;">
    <asp:TextBox ID="displayname" runat="server" CssClass="required" style="width:260px" />
    <asp:TextBox ID="address" runat="server" CssClass="required email" style="width:260px" />
    <asp:TextBox ID="mailserver" runat="server" style="width:260px" class="required" />
    <asp:TextBox ID="serverport" runat="server" CssClass="digits required" Width="60px" Text="143" />
    <asp:CheckBox ID="authentication" runat="server" Text="Server requires authentication" Checked="false" />
    <asp:TextBox ID="username" runat="server" CssClass="required" disabled="disabled" />
    <asp:TextBox TextMode="Password" ID="password" runat="server" CssClass="required" autocomplete="off" disabled="disabled" />
    <asp:TextBox ID="inboxfolders" runat="server" name="inboxfolders" style="width:260px" class="required" Text="Inbox" />
    <asp:TextBox ID="archivefolder" runat="server" name="archivefolder" style="width:260px" class="required" Text="Helpdesk_archive" />
    <asp:TextBox ID="ignoredfolder" runat="server" name="ignoredfolder" style="width:260px" class="required" Text="Helpdesk_ignore" />
    <asp:TextBox ID="SMTPserver" runat="server" style="width:260px" class="required" />
    <asp:TextBox ID="SMTPport" runat="server" CssClass="digits required" Width="60px" Text="25" />
    <asp:CheckBox ID="authentication2" runat="server" Text="Server requires authentication" Checked="false" />
    <asp:TextBox ID="username2" runat="server" CssClass="required" disabled="disabled" />
    <asp:TextBox TextMode="Password" ID="password2" runat="server" CssClass="required" autocomplete="off" disabled="disabled" />
</form>
