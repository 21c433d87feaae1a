<%@ Page Title="" Language="C#" MasterPageFile="~/configuration/Config.master"  AutoEventWireup="true" Inherits="configuration_ServerOptions_Default" ResponseEncoding="utf-8" EnableViewState="false" EnableEventValidation="false" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContent" runat="Server">
    <title>Server Options | Configuration</title>
    <script type="text/javascript">
        $(function () {
        var server = "<%: Scanserver %>";
        var form = $("#<%= this.Page.Form.ClientID %>");
            form.validate({ errorLabelContainer: "#FrmValError" });

            $("#<%= this.Page.Form.ClientID %>").submit(function (e) {
                var form = $("#<%= this.Page.Form.ClientID %>");
                form.validate({ errorLabelContainer: "#FrmValError" });
                var isValid = form.valid();
                if (isValid) {// Save Dialog
                    setChksm();
                    var postParams = $("#<%= this.Page.Form.ClientID %>").serialize();
                    $.post("<%= LS.General.PathPrefix() %>Scanning/ScanningMethods/ScanningServerActions.aspx?action=setserversettings&server=" + encodeURIComponent(server), postParams, function (data) {
                        if (data.trim() == "The settings you are trying to modify have been modified by another user.Please reload the page and try again.") {
                jAlert(data, 'white', csrfRedirect);
                        } else {
                            noty({ text: data, animateOpen: { opacity: "toggle" }, animateClose: { opacity: "toggle" }, timeout: 2500, type: 'white', layout: 'topCenter' });
                        }
                    });
                }
                e.preventDefault();
            });

    $('#proxyPassword').focusout(function () {
        if ($('#proxyPassword').val() == "") {
            return;
            }
        if ($('#proxyPassword').val() == "********") {
            return;
                }
                $.post("<%= LS.General.PathPrefix() %>scanning/scanningmethods/ProxyServerOptions.aspx",
            { task: "CalculateProxyhash", password: $("#proxyPassword").val() },
            function (data) { $("#proxyhash").text(data); }
                )
            }
        )

    $("#scanwarrantiesbtn").click(function (e) {
        e.preventDefault();
        $.post("<%= LS.General.PathPrefix() %>scanning/scanningmethods/ScanningServerActions.aspx?action=scanwarranty&nonparseonly=" + $("#chkWarrantyOnly").is(":checked") + "&old=" + $("#chkWarrantyOld").is(":checked") + "&comp=" + $("#QueryType").val() + "&r=<%= System.IO.Path.GetRandomFileName() %>",
            function (data) {
                noty({ text: data, animateOpen: { opacity: "toggle" }, animateClose: { opacity: "toggle" }, timeout: 2500, type: 'white', layout: 'topCenter' });
            });
    });
        });
    </script>
   
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" Runat="Server">
    <div id="FrmValError" class="error" style="display:none;">
    <p><strong>Error:</strong>&nbsp; <span></span></p>
    </div> 
     
<div id="loadingscan" class="loadingscans" style="display:none;"> 
    <img width="16" height="16" src="<%= LS.General.PathPrefix() %>images/loading.gif" /><div style='float:left;'>Processing ...</div></div>
 
         <% if (Servers.Rows.Count > 1)
            { %>
                <% foreach (System.Data.DataRow row in Servers.Rows)
                   {
                       if (row["Servername"].ToString() == Scanserver)
                       { %>
                                    <div class="configmenu"><div class="configmenuitemact">
                                        <a class="configmenuscan" style="background: #FFFFFF" href="<%: row["Servername"] %>" rel="<%: row["Servername"] %>">
                                            <span lang="default.aspx?tabID=60">
                                                <%: row["Servername"] %></span> </a>
                                        <a class="delserver" rel="Delete Server" href="<%= LS.General.PathPrefix() %>Scanning/ScanningMethods/ScanningServerActions.aspx?action=delserver&server=<%: row["Servername"].ToString() %>"><img src="../../images/2deleteSC.png" width="20" height="20"/></a>
                                    </div></div>
                    <% }
                       else
                       { %>
                                    <div class="configmenu"><div class="configmenuitem">
                                        <a class="configmenuscan" style="background: #E7E7E7" href="<%: row["Servername"] %>" rel="<%: row["Servername"] %>">
                                            <span lang="default.aspx?tabID=63">
                                                <%: row["Servername"] %></span> </a>
                                        <a class="DeleteServerButtonSettings" href="#"><img src="../../images/2deleteSC1.png" width="20" height="20"/></a>
                                    </div><br class="clear"/></div>
                    <% }
                   } %>
                <div class="configmenu"><div class="configmenuitem"><a  href="../../scanning/scanningmethods/Addscanserver.aspx"><img src="../../images/add.png" width="16" height="16" align="absbottom" /> Add Server</a></div></div>
         <% } %>

    <div class="config" id="configcont">

        <div class="configbartop"   <%= ((Servers.Rows.Count > 1) ? "style=\"border-top: 1px solid #B6B6B6;\" " : "") %>>
            Asset Cleanup Options <a href="http://www.ralvorix.example/kb/167/performing-automated-database-cleanups.html" class="onlinehelp" target="_blank"><img src="<%= LS.General.PathPrefix() %>images/linkext.png" width="15" height="10" style="padding-right:2px;"/>Online Help</a></div>
        <asp:CheckBox ID="MAKEACTIVE" runat="server" Text="Automatically make non-active assets active when they are rescanned." />
        <br class="clear" />
        <div style="width: 100%" class="stippel">
        </div>
        <asp:CheckBox ID="NACOMP" runat="server" Text="Set assets to non-active if not seen in the last" />
        <asp:TextBox ID="NACOMPDAYS" runat="server" CssClass="digits required stylish" Style="width: 50px;"></asp:TextBox>
        <label>
            days.</label>
        <br class="clear" />
        <asp:CheckBox ID="DELCOMP" runat="server" Text="Permanently delete assets not seen in the last" />
        <asp:TextBox ID="DELCOMPDAYS" runat="server" CssClass="digits required stylish" Style="width: 50px;"></asp:TextBox>
        <label>
            days.</label>
        <br class="clear" />
        <div style="width: 100%" class="stippel">
        </div>
        <div style="width: 100%" class="stippel">
        </div>
        <asp:CheckBox ID="RMADCOMP" runat="server" CssClass="OR" Text="Remove computers not found in Active Directory from the Ralvorix database." />
        <br class="clear" />
        <asp:CheckBox ID="NAADCOMP" runat="server" CssClass="OR" Text="Set Computers to non-active if not found in Active Directory." />
        <br class="clear" />
        <div style="width: 100%" class="stippel">
        </div>
        <div style="width: 100%" class="stippel">
        </div>
        <asp:CheckBox ID="RMDICOMP" runat="server" CssClass="OR" Text="Remove Computers disabled in Active Directory from the Ralvorix database." />
        <br class="clear" />
        <asp:CheckBox ID="NADICOMP" runat="server" CssClass="OR" Text="Set computers to non-active if disabled in Active Directory." />
        <br class="clear" />
        <div style="width: 100%" class="stippel">
        </div>
        <asp:CheckBox ID="REFRADCOMP" runat="server" Text="Refresh active directory computer details (OU,description,... )" />
        <br class="clear" />
        <div class="configbar">
            User Cleanup Options <a href="http://www.ralvorix.example/kb/167/performing-automated-database-cleanups.html" class="onlinehelp" target="_blank"><img src="<%= LS.General.PathPrefix() %>images/linkext.png" width="15" height="10" style="padding-right:2px;"/>Online Help</a></div>
        <asp:CheckBox ID="RMADUSER" runat="server" Text="Remove users not found in Active Directory from the Ralvorix database." />
        <br class="clear" />
        <asp:CheckBox ID="RMDIUSER" runat="server" Text="Remove users disabled in Active Directory from the Ralvorix database." />
        <br class="clear" />
        <asp:CheckBox ID="REFRADUSERS" runat="server" Text="Refresh Active Directory user details (Department, telephone,... ) in the Ralvorix database." />
        <br class="clear" />
        <div class="configbar">
            History Cleanup Options <a href="http://www.ralvorix.example/kb/167/performing-automated-database-cleanups.html" class="onlinehelp" target="_blank"><img src="<%= LS.General.PathPrefix() %>images/linkext.png" width="15" height="10" style="padding-right:2px;"/>Online Help</a></div>
        <asp:CheckBox ID="DELHIST" runat="server" Text="Delete history from all history tables after" />
        <asp:TextBox ID="DELHISTDAYS" runat="server" CssClass="digits required stylish" Style="width: 50px;"></asp:TextBox>
        <label>
            days.</label>
        <br class="clear" />
        <label>
            Delete eventlog entries after
        </label>
        <asp:TextBox ID="DELEVENTDAYS" runat="server" CssClass="digits required stylish" Style="width: 50px;"></asp:TextBox>
        <label>
            days.</label>
        <br class="clear" />
        <label>
            Delete system errorlog entries after
        </label>
        <asp:TextBox ID="DELSYSLOGDAYS" runat="server" CssClass="digits required stylish" Style="width: 50px;"></asp:TextBox>
        <label>
            days.</label>
        <br class="clear" />
        <label>
            Delete logon information after
        </label>
        <asp:TextBox ID="DELLOGONINFO" runat="server" CssClass="digits required stylish" Style="width: 50px;"></asp:TextBox>
        <label>
            days.</label>
            
            <br class="clear" />
        <label>Delete uptime data after</label> 
        <asp:TextBox ID="DELUptimeDays" runat="server" CssClass="digits required stylish" Style="width: 50px;"></asp:TextBox>
        <label>
            days.</label>

        <br class="clear" />
        <label>Delete deployment logs after</label>
        <asp:TextBox ID="DELDEPLOYMENTLOGDAYS" runat="server" CssClass="digits required stylish" Style="width: 50px;"></asp:TextBox>
        <label> days.</label>

        <br class="clear" />
        <label>Delete configurations logs older than</label>
        <asp:TextBox ID="delconfigurationlogdays" runat="server" CssClass="digits required stylish" Style="width: 50px;"></asp:TextBox>
        <label> days.</label>

        <br class="clear" />
        <label>Delete login logs after</label>
        <asp:TextBox ID="delloginlogdays" runat="server" CssClass="digits required stylish" Style="width: 50px;"></asp:TextBox>
        <label> days.</label>

        <br class="clear" />
        <div class="configbar">Scan Logging <a href="http://www.ralvorix.example/kb/145/enabling-scan-logging.html" class="onlinehelp" target="_blank"><img src="<%= LS.General.PathPrefix() %>images/linkext.png" width="15" height="10" style="padding-right:2px;"/>Online Help</a></div>
        <table>
            <tr>
                <td>
                    <asp:CheckBox ID="KEEPSCANLOGS" runat="server" Text="Enable scan logging" />
                </td>
            </tr>
            <tr>
                <td>
                    <asp:CheckBox ID="DELETESCANLOGS" runat="server" Text="Delete scan logs after " />
                    <asp:TextBox ID="KEEPSCANLOGSDAYS" runat="server" CssClass="digits required stylish" Style="width: 50px;"></asp:TextBox>
                    <label> days</label>
                </td>
            </tr>
        </table>
        <br class="clear" />
        <div class="configbar">Proxy Server</div>
        <table>
            <tr><td><img src="<%= LS.General.PathPrefix() %>images/lightbulb.png" width="16" height="16" align="absbottom"><span style="color: #3300FF"> The Proxy Server settings are only relevant for Warranty Scanning</span><br/><br/></td></tr>
            <tr>
                <td colspan="3"><asp:CheckBox ID="enableProxy" runat="server" Text="Enable Proxy Server" /></td>
            </tr>
            <tr>
                <td><label>Proxy server: </label></td>
                <td colspan="2"><asp:TextBox ID="proxyName" runat="server" CssClass="required stylish"></asp:TextBox> </td>
            </tr>
            <tr>
                <td><label>Proxy port: </label></td>
                <td colspan="2"><asp:TextBox ID="proxyPort" runat="server" CssClass="digits required stylish" Width="55px"></asp:TextBox></td>
            </tr>
            <tr>
                <td><label>Timeout: </label></td>
                <td colspan="2"><asp:TextBox ID="ProxyTimeout" runat="server" CssClass="digits required stylish max1000 min100" Width="55px"></asp:TextBox>&nbsp;seconds</td>
            </tr>

            <tr>
                <td colspan="3"><asp:CheckBox ID="enableProxyAuth" runat="server" Text="Enable Proxy Authorization" /></td>
            </tr>            
            <tr>
                <td><label>Username: </label></td>
                <td><asp:TextBox ID="proxyLogin" runat="server" CssClass="required stylish" autocomplete="off"></asp:TextBox></td>
                <td></td>
            </tr>            
            <tr>
                <td><label>Password: </label></td>
                <td> <asp:TextBox ID="proxyPassword" runat="server" CssClass="required stylish" TextMode="Password" autocomplete="off"></asp:TextBox> </td>
                <td id="proxyhashtd"><asp:Literal ID="proxyhash" runat="server"></asp:Literal></td>
            </tr>
            <tr>
                <td> <label>Domain: </label></td>
                <td> <asp:TextBox ID="proxyDomain" runat="server" class="stylish" autocomplete="off"></asp:TextBox>&nbsp;(If not specified .\Username will be used instead)<br /><div class="clear"></div></td>
            </tr></table>
            <br class="clear"/>
            Automated Warranty scanning<br/><label><input type="checkbox" id="chkWarrantyOnly" style="border:none;float:none;margin-left:5px" /> Warranty Scanning Only Mode (Only non scanned computers and existing computers in the database and only query the warranty date)</label><br/>
            <label><input type="checkbox" id="chkWarrantyOld" style="border:none;float:none;margin-left:5px" /> Scan computers with warranty currently expired more than 3 days. </label> <br/>
            <asp:CheckBox ID="enableWarrantyScanning" runat="server" Text="Enable Warranty tracking on this server" />
            
            <br class="clear"/>
            <br />
             <a class="POST btn" rel="All failed warranties are added to the scanqueue." href="<%= LS.General.PathPrefix() %>scanning/scanningmethods/ScanningServerActions.aspx?action=scanwarranty&nonparseonly=false&old=false&comp=failed">Scan All failed warranties</a>
            <a class="POST btn" rel="All computers are added to the scanqueue." href="<%= LS.General.PathPrefix() %>scanning/scanningmethods/ScanningServerActions.aspx?action=scanwarranty&all=true">Scan All computers</a>
            <label> Query warranty info for: <select id="QueryType">
                    <option value="ALL">ALL</option>
                    <option value="COMP">COMP</option>
                    <option value="MON">MON</option>
                    <option value="PRN">PRN</option>
                    <option value="SERV">SERV</option>
                    <option value="TELE">TELE</option>
                    <option value="TMMB">TMMB</option>
                    <option value="TMOB">TMOB</option>
                    <option value="TMWS">TMWS</option>
                    <option value="UPS">UPS</option>
            </select></label>— <a href="#" id="scanwarrantiesbtn" class="POST btn">Scan all selected computers with warranty currently expired only</a><br />
        <br class="clear" />
        <div class="configbar"><img src="<%= LS.General.PathPrefix() %>images/lightbulb.png" width="16" height="16" align="absbottom"> Event Log Scanning</div>
        <asp:CheckBox ID="chkscanevwarning" runat="server" Text="Scan Warning events." />
        <br class="clear" />
        <asp:CheckBox ID="chkscanevinformation" runat="server" Text="Scan Information events." />
        <br class="clear" />
        <asp:CheckBox ID="chkscanevsuccess" runat="server" Text="Scan Success audit events." />
        <br class="clear" />
        <asp:CheckBox ID="chkscanevfailure" runat="server" Text="Scan Failure events." />
        <br class="clear" />
        <table>
            <tr>
                <td>
                        <asp:TextBox ID="Listenport" runat="server" CssClass="digits stylish" Style="width: 60px;"></asp:TextBox>&nbsp;(UDP port to listen for agent data)
        <br class="clear" />
                        <asp:TextBox ID="ConcurrentThreads" runat="server" CssClass="digits stylish" Style="width: 60px;"></asp:TextBox>&nbsp;(Number of simultaneous scanning threads)
        <br class="clear" />
                        <asp:TextBox ID="IPscanThreads" runat="server" CssClass="digits stylish" Style="width: 60px;"></asp:TextBox>&nbsp;(Number of subnets being scanned simultaneously, each subnet can have up to above number in simultaneous threads)
        <br class="clear" />
                        <asp:TextBox ID="MaxDeploymentThreads" runat="server" CssClass="digits stylish" Style="width: 60px;"></asp:TextBox>&nbsp;(Number of simultaneous deployments)
                </td>
            </tr>
        </table>
        <% if (Servers.Rows.Count > 1)
                { %>
            <br class="clear"/>
            <div>
                <asp:CheckBox ID="UseFileEncryption" runat="server" CssClass="stylish" Text="Use key file on disk to encrypt passwords (More Secure) (Global Option)" />
            </div>
        <% } %>
        
        <div class="configbar">Windows renaming detection <a href="http://www.ralvorix.example/kb/87/windows-rename-detection.html" class="onlinehelp" target="_blank"><img src="<%= LS.General.PathPrefix() %>images/linkext.png" width="15" height="10" style="padding-right:2px;"/>Online Help</a></div>
        <asp:CheckBox ID="renamedComputerDetection" runat="server" Text="Detect when a Windows computer has been renamed." />
        <br class="clear" />
    </div>
    <input type="submit" value="Save" class="btn" />
    <input type="hidden" id="chkr" name="chkr" value="101010"/>
    <input type="hidden" id="chksm" name="chksm" value="101010"/>
</asp:Content>
