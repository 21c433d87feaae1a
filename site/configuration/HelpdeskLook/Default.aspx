<%@ Page Title="" Language="C#" MasterPageFile="~/configuration/Config.master" AutoEventWireup="true" Inherits="configuration_HelpdeskLook_Default" EnableViewState="false" ResponseEncoding="utf-8" EnableEventValidation="false" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContent" runat="Server">
    <title>Helpdesk Look | Configuration</title>
    <link rel="stylesheet" media="screen" type="text/css" href="<%= LS.General.PathPrefix() %>css/colorpicker/colorpicker.css" />
    <script type="text/javascript" src="<%= LS.General.PathPrefix() %>lib/javascript/colorpicker/colorpicker.js"></script>
    <%= GetLangString(0) %>
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" Runat="Server">
    
    <div class="configbartop">Helpdesk look</div>

    <label><input type="checkbox" id="customheader" data-description="Use custom header" name="customheader" <% if(bool.Parse(look.Rows[0]["customheader"].ToString())) {%>checked="checked"<% } %>/>Use custom header</label>

    <div id="usecustomheader" style="margin-left: 15px; margin-top: 15px; <% if(!bool.Parse(look.Rows[0]["customheader"].ToString())) {%>display: none;<% } %>">
        <div id="headerexample" style="width: 100%;"></div>

        <br/>
        <br/>

        <a href="<%= LS.General.PathPrefix() %>configuration/HelpdeskLook/HelpdeskLookActions.aspx?action=hdlogo" class="btn" id="uploadlogo"><img width="16" height="16" border="0" style="margin-left: -3px;" src="<%= LS.General.PathPrefix() %>images/108.png">&nbsp;Select logo</a>
        <a href="#" class="btn" id="deletelogo"><img border="0" style="margin-left: -3px;" src="<%= LS.General.PathPrefix() %>lib/images/delete.png">&nbsp;Delete logo</a>

        <br/>
        <br/>

        <table style="width: 400px">
            <tr>
                <td style="width: 100px; float: left;"><label for="name">Name:</label></td>
                <td>
                    <input name="name" id="name" type="text" value="<%= HttpUtility.HtmlEncode(look.Rows[0]["name"]) %>" class="lookinput stylish"/></td>
            </tr>
            <tr>
                <td><label for="headertype">Background:</label></td>
                <td>
                    <label><input type="radio" name="headertype" <% if(bool.Parse(look.Rows[0]["singlebg"].ToString())) {%>checked="checked"<% } %> value="1" id="headertype1"/>Single color</label>
                    <label><input type="radio" name="headertype" <% if(!bool.Parse(look.Rows[0]["singlebg"].ToString())) {%>checked="checked"<% } %> value="2" id="headertype2" />Color gradient</label>
                </td>
            </tr>
            <tr>
                <td><label for="colorbg">Color 1:</label></td>
                <td><input type="text" class="colorSelect stylish" style="background-color: <%= HttpUtility.HtmlEncode(look.Rows[0]["colorbg"]) %>; color: <%= HttpUtility.HtmlEncode(look.Rows[0]["colorbg"]) %>;" id="colorbg"/>
                    <label>Color 2: <input type="text" class="colorSelect stylish" style="background-color: <%= HttpUtility.HtmlEncode(look.Rows[0]["colorgradient1"]) %>; color: <%= HttpUtility.HtmlEncode(look.Rows[0]["colorgradient1"]) %>;" id="colorgradient1"/></label>
                    <label>Color 2: <input type="text" class="colorSelect stylish" style="background-color: <%= HttpUtility.HtmlEncode(look.Rows[0]["colorgradient2"]) %>; color: <%= HttpUtility.HtmlEncode(look.Rows[0]["colorgradient2"]) %>;" id="colorgradient2"/></label>
                </td>
            </tr>
            <tr>
                <td><label for="showname">Show Name:</label></td>
                <td><input type="checkbox" name="showname" id="showname" <% if(bool.Parse(look.Rows[0]["showname"].ToString())) {%>checked="checked"<% } %>/></td>
            </tr>
            <tr>
                <td><label for="colortext">Text color:</label></td>
                <td><input type="text" class="colorSelect stylish" style="background-color: <%= HttpUtility.HtmlEncode(look.Rows[0]["colortext"]) %>; color: <%= HttpUtility.HtmlEncode(look.Rows[0]["colortext"]) %>;" id="colortext"/></td>
            </tr>
            <tr>
                <td><label for="font">Font:</label></td>
                <td><select name="font" id="font" class="stylish">
                        <% foreach (var f in fontFamilies)
                           { %>
                            <option value="<%= HttpUtility.HtmlEncode(f.Name) %>" style="font-family: <%= HttpUtility.HtmlEncode(f.Name) %>;" <% if(look.Rows[0]["font"].ToString() == f.Name){%>selected="selected"<% } %>><%= HttpUtility.HtmlEncode(f.Name) %></option>  
                        <% } %>
                    </select>
                    <table>
                        <tr>
                            <td><img src="<%= LS.General.PathPrefix() %>images/nameshadow.png" width="16" height="16" /></td>
                            <td><label><input type="checkbox" name="nameshadow" id="nameshadow" <% if(bool.Parse(look.Rows[0]["nameshadow"].ToString())) {%>checked="checked"<% } %>/>Name shadow</label></td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <td><label for="selectedtabcolor">Active tab color:</label></td>
                <td><input type="text" class="colorSelect stylish" style="background-color: <%= HttpUtility.HtmlEncode(look.Rows[0]["selectedtabcolor"]) %>; color: <%= HttpUtility.HtmlEncode(look.Rows[0]["selectedtabcolor"]) %>;" id="selectedtabcolor"/></td>
            </tr>
            <tr>
                <td><label for="selectedtabtext">Active tab text color:</label></td>
                <td><input type="text" class="colorSelect stylish" style="background-color: <%= HttpUtility.HtmlEncode(look.Rows[0]["selectedtabtext"]) %>; color: <%= HttpUtility.HtmlEncode(look.Rows[0]["selectedtabtext"]) %>;" id="selectedtabtext"/></td>
            </tr>
            <tr>
                <td><label for="tabcolor">Inactive tab color:</label></td>
                <td><input type="text" class="colorSelect stylish" style="background-color: <%= HttpUtility.HtmlEncode(look.Rows[0]["tabcolor"]) %>; color: <%= HttpUtility.HtmlEncode(look.Rows[0]["tabcolor"]) %>;" id="tabcolor"/></td>
            </tr>
            <tr>
                <td><label for="tabtext">Inactive tab text color:</label></td>
                <td><input type="text" class="colorSelect stylish" style="background-color: <%= HttpUtility.HtmlEncode(look.Rows[0]["tabtext"]) %>; color: <%= HttpUtility.HtmlEncode(look.Rows[0]["tabtext"]) %>;" id="tabtext"/></td>
            </tr>
        </table>
    
        <p><img src="<%= LS.General.PathPrefix() %>images/lightbulb.png" width="16" height="16" align="absbottom" />&nbsp;<strong>Only users without access to Asset Management will have this header.</strong></p>
    </div>

</asp:Content>
