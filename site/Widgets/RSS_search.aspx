<%@ Page Language="C#" AutoEventWireup="true" Inherits="Widgets_RSS_search" ResponseEncoding="utf-8" EnableViewState="false" EnableEventValidation="false" %><% if (!IsPostBack) { %>
<form id="rsssearch" runat="server">
<table border="0" cellspacing="2" cellpadding="2">
    <% for (int i = 0; i < Feeds.Count; i++) { %>
    <tr><td><label><input type="radio" name="selectedrss" value="<%: Feeds[i] %>"<%= i == 0 ? " checked=\"checked\"" : "" %>/> <%: Feeds[i] %></label></td></tr>
    <% } %>
    <% if (Feeds.Count == 0) { %>
    <tr><td><%: LS.Tr.Do("No feeds found") %><input type="hidden" name="selectedrss" value=""/></td></tr>
    <% } %>
</table>
</form>
<% } %>