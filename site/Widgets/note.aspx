<%@ Page Language="C#" AutoEventWireup="true" Inherits="Controls_note" ResponseEncoding="utf-8" EnableViewState="false" EnableEventValidation="false" EnableSessionState="ReadOnly" %>
<% Response.CacheControl = "no-cache"; Response.AddHeader("Pragma", "no-cache"); Response.Expires = -1; %>
<style type="text/css">
    #note<%= TabControlID %> textarea 
    {
        overflow-y: auto;   
    }
</style>
<script type="text/javascript">
     $(document).ready(function () {
        $('#WTitle<%= TabControlID %>', window.top.document).text("<%= Server.HtmlEncode(LS.Tr.Do("Web note", true)) %>");
    });
    //Auto expand textarea
    $("#note<%= TabControlID %> textarea").TextAreaExpander(200, 9999);

    //Onchange OR On keyup with timeout (zoals in ralvorix search)!!!
    var timer<%= TabControlID %>;
    $(document).off("keyup", "#note<%= TabControlID %> textarea");
    $(document).on("keyup", "#note<%= TabControlID %> textarea", function (event) {
        clearTimeout(timer<%= TabControlID %>);
        timer<%= TabControlID %> = setTimeout(SaveNote<%= TabControlID %>, 750);
    });


    function SaveNote<%= TabControlID %>() {//TODO: ERROR handling !!!
        
        var form = $("#note<%= TabControlID %>").closest("form");
        $.ajax({
            type: form.attr('method'),
            url: form.attr('action'),
            data: form.serialize(),
            success: function (response) {
                //alert(response);
            }
        });
    }
</script>

<form id="WidgetForm" runat="server" target="frmwidget">



<div class="dragbox-content" id="widget<%= TabControlID %>" style="background-color: #FFFFCC;">
  
    <div id="note<%= TabControlID %>" class="note" style="height: 200px;">
   
    
    
    <asp:TextBox ID="txtnote" runat="server" TextMode="MultiLine" spellcheck="false" ows="5" style="resize: none;width: 100%; height: 100%; background-color: #FFFFCC; border: none;"></asp:TextBox>
    </div>
</div>






</form>
