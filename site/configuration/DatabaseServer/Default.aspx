<%@ Page Title="" Language="C#" AutoEventWireup="true" Inherits="Configuration_DatabaseServer_Default" EnableViewState="false" EnableEventValidation="false" ResponseEncoding="utf-8" MasterPageFile="~/configuration/Config.master" %>
<%@ Import Namespace="System.IO" %>

<asp:Content ContentPlaceHolderID="HeadContent" runat="server">
    <script type="text/javascript">
        $(document).on("click", "#cleanTables", function(e) {
            $('#cleanup-results').html('<strong>Cleanup in Progress...</strong><br><img src="<%=LS.General.PathPrefix() %>img/spinnerLarge.gif" alt="please wait..."/>');

            $.get('Options.aspx?action=cleantables', '', function (data) {
                
                $('#cleanup-results').load('Default.aspx #cleanup-results'); 

            });

            e.preventDefault();
        });
        
        $(document).on("click", "#shrinkDb", function(e) {
            $('#cleanup-results').html('<strong>Bloat Removal...</strong><br><img src="<%=LS.General.PathPrefix() %>img/spinnerLarge.gif" alt="please wait..."/>');

                         $.get('<%=LS.General.PathPrefix() %>Configuration/DatabaseOptions/Options.aspx?action=shrinkdatabase', '', function (data) {

                     $('#cleanup-results').load('Default.aspx #cleanup-results');

            });
            
            e.preventDefault();

        });

        $(document).on("click", "#validate_imports", function(e) {
            var valid = $(this).hasClass('validate-only');

            $('#imports-results').html('<strong>Validating imported assets...</strong><br><img src="<%=LS.General.PathPrefix() %>img/spinnerLarge.gif" alt="please wait..."/>');

                         if (valid) {
                             $.get('<%=LS.General.PathPrefix() %>Configuration/DatabaseOptions/Options.aspx?action=assetimports&type=validate', '', function (data) {

                                 $('#imports-results').load('Default.aspx #imports-results');

                             });
                         } else {
                             $.get('<%=LS.General.PathPrefix() %>Configuration/DatabaseOptions/Options.aspx?action=assetimports&type=validate', '', function (data) {

                                 if (data.indexOf('Everything checked out.') >= 0) {

                                     $.get('<%=LS.General.PathPrefix() %>Configuration/DatabaseOptions/Options.aspx?action=assetimports&type=remove', '', function (data) {

                                         $('#imports-results').load('Default.aspx #imports-results');

                                     });

                                 } else {

                                     $('#imports-results').load('Default.aspx #imports-results');

                                 }

                             });
                         }

            e.preventDefault();
        });
 </script>
</asp:Content>

<asp:Content ContentPlaceHolderID="MainContent" runat="server">

    <div class="configbartop">Database Information</div>
    <div class="content">
        <% if ((bool)HttpContext.Current.Application["IsSqlServer"]) { %> 
        
            <table class="formtable">
             <tr>
                <td valign="top" width="2"></td>
                <td valign="top"><b>Version:</b></td>
                <td><strong > <%= HttpUtility.HtmlEncode(Dsname.Rows[0]["name"]) %></strong></td>
                <td><%= HttpUtility.HtmlEncode(Dssql.Rows[0]["Character_Value"]) %></td>
            </tr>
            <tr>
                <td valign="top"></td>
                <td valign="top"><b>Database:</b></td>
                <td><%= HttpUtility.HtmlEncode(Dsspace.Rows[0]["database_name"]) %></td>
            </tr>
            <tr>
                <td valign="top"></td>
                <td valign="top"><b>Server:</b></td>
                <td><%= LS.DB.GetDataSource() %></td>
            </tr>
            <tr>
                <td valign="top"></td>
                <td valign="top"><b>Schema Version:</b></td>
                <td><%= HttpUtility.HtmlEncode(Schemaversion) %></td>
            </tr>
            <tr>
                <td valign="top"></td>
                <td valign="top"><b>Assets:</b></td>
                <td><%= HttpUtility.HtmlEncode(TotalAssets) %></td>
            </tr>
            <tr>
                <td valign="top"></td>
                <td valign="top"><b>Size:</b></td>
                <td><%= HttpUtility.HtmlEncode(Dsspace.Rows[0]["database_size"]) %></td>
            </tr>
            <tr>
                <td valign="top"></td>
                <td valign="top"><b>Unallocated: </b></td>
                <td><%= HttpUtility.HtmlEncode(Dsspace.Rows[0]["unallocated space"]) %></td>
            </tr>
            <% if (DefaultPassword) { %>
	            <tr>
	                <td valign="top"></td>
	                <td valign="top"><b>Security Alert</b></td>
	                <td class="valign-top">
                        <p class="message">
                            <i class="fa fa-info-circle fa-lg"></i>
                            <span>
                                Your database is configured with default credentials, please visit: 
                                <a href="Config.aspx">
                                    Configuration / Database Options / Configuration
                                </a>
                                and set a strong password.
                            </span>
                        </p>
                    </td>
	            </tr>
            <% } %>
        </table>
        <% } else {
                string connectionstring = HttpContext.Current.Application["connectionstring"].ToString();
                connectionstring = connectionstring.Substring(connectionstring.IndexOf('=') + 1);
                connectionstring = connectionstring.Substring(0, connectionstring.IndexOf(".sdf") + 4);
                string dir = Server.MapPath("/") + "..\\SQLDATA";
                connectionstring = connectionstring.Replace("|DataDirectory|", dir);
                FileInfo finfo = new FileInfo(connectionstring);
        %>
            <table class="formtable">
            <tr>
                <td valign="top"></td>
                <td valign="top"><b>Location:</b></td>
                <td><%= HttpUtility.HtmlEncode(connectionstring) %></td>
            </tr>
            <tr>
                <td valign="top"></td>
                <td valign="top"><b>Schema Version:</b></td>
                <td><%= HttpUtility.HtmlEncode(Schemaversion) %></td>
            </tr>
            <tr>
                <td valign="top"></td>
                <td valign="top"><b>Assets:</b></td>
                <td><%= HttpUtility.HtmlEncode(TotalAssets) %></td>
            </tr>
            <tr>
                <td valign="top"></td>
                <td valign="top"><b>Size:</b>&nbsp;</td>
                <td><%= HttpUtility.HtmlEncode(finfo.Length / 1024 / 1024) %> 
            / 4090 MB</td>
            </tr>
        </table>
        <% } %>

        <% if (LS.User.Current().IsInRole(LS.Enums.Permission.SQLEditor)) { %>
        <div class="configbar">Database Scripts</div>
        <img src="<%=LS.General.PathPrefix() %>images/lightbulb.png" width="16" height="16" align="absbottom" /> 
        <span style="color:#3300FF">If you want to execute SQL code, run &quot;DatabaseMaintenance.exe&quot; located in &quot;Lansweeper\Tools&quot; folder.</span> <br />
        <% } %>

        <br class="clear" />

        <% if ((bool)HttpContext.Current.Application["IsSqlServer"]) { %>
        <script type="text/javascript">
            $(document).on("change", "#ShrinkLog", function (e) {
                $.post("<%=LS.General.PathPrefix() %>Configuration/DatabaseOptions/Options.aspx?action=changeshrinkoption&value=" + $(this).is(':checked'));

                e.preventDefault();
            });
        </script>
        
        <div class="fl clear">
            <input type="checkbox" id="ShrinkLog" class="saveField middle" <% if (ShrinkLog) {Response.Write("checked");} %> /><label for="ShrinkLog">Shrink database log</label>
        </div>
        <br class="clear" />
        <% } %>

        <div class="configbar">Database Table Size</div>

        <div id="tblsize">
            <img src="<%=LS.General.PathPrefix() %>images/loading.gif" />
        </div>
    </div>
</asp:Content>
