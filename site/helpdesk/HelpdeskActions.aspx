<%@ Page Language="C#" Inherits="helpdesk_HelpdeskActions" EnableViewState="False" Debug="true" %>
<%@ Import Namespace="LS.Models" %>
<%@ Import Namespace="LS.Enums" %>
<%@ Import Namespace="LS" %>
<%@ Import Namespace="System.Linq" %>
<%@ Import Namespace="LS.Controllers" %>

<form id="changefooterfrm" class="frmConfigPopup" runat="server" method="post" enctype="multipart/form-data">
    <%
        string footer = LS.DB.ExecuteScalar("SELECT footer FROM htblagents WHERE agentid = @p1", LS.DB.NewDBParameter("@p1", User.Current().AgentID)).ToString();
        string newfooter = "";
        string uid = "";
        int i = 0;
        int location;
        while ((location = footer.Substring(i, footer.Length - i).IndexOf("src=\"cid:")) > -1)
        {
            location = location + i;
            int end = footer.Substring(location + 9).IndexOf('\"') + location + 9;
            int end2 = footer.Substring(location + 9).IndexOf('>') + location + 9;
            int alttag = footer.Substring(0, end2).LastIndexOf("alt=\"");
            string filename = alttag == -1 ? "" : footer.Substring(alttag + 5, footer.Substring(alttag + 5).IndexOf('\"'));
            if (filename == ""){
                filename = footer.Substring(location + 9, end - location - 9);
            }
            uid = "";
            try
            {
                uid = LS.DB.ExecuteDataset("select uid from htblfiles inner join htblfooterattachements on htblfooterattachements.fileid = htblfiles.fileid where htblfooterattachements.contentid = @p1 AND htblfooterattachements.userid = @p2", LS.DB.NewDBParameter("@p1", footer.Substring(location + 9, end - location - 9)), LS.DB.NewDBParameter("@p2", User.Current().UserID)).Rows[0][0].ToString();
            }
            catch {
                // Possibly no uid found
            }
            newfooter = newfooter + footer.Substring(i, location + 5 - i) + LS.General.PathPrefix() + "helpdesk/HelpdeskActions.aspx?action=getfooterattachement&fileuid=" + uid + "\"";
            i = end + 1;
        }
        newfooter = newfooter + footer.Substring(i, footer.Length - i);
    %>
    <textarea id="footertext" name="footertext" cols="110" rows="10"><%=HttpUtility.HtmlEncode(newfooter) %></textarea>
</form>

<form id="frmAddSubscription" class="frmConfigPopup" runat="server">

</form>

<form id="selecttemplatefrm" runat="server">
<div>
    <%
        Dictionary<int, TemplateCategory> cats = LS.Controllers.TemplateCategoryController.GetClonedCachedTemplateCategories()
                .OrderBy(key => key.Value.Name)
                .ToDictionary(key => key.Key, key => key.Value);

        Dictionary<int, Template> temps = new Dictionary<int, Template>(LS.Controllers.TemplateController.GetCachedTemplates()).OrderBy(key => key.Value.GetNameTranslation()).ToDictionary(key => key.Key, key => key.Value);
        %>
    <table style="width: 98%; border-bottom: 1px solid #ccc;">
        <tr>
            <td valign="top">
                <label for="templatecategoryselect">
                    <%= Tr.Do("Category") %>:</label>
            </td>
            <td valign="top">
                <select id="templatecategoryselect">
                    <% 
                        string templatescategory = Session["hdtemplatescategory"]==null ? "0" : Session["hdtemplatescategory"].ToString();
                        foreach (var cat in cats)
                        {%>
                    <option data-content="<div><img alt='' src='<%=LS.General.PathPrefix() %>images/card-export.png' align='absbottom'/>&nbsp;<%=HttpUtility.HtmlEncode(HttpUtility.HtmlEncode(cat.Value.Name)) %></div>"
                        value="<%=cat.Value.TemplateCatergoryID %>" <% if(cat.Value.TemplateCatergoryID.ToString() == templatescategory) {%>selected="selected"<%} %>>
                        <%= HttpUtility.HtmlEncode(cat.Value.Name) %>
                    </option>
                    <% } %>
                </select>
            </td>
        </tr>
        <tr>
            <td valign="top">
                <label for="templatefilter">
                    <%= Tr.Do("Search") %>:</label>
            </td>
            <td valign="top">
                <input type="text" id="templatefilter" style="width: 500px;" onfocus="$(this).data('placeholder', $(this).attr('placeholder')).attr('placeholder','')" onblur="$(this).attr('placeholder', $(this).data('placeholder'))" placeholder="<%= HttpUtility.HtmlEncode(Tr.Do("Type to filter templates...")) %>" />
            </td>
        </tr>
    </table>
</div>

<ul id="selecttemplatelist">
    <%foreach (var template in temps.OrderBy(x => x.Value.NameTranslations.ContainsKey(User.Current().Lang) ? x.Value.NameTranslations[User.Current().Lang] : x.Value.Name))
       {%>
    <li style="display: none;" data-templateid="<%=template.Value.TemplateID %>" class="selectatemplate<%=template.Value.Category.TemplateCatergoryID %>">
        <span style="width: 175px; text-overflow: ellipsis; overflow: hidden;"><%= HttpUtility.HtmlEncode(template.Value.GetNameTranslation(User.Current().Lang)) %></span>
        <% if ((User.Current().IsAgent() && User.Current().IsInRole(Permission.HelpdeskConfigurationTemplates)) || User.Current().IsInRole(Permission.AdminTemplates))
           {%>
            <a style="float: right;" class="deletetemplate" data-id="<%=template.Value.TemplateID %>" href="#">
                <img width="16" height="16" src="<%=LS.General.PathPrefix() %>images/delete16.png">
            </a>
            <a style="float: right; margin-right: 5px;" class="altertextlanguages" data-id="<%=template.Value.TemplateID %>" data-type="template" href="#">
                <img width="16" height="16" src="<%=LS.General.PathPrefix() %>images/translate.png" alt="lang">
            </a>
            <a style="float: right; margin-right: 5px;" class="edittemplate" data-id="<%=template.Value.TemplateID %>">
                <img alt="" width="16" height="16" align="absbottom" src="<%=LS.General.PathPrefix() %>images/edit.png" />
            </a>
        <%} %>
    </li>
    <%} %>
</ul>
<%if ((User.Current().IsAgent() && User.Current().IsInRole(Permission.HelpdeskConfigurationTemplates)) || User.Current().IsInRole(Permission.AdminTemplates))
  {%>
    <div style="margin-left: 20px; margin-top: 10px; float: left;">
        <a href="#" class="btn" id="newticktemplate">
            <img src="<%=LS.General.PathPrefix() %>images/plus.png" width="10" height="10" style="padding-top: 2px" />&nbsp;<%=HttpUtility.HtmlEncode(Tr.Do("Add new")) %></a>
    </div>
<%} %>
<input type="hidden" name="templateid" id="templateid" value="" />
<input type="hidden" value="<%=HttpUtility.HtmlEncode(Request["clientid"] ?? "") %>" name="clientid"/>
</form>
