<%@ Page Language="C#" Inherits="configuration_Api_ApiActions" ResponseEncoding="utf-8" EnableViewState="false" EnableEventValidation="false" EnableSessionState="ReadOnly" %>
<%
    Response.CacheControl = "no-cache";
    Response.AddHeader("Pragma", "no-cache");
    Response.Expires = -1;

    if (Request["action"] == "addapikey")
    {
%>
<form id="Form3" runat="server" class="frmConfigPopup">
    <label style="width:80px;">Description: </label>
    <input type="text" id="description" name="description" class="required" style="width:240px;" />
    <br class="clear" />
</form>
<%  }
    else if (Request["action"] == "editapikey")
    {%>
<form id="Form4" runat="server" class="frmConfigPopup">
    <input type="hidden" name="keyid" value="<%=HttpUtility.HtmlEncode(Request["keyid"])%>" />
    <label style="width:80px;">Description: </label>
    <input type="text" id="description" name="description" class="required" style="width:240px;" value="<%=HttpUtility.HtmlEncode(Request["description"])%>" />
    <br class="clear" />
</form>
<%}%>
