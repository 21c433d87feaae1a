<%@ Page Language="C#" AutoEventWireup="true" Inherits="configuration_Assetgroups_GetGroupCurrent" EnableViewState="false" EnableEventValidation="false" ResponseEncoding="utf-8" %>
<%@ Import Namespace = "System.Data" %>
<%@ Import Namespace = "System.Text.RegularExpressions" %>
<div id="toolleft">
<input type="hidden" id="free" value="<%= HttpUtility.HtmlAttributeEncode(Request["free"]) %>" />

<div class="topmenucontrol" onClick="visibilityController('.toptoolbar',this)" style="width: 150px;">
		
			<h3 class="paneltitle">Asset group information</h3>
			
			<span class="arrow"></span>
		</div>
		
		<div class="toptoolbar">
			<ul class="countmenulist">

<li class="" onClick="parent.displayFrame('configuration/Assetgroups/EditGroup.aspx?ide=<%= HttpUtility.HtmlAttributeEncode(HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(Request["GID"]))) %>');" language="English" alt="Edit asset group"     onmouseover="Toggle_Highlight(this,'customimage');" onmouseout="Toggle_Highlight(this,'customimage');">
<a class="" ><span class="intToggle"></span><span class="icon no-responsive"><img class="customimage" src="../../../images/lsadmin/iconsNew/configure.svg" width="16"></span><span class="text">Edit asset group</span></a>
</li>
			



</ul>
		</div>
</div>

<div class="panel">
	<div class="panel-head onlyoneinrow countbox" data-countbox="settings.asp?page=audit" data-countboxid="1000003">
		
		<h3 id="grouptitle" runat="server"></h3>
			
		<div style="float:left;padding:12px;width:100%;margin:0;">

		<!--ALREADY IN group-->
	<table width="100%" disabledsearchfields="2" linkbody="grouptablebody" colspan="11" class="reporttable">
                <thead>

                    <tr>
                        <%
                        if (!result.Columns.Contains("icon")) { %>
                        <th width="10" style="padding:2px;"></th>
                        <% } %>
                        <th></th>
                        <%

                        foreach (DataColumn col in result.Columns) 
                        {
                        	if (col.ColumnName.ToLower() == "icon")
                            { %>
                            <th></th>
                            <%  }
                        	else if (col.ColumnName.ToLower() != "assetid") { %>
                                <th><%= Regex.Replace(Regex.Replace(col.ColumnName.ToString(), "Name", ""),"name","") %></th>
                                <% }
                        }
                        %>
                        <th></th>
                        <th width="100%"></th>
                    </tr>
                    <tr>
                        <% 
                        if (!result.Columns.Contains("icon")) { %>
                        <th width="10" style="padding:2px;margin-top:2px"></th>
                        <% } %>
                        <th><input id="selectAllInGroup" class="headerCheckbox" type="checkbox" /></th>
                        <th></th>
                        <%
                        
                        for (int i=2; i< result.Columns.Count; i++)
                        {
                            %>
                            <th><input class="reportsearchfield filtercol" type="text"/></th>
                        <%}
                        %>
                        <th></th>
                        <th width="100%"></th>
                    </tr>
                </thead>
   
                <tbody id="grouptablebody">
                
                    <%
                        //List all assets that are in the group

                        if (result.Rows.Count > 0)
                        {
                            int i = 0;
                         foreach (DataRow dr in result.Rows) { %>

                            <tr <% if (i++ % 2 == 0) { %>class="even" <% } %> >
                    
                                <td><input id="Checkbox<%= dr["AssetID"] %>" class="removeCheckbox" type="checkbox" /></td>

                                <%
                                foreach (DataColumn col in result.Columns) 
                                {
                                    if (col.ColumnName.ToLower() != "assetid")
                                    {
                                        string caption = "";
                                        
                                        try 
                                        { 
                                            switch (col.ColumnName.ToLower())
                                            {
                                                case "icon":
                                                    caption = "<img style=\"margin-top:2px;width:10px;height:10px;valign:top\" src=\"../../images/" + dr[col.ColumnName] + "\" />";
                                                    break;

                                                case "assetname":
                                                case "assetunique":
                                                    caption = "<a href=\"../../asset.aspx?AssetID=" + HttpUtility.UrlEncode(dr["AssetID"].ToString()) + "\" class=\"popup\" rel=\"" + HttpUtility.UrlEncode(dr["AssetID"].ToString()) + "\">" + LS.General.GetAssetID(dr[col.ColumnName].ToString()) + "</a>";
                                                    break;

                                                case "not scanned":
                                                    caption = "<span class=\"lred\">Not scanned</span>";
                                                    break;
                                                case "domain":

                                                    caption = "<a href=../../report.aspx?det=Web50getdomain&amp;title=Computers%20in%20domain%20" + HttpUtility.UrlEncode(dr[col.ColumnName].ToString()) + "&amp;@domain=" + HttpUtility.UrlEncode(dr[col.ColumnName].ToString()) + "> " + dr[col.ColumnName] + "</a>";

                                                    break;
                                                case "username":
                                                case "userdomain":
                                                case "displayname":
                                                    caption = "<a href=\"../../user.aspx?username=" + HttpUtility.UrlEncode(dr["username"].ToString()) + "&amp;userdomain=" + HttpUtility.UrlEncode(dr["userdomain"].ToString()) + "\"> " + dr[col.ColumnName] + "</a>";
                                                    break;

                                                case "publisher":
                                                    caption = "<a href=\"../../report.aspx?det=Web50FindSoftwareByPublisher&amp;@publisher=" + HttpUtility.UrlEncode(dr["publisher"].ToString()) + "&amp;title=Software by publisher " + HttpUtility.UrlEncode(dr["publisher"].ToString()) + "\"> " + dr[col.ColumnName] + "</a>";
                                                    break;
                                                case "message":
                                                    caption = LS.Strings.Replace(LS.Strings.Replace(dr[col.ColumnName].ToString(), "\r\n\r\n", "<br>"), "\n", "<br>");
                                                    break;
                                                case "source":
                                                    caption = HttpUtility.HtmlEncode(LS.Strings.Replace(dr[col.ColumnName].ToString(), "Microsoft-Windows-", ""));
                                                    break;
                                                case "ou":
                                                    caption = HttpUtility.HtmlEncode(LS.Strings.Replace(dr[col.ColumnName].ToString(), ",", ", "));
                                                    break;
                                                case "vendor":
                                                    caption = "<a href=\"../../report.aspx?det=Web50findbyvendor&amp;@vendor=" + HttpUtility.UrlEncode(dr["Manufacturer"].ToString()) + "&amp;title=Computer vendor " + HttpUtility.UrlEncode(dr["Manufacturer"].ToString()) + "\">" + dr[col.ColumnName].ToString() + "</a>";
                                                    break;
                                                case "iplocation":
                                                    caption = "<a href=\"../../report.aspx?det=web50get1iplocation&amp;@iplocation=" + HttpUtility.UrlEncode(dr["iplocation"].ToString()) + "&amp;title=IP Location " + HttpUtility.UrlEncode(dr["iplocation"].ToString()) + "\"> " + dr[col.ColumnName].ToString() + "</a>"; 
                                                    break;
                                                case "model":
                                                    caption = "<a href=\"../../report.aspx?det=Web50findbyvendorandmodel&amp;@vendor=" + HttpUtility.UrlEncode(dr["Manufacturer"].ToString()) + "&amp;@model=" + HttpUtility.UrlEncode(dr["model"].ToString()) + "&amp;title=Computer model " + HttpUtility.UrlEncode(dr["Manufacturer"].ToString()) + " " + HttpUtility.UrlEncode(dr["model"].ToString()) + "\">" + dr[col.ColumnName] + "</a>";
                                                    break;          
                                                
                                                case "reporttitle":
                                                    if (dr["reportquery"].ToString() != "") { 
                                                        caption = "<a class=\"replink\" href=\"../../report.aspx?det=" + HttpUtility.UrlEncode(dr["reportquery"].ToString()) + "&amp;title=" + HttpUtility.UrlEncode(dr["Reporttitle"].ToString()) + "\" id=\"name" + dr["reportquery"] + "\" >" + HttpUtility.HtmlEncode(dr["Reporttitle"]) + "</a>";
                                                        }
                                                    else {
                                                        caption = dr[col.ColumnName].ToString();
                                                        }
                                                    break;
                                                case "total":
                                                
                                                if (Request["det"] == "all" && dr["total"].ToString() == "-1")
                                                    {
                                                    caption = "error";
                                                    break;
                                                    }
                                                    else
                                                    {
                                                    caption = dr["total"].ToString();
                                                    break;
                                                    }
                                                    
                                                default:
                                                caption = dr[col.ColumnName].ToString();
                                                break;

                                            }
                                        } 
                                        catch(Exception Ex)
                                        { 
                                            caption = dr[col.ColumnName].ToString();
                                        }
                                        
                                        
                                        if (col.DataType == Type.GetType("System.DateTime")) { try { caption = ((DateTime)dr[col.ColumnName]).ToString(LS.User.Current().DateFormatTime); } catch {} }

                                            %>
                                            
                                             <td width="10" valign="top"><%= caption %></td>
                          
                                        <% }

                                }
                                %>
                          
                                <td></td>
                                <td width="100%"></td>
                          </tr>
        
                        <% }
                        }
                        %>
                   
                </tbody>

                <thead>
                    <tr valign="top" align="left" id="missingAssets">
                        <th class="tsectionheading" colspan="8" >
                        <font class="tsechdg">Missing assets</font></th>
                    </tr>
                    <tr>
                   <% 
                    if (!excluded.Columns.Contains("icon")) { %>
                        <th width="10" style="padding:2px;"></th>
                        <% } %>
                        <th></th>
                        <%
                        foreach (DataColumn col in excluded.Columns)
                        {
                            if (col.ColumnName.ToLower() == "icon")
                            {
                            %>
                                <th></th>
                                <%
                            }
                            else if (col.ColumnName.ToLower() != "assetid")
                            { %>
                            <th><%= Regex.Replace(Regex.Replace(col.ColumnName.ToString(), "Name", ""),"name","") %></th>
                                <% }
                        }
                        %>
                        <th></th>
                        <th width="100%"></th>
                    </tr>
                    <tr>
                        <%
                            if (!excluded.Columns.Contains("icon"))
                            {
                                %>
                                <th width="10" style="padding:2px;margin-top:2px"></th>
                                <%
                            }
                        %>
                        <th><input id="selectAllAssets" class="headerCheckbox" type="checkbox" /></th>
                        <th></th>
                        <%
                        
                        for (int i=2; i< excluded.Columns.Count; i++)
                        {
                            %>
                            <th><input class="reportsearchfield filtercol2" type="text" /></th>
                        <%}
                        %>
                        <th></th>
                        <th width="100%"></th>
                    </tr>
                </thead>
   
                <tbody>
                    <%
                        //List all assets that are NOT in the group
                    
                        if (excluded.Rows.Count > 0)
                        {
                            int j = 0;
                         foreach (DataRow dr in excluded.Rows) { %>

                            <tr <% if (j++ % 2 == 0) { %>class="even" <% } %> >
                    
                                <td><input id="rCheckbox<%= dr["AssetID"] %>" class="addCheckbox" type="checkbox" /></td>

                                <%
                                foreach (DataColumn col in excluded.Columns) 
                                {
                                    if (col.ColumnName.ToLower() != "assetid")
                                    {
                                        string caption = "";

                                        try 
                                        { 
                                            switch (col.ColumnName.ToLower())
                                            {
                                                case "icon":
                                                    caption = "<img style=\"margin-top:2px;width:10px;height:10px;valign:top\" src=\"../../images/" + dr[col.ColumnName] + "\" />";
                                                    break;

                                                case "assetname":
                                                case "assetunique":
                                                    caption = "<a href=\"../../asset.aspx?AssetID=" + HttpUtility.UrlEncode(dr["AssetID"].ToString()) + "\" class=\"popup\" rel=\"" + HttpUtility.UrlEncode(dr["AssetID"].ToString()) + "\">" + LS.General.GetAssetID(dr[col.ColumnName].ToString()) + "</a>";
                                                    break;

                                                case "not scanned":
                                                    caption = "<span class=\"lred\">Not scanned</span>";
                                                    break;
                                                case "domain":

                                                    caption = "<a href=../../report.aspx?det=Web50getdomain&amp;title=Computers%20in%20domain%20" + HttpUtility.UrlEncode(dr[col.ColumnName].ToString()) + "&amp;@domain=" + HttpUtility.UrlEncode(dr[col.ColumnName].ToString()) + "> " + dr[col.ColumnName] + "</a>";

                                                    break;
                                                case "username":
                                                case "userdomain":
                                                case "displayname":
                                                    caption = "<a href=\"user.aspx?username=" + HttpUtility.UrlEncode(dr["username"].ToString()) + "&amp;userdomain=" + HttpUtility.UrlEncode(dr["userdomain"].ToString()) + "\"> " + dr[col.ColumnName] + "</a>";
                                                    break;

                                                case "publisher":
                                                    caption = "<a href=\"report.aspx?det=Web50FindSoftwareByPublisher&amp;@publisher=" + HttpUtility.UrlEncode(dr["publisher"].ToString()) + "&amp;title=Software by publisher " + HttpUtility.UrlEncode(dr["publisher"].ToString()) + "\"> " + dr[col.ColumnName] + "</a>";
                                                    break;
                                                case "message":
                                                    caption = LS.Strings.Replace(LS.Strings.Replace(dr[col.ColumnName].ToString(), "\r\n\r\n", "<br>"), "\n", "<br>");
                                                    break;
                                                case "source":
                                                    caption = HttpUtility.HtmlEncode(LS.Strings.Replace(dr[col.ColumnName].ToString(), "Microsoft-Windows-", ""));
                                                    break;
                                                case "ou":
                                                    caption = HttpUtility.HtmlEncode(LS.Strings.Replace(dr[col.ColumnName].ToString(), ",", ", "));
                                                    break;
                                                case "vendor":
                                                    caption = "<a href=\"report.aspx?det=Web50findbyvendor&amp;@vendor=" + HttpUtility.UrlEncode(dr["Manufacturer"].ToString()) + "&amp;title=Computer vendor " + HttpUtility.UrlEncode(dr["Manufacturer"].ToString()) + "\">" + dr[col.ColumnName].ToString() + "</a>";
                                                    break;
                                                case "iplocation":
                                                    caption = "<a href=\"report.aspx?det=web50get1iplocation&amp;@iplocation=" + HttpUtility.UrlEncode(dr["iplocation"].ToString()) + "&amp;title=IP Location " + HttpUtility.UrlEncode(dr["iplocation"].ToString()) + "\"> " + dr[col.ColumnName].ToString() + "</a>"; 
                                                    break;
                                                case "model":
                                                    caption = "<a href=\"report.aspx?det=Web50findbyvendorandmodel&amp;@vendor=" + HttpUtility.UrlEncode(dr["Manufacturer"].ToString()) + "&amp;@model=" + HttpUtility.UrlEncode(dr["model"].ToString()) + "&amp;title=Computer model " + HttpUtility.UrlEncode(dr["Manufacturer"].ToString()) + " " + HttpUtility.UrlEncode(dr["model"].ToString()) + "\">" + dr[col.ColumnName] + "</a>";
                                                    break;          
                                                
                                                case "reporttitle":
                                                    if (dr["reportquery"].ToString() != "") { 
                                                        caption = "<a class=\"replink\" href=\"report.aspx?det=" + HttpUtility.UrlEncode(dr["reportquery"].ToString()) + "&amp;title=" + HttpUtility.UrlEncode(dr["Reporttitle"].ToString()) + "\" id=\"name" + dr["reportquery"] + "\" >" + HttpUtility.HtmlEncode(dr["Reporttitle"]) + "</a>";
                                                        }
                                                    else {
                                                        caption = dr[col.ColumnName].ToString();
                                                        }
                                                    break;
                                                case "total":
                                                
                                                if (Request["det"] == "all" && dr["total"].ToString() == "-1")
                                                    {
                                                    caption = "error";
                                                    break;
                                                    }
                                                    else
                                                    {
                                                    caption = dr["total"].ToString();
                                                    break;
                                                    }
                                                    
                                                default:
                                                caption = dr[col.ColumnName].ToString();
                                                break;

                                            }
                                        } 
                                        catch(Exception Ex)
                                        { 
                                            caption = dr[col.ColumnName].ToString();
                                        }
                                        
                                        
                                        if (col.DataType == Type.GetType("System.DateTime")) {try { caption = ((DateTime)dr[col.ColumnName]).ToString(LS.User.Current().DateFormatTime); } catch {} }

                                            %>
                                            
                                             <td width="10" valign="top"><%= caption %></td>

                                <% 
                                }

                                }
                                %>
                          
                                <td></td>
                                <td width="100%"></td>
                            </tr>
        
                        <% }
                        }
                        %>
                   
                </tbody>

                <thead>
                    <tr valign="top" align="left">
                    <th class="tsectionheading" colspan="8" >
                    <b><font class="tsechdg">Free assets</font></b></th>
                    </tr>
                    <tr>
                   <%
                   if (!freeAssets.Columns.Contains("icon")) { %>
                        <th width="10" style="padding:2px;"></th>
                        <% } %>
                        <th></th>
                        <%

                        foreach (DataColumn col in freeAssets.Columns) 
                        {
                        	if (col.ColumnName.ToLower() == "icon")
                            { %>
                            <th></th>
                            <%  }
                        	else if (col.ColumnName.ToLower() != "assetid") { %>
                                <th><%= Regex.Replace(Regex.Replace(col.ColumnName.ToString(), "Name", ""),"name","") %></th>
                                <% }
                        }
                        %>
                        <th></th>
                        <th width="100%"></th>
                    </tr>
                    <tr>
                        <% 
                        if (!freeAssets.Columns.Contains("icon")) { %>
                        <th width="10" style="padding:2px;margin-top:2px"></th>
                        <% } %>
                        <th><input id="selectAllFree" class="headerCheckbox" type="checkbox" /></th>
                        <th></th>
                        <%
                        
                        for (int i=2; i< freeAssets.Columns.Count; i++)
                        {
                            %>
                            <th><input class="reportsearchfield filtercol3" type="text"/></th>
                        <%}
                        %>
                        <th></th>
                        <th width="100%"></th>
                    </tr>
                </thead>
   
                <tbody id="freeassetstablebody">
                    <%

                        //List all assets that are NOT in the group
                    
                        if (freeAssets.Rows.Count > 0)
                        {
                            int i = 0;
                         foreach (DataRow dr in freeAssets.Rows) { %>

                            <tr <% if (i++ % 2 == 0) { %>class="even" <% } %> >
                    
                                <td><input id="rCheckbox2<%= dr["AssetID"] %>" class="addFreeCheckbox" type="checkbox" /></td>

                                <%
                                foreach (DataColumn col in freeAssets.Columns) 
                                {
                                    if (col.ColumnName.ToLower() != "assetid")
                                    {
                                        string caption = "";

                                        try 
                                        { 
                                            switch (col.ColumnName.ToLower())
                                            {
                                                case "icon":
                                                    caption = "<img style=\"margin-top:2px;width:10px;height:10px;valign:top\" src=\"../../images/" + dr[col.ColumnName] + "\" />";
                                                    break;

                                                case "assetname":
                                                case "assetunique":
                                                    caption = "<a href=\"../../asset.aspx?AssetID=" + HttpUtility.UrlEncode(dr["AssetID"].ToString()) + "\" class=\"popup\" rel=\"" + HttpUtility.UrlEncode(dr["AssetID"].ToString()) + "\">" + LS.General.GetAssetID(dr[col.ColumnName].ToString()) + "</a>";
                                                    break;

                                                case "not scanned":
                                                    caption = "<span class='lred'>Not scanned</span>";
                                                    break;
                                                case "domain":

                                                    caption = "<a href=../../report.aspx?det=Web50getdomain&amp;title=Computers%20in%20domain%20" + HttpUtility.UrlEncode(dr[col.ColumnName].ToString()) + "&amp;@domain=" + HttpUtility.UrlEncode(dr[col.ColumnName].ToString()) + "> " + dr[col.ColumnName] + "</a>";

                                                    break;
                                                case "username":
                                                case "userdomain":
                                                case "displayname":
                                                    caption = "<a href=\"user.aspx?username=" + HttpUtility.UrlEncode(dr["username"].ToString()) + "&amp;userdomain=" + HttpUtility.UrlEncode(dr["userdomain"].ToString()) + "\"> " + dr[col.ColumnName] + "</a>";
                                                    break;

                                                case "publisher":
                                                    caption = "<a href=\"report.aspx?det=Web50FindSoftwareByPublisher&amp;@publisher=" + HttpUtility.UrlEncode(dr["publisher"].ToString()) + "&amp;title=Software by publisher " + HttpUtility.UrlEncode(dr["publisher"].ToString()) + "\"> " + dr[col.ColumnName] + "</a>";
                                                    break;
                                                case "message":
                                                    caption = LS.Strings.Replace(LS.Strings.Replace(dr[col.ColumnName].ToString(), "\r\n\r\n", "<br>"), "\n", "<br>");
                                                    break;
                                                case "source":
                                                    caption = HttpUtility.HtmlEncode(LS.Strings.Replace(dr[col.ColumnName].ToString(), "Microsoft-Windows-", ""));
                                                    break;
                                                case "ou":
                                                    caption = HttpUtility.HtmlEncode(LS.Strings.Replace(dr[col.ColumnName].ToString(), ",", ", "));
                                                    break;
                                                case "vendor":
                                                    caption = "<a href=\"report.aspx?det=Web50findbyvendor&amp;@vendor=" + HttpUtility.UrlEncode(dr["Manufacturer"].ToString()) + "&amp;title=Computer vendor " + HttpUtility.UrlEncode(dr["Manufacturer"].ToString()) + "\">" + dr[col.ColumnName].ToString() + "</a>";
                                                    break;
                                                case "iplocation":
                                                    caption = "<a href=\"report.aspx?det=web50get1iplocation&amp;@iplocation=" + HttpUtility.UrlEncode(dr["iplocation"].ToString()) + "&amp;title=IP Location " + HttpUtility.UrlEncode(dr["iplocation"].ToString()) + "\"> " + dr[col.ColumnName].ToString() + "</a>"; 
                                                    break;
                                                case "model":
                                                    caption = "<a href=\"report.aspx?det=Web50findbyvendorandmodel&amp;@vendor=" + HttpUtility.UrlEncode(dr["Manufacturer"].ToString()) + "&amp;@model=" + HttpUtility.UrlEncode(dr["model"].ToString()) + "&amp;title=Computer model " + HttpUtility.UrlEncode(dr["Manufacturer"].ToString()) + " " + HttpUtility.UrlEncode(dr["model"].ToString()) + "\">" + dr[col.ColumnName] + "</a>";
                                                    break;          
                                                
                                                case "reporttitle":
                                                    if (dr["reportquery"].ToString() != "") { 
                                                        caption = "<a class=\"replink\" href=\"report.aspx?det=" + HttpUtility.UrlEncode(dr["reportquery"].ToString()) + "&amp;title=" + HttpUtility.UrlEncode(dr["Reporttitle"].ToString()) + "\" id=\"name" + dr["reportquery"] + "\" >" + HttpUtility.HtmlEncode(dr["Reporttitle"]) + "</a>";
                                                        }
                                                    else {
                                                        caption = dr[col.ColumnName].ToString();
                                                        }
                                                        break;
                                                case "total":
                                                
                                                if (Request["det"] == "all" && dr["total"].ToString() == "-1")
                                                    {
                                                    caption = "error";
                                                    break;
                                                    }
                                                    else
                                                    {
                                                    caption = dr["total"].ToString();
                                                    break;
                                                    }
                                                    
                                                default:
                                                caption = dr[col.ColumnName].ToString();
                                                break;

                                            }
                                        } 
                                        catch(Exception Ex)
                                        { 
                                            caption = dr[col.ColumnName].ToString();
                                        }
                                        
                                        
                                        if (col.DataType == Type.GetType("System.DateTime")) { try { caption = ((DateTime)dr[col.ColumnName]).ToString(LS.User.Current().DateFormatTime); } catch {} }
                                        %>
                                            
                                             <td width="10" valign="top"><%= caption %></td>

                                <% }

                                }
                                %>
                          
                                <td></td>
                                <td width="100%"></td>
                          </tr>
        

                        <% }
                        }
                        %>

                </tbody>
            </table>
        </div>
    </div> 
</div>
