<%@  Page language="C#" MasterPageFile="Config.master" AutoEventWireup="true" Inherits="Configuration_Default" Title="" ResponseEncoding="utf-8" EnableViewState="false" EnableEventValidation="false" %>
<%@ Import Namespace="System.Data" %>

<asp:Content ID="Content1" contentplaceholderid="HeadContent" runat="server">
   
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" Runat="Server">
   
    <div class="configbartop">Your Lansweeper License <a href="http://www.vendor.example/kb/86/applying-your-license.html" class="onlinehelp" target="_blank"><img src="<%=LS.General.PathPrefix()%>images/help.gif" align="absbottom" alt="Help" /></a></div>
    <table width="100%" border="0" cellspacing="0" class="conf">
   <tbody>
   <tr>
     <td width="214" align="right" valign="top" style="border-right:1px solid #b6b6b6;	background-color:#f6f6f6;">Status:</td>
     <td style="border-bottom:1px solid #b6b6b6;" <%if (LicenseStatus == LS.LicenseStatus.Expired || LicenseStatus == LS.LicenseStatus.Invalid || FreeOrTrial || LS.User.Current().License.Status == LS.LicenseStatus.Banned){%>style="color:#FF0000;"<%}%>><b><%=LS.User.Current().License.DisplayName %></b></td>
   </tr>
   <% if (FreeOrTrial || LicenseStatus == LS.LicenseStatus.Expired || LicenseStatus == LS.LicenseStatus.Invalid || LS.User.Current().License.Status == LS.LicenseStatus.Banned){ %>
   <tr>
        <td align="right" valign="top" style="border-right:1px solid #b6b6b6;	background-color:#f6f6f6;">Please enter a valid license key:</td>
        <td style="border-bottom:1px solid #b6b6b6;">
        <input name="licensekey" id="licensekey" type="text" class="liccombo"  style="width:285px;" onkeypress="return submitenter(this,event)" value="" maxlength="70" />
        <br />(<a href="#" class="applylicense">Apply license</a>) 
     </td> 
    </tr>
   <%} %>
   <%if (!(FreeOrTrial)) {%>
   <tr>
     <td align="right" valign="top" style="border-right:1px solid #b6b6b6;	background-color:#f6f6f6;">License valid until:</td>
     <%if (LicenseStatus == LS.LicenseStatus.Expired){%>
     <td style="font-weight:bold; color:#FF0000;" >Expired! (<%=HttpUtility.HtmlEncode(LS.User.Current().License.Validto.ToString(LS.User.Current().DateFormat))%>)</td>
     <%}else if (LicenseStatus == LS.LicenseStatus.Invalid){%>
     <td style="font-weight:bold; color:#FF0000;">No Key found!</td>
     <%}else if (LicenseStatus == LS.LicenseStatus.Banned){ %>
     <td style="color:#FF0000;"><strong>Your Lansweeper license key with order reference number <%=LS.User.Current().License.OrderReference%> has been blocked. This key may not function properly.
            Please contact support at <a href="http://www.vendor.example" target="_blank">www.vendor.example</a> for more info.</strong>
        </td>
     <%}else if (LicenseStatus == LS.LicenseStatus.ValidKey){%>
     <td><%if (LS.User.Current().License.Validto.AddDays(-11) <= (DateTime.Now)){%><span style="font-weight:bold; color:#FF0000;" ><%=Validuntil%> + 10 extra days</span><%}else{%><%=Validuntil%> <%}%></td>
        
     <%}%>
   </tr>
   <%}%>
   <% if (LS.User.Current().License.Edition == LS.LicenseType.Standard){%>
   <tr>
        <td align="right" valign="top" style="border-right:1px solid #b6b6b6;	background-color:#f6f6f6;">Registration:</td>
     <td style="border-bottom:1px solid #b6b6b6;"><span id="regprefix"></span>
     <a id="editregbtn" href="#" class="btn">Register</a>
     </td>
   </tr>
   <%}%>
   <% if (LS.User.Current().License.Edition == LS.LicenseType.Personal){ %>
   <tr>
     <td align="right" style="border-right:1px solid #b6b6b6; background-color:#f6f6f6;">Scanserver limit:</td>
     <td class="lijntje">Limited to 3 scanning servers.</td>
   </tr>
   <%}%>
   <%if ((LS.User.Current().License.Edition == LS.LicenseType.Small) && LS.User.Current().License.Scanservers > 0){%>
   <tr>
     <td align="right" style="border-right:1px solid #b6b6b6; background-color:#f6f6f6;">Scanserver limit:</td>
     <td>Limited to <%=LS.User.Current().License.Scanservers%> scanning servers.</td>
   </tr>
   <%} %>
   <%if ((LS.User.Current().License.Edition == LS.LicenseType.Small) && LS.User.Current().License.Assets > 0){%>
   <tr>
     <td align="right" style="border-right:1px solid #b6b6b6; background-color:#f6f6f6;">Asset limit:</td>
     <td class="lijntje">Limited to <%=LS.User.Current().License.Assets %> assets.</td>
   </tr>
   <%} %>
   <tr>
        <td align="right" style="border-right:1px solid #b6b6b6; background-color:#f6f6f6;">Licensed assets:</td>
        <td><span <%if (LS.User.Current().License.AboveAssetLimit((int)LS.User.Current().SessionObjects["assetcount"])){%>style="color: red;"<%}%>><%=HttpUtility.HtmlEncode((int)LS.User.Current().SessionObjects["assetcount"])%></span></td>
   </tr>   
   <% if (LS.User.Current().License.Edition != LS.LicenseType.Trial && !LS.User.Current().License.AgentTrial){%>
   <tr>
        <td align="right" style="border-right:1px solid #b6b6b6; background-color:#f6f6f6;">Licensed agents:</td>
        <td class="lijntje">
            <span><%=LS.User.Current().License.LicensedAgents %></span>&nbsp;<span>(<%=activeagents%> active agent<%=(activeagents == 1) ? "" : "s" %>)</span>
        </td>
   </tr>
   <%}else if (LS.User.Current().License.AgentTrial){ %>
        <tr>
            <td align="right" style="border-right:1px solid #b6b6b6; background-color:#f6f6f6;">Used agents:</td>
            <td class="lijntje">
                <span><%=activeagents%> active agent<%=(activeagents == 1) ? "" : "s" %></span>
            </td>
       </tr>
    <%}%>
    <tr>
        <td align="right" valign="top" style="border-right:1px solid #b6b6b6;	background-color:#f6f6f6;">Licenses:</td>
        <td style="border-bottom:1px solid #b6b6b6;">
        
            <a id="addagentlicense" href="<%=LS.General.PathPrefix()%>configuration/HelpdeskLicensesActions.aspx?action=addagentlicense" class="btn AddForm" title="Add license"><img src="<%=LS.General.PathPrefix()%>images/add16.png" width="16" height="16"/>&nbsp;Add license</a><br />
            <br />
            <table class="coreinfo">
                <thead>
                    <tr>
                        <th></th>
                        <th>Type</th>
                        
                        <th>Status</th>                        
                        <th>Order number</th>
                        <th>Ordered by</th>
                        <th>Quantity</th>
                        <th>License Key</th>
                        <th>Valid to</th>                        
                        <th>Assigned</th>
                        <th></th>
                        <th></th>
                    </tr>
                </thead>
                <tbody>
   
    <%if (LS.User.Current().License.Edition == LS.LicenseType.Free){%>
    <tr style="background-color: #D1F2FF;">
        <td><img alt="" src="<%=LS.General.PathPrefix()%>images/license_key.png" width="16" height="16"/></td>
        <td>Lansweeper license</td>
        <td class="lock"><img style="margin: 0 auto;" alt="Valid" src="<%=LS.General.PathPrefix()%>images/online.png" width="16" height="16"/></td>
        <td class="lock"><span style="font-weight:bold; color:#FF0000;" ><%=LS.User.Current().License.DisplayName %></span></td>
        <td class="lock"></td>
        <td class="lock">1</td>
        <td class="lock">Unlimited</td>
        <td class="lock">Unlimited</td>
        <td class="lock"><img style="margin: 0 auto;" alt="In use" src="<%=LS.General.PathPrefix()%>images/online.png" width="16" height="16"/></td>
        <td class="lock"><a href="#" id="showkey"><img src="<%=LS.General.PathPrefix()%>images/edit.png" alt="" width="16" height="16" border="0" /></a></td>
        <td class="lock"></td>
    </tr>
    <tr style="background-color: #D1F2FF;">
        <td></td>
        <td>Agent license</td>
        <td class="lock"><img style="margin: 0 auto;" alt="Valid" src="<%=LS.General.PathPrefix()%>images/bug.png" width="16" height="16"/></td>
        <td class="lock"><span style="font-weight:bold; color:#FF0000;" >Not available</span></td>
        <td class="lock">&nbsp;</td>
        <td class="lock">&nbsp;</td>
        <td class="lock"></td>
        <td class="lock"></td>
        <td class="lock"><img style="margin: 0 auto;" alt="Valid" src="<%=LS.General.PathPrefix()%>images/bug.png" width="16" height="16"/></td>
        <td class="lock">&nbsp;</td>
        <td class="lock"></td>
    </tr>
    <%}else if (LS.User.Current().License.Edition == LS.LicenseType.Trial){%>
                <tr style="background-color: #D1F2FF;">
                <td><img alt="" src="<%=LS.General.PathPrefix()%>images/license_key.png" width="16" height="16"/></td>
                <td>Lansweeper license</td>
                <td class="lock"><img style="margin: 0 auto;" alt="Valid" src="<%=LS.General.PathPrefix()%>images/<%=(LS.User.Current().License.Edition != LS.LicenseType.Free && (LS.User.Current().License.Validto - DateTime.Now).Days >= -10) ? "online" : "bug"%>.png" width="16" height="16"/></td>
                <td class="lock"><span style="font-weight:bold; color:#FF0000;" ><%=LS.User.Current().License.DisplayName %></span></td>
                <td class="lock"></td>
                <td class="lock">1</td>
                <td class="lock">Unlimited</td>
                <td class="lock">Unlimited</td>
                <td class="lock"><img style="margin: 0 auto;" alt="In use" src="<%=LS.General.PathPrefix()%>images/online.png" width="16" height="16"/></td>
                <td class="lock"><a href="#" id="showkey"><img src="<%=LS.General.PathPrefix()%>images/edit.png" alt="" width="16" height="16" border="0" /></a></td>
                <td class="lock"></td>
            </tr>
            <%if (LS.User.Current().License.AgentTrial) {%>
                <tr style="background-color: #D1F2FF;">
                    <td><img alt="" src="<%=LS.General.PathPrefix()%>images/license_key.png" width="16" height="16"/></td>
                    <td>Agent license</td>
                    
                    <td class="lock"><img style="margin: 0 auto;" alt="Valid" src="<%=LS.General.PathPrefix()%>images/<%=(LS.User.Current().License.Edition != LS.LicenseType.Free && (LS.User.Current().License.Validto - DateTime.Now).Days >= -10) ? "online" : "bug"%>.png" width="16" height="16"/></td>
                    <td class="lock">Trial</td>
                    <td class="lock">&nbsp;</td>
                    <td class="lock">Unlimited</td>
                    <td class="lock">
                        <%if (LS.User.Current().License.AgentTrialValidTo <= DateTime.Now){%>
                        <span style="font-weight:bold; color:#FF0000;" ><%=agenttrialvalidto%></span>
                        <%}else{%><%=agenttrialvalidto%>
                        <%}%></td>
                    <td class="lock">
                        <%if (LS.User.Current().License.AgentTrialValidTo <= DateTime.Now){%>
                        <span style="font-weight:bold; color:#FF0000;" ><%=(int)(LS.User.Current().License.AgentTrialValidTo - DateTime.Now).TotalDays%></span>
                        <%}else{%><%=(LS.User.Current().License.AgentTrialValidTo - DateTime.Now).Days%>
                        <%}%>
                    </td>
                    <td class="lock">
                        <%if (LS.User.Current().License.AgentTrialValidTo <= DateTime.Now){%>
                            <img style="margin: 0 auto;" alt="Valid" src="<%=LS.General.PathPrefix()%>images/bug.png" width="16" height="16"/>
                        <%}else{%>
                            <img style="margin: 0 auto;" alt="In use" src="<%=LS.General.PathPrefix()%>images/online.png" width="16" height="16"/>
                        <%}%>
                    </td>
                    <td class="lock">&nbsp;</td>
                    <td class="lock"></td>
                </tr>
            <%}else if (LS.User.Current().License.LicensedAgents == 1){%>
            <tr style="background-color: #D1F2FF;">
                <td><img alt="" src="<%=LS.General.PathPrefix()%>images/hdlicenses.png" width="16" height="16"/></td>
                <td>Agent license</td>
                
                <td class="lock"><img style="margin: 0 auto;" alt="Valid" src="<%=LS.General.PathPrefix()%>images/bug.png" width="16" height="16"/></td>
                <td class="lock">&nbsp;</td>
                <td class="lock"></td>
            </tr><%}%>
                <tr style="background-color: #D1F2FF;">
                    <td><img alt="" src="<%=LS.General.PathPrefix()%>images/license_key.png" width="16" height="16"/></td>
                    <td>Agent license</td>
                    
                    <td class="lock"><img style="margin: 0 auto;" alt="Valid" src="<%=LS.General.PathPrefix()%>images/<%=(LS.User.Current().License.Edition != LS.LicenseType.Free && (LS.User.Current().License.Validto - DateTime.Now).Days >= -10) ? "online" : "bug"%>.png" width="16" height="16"/></td>
                <td class="lock">Trial</td>
                <td class="lock">&nbsp;</td>
                <td class="lock">&nbsp;</td>
                <td class="lock"><%if (LS.User.Current().License.Validto <= DateTime.Now){%>
                <span style="font-weight:bold; color:#FF0000;" ><%=Validuntil%></span>
                <%}else{%><%=Validuntil%>
                <%}%></td>
                <td class="lock"><%if (LS.User.Current().License.Validto <= DateTime.Now){%>
                <span style="font-weight:bold; color:#FF0000;" ><%=(int)(LS.User.Current().License.Validto - DateTime.Now).TotalDays%></span>
                <%}else{%><%=(LS.User.Current().License.Validto - DateTime.Now).Days%>
                <%}%></td>
                <td class="lock"><img style="margin: 0 auto;" alt="In use" src="<%=LS.General.PathPrefix()%>images/online.png" width="16" height="16"/></td>
                <td class="lock">&nbsp;</td>
                <td class="lock"></td>
            </tr>
    <%}else{%>
        <tr style="background-color: #D1F2FF;">
            <td><img alt="" src="<%=LS.General.PathPrefix()%>images/license_key.png" width="16" height="16"/></td>
            <td>Lansweeper license</td>
            <td class="lock"><img style="margin: 0 auto;" alt="Valid" src="<%=LS.General.PathPrefix()%>images/<%=(LS.User.Current().License.Edition != LS.LicenseType.Free && (LS.User.Current().License.Validto - DateTime.Now).Days >= -10) ? "online" : "bug"%>.png" width="16" height="16"/></td>
            <td class="lock"><%=LS.User.Current().License.OrderReference%></td>
            <td class="lock"><%=LS.User.Current().License.Orderedby%></td>
            <td class="lock">1</td>
            <td class="lock">
                <%if (LS.User.Current().License.Validto.AddDays(-11) <= (DateTime.Now)){%><span style="font-weight:bold; color:#FF0000;" ><%=Validuntil%> + 10 extra days</span><%}else{%><%=Validuntil%> <%}%>
            </td>
            <td class="lock">
                <%if (LS.User.Current().License.Validto.AddDays(-11) <= (DateTime.Now)){%><span style="font-weight:bold; color:#FF0000;" ><%=(int)(LS.User.Current().License.Validto - DateTime.Now).TotalDays + 10%></span><%}else{%><%=(LS.User.Current().License.Validto - DateTime.Now).Days%> <%}%>
            </td>
            <td class="lock">yes</td>
            <td class="lock"><a href="#" id="showkey"><img src="<%=LS.General.PathPrefix()%>images/edit.png" alt="" width="16" height="16" border="0" /></a></td>
            <td class="lock"></td>
        </tr>
        <%if (LS.User.Current().License.AgentTrial) {%>
            <tr style="background-color: #D1F2FF;">
                <td><img alt="" src="<%=LS.General.PathPrefix()%>images/license_key.png" width="16" height="16"/></td>
                <td>Agent license</td>
                
                <td class="lock"><img style="margin: 0 auto;" alt="Valid" src="<%=LS.General.PathPrefix()%>images/<%=(LS.User.Current().License.Edition != LS.LicenseType.Free && (LS.User.Current().License.Validto - DateTime.Now).Days >= -10) ? "online" : "bug"%>.png" width="16" height="16"/></td>
                <td class="lock">Trial</td>
                <td class="lock">&nbsp;</td>
                <td class="lock">Unlimited</td>
                <td class="lock">
                <%if (LS.User.Current().License.AgentTrialValidTo <= DateTime.Now){%>
                <span style="font-weight:bold; color:#FF0000;" ><%=agenttrialvalidto%></span>
                <%}else{%><%=agenttrialvalidto%>
                <%}%></td>
                <td class="lock">
                <%if (LS.User.Current().License.AgentTrialValidTo <= DateTime.Now){%>
                <span style="font-weight:bold; color:#FF0000;" ><%=(int)(LS.User.Current().License.AgentTrialValidTo - DateTime.Now).TotalDays%></span>
                <%}else{%><%=(LS.User.Current().License.AgentTrialValidTo - DateTime.Now).Days%>
                <%}%>
                </td>
                <td class="lock">
                    <%if (LS.User.Current().License.AgentTrialValidTo <= DateTime.Now){%>
                        <img style="margin: 0 auto;" alt="Valid" src="<%=LS.General.PathPrefix()%>images/bug.png" width="16" height="16"/>
                    <%}else{%>
                        <img style="margin: 0 auto;" alt="In use" src="<%=LS.General.PathPrefix()%>images/online.png" width="16" height="16"/>
                    <%}%>
                </td>
                <td class="lock">&nbsp;</td>
                <td class="lock"></td>
            </tr>
        <%}else if (LS.User.Current().License.LicensedAgents == 1){%>
            <tr style="background-color: #D1F2FF;">
                <td><img alt="" src="<%=LS.General.PathPrefix()%>images/hdlicenses.png" width="16" height="16"/></td>
                <td>Agent license</td>
                
                <td class="lock"><img style="margin: 0 auto;" alt="Valid" src="<%=LS.General.PathPrefix()%>images/bug.png" width="16" height="16"/></td>
                <td class="lock">&nbsp;</td>
                <td class="lock"></td>
            </tr><%}%>
    <%}%>
    
    <% 
    int invalidkeys = 0;
    foreach (DataRow row in agentlicenses.Rows){
        string color = "inherit";
        bool valid = row["agentlicensestatus"].ToString() == "ValidKey";
        if (row["agentlicensestatus"].ToString() == "Banned"){invalidkeys++;}
        %>
    <tr style="color: <%=color %>;">
        <td><img alt="" src="<%=LS.General.PathPrefix()%>images/hdlicenses.png" width="16" height="16"/></td>
        <td>Agent license</td>
        <td>
            <img style="margin: 0 auto;" alt="Valid" src="<%=LS.General.PathPrefix()%>images/<%=(valid ? "online" : "bug") %>.png" width="16" height="16"/>                                                                                                       
        </td>
        <td><%=HttpUtility.HtmlEncode(row["agentorderreference"]) %></td>
        <td><%=(row["agentOrderedby"]) %></td>
        <td><%=(row["agentlicensequantity"]) %></td>
        <td>
            <%if (row["agentvalidto"] != DBNull.Value){try{ if ((((DateTime)row["agentvalidto"])-DateTime.Now).Days < 11){%>
                        <span style="font-weight:bold; color:#FF0000;" ><%=HttpUtility.HtmlEncode(((DateTime)row["agentvalidto"]).ToString(LS.User.Current().DateFormatTime, System.Globalization.CultureInfo.InvariantCulture).Substring(0, 11))%> + 10 extra days</span>
                        <%}else{%>
                        <%=HttpUtility.HtmlEncode(((DateTime)row["agentvalidto"]).ToString(LS.User.Current().DateFormatTime, System.Globalization.CultureInfo.InvariantCulture).Substring(0, 11))%>
                        <%}}catch { }} %>
        </td>
        <td>
            <span style="<%=((DateTime)row["agentvalidto"]).AddDays(-11) <= (DateTime.Now)? "font-weight:bold; color:#FF0000;" : ""%>">
                <%if ((((DateTime)row["agentvalidto"]).AddDays(10) - DateTime.Now).Days <= 0)
                  {
                              %>
                <%=((DateTime)row["agentvalidto"] - DateTime.Now).Days%>
                <%}
                  else
                  {%>
                <%=int.Parse(row["agentvaliddays"].ToString()) * -1 + 10%>
                <%}%>
                                    
            </span>
        </td>
        <td>
            <%if (row["agentlicensestatus"].ToString() == "Banned"){ %>
                <b style="color: #ff0000;">Blocked license key</b>    
            <%}else{%>
                <%=(agenttrial ? "no" : (valid ? row["assigned"].ToString() : "/"))%>
            <%}%>
        </td>
        <td><a href="<%=LS.General.PathPrefix()%>configuration/HelpdeskLicensesActions.aspx?action=editagentlicense&id=<%=row["licenseid"]%>" class="editagentlicense"><img alt="" src="<%=LS.General.PathPrefix()%>images/edit.png" width="16" height="16"/></a></td>
        <td style="text-align: center;">
                               
                <a href="<%=LS.General.PathPrefix()%>configuration/HelpdeskLicensesActions.aspx?action=deletekey&id=<%=row["licenseid"]%>" class="table-action-deletelink deleteagentlicense"><img alt="" src="<%=LS.General.PathPrefix()%>images/delete16.png" width="16" height="16"/></a>

        </td>
    </tr>  
<% } %>
                </tbody>
            </table>
            <%if (invalidkeys > 0){ %>
                <br class="clear"/><br/>
                <div style="color: #FF0000;">
                    One or more of your agent license keys are invalid.<br />
                    <br />
                    The key<%=invalidkeys>1 ? "s" : "" %> you are using ha<%=invalidkeys>1 ? "ve" : "s" %> been blocked. These keys may not function properly.
                    Please contact support at <a href="http://www.vendor.example" target="_blank">www.vendor.example</a> for more info.
                </div>
            <%} %>
        </td>
    </tr>
   <tr>
     <td align="right" valign="top" style="border-right:1px solid #b6b6b6;	background-color:#f6f6f6;">Current Browser:</td>
     <td style="border-bottom:1px solid #b6b6b6;"><b><%=HttpUtility.HtmlEncode(LS.General.GetIEBrowserMode())%></b></td>
   </tr>
   <tr>
     <td align="right" valign="top" style="border-right:1px solid #b6b6b6;	background-color:#f6f6f6;">Current Database:</td>
     <td style="border-bottom:1px solid #b6b6b6;"><b><%if ((bool)Application["IsSqlServer"]){%>SQL server: <%=LS.DB.GetDataSource()%><%}else{%>SQL Compact<%}%></b> &nbsp;<i>[<%=HttpUtility.HtmlEncode(Webversion)%>]</i></td>
       </tr>
   <tr>
     <td align="right" valign="top" style="border-right:1px solid #b6b6b6;	background-color:#f6f6f6;">Scanning servers:</td>
     <td style="border-bottom:1px solid #b6b6b6;"><table>
       <%  foreach (DataRow dr in Dsservices.Rows){%>
       <tr>
         <td style="text-align:left" ><strong><img src="../images/server.png" width="16" height="16" align="absbottom" />&nbsp;<%=HttpUtility.HtmlEncode(dr["servername"])%></strong></td>
         <td align="right" class="stippel"><%=HttpUtility.HtmlEncode(dr["version"])%></td>
       </tr>
       <%} %>
     </table></td>
   </tr>
   <tr>
     <td align="right" valign="top" style="border-right:1px solid #b6b6b6;	background-color:#f6f6f6;">Updates:</td>
     <td><a href="http://www.vendor.example/update.aspx?s=<%=HttpUtility.HtmlEncode(Serviceversion)%>&amp;ws=<%=HttpUtility.HtmlEncode(Webversion)%>" target="_blank" class="btn"><img src="../images/refresh.png" alt="" width="16" height="16" border="0" />&nbsp;Check for Updates now</a><br />
      
       <input type="checkbox" data-description="Automatically check for updates once a week" <%if (Updates){%>checked="checked"<%}%>/>Automatically check for updates once a week 
            <a href="#helpproxy" class="btn btn-small">Edit proxy settings</a>
            
            <div id="helpproxy" class="modalhelp">
                <h1>Lansweeper requires access to the internet the following URLs
                to update itself and log usage statistics. Please set up the 
                proxy server accordingly.</h1>
                <ul>
                    <li>http://www.vendor.example</li>
                    <li>http://download.vendor.example</li>
                </ul>
            </div>
</td>
   </tr>   
  </tbody></table>
</asp:Content>
