<%@ Page Language="C#" ContentType="text/html" EnableViewState="false" AutoEventWireup="true" Inherits="LS.BaseControl" %>
<%@ Import Namespace="System.Web" %>
<%@ Import Namespace="System.Web.SessionState" %>
<%@ Import Namespace="System.Web.Security" %>
<%@ Import Namespace="System.Data" %>
<%@ Import Namespace="System.Data.SqlClient" %>
<%@ Import Namespace="System.Xml.Linq" %>
<%@ Import Namespace="System.Xml.XPath" %>
<%@ Import Namespace="System.Collections.Generic" %>
<%@ Import Namespace="LS" %>
<%
    Response.CacheControl = "no-cache";
    Response.AddHeader("Pragma", "no-cache");
    Response.Expires = -1;
    
    LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.Read);

    DataTable _dt = DB.ExecuteObject("web50getdomains");
    DataTable _dt2 = new DataTable();
    string _ou = "";
    OU _OU = null;
    OU _OU1 = new OU();
    OU _OU2 = null;
    string _html = "";
    int pos, pos1, pos2;
%>
<script type="text/javascript">
    $(document).ready(function () {
        $(document).on('click', '#compouoverviewwidget<%= TabControlID %> .ouexpander', function () {
            if ($(this).attr('data-collapsed') != '0') {
                $(this).attr('data-collapsed', '0');
                $(this).parent().find('> div').show();
                $(this).attr('src', '<%= General.PathPrefix() %>images/collapse.gif');
            }
            else {
                $(this).attr('data-collapsed', '1');
                $(this).parent().find('> div').hide();
                $(this).attr('src', '<%= General.PathPrefix() %>images/expand.gif');
            }
        });

        $(document).on('click', '#compouoverviewwidget<%= TabControlID %> tr td:nth-child(1) img:first-child', function () {
            if ($(this).parent().attr('data-collapsed') != '0') {
                $(this).parent().attr('data-collapsed', '0');
                $(this).attr('src', '<%= General.PathPrefix() %>images/collapse.gif');
                $(this).parent().parent().find('td:nth-child(2) > div').show();
            }
            else {
                $(this).parent().attr('data-collapsed', '1');
                $(this).attr('src', '<%= General.PathPrefix() %>images/expand.gif');
                $(this).parent().parent().find('td:nth-child(2) > div').hide();
            }
        });

        $(document).on('click', '#compouoverviewshow<%= TabControlID %>', function (e) {
            e.preventDefault();
            if ($(this).html() == 'Show all') {
                $('#compouoverviewwidget<%= TabControlID %> .ouexpander').each(function () {
                    if ($(this).attr('data-collapsed') != '0') $(this).trigger('click');
                });
                $('#compouoverviewwidget<%= TabControlID %> td:nth-child(1) img:first-child').each(function () {
                    $(this).attr('src', '<%= General.PathPrefix() %>images/collapse.gif');
                    $(this).parent().attr('data-collapsed', '0');
                    $(this).parent().parent().find('> td:nth-child(2) > div').show();
                });

                $(this).html('Hide all');
            }
            else {
                $('#compouoverviewwidget<%= TabControlID %> .ouexpander').each(function () {
                    if ($(this).attr('data-collapsed') == '0') $(this).trigger('click');
                });
                $('#compouoverviewwidget<%= TabControlID %> td:nth-child(1) img:first-child').each(function () {
                    $(this).attr('src', '<%= General.PathPrefix() %>images/expand.gif');
                    $(this).parent().attr('data-collapsed', '1');
                    $(this).parent().parent().find('> td:nth-child(2) > div').hide();
                });

                $(this).html('Show all');
            }
        });
    });
</script>
<div class="dragbox-content">
<a href="#" id="compouoverviewshow<%= TabControlID %>" style="float: right; margin-right: 5px;">Show all</a>
<table width="100%" border="0" cellpadding="1" cellspacing="1" id="compouoverviewwidget<%= TabControlID %>" style="margin-top: 5px;">
        <% foreach (System.Data.DataRow _row in _dt.Rows) {
                _dt2.Reset();
                _dt2 = DB.ExecuteObject("web50GetOUsbydomain", DB.NewDBParameter("@domain", _row["domain"].ToString()));
        %>
        <tr>
            <td width="30" align="left" valign="top">
                <% if (_dt2.Rows.Count > 0){ %>
                    <img height="9" width="9" style="padding-top:4px" src="<%= General.PathPrefix() %>images/expand.gif" align="top"> 
                <% }else{ %>
                    <span style="margin-left: 6px;">&nbsp;</span>
                <% } %>
                <img src="<%= General.PathPrefix() %>images/domain.gif" width="16" height="16" />
            </td>
            <td align="left" valign="top">
                <span class="bigt"><a href="report.aspx?det=Web50getdomain&amp;title=Domain <%= HttpUtility.UrlEncode(_row["domain"].ToString()) %>&amp;@domain=<%= HttpUtility.UrlEncode(_row["domain"].ToString()) %>">
                                        <%  if (_row["domain"].ToString() == "") {  %>
                                            Blank domain
                                        <% } else { %>
                                            <%= HttpUtility.HtmlEncode(General.MakeTextok(_row["domain"])) %>
                                        <% } %>
                                    </a><span class="lg">(<%= HttpUtility.HtmlEncode(_row["Total"]) %>)</span></span><br />
                <%
                if (_dt2.Rows.Count>0)
                {
                    // OU Tree
                    _OU = new OU();
                    _OU.Displayname = _dt2.Rows[0]["domain"].ToString();  
                        foreach (System.Data.DataRow _row2 in _dt2.Rows)
                        {
                            _ou = Strings.Replace(_row2["ou"].ToString(), "\\,", ",");
                            if (_row2["ou"].ToString() != "")
                            {
                                int _lvl = 1;
                                _OU1 = _OU;
                                try
                                {
                                    _ou = Strings.Mid(_row2["ou"].ToString(), 0, Strings.InStr(_row2["ou"].ToString(), "DC=") - 1);
                                }
                                catch
                                {
                                    _ou = "";
                                }
                                while (_ou != "")
                                {
                                    pos1 = Strings.InStrRev(_ou, "CN=");
                                    pos2 = Strings.InStrRev(_ou, "OU=");
                                    if (pos1 > pos2)
                                    {
                                        pos = pos1;
                                    }
                                    else
                                    {
                                        pos = pos2;
                                    }

                                    _OU2 = new OU();
            
                                    if (pos1 + pos2 == -1)
                                    {
                                        _OU2.Displayname = Strings.Mid(_ou, pos + 3);
                                        _OU2.Total = _row2["total"].ToString();
                                        _OU2.Fullpath = _row2["ou"].ToString();
                                        _OU2.Level = _lvl;
                                        _OU2.Domain = _row2["domain"].ToString();
                                        try
                                        {                      
                                            _OU1.Children.Add(_OU2, _OU2); 
                                            _OU1 = _OU2;
                                        }
                                        catch
                                        {
                                            _OU1 = (OU)_OU1.Children[_OU2];
                                            _OU1.Total = _row2["total"].ToString();
                                            _OU1.Fullpath = _row2["ou"].ToString();
                                        }
                                        _ou = "";
                                    }
                                    else
                                    {
                                        _OU2.Displayname = Strings.Mid(_ou, pos + 3);
                                        _OU2.Level = _lvl;
                                        _OU2.Domain = _row2["domain"].ToString();
                                        try
                                        {
                                            _OU1.Children.Add(_OU2, _OU2); 
                                            _OU1 = _OU2;
                                        }
                                        catch
                                        {
                                            _OU1 = (OU)_OU1.Children[_OU2];
                                        }
                                        _ou = Strings.Left(_ou, pos - 1);
                                        }
                                    _lvl++;
                                }
                            // End OU
                            }
                        }

                //Print OU's
                if (_OU != null)
                {
                        _html = "";
                        General.GenerateComputerOU(_OU, ref _html);
                        pos2 = Strings.InStrRev(_html,"images/ar1.gif");
                        if (pos2 != -1)
                        {
                            string _html1 = Strings.Mid(_html,0,pos2);
                            _html = Strings.Mid(_html,pos2);
                            _html = _html1 + Strings.ReplaceFirst(_html,"images/ar1.gif",@"images/ar3.gif");
                        }
                        Response.Write(_html);
                        // End Print
                
                }
                _OU = null;
                _html = "";
                } %>
                <br />
            </td>
            <% } %>
        </tr>
            </table>
</div>
<%
_dt2 = null;
%>
