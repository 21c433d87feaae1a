<%@ Page Language="C#" AutoEventWireup="true" Inherits="Widgets_HelpdeskReport" ResponseEncoding="utf-8" EnableViewState="false" EnableEventValidation="false" %><%
    Response.CacheControl = "no-cache";
    Response.AddHeader("Pragma", "no-cache");
    Response.Expires = -1;
    if (State != null && !IsPostBack) { %>

<script type="text/javascript">
    $(document).ready(function() {
        $('#WTitle<%=TabControlID%>', window.top.document).html("<%=title%>");
        //scroll ??
        <%int h;
        if (Int32.TryParse(height, out h)) {%>


        $("#reptablewrapper<%=TabControlID%>").css("height", <%=HttpUtility.HtmlEncode(h)%>);
        $("#reptablewrapper<%=TabControlID%>").css("overflow", "scroll");
        $("#reptablewrapper<%=TabControlID%>").css("min-height", "70px");


        <%}%>
        $("#drbox<%=TabControlID%>  #reptablewrapper<%=TabControlID%>").show();

        $("#reptablewrapper<%=TabControlID%>").scroll(function() {
            $('#fixedhead<%=TabControlID%>').css({ 'margin-left': 0 - $(this).scrollLeft() });
        });
        $("#drbox<%=TabControlID%>").closest("div.dragbox ").css("padding-left", "0px");
        $("#drbox<%=TabControlID%>").off("click", "#fixedhead<%=TabControlID%> thead tr:first th:not(:last-child)");
        $("#drbox<%=TabControlID%>").on("click", "#fixedhead<%=TabControlID%> thead tr:first th:not(:last-child)", function(event) {
             var d = $(this);
            if (d.hasClass("sorting_asc")) {
                $("#fixedhead<%=TabControlID%> th").removeClass("sorting_desc");
                $("#fixedhead<%=TabControlID%> th").removeClass("sorting_asc");
                d.addClass("sorting_desc");
            }
            else {
                $("#fixedhead<%=TabControlID%> th").removeClass("sorting_desc");
                $("#fixedhead<%=TabControlID%> th").removeClass("sorting_asc");
                d.addClass("sorting_asc");
            }
            Getreport<%=TabControlID%>();
        });

      $("#drbox<%=TabControlID%>").off("keyup", ".filtercol");
      $("#drbox<%=TabControlID%>").on("keyup",".filtercol" , function (event) {
            //clear current page
            clearTimeout(window.timeout<%=TabControlID%>);
            window.timeout<%=TabControlID%> = setTimeout(function () {  Getreport<%=TabControlID%>(); }, 600);
        });
        Getreport<%=TabControlID%>();
    });

    function Getreport<%=TabControlID%>() {
        var table = $("#reptable<%=TabControlID%>");
        var empty = table.hasClass("empty");
        table.removeClass("empty");


        //get search + sort

         //search fields
        var search = new Object();
        $("#fixedhead<%=TabControlID%> .filtercol").each(function () {
            if ($(this).val() != "") search[$(this).attr("name")] = $(this).val();
        });
        //sort: the header cell sorted on
        var sort = "";
        var sorted = $("#fixedhead<%=TabControlID%> tr:first-child th.sorting_asc, #fixedhead<%=TabControlID%> tr:first-child th.sorting_desc");
        if (sorted.length > 0) sort = "&sort=" + encodeURIComponent(sorted.text()) + "&order=" + (sorted.hasClass("sorting_asc") ? "asc" : "desc");


        var url = "<%=LS.General.PathPrefix()%>ReportJson.aspx?hd=1&det=<%=HttpUtility.HtmlEncode(report.SelectedValue)%>&top=<%=HttpUtility.HtmlEncode(top)%>&HDReportWidget=true&page=1" + sort;
        $.post(url, search,function(ret) {
            var data = $.parseJSON(ret);
            if (data.Error) {
                $("#fixedhead<%=TabControlID%>").remove();
                $("#reptablewrapper<%=TabControlID%>").remove();
                $("#drbox<%=TabControlID%> .dragbox-content").append("<p style='color:red; margin-left:15px'>"+data.Emsg+"</p>");
            }else {
                
                if(<%=HttpUtility.HtmlEncode(top)%> < data.Emsg) $('#WTitle<%=TabControlID%>', window.top.document).html("<%=title%> (<%=HttpUtility.HtmlEncode(top)%>/"+data.Emsg+")");
                else $('#WTitle<%=TabControlID%>', window.top.document).html("<%=title%>" + "&nbsp" + "(" + data.Emsg + ")");

                //the header is drawn again: its filter fields keep what was typed in them meanwhile, the one typed in keeps the focus
                var typing = $("#fixedhead<%=TabControlID%> .filtercol").index(document.activeElement), typed = {};
                $("#fixedhead<%=TabControlID%> .filtercol").each(function () { typed[this.name] = this.value; });
                $("#fixedhead<%=TabControlID%>").remove();
                //the header (a sort cell and a filter field per column) above the rows
                var head = "<thead><tr>", filters = "<tr>", rows = "";
                $.each(data.Columns, function (i, column) {
                    head += "<th" + ($("<div/>").html(column).text() == sorted.text() ? " class=\"" + sorted.attr("class") + "\"" : "") + ">" + column + "</th>";
                    filters += "<th><input type=\"text\" class=\"filtercol\" name=\"" + column + "\" value=\"" + (typed[$("<div/>").html(column).text()] || "").replace(/"/g, "&quot;") + "\"/></th>";
                });
                $.each(data.AddedRows, function (i, cells) {
                    rows += "<tr><td>" + cells.join("</td><td>") + "</td></tr>";
                });
                $("#reptablewrapper<%=TabControlID%>").before("<table id=\"fixedhead<%=TabControlID%>\" class=\"reporttable\">" + head + "<th></th></tr>" + filters + "<th></th></tr></thead></table>");
                if (typing >= 0) $("#fixedhead<%=TabControlID%> .filtercol").eq(typing).focus().each(function () { this.selectionStart = this.selectionEnd = this.value.length; });
                $("tbody", table).html(rows);

            //calc colmn width
             $("#fixedhead<%=TabControlID%> thead tr:first th:not(:last-child)").each(function(key, obj) {
               
                var w = $("tbody tr:first td:nth-child(" + (key+1) + ")",table).width();
                var minw = $("#fixedhead<%=TabControlID%> tr:nth-child(2) input:eq(" + key + ")").css("min-width");
                var mw = parseInt(minw, 10)+1;
                if(w < 1)  w = $("<div><%= LS.Tr.Do("No_data_available", true) %></div>").css({
                            position: "absolute",
                            top: "-9999px",
                            left: "-9999px",
                            width: "auto",
                            "white-space": "nowrap"
                })
                .appendTo(document.body)
                .width();

                var newwidth = Math.max(w, $(obj).width()+1, mw);
                $(obj).width(newwidth);
                if(key == 0) {
                    //correct for hmargin
                    $("#fixedhead tr tbody td:nth-child(" + (key+1) + ")",table).width(newwidth -9);
                }
                $("#fixedhead tr:nth-child(2) th:eq(" + key + ")").width(newwidth);
             });
            }
        });
    }
</script>
<%} %> 
  <style type="text/css">
      
  .sorting_asc {
       background: url("<%=LS.General.PathPrefix()%>images/sort_desc.png") no-repeat scroll right center transparent;       
    }
    .sorting_desc {
        
         background: url("<%=LS.General.PathPrefix()%>images/sort_asc.png") no-repeat scroll right center transparent;
    }
        #fixedhead<%=TabControlID%>,#reptablehead {
            table-layout: fixed;
            cursor: pointer;                   
        }
        #reptable<%=TabControlID%> {
            float: left;
            border-left: none;
        }
        #fixedhead<%=TabControlID%> .filtercol {
            background: url("<%=LS.General.PathPrefix()%>images/search.png") no-repeat right;
        }
        #reptitle {
            width: 100%;
        }
        #reptable<%=TabControlID%> tbody tr:nth-child(odd)
        {
            background-color: #F6F6F6;
        }
        
        .uneven 
        {
            background-color: #f6f6f6;   
        }
  </style>

<form id="WidgetForm" runat="server" target="frmwidget">
<div class="dragbox-content"  style="padding: 0;">
    <div class="editpanel" style="display: none">
<table border="0" cellspacing="2" cellpadding="2">
  <tr>
    <td><%:LS.Tr.Do("Report")%>:</td>
    <td>
      <asp:DropDownList runat="server" ID="report" ></asp:DropDownList>
    </td>
  </tr>
  <tr>
    <td><%:LS.Tr.Do("Height")%>:</td>
    <td><asp:TextBox runat="server" ID="txtheight" ></asp:TextBox>      
    </td>
  </tr>  
  <tr>
    <td><%:LS.Tr.Do("Limit results")%>:</td>
    <td><asp:TextBox runat="server" ID="txtTop" ></asp:TextBox>      
    </td>
  </tr>
  
  
  

  <tr>
    <td>&nbsp;</td>
    <td>
      <asp:Button ID="save" runat="server" CssClass="widgetssavebutton"/>      
    </td>
  </tr>
</table>
    </div>



    

    
    
    <div id="reptablewrapper<%=TabControlID%>" >
<table id="reptable<%=TabControlID%>" class="reporttable empty"  cellpadding="0" cellspacing="0" >
    <thead id="reptablehead"></thead>
   <tbody></tbody>
   </table></div>

    </div>
</form>
