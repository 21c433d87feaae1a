<%@ Page Language="C#" AutoEventWireup="true" Inherits="Widgets_ActiveAgents" ResponseEncoding="utf-8" EnableViewState="false" EnableEventValidation="false" %>
<%@ Import Namespace="System.Data" %>

<div class="dragbox-content">
    <script type="text/javascript">
        $(document).ready(function() {

            if ($('#agentsTbl<%=TabControlID %>').children().length == 0) {
                $("#agentsearch<%=TabControlID %>").parent().hide();
                $('#agentsTbl<%=TabControlID %>').append('<tr><td><%=LS.Tr.Do("No other agents in your team(s) active", true) %>.<\/td><\/tr>');
            }

            $("#agentsearch<%=TabControlID %>").on("keyup", function() {
                    var search = $('#agentsearch<%=TabControlID %>').val();
                    if (search == '') $("#agentsTbl<%=TabControlID %> tbody tr").show();
                    else {
                        $("#agentsTbl<%=TabControlID %> tbody tr").hide();
                        $("#agentsTbl<%=TabControlID %> tbody tr td:nth-child(2):Contains('" + search + "')").parent().show();
                        $("#agentsTbl<%=TabControlID %> tbody tr td:nth-child(3):Contains('" + search + "')").parent().show();
                    }
            });

            $('#WTitle<%=TabControlID %>', window.top.document).text('<%=LS.Tr.Do("Active agents", true) %>');
        });
        
    </script>
    <div style="margin:5px;">
        <span style="margin-right: 5px;"><%=LS.Tr.Do("Search") %> </span><input id="agentsearch<%=TabControlID %>" type="text" style="width: 202px;"/>
    </div>
    <div class="lijntje"></div>
    <table id="agentsTbl<%=TabControlID %>" style="width: 100%; margin-top:5px;">
        <% foreach (DataRow dr in ActiveAgents.Rows){ %>
            <tr>
                <td><img src="<%=LS.General.PathPrefix() %>Thumbnail.aspx?user=<%=System.Web.HttpUtility.UrlEncode(dr["username"].ToString()) %>&amp;domain=<%=System.Web.HttpUtility.UrlEncode(dr["userdomain"].ToString()) %>&amp;size=20&amp;file=<%=System.Web.HttpUtility.UrlEncode(dr["img"].ToString()) %>&amp;v=<%=System.Web.HttpUtility.UrlEncode(Convert.ToString(LS.WS.HelpdeskActions.GetUserImageVersion("", dr["userdomain"].ToString(), dr["username"].ToString())))%>" alt="" width="20" height="20" hspace="6" style="margin: 0px; box-shadow: 1px 1px 6px #aaaaaa;"></td>
                <td class="stippel" style="width: 100%;">
                    <% if (LS.User.Current().IsInRole(LS.Enums.Permission.Write) && (dr["username"].ToString() != "Unauthenticated" || dr["userdomain"].ToString() != "..")) { %>
                        <a class="popup clientname" rel="u||<%= System.Web.HttpUtility.HtmlAttributeEncode(dr["userdomain"].ToString()) %>||<%= System.Web.HttpUtility.HtmlAttributeEncode(dr["username"].ToString()) %>" style="margin-left: 10px; color: #0084B4;" href="/user.aspx?username=<%=System.Web.HttpUtility.UrlEncode(dr["username"].ToString()) %>&amp;userdomain=<%= System.Web.HttpUtility.UrlEncode(dr["userdomain"].ToString()) %>"><%= System.Web.HttpUtility.HtmlEncode(dr["name"].ToString()) %></a>
                    <% } else { %>
                        <span style="font-weight: bold; cursor: pointer; margin-left: 10px;" class="popup" rel="hdu||<%= System.Web.HttpUtility.HtmlAttributeEncode(dr["userid"].ToString()) %>" href="#"><%= System.Web.HttpUtility.HtmlEncode(dr["name"].ToString()) %></span>
                    <% } %>
                </td>
            </tr>    
        <% } %>
    </table>
    <%=AutoRefresh(50) %>
</div>
