<%@ Page Language="C#" Inherits="Configuration_UserPages_UserpagesActions" ResponseEncoding="utf-8" EnableViewState="false" EnableEventValidation="false" EnableSessionState="ReadOnly" %>
<%@ Import Namespace="System.Data" %>
<%@ Import Namespace="System.IO" %>
<%
    Response.CacheControl = "no-cache";
    Response.AddHeader("Pragma", "no-cache");
    Response.Expires = -1;

    if(!IsPostBack && Request["action"] == "adduseraction")
    {
%>
<form id="Form1" runat="server" class="frmConfigPopup">
    
    <label style="width:80px;">Description: </label>
    <asp:TextBox id="Description" runat="server" cssclass="required" Style="width:240px;"></asp:TextBox>
    <br class="clear" />
    <label style="width:80px;">Action: </label>
    <asp:TextBox id="aAction" runat="server" cssclass="required" Style="width:240px;"></asp:TextBox>
    <br class="clear" />

    <label style="width:80px;">Icon: </label>
    
    <select title="Icon" name="Icon" style="width:240px;">
    <%
    DirectoryInfo dir=new DirectoryInfo(Server.MapPath("~/actions"));
    FileInfo[] files=dir.GetFiles();
    foreach(FileInfo file in files){
        if (file.Name != "Thumbs.db"){%>

        <option value="<%=HttpUtility.HtmlEncode(file.Name)%>" <%if(file.Name == "action.gif"){%> selected="selected" <%}%> ><%=HttpUtility.HtmlEncode(file.Name)%></option>
    <%}
    }%>
	                                
	                               
    </select>

    <br class="clear" />
    <label style="width:80px;">Sort order: </label>
    <asp:TextBox id="Sortorder" runat="server" cssclass="required digits" text="1000" Style="width:60px;"></asp:TextBox>
    <br class="clear" />
        <asp:CheckBox id="Enabled" runat="server" text="Enabled" checked="true" />
        <br class="clear"/>
        <asp:CheckBox id="Confirmation" runat="server" text="Ask for confirmation"/>
        <br class="clear"/>
        <asp:CheckBox id="Advanced" runat="server" text="Advanced action" />
        <br class="clear"/>
    <%=GetLangString(3985)%>
</form>
<%}
    else if (!IsPostBack && Request["action"] == "actallowedadminadd"){%>
<form id="Form2" runat="server" class="frmConfigPopup">
    
    <label  style="width:140px;">Domain or Computer: </label>
    <asp:TextBox id="Domain" runat="server" cssclass="required" Style="width:240px;"></asp:TextBox>
    <br class="clear" />
    <label  style="width:140px;">Administrator account: </label>
    <asp:TextBox id="AdminName" runat="server" cssclass="required" Style="width:240px;"></asp:TextBox>
    <br class="clear" />




</form>
   

<%}%>
