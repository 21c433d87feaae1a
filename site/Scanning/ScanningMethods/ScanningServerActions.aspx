<%@ Page Language="C#" AutoEventWireup="true" Theme="Lansweeper2012" Culture="auto" MaintainScrollPositionOnPostback="true" CodeFile="ScanningServerActions.aspx.cs" Inherits="Scanning_ScanningMethods_ScanningServerActions" %>


<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" Runat="Server">
 <h1>Manage scanning IpRange</h1>
    <h2>Import scans </h2>
    <div>
     <form id="frmUploadScanningText" method="post" name="frmUploadScanningText" enctype="multipart/form-data" class="frmConfigPopup" runat="server">
        <table>
            <tr>
                <td>
      <asp:FileUpload ID="FileText" size="35" name="FileText" runat="server"/></td>
           
             </tr>
        </table>
        
        <span style="color: red;"><%= Server.HtmlEncode(Request["error"]) %></span>
   
        <div style="visibility: hidden">
            <asp:Button ID="btnOK" Text="Upload" class="btn" runat="server"/>
        </div>

        <div style="visibility:hidden; text-align: center; vertical-align: central" id="loading" >
            <img src="<%=LS.General.PathPrefix() %>images/loading.gif" />
            <br class="clear"/>
            <span>Processing File ...</span>
        </div>
    </form>
    </div>
    <br class="clear"/>

    <h2>Add scanning ip range</h2>
    <br class="clear"/>
    <form ID="Form4" runat="server">
      
    <table>
        <tr>
            <td><label for="exclude">Computer Netbios Name :</label></td>
            <td><asp:TextBox ID="exclude" runat="server" name="exclude" class="required netbios" style="width: 200px"></asp:TextBox></td>
        </tr>
        <tr>
            <td><label for="comment">Comment :</label></td>
            <td><textarea id="comment" name="comment" rows="3" cols="17" style="width: 200px"></textarea></td>
        </tr>
        <tr>
            <td><label for="comment">Add to all scanservers</label></td>
            <td><input type="checkbox" name="isGlobal" value="true" checked></td>
        </tr>
    </table>

  </form>


<form id="importForm" method="post" enctype="multipart/form-data" target="upload_target" runat="server">
       <div>
           <table>
               <tr>
                   <td style="padding-right:10px;"><label>Import File (CSV) </label></td>
                   <td><asp:FileUpload ID="FileUpload" runat="server" size="35" accept=".csv"/></td>
               </tr>
               <iframe id="upload_target" name="upload_target" style="width:0;height:0;border:0px solid #fff;"></iframe>
           </table>
       </div>  
   </form>
   <br class="clear"/>
    
   
    
 <br class="clear">
  <br class="clear">
    <h2>Remove scanning ip range</h2>
    <form ID="Form6" runat="server">
        
         <input type="hidden" id="id" name="id" value=""/>
            <input type="hidden" id="exclude" name="exclude" value=""/>
            <asp:TextBox ID="excludewindows" runat="server" name="excludewindows" class="required targetadd" style="width: 254px"></asp:TextBox>
       
    </form>
  
</asp:Content>
