<%@ Page Language="C#" AutoEventWireup="true" Inherits="Widgets_Tickets" ResponseEncoding="utf-8" EnableViewState="false" EnableEventValidation="false" %>
<%@ Import Namespace="System.Data" %>
<script type="text/javascript">
    $(document).ready(function () {
        $('#WTitle<%= TabControlID %>').text("<%= HttpUtility.JavaScriptStringEncode(title) %> (<%= data.Rows.Count %>)");
    });
</script>
<form id="WidgetForm" runat="server" target="frmwidget">
<div class="dragbox-content">
    <div class="editpanel" style="display: none">
        <table border="0" cellspacing="2" cellpadding="2">
            <tr><td><%: LS.Tr.Do("Show") %>:</td><td><select name="type">
                <option value="1"<%= type == "1" ? " selected=\"selected\"" : "" %>><%: LS.Tr.Do("My tickets") %></option>
                <option value="2"<%= type == "2" ? " selected=\"selected\"" : "" %>><%: LS.Tr.Do("Unassigned tickets") %></option>
                <option value="3"<%= type == "3" ? " selected=\"selected\"" : "" %>><%: LS.Tr.Do("Open tickets") %></option>
            </select></td></tr>
            <tr><td>&nbsp;</td><td><asp:Button ID="save" runat="server" CssClass="widgetssavebutton"/></td></tr>
        </table>
    </div>
    <table class="widgettickets" width="100%" cellpadding="2" cellspacing="0">
        <% foreach (DataRow r in data.Rows) { %>
        <tr>
            <td><a href="<%= LS.General.PathPrefix() %>helpdesk/Ticket.aspx?tid=<%: r["ticketid"] %>">#<%: r["ticketid"] %> <%: r["subject"] %></a></td>
            <td style="color: <%: r["color"] %>;"><%: r["statename"] %></td>
            <td><%: r["priorityname"] %></td>
        </tr>
        <% } %>
    </table>
</div>
</form>
