<%@ Page Language="C#" AutoEventWireup="true" Inherits="Widgets_Site" ResponseEncoding="utf-8" EnableViewState="false" EnableEventValidation="false" %>
<script type="text/javascript">
    $(document).ready(function () {
        $('#WTitle<%= TabControlID %>').text("<%= HttpUtility.JavaScriptStringEncode(title) %>");
    });
</script>
<form id="WidgetForm" runat="server" target="frmwidget">
<div class="dragbox-content">
    <div class="editpanel" style="display: none">
        <table border="0" cellspacing="2" cellpadding="2">
            <tr><td><%: LS.Tr.Do("Title") %>:</td><td><input type="text" name="title" value="<%: title %>" style="width: 300px;"/></td></tr>
            <tr><td><%: LS.Tr.Do("URL") %>:</td><td><input type="text" name="url" value="<%: url %>" style="width: 300px;"/></td></tr>
            <tr><td><%: LS.Tr.Do("Height") %>:</td><td><input type="text" name="height" value="<%= height %>" class="number" style="width: 50px;"/>&nbsp;px</td></tr>
            <tr><td>&nbsp;</td><td><label><input type="checkbox" name="daily" value="1"<%= dailyURL ? " checked=\"checked\"" : "" %>/> <%: LS.Tr.Do("Another URL each day of the week") %></label></td></tr>
            <% for (int i = 0; i < URLs.Length; i++) { %>
            <tr><td><%: System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat.DayNames[i] %>:</td><td><input type="text" name="url<%= i %>" value="<%: URLs[i] %>" style="width: 300px;"/></td></tr>
            <% } %>
            <tr><td>&nbsp;</td><td><asp:Button ID="save" runat="server" CssClass="widgetssavebutton"/></td></tr>
        </table>
    </div>
    <iframe src="<%: dailyURL ? URLs[(int)DateTime.Now.DayOfWeek] : url %>" width="100%" height="<%= height %>" frameborder="0"></iframe>
</div>
</form>
