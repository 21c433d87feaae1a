<%@ Page Language="C#" MasterPageFile="~/Software/Software.master" AutoEventWireup="true" Inherits="Software_licenses_SoftwareLicenses" Culture="auto" UICulture="auto" ResponseEncoding="utf-8"  EnableViewState="false" EnableEventValidation="false" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContent" Runat="Server">
   <title>Software license tracking</title>
<script type="text/javascript" language="javascript">
    function licenseDatePickerOptions(element) {
        return { dateFormat: '<%=LS.User.Current().JDateFormat%>', onSelect: function () { element.find('input').submit(); }, firstDay: '<%=LS.User.Current().Firstdayofweek%>' };
    }
</script>
<script type="text/javascript" language="javascript" src="<%=LS.General.PathPrefix()%>js/softwarelicenses.js"></script>
     
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" Runat="Server">
    
<div style="padding-left: 10px;">
    <div class="configbartop">Software License Tracking <a href="http://www.help.example/kb/104/managing-software-licenses.html" class="onlinehelp" target="_blank"><img src="<%=LS.General.PathPrefix()%>images/linkext.png" width="15" height="10" style="padding-right:2px;"/>Online Help</a></div> 
    
  <div class="content">
        
        <div style="position: absolute;margin: 0 0 0 10px;">
            <a href="<%=LS.General.PathPrefix()%>Software/licenses/LicenseActions.aspx?action=addsoftware&to=licenses&id=-1" title="add License" class="btn AddForm addlicenses" rel="editlicenses"><img src="<%=LS.General.PathPrefix()%>images/plus.png" width="10" height="10" style="padding-top:2px"/>&nbsp;Add new License</a>&nbsp;  <a href="<%=LS.General.PathPrefix()%>software/licenses/licensecalc.aspx" title="License report" class="btn" ><img src="<%=LS.General.PathPrefix()%>images/stats.png" width="12" height="12" style="vertical-align:middle;"/>&nbsp;License report</a>  <div style="display:none;position: absolute" id="editcelMessage">and it will  exit edit mode automatically when the next mouse or keyboard action is physical verified</div>
        
   

        </div>
         
<span id="syncs"></span>
        <div style="width:100%;height:25px;padding-left:5px">  
        <div class="btngroup2" axis="sel">Software
        </div>
      

        </div>
        <div class="configList">  <div class="cwrap" ><table id="config"  class=" bigtable" width="1009px"  >
            
    
              
          
    <tbody>
        <% foreach (System.Data.DataRow row in TblLicenses.Rows)
           { %>
            <tr id="<% =row["LicenseidID"] %>">
            <td><img src="<%=LS.General.PathPrefix()%>images/license.png"/></td>
            <td class="required" axis="softwareName"><%= System.Web.HttpUtility.HtmlEncode(row["softwareName"])%></td>
            <td class="dummy" axis="LicenseidID"><%= System.Web.HttpUtility.HtmlEncode(row["LicenseidID"])%></td>
            <td style="text-align: center;"><a href="#" rel="delLicense" class="table-action-deletelink"><img src="<%=LS.General.PathPrefix()%>images/delete16.png" /></a></td>
        </tr>
        <%
           }%>
          <tr class="dummy">
            <td><img src="<%=LS.General.PathPrefix()%>images/license.png"/></td>
            <td>Example license<br/><div style='font-style:normal;font-size:11px;'>All fields can be customized and you'll be able to add multiple license keys which can be registered to a license. that.</div><a href="<%=LS.General.PathPrefix()%>images/guide/licenseedit.png" style="font-size:11px;st" target="_blank">(click for an image preview)</a>
            </td>
            <td class="dummy" axis="LicenseidID"></td>
        </tr>

    </tbody>       

    
    
      </table></div></div>
  </div>
</div>
</asp:Content>
