<%@ Page Language="C#" AutoEventWireup="true" Inherits="Widgets_FollowUp" ResponseEncoding="utf-8" EnableEventValidation="false" EnableViewState="false" %>

<script type="text/javascript">
    $(document).ready(function () {
        $('#WTitle<%= TabControlID %>').text("<%= title %> (<%= tickets.Rows.Count %>)");
    });
    $(document).off('click', '#followupwidgettbl<%= TabControlID %> label');
    $(document).on('click', '#followupwidgettbl<%= TabControlID %> label', function () {
        $(this).parent().prev().find('input').trigger('click');
    });
</script>
<style type="text/css">
    #followuptbl<%= TabControlID %> p
    {
        border-bottom: 1px solid #D3D3D3;
        font-size: 13px;
        font-weight: bold;
        margin: 0;
        padding: 5px;
    }

    #followuptbl<%= TabControlID %> 
    {
        width: 100%;
    }
    #followuptbl<%= TabControlID %>  a > span:first-child
    {
        padding-top: 5px;
        padding-bottom: 10px;
        width: 140px;
    }
    #followuptbl<%= TabControlID %>  tbody tr td:first-child img
    {
        margin-left: 3px;
    }
    #followuptbl<%= TabControlID %>  a:hover
    {
        text-decoration: none;
        -webkit-user-select: none;
        -khtml-user-select: none;
        -moz-user-select: none;
        -o-user-select: none;
        user-select: none;
    }
    #followuptbl<%= TabControlID %>  tr:hover
    {
        background-color: #f5f5f5;
    }
</style>
<form id="WidgetForm" runat="server" target="frmwidget">
    <div class="dragbox-content"  style="padding: 0;">

        <div class="editpanel" style="display: none">
            <table border="0" cellspacing="2" cellpadding="2" id="followupwidgettbl<%= TabControlID %>">
                <tr>
                    <td><label><%: LS.Tr.Do("Report") %>:</label></td>
                    <td>
                        <select id="whichfollowups" name="whichfollowups">
                            <option value="1" <% if (report == 1) { %>selected="selected"<% } %>><%= LS.Tr.Do("Team follow ups") %></option>
                            <option value="2" <% if (report == 2) { %>selected="selected"<% } %>><%= LS.Tr.Do("My follow ups") %></option>
                        </select>
                    </td>
                </tr>
                <tr>
                    <td valign="top"><label><%: LS.Tr.Do("Show") %>:</label></td>
                    <td>
                        <table>
                            <tr>
                                <td><input type="checkbox" id="show1" name="show1" <% if (options[0] == '1') { %>checked="checked"<% } %>/></td>
                                <td><label><%= LS.Tr.Do("Dateless") %></label></td>
                            </tr>
                            <tr>
                                <td><input type="checkbox" id="show2" name="show2" <% if (options[1] == '1') { %>checked="checked"<% } %>/></td>
                                <td><label><%= LS.Tr.Do("Overtime") %> &amp; <%= LS.Tr.Do("today") %></label></td>
                            </tr>
                            <tr>
                                <td valign="top"><input type="checkbox" id="show3" name="show3" <% if (options[2] == '1') { %>checked="checked"<% } %>/></td>
                                <td><label><%= LS.Tr.Do("In 1 day or more") %></label></td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <td><label><%: LS.Tr.Do("Height") %>:</label></td>
                    <td><input type="text" id="followupheight" name="followupheight" class="number" style="width: 50px;" value="<%= height %>"/>&nbsp;px</td>
                </tr>
                <tr>
                    <td>&nbsp;</td>
                    <td>
                        <asp:Button ID="save" runat="server" CssClass="widgetssavebutton"/>      
                    </td>
                </tr>
            </table>
        </div>

        <div style="float: left; overflow-y: auto; overflow-x: hidden; height: <%= height %>px; width: 100%;">
            <table id="followuptbl<%= TabControlID %>" style="width: 100%; margin-top:5px; table-layout:fixed;">
                <tbody>
                    <% foreach (System.Data.DataRow dr in tickets.Rows) { %>
                        <tr class="popup" rel="hdi||<%= dr["ticketid"] %>" data-tid="<%= dr["ticketid"] %>">
                            <td width="100%" style="border-bottom: 1px solid #D3D3D3;">
                                <a href="<%= LS.General.PathPrefix() %>helpdesk/ticket.aspx?tid=<%= dr["ticketid"] %>" style="color: black;">
                                    <table>
                                        <tr>
                                            <td valign="top"><img style="margin-top: 1px;" src="<%= LS.General.PathPrefix() %>images/flag_<%= dr["flagcolor"] %>.png" alt=""></td>
                                            <td>
                                                <b>#<%= dr["ticketid"] %>: <%= dr["subject"] %></b>
                                                <% if (dr["flagcolor"].ToString() != "blue") { %>
                                                    <br/>
                                                    <% if (dr["fld"].ToString() == "0") { %><span><%= LS.Tr.Do("today") %></span><%
                                                       } else { %><span <% if (int.Parse(dr["fld"].ToString()) < 0) { %>style="color: #ff0000;"<% } %>><%= dr["fld"].ToString() + " " + LS.Tr.Do("days") %></span><%
                                                       }
                                                   } %></td>
                                        </tr>
                                    </table>
                                </a>
                            </td>
                        </tr><% } %>
                </tbody>
            </table>
        </div>
    </div>
    <%= base.AutoRefresh(100) %>
</form>
