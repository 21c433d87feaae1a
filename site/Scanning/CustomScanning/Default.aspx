<%@ Page Title="" Language="C#" MasterPageFile="~/Scanning/Scanning.master" AutoEventWireup="true" Inherits="Scanning_CustomScanning_Default" ResponseEncoding="utf-8" EnableViewState="false" EnableEventValidation="false" %>
<%@ Import Namespace="System.Data" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContent" Runat="Server">
    <%
        Response.CacheControl = "no-cache";
        Response.AddHeader("Pragma", "no-cache");
        Response.Expires = -1;
    %>
    <script type="text/javascript">
        // The lists' inline edit and delete: a changed row posts its fields and its id (the dummy
        // cell) under its list's add link rel, a delete link its rel with the id.
        $(function () {
            var url = '<%=LS.General.PathPrefix() %>Scanning/CustomScanning/CustomScanningActions.aspx?action=';
            function id(tr) { var data = {}; data[tr.find('td.dummy').attr('axis')] = tr.find('td.dummy').text(); return data; }
            function save(tr, undo) {
                var data = id(tr);
                tr.find('td[axis]:not(.dummy)').each(function () { data[$(this).attr('axis')] = $(this).text(); });
                tr.find('select').each(function () { data[this.name] = $(this).val(); });
                if (tr.find('input[title=Enabled]').is(':checked')) data.Enabled = 'on';
                $.post(url + tr.closest('.scanblockcontent').find('a.AddForm').attr('rel'), data, function (answer) {
                    if (answer) { CustomAlert(answer, 'Error', 'error'); undo(); }
                });
            }
            $('.tableview').on('click', 'td[axis]:not(.dummy)', function () {
                var td = $(this), old = td.text();
                if (td.find('input').length) return;
                var input = $('<input type="text" />').val(old).width(td.width());
                td.empty().append(input);
                input.focus().on('blur', function () {
                    td.text(input.val());
                    if (input.val() != old) save(td.closest('tr'), function () { td.text(old); });
                });
            });
            $('.tableview').on('change', 'select, input[title=Enabled]', function () {
                var el = $(this), checked = !this.checked;
                save(el.closest('tr'), function () { if (el.is(':checkbox')) el.prop('checked', checked); else location.reload(); });
            });
            $('.tableview').on('click', 'a.table-action-deletelink', function (e) {
                e.preventDefault();
                var tr = $(this).closest('tr');
                $.post(url + $(this).attr('rel'), id(tr), function () { tr.remove(); });
            });
        });
    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" Runat="Server">
<div class="configbartop">File Scanning <a href="http://www.lansweeper.com/kb/19/report-based-on-file-information.html" class="onlinehelp" target="_blank"><img src="<%=LS.General.PathPrefix() %>images/linkext.png" width="15" height="10" style="padding-right:2px;"/>Online Help</a></div>     
 <div class="config">
<div id="ScanServerBlock">
    <div class="configblock"> 
        <div class="scanblockcontent"><br />
          <a href="<%=LS.General.PathPrefix() %>Scanning/CustomScanning/CustomScanningActions.aspx?action=frmaddTsysfiles" title="Add file to scan" class="btn AddForm" rel="editTsysfiles"><img src="<%=LS.General.PathPrefix()%>images/plus.png" width="10" height="10" style="padding-top:2px"/>&nbsp;Add File Scan</a>&nbsp;<a href="CustomScanningActions.aspx?action=exportfilesTSV" title="Export files.tsv for Lspush" class="btn"  target="_blank"><img src="<%=LS.General.PathPrefix()%>images/export_file.png" width="15" height="15" style="padding-top:2px"/>&nbsp; Export files.tsv</a><br /><br />

            <table id="results" class="tableview" >           
                <thead>
                    <tr>
                        <th style="width:16px;"></th>
                        <th style="width:15px;text-align: center;">Enabled</th>
                        <th class="sortable" axis="Searchfile">File</th>
                        <th axis="Linktolog" style="width:53px">Report</th>
                        <th axis="VersionID" style="width:42px">Version</th>
                        <th></th>
                        

                    </tr>
                </thead>
                <tbody>
                    <% foreach(DataRow dr in TsysFiles.Rows) { %>
                        <tr>
                          <td><img src="../../images/file.png" width="16" height="16" /></td>
                            <td><input title="Enabled" type="checkbox" <%=ConvertChecked(dr["Enabled"].ToString()) %> /></td>
                            <td class="required"  axis="Searchfile"><%=HttpUtility.HtmlEncode(dr["Searchfile"].ToString())%></td>
                            <td class="lock"><a class="filereport" href="<%=LS.General.PathPrefix() %>report.aspx?det=web50singlefilereport&amp;@name=<%=HttpUtility.HtmlEncode(HttpUtility.UrlEncode(dr["decodedname"].ToString())) %>&amp;title=Scan%20for%20file:%20<%=HttpUtility.HtmlEncode(HttpUtility.UrlEncode(dr["Searchfile"].ToString())) %>">Report</a></td>
                            <td class="dummy" axis="VersionID"><%=HttpUtility.HtmlEncode(dr["VersionID"].ToString())%></td>
                            <td style="text-align: center;"><a href="#" rel="delTsysfiles" class="table-action-deletelink"><img src="../../images/delete16.png" /></a></td>
                        </tr>
                  <% } %>
                </tbody>

            </table>
        </div>
    </div>
</div>


<div id="ScanServerBlock" style="margin-top:15px;">
    <div class="configblock" style="width:1125px;"> 
        <div class="blockheader blockheadernoimg">
        <span class="configtitle">Registry</span>
            <span class="iconButtons">   
         </span>
        <a href="#" class="onlinehelp" target="_blank"><img src="<%=LS.General.PathPrefix() %>images/linkext.png" width="15" height="10" style="padding-right:2px;"/>Online Help</a></div>   
        <div class="scanblockcontent">            
          <a href="<%=LS.General.PathPrefix() %>Scanning/CustomScanning/CustomScanningActions.aspx?action=frmaddTsysregistry" title="Add registry to scan" class="btn AddForm" rel="editTsysregistry"><img src="<%=LS.General.PathPrefix()%>images/plus.png" width="10" height="10" style="padding-top:2px"/>&nbsp;Add Registry Scan</a><br /><br />

            <table id="results2" class="tableview" style="width:100%;margin-left:auto;margin-right:auto" >           
                <thead>
                    <tr>
                        <th style="width:16px;"></th>
                        <th style="width:15px">Enabled</th>
                        <th style="width:25%">Root</th>
                        <th class="sortable" axis="RegPath">Path</th>
                        <th style="width:100px">Value</th>
                        <th axis="Linktolog" style="width:53px">Report</th>
                        <th axis="RegID" style="width:42px">RegID</th>
                        <th></th>

                    </tr>
                </thead>
                <tbody>
                    <% foreach(DataRow dr in TsysRegistry.Rows) { %>
                        <tr>
                          <td ><img src="../../images/registry.png" width="16" height="16" /></td>
                            <td style="text-align: center"><input title="Enabled" type="checkbox" <%=ConvertChecked(dr["Enabled"].ToString()) %> /></td>
                            <td><select title="Rootkey" name="Rootkey" style="width:150px;font-size:11px;">
	                                <option value="HKEY_LOCAL_MACHINE" <% if(dr["Rootkey"].ToString() == "HKEY_LOCAL_MACHINE") { %> selected='selected'<% } %>>HKEY_LOCAL_MACHINE</option>
	                                <option value="HKEY_CURRENT_USER" <% if(dr["Rootkey"].ToString() == "HKEY_CURRENT_USER") { %> selected='selected'<% } %> >HKEY_CURRENT_USER</option>
	                                <option value="HKEY_USERS" <% if(dr["Rootkey"].ToString() == "HKEY_USERS") { %> selected='selected'<% } %> >HKEY_USERS</option>
	                                <option value="HKEY_CURRENT_CONFIG" <% if(dr["Rootkey"].ToString() == "HKEY_CURRENT_CONFIG") { %> selected='selected'<% } %> >HKEY_CURRENT_CONFIG</option>
	                                <option value="HKEY_CLASSES_ROOT" <% if(dr["Rootkey"].ToString() == "HKEY_CLASSES_ROOT") { %> selected='selected'<% } %> >HKEY_CLASSES_ROOT</option>
                                </select>
                            </td>
                            <td class="required"  axis="RegPath"><%=HttpUtility.HtmlEncode(dr["RegPath"].ToString())%></td>
                            <td  axis="Regvalue"><%=HttpUtility.HtmlEncode(dr["Regvalue"].ToString())%></td>
                            <td class="lock"><a class="registryreport" href="<%=LS.General.PathPrefix() %>report.aspx?det=web50registrysinglekey&amp;@regkey=<%=HttpUtility.HtmlEncode(HttpUtility.UrlEncode(dr["Rootkey"].ToString()))%>\<%=HttpUtility.HtmlEncode(HttpUtility.UrlEncode(dr["RegPath"].ToString())) %>&amp;@vn=<%=HttpUtility.HtmlEncode(HttpUtility.UrlEncode(dr["Regvalue"].ToString())) %>&amp;title=Registry%20key%20scan:%20<%=HttpUtility.HtmlEncode(HttpUtility.UrlEncode(dr["RegPath"].ToString())) %>,%20valuename=<%=HttpUtility.HtmlEncode(HttpUtility.UrlEncode(dr["Regvalue"].ToString()))%>">Report</a></td>
                            <td class="dummy" axis="RegID"><%=HttpUtility.HtmlEncode(dr["RegID"].ToString())%></td>
                            <td style="text-align: center;"><a href="#" rel="delTsysregistry" class="table-action-deletelink"><img src="../../images/delete16.png" /></a></td>
                        </tr>
                  <% } %>
                </tbody>

            </table>
        </div>
    </div>
</div>
    
</div>




</asp:Content>
