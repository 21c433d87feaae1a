<%@ Page Language="C#" AutoEventWireup="true" Inherits="DashBoard" Trace="False"
    Debug="False" EnableViewState="False" EnableEventValidation="False" %>

<%@ Import Namespace="LS" %>
<%@ Import Namespace="LS.Enums" %>
<%@ Import Namespace="System.Data" %>
<%
    Response.CacheControl = "no-cache";
    Response.AddHeader("Pragma", "no-cache");
    Response.Expires = -1;

    LS.User.Current().CheckRoleRedirect(Permission.ReadOnly);
%>
<div class="dragbox-content">
    <div class="editpanel" style="display: none">
        <form>
        </form>
        <form id="WidgetForm" runat="server" target="frmwidget">
        Page:
        <asp:DropDownList ID="SelectPage" runat="server" DataTextField="pagename" DataValueField="pageid" />
        <br />
        <br class="clear" />
        <asp:Button ID="save" runat="server" EnableViewState="False" CssClass="widgetssavebutton" />
        </form>
    </div>
    <table border="0" cellpadding="0" cellspacing="0" width="100%">
        <% int i = -1;
            string lastpriority = "0";
            string error = "";

              foreach (DataRow row in dsreports.Rows)
              {
                  if (lastpriority != row["priority"].ToString())
                  {
                      lastpriority = row["priority"].ToString();  
                         %>
        <tr>
            <td colspan="6">
                <table border="0" cellspacing="0" cellpadding="0" width="100%">
                    <%if (i != -1)
                      {%>
                    <tr>
                        <td>
                            <img src="<%=LS.General.PathPrefix() %>images/space.gif" width="5" height="14" />
                        </td>
                    </tr>
                    <%} %>
                    <tr>
                        <td bgcolor="#305898">
                            <table border="0" cellpadding="0" cellspacing="0" width="100%">
                                <tr valign="top">
                                    <td width="10" class="tablehead_l">
                                        &nbsp;
                                    </td>
                                    <td class="tabletitle">
                                        &nbsp;
                                        <% if (Convert.ToInt32(row["priority"]) == 1)
                                           {%>
                                        High priority<%
                                           }
                                           else if (Convert.ToInt32(row["priority"]) == 2)
                                           { %>Important
                                        <% }
                                           else if (Convert.ToInt32(row["priority"]) == 3)
                                           {%>Informational
                                        <% } %>
                                    </td>
                                    <td class="tablehead_r">
                                        &nbsp;
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
        <%                              
                  }%>
        <tr id="rep_<%=Server.HtmlEncode(row["HomepageQuery"].ToString())%>">
            <% int totalrep = 0;
               Boolean res = false;
               string fault = "";
               try
               {
                   totalrep = (int)row["Total"];
                   if (totalrep == -1)
                       throw new Exception("Error while opening report");
                   if (fault != "")
                       res = true;
               }
               catch
               {
                   res = true;
               }
               if (res != true)
               {
                   if ((bool)row["showcolor"])
                   {
                       if (totalrep == 0)
                       {%>
            <td width="10">
                <img src="<%=LS.General.PathPrefix() %>images/ok.png" width="10" height="10" hspace="4" align="absbottom" />
            </td>
            <td>
                <a class="disabled" href="report.aspx?det=<%=HttpUtility.UrlEncode(row["HomepageQuery"].ToString()) %>&amp;title=<%=HttpUtility.UrlEncode(row["HomepageTitle"].ToString()) %>">
                    <%=HttpUtility.HtmlEncode(row["HomepageTitle"]) %>
                </a><span class="lg">(0)</span>
            </td>
            <%}
                       else
                       {%>
            <td width="10">
                <img src="<%=LS.General.PathPrefix() %>images/nok.png" width="10" height="10" hspace="4"
                    align="absbottom" />
            </td>
            <td>
                <a href="report.aspx?det=<%=HttpUtility.UrlEncode(row["HomepageQuery"].ToString()) %>&amp;title=<%=HttpUtility.UrlEncode(row["HomepageTitle"].ToString()) %>"
                    class="errorr">
                    <%=HttpUtility.HtmlEncode(row["HomepageTitle"]) %></a> <span class="lg">(<%=totalrep%>)</span>
            </td>
            <%}
                   }
                   else
                   {%>
            <td width="10">
                <img src="<%=LS.General.PathPrefix() %>images/button.gif" width="10" height="10" align="absbottom"
                    hspace="4" />
            </td>
            <td>
                <% if (totalrep == 0)
                   {%>
                <a class="disabled" href="report.aspx?det=<%=HttpUtility.UrlEncode(row["HomepageQuery"].ToString()) %>&amp;title=<%=HttpUtility.UrlEncode(row["HomepageTitle"].ToString()) %>">
                    <%=HttpUtility.HtmlEncode(row["HomepageTitle"]) %>
                </a><span class="lg">(<%=totalrep%>)</span>
                <%}
                   else
                   {%>
                <a href="report.aspx?det=<%=HttpUtility.UrlEncode(row["HomepageQuery"].ToString()) %>&amp;title=<%=HttpUtility.UrlEncode(row["HomepageTitle"].ToString()) %>">
                    <%=HttpUtility.HtmlEncode(row["HomepageTitle"]) %></a> <span class="lg">(<%=totalrep%>)</span>
                <%} %>
            </td>
            <%}
               }
               else
               { %>
            <td width="10">
                <img src="<%=LS.General.PathPrefix() %>images/nok.png" width="10" height="10" align="absbottom"
                    hspace="4" />
            </td>
            <td>
                <a class="errorr disabled" href="report.aspx?det=<%=HttpUtility.UrlEncode(row["HomepageQuery"].ToString()) %>&amp;title=<%=HttpUtility.UrlEncode(row["HomepageTitle"].ToString()) %>">
                    ##ERROR: Cannot open report
                    <%=HttpUtility.HtmlEncode(row["Homepagetitle"]) %></a> <span class="lg"></span>
            </td>
            <%} %>
        </tr>
        <%} %>
    </table>
    <% if (LS.User.Current().IsInRole(Permission.AdminOnly))
       {%>
    <div style="float: right">
          <a href="<%=LS.General.PathPrefix() %>configuration/Dashboard/" class="sml">config</a></div>
    <%} %>
</div>
<style type="text/css">
    a.disabled
    {
        color: grey;
    }
    
    a.errorr
    {
        color: red;
    }
    a.errorr:hover
    {
        color: red;
    }
</style>
<script type="text/javascript">
    $('#WTitle<%=TabControlID %>', window.top.document).text(" Alert Report: <%=HttpUtility.HtmlEncode(SelectPage.SelectedItem.ToString()) %>");
    //update totals
    $.get("<%=LS.General.PathPrefix() %>Widgets/widgetactions.aspx?action=getreporttotal&page=<%=HttpUtility.HtmlEncode(State.Element("SelectPage").Value) %>", function (data) {

        var json = $.parseJSON(data);

        $(json.AddedRows).each(function() {
            //rep_
            var row = $("#drbox<%=TabControlID %> tr[id^=\"rep_\"] a:contains('"+$(this)[0].Reportname+"') ~ span");

            if ($(this)[0].Total == 0) //empty
            {   
                row.text("(0)");
            } 
            else if ($(this)[0].Total == -1) //error
            {  
                var href = row.parent().children("a").attr('href');    
                var title = row.parent().children("a").text();  
                row.parent().html("<img src=\"<%=LS.General.PathPrefix() %>images/nok.png\" width=10 height=10 hspace=4 align=absbottom /><a href='" + href + "'>"+title+"</a> <span class=\"lg\"></span>");
            }
            else //rows exist
            {
                row.html("(" + $(this)[0].Total + ")");
            }
        });
    });
</script>
