<%@ Page Language="C#" ResponseEncoding="utf-8" EnableViewState="false" EnableEventValidation="false" Inherits="helpdesk_HelpdeskActions2" %>
<%@ Import Namespace="System.Data" %>
<%@ Import Namespace="System.Linq" %>
<%
    Response.BufferOutput = true;
    Response.CacheControl = "no-cache";
    Response.Expires = -1;

    if (Request["action"] == "addcustomfilter" && !IsPostBack)
    {
%>
    <script type="text/javascript">
        $(document).ready(function() {
            $('#DialogLoader').parent().find(".ui-dialog-buttonset").children().first().find(".ui-button-text").html("<%=LS.Tr.Do("Save", true)%>");
        });
    </script>
    <form class="frmConfigPopup" runat="server" id="customticketsfilterfrm" method="post"
    enctype="multipart/form-data">
        <%
            DataTable dt = LS.DB.ExecuteDataset("SELECT filterid, title FROM htblcustomticketfilters WHERE userid = @p1 ORDER BY title", LS.DB.NewDBParameter("@p1", LS.User.Current().UserID));
        %>
        <table>
            <tr>
                <td>
                    <label for="title">
                        <%= LS.Tr.Do("Overwrite existing filter")%>:</label>
                </td>
                <td>
                    <select id="overwritefilter" name="overwritefilter">
                        <option value="0">
                            <%=LS.Tr.Do("None")%></option>
                        <%  foreach (DataRow dr in dt.Rows)
                            {  
                        %>
                        <option value="<%= dr["filterid"] %>"><%= HttpUtility.HtmlEncode(dr["title"].ToString().Trim()) %></option>
                        <%  } %>
                    </select>
                </td>
            </tr>
            <tr>
                <td>
                    <label for="title">
                        <%= LS.Tr.Do("Title")%>:</label>
                </td>
                <td>
                    <input type="text" name="title" id="title" class="required" style="width: 309px;" />
                </td>
            </tr>
        </table>
    </form>
<%
    }
    else if (!IsPostBack && Request["action"] == "hdfirstrun")
    {
%>
    <div id="hdfirstrun-alert" class="ui-widget" style="display: none;">
        <div style="padding: 0 .7em;" class="ui-state-error s-alert-box ui-corner-all">
            <p><span style="float: left; margin-right: .3em;" class="ui-icon ui-icon-alert"></span><span
                id="dialogTitleText">
<%
    DataTable smtpDt = LS.DB.ExecuteDataset("SELECT Servername, mailserver FROM tsysASServers");
%>
                No mailserver has been set. Continue without setting a mailserver?</span></p>
        </div>
    </div>
    <script type="text/javascript">
        $(document).ready(function() {
            $('#DialogLoader').parent().find(".ui-dialog-buttonset").children().first().find(".ui-button-text").html('<button style="float:left; top: 6.5px; position: relative" id="confirm" onclick="return false" class="confirmbtn"><span><%=LS.Tr.Do("Confirm", true)%></span></button>');
        });

        $(document).on('click', '.ui-dialog-buttonset button:nth-child(2)', function(e) {
            e.preventDefault();
            window.location = '<%=LS.General.PathPrefix() + "helpdesk/Default.aspx"%>';
        });

        $(document).ready(function () {
            $('#emailinfo').css('display', 'none');

            $('#importantweb').on('click', function (e) {
                e.preventDefault();
                if ($('#importantitems').is(':visible')) {
                    $('#importantitems').hide();
                }
                else {
                    $('#importantitems').show();
                }
            });

            $('#importantitems').on('click', 'li', function () {
                var id = $(this).attr('data-id');

                if (id === '1') {
                    $('#inboxfolders').val('INBOX');
                    $('#archivefolder').val('INBOX.Parked');
                    $('#ignoredfolder').val('INBOX.Ignore');
                    SMTPserver.value = "smtp.gmail.com";
                    SMTPport.value = "587";
                    ssl.checked = true;
                    ssl.parentElement.className = "checked";
                    mailserver.value = "imap.gmail.com";
                    serverport.value = "993";
                    authentication.checked = true;
                    authentication.parentElement.className = "checked";
                }
                else if (id === '2') {
                    $('#inboxfolders').val('INBOX');
                    $('#archivefolder').val('INBOX/Parked');
                    $('#ignoredfolder').val('Processed');
                    SMTPserver.value = "smtp-mail.outlook.com";
                    SMTPport.value = "587";
                    ssl.checked = true;
                    ssl.parentElement.className = "checked";
                    mailserver.value = "imap-mail.outlook.com";
                    serverport.value = "993";
                    authentication.checked = true;
                    authentication.parentElement.className = "checked";
                }
                else if (id === '0') {
                    $('#username').val('');
                    $('#address').val('');
                    $('#inboxfolders').val('');
                    $('#archivefolder').val('');
                    $('#ignoredfolder').val('');
                    SMTPserver.value = "";
                    SMTPport.value = "";
                    ssl.checked = false;
                    ssl.parentElement.className = "";
                    mailserver.value = "";
                    serverport.value = "";
                    authentication.checked = false;
                    authentication.parentElement.className = "";
                    displayname.value = "";
                }
                else if (id === '3') {
                    SMTPserver.value = "smtp.office365.com";
                    SMTPport.value = "587";
                    mailserver.value = "outlook.office365.com";
                    serverport.value = "993";
                    authentication.checked = true;
                    authentication.parentElement.className = "checked";
                }
                $('#importantitems').hide();
            });

            $('#testemailaccount').on('click', function (e) {
                e.preventDefault();
                $('#emailinfo').css('display', '');
                $('#emailinfo').html('<img alt="" src="<%=LS.General.PathPrefix()%>img/spinnerSmall.gif" width="16" height="16"/>');
                $.post('<%=LS.General.PathPrefix()%>helpdesk/HelpdeskActions.aspx?action=hdfirstrunemailinfo', function (resultjson) {
                    if (resultjson.length <= 1 || !resultjson[1].success) {
                        alert("E-mail server details cannot be saved " + (resultjson.length <= 1 || resultjson[1].output === undefined || resultjson[1].output === "" ? "" : resultjson[1].output + ": " + resultjson[1].errormessage) + ", please try again or create an account manually in the E-mail account management overview");

                        $('#emailinfo').css('display', 'none');
                        $('#emailinfo').html('');
                    }
                    else {
                        $('#emailinfo').html('<span style="color: green;font-weight: bold;">This e-mail address is valid!</span>');
                    }
                }, "json");
            });
        });

        $(document).on('click', '.confirmbtn', function (e) {
            e.preventDefault();
            <%
            if (LS.DB.ExecuteDataset("SELECT accountid FROM htblemailaccounts").Rows.Count != 0)
            {
            %>
            continueConfirm();
            <%
            }
            else
            {
            %>
            if ($('#noaccnow') === undefined || $('#noaccnow').prop('checked')) {
                continueConfirm();
            }
            else {
                $('#emailinfo').html('<img alt="" src="<%=LS.General.PathPrefix()%>img/spinnerSmall.gif" width="16" height="16"/>');
                $.post('<%=LS.General.PathPrefix()%>helpdesk/HelpdeskActions.aspx?action=hdfirstrunemailinfo', function (resultjson) {
                    if (resultjson.length <= 1 || !resultjson[1].success) {
                        alert("E-mail server details cannot be saved " + (resultjson.length <= 1 || resultjson[1].output === undefined || resultjson[1].output === "" ? "" : resultjson[1].output + ": " + resultjson[1].errormessage) + ", please try again or create an account manually in the E-mail account management overview");

                        $('#emailinfo').html('');
                    }
                    else {
                        continueConfirm();
                    }
                }, "json");
            }
            <%
            }
            %>
        });
    
        function continueConfirm() {
            var msg = '';
            <%
            if (smtpDt.Rows.Count > 1) {
            %>
            msg = $('#scanserver').val() === undefined || $('#scanserver').val() != '0' ? '' : 'Helpdesk mails will not be sent or received when no mailserver is set. Continue without setting a mailserver?';
            <%
            }
            %>
            CustomConfirmdialog(msg, function (data) {
                if (data) {
                    $('.confirmbtn').trigger('click');
                }
            });
        }
    </script>
    <form class="frmConfigPopup" runat="server" id="hdfirstrunfrm" method="post" enctype="multipart/form-data"
    style="width: 500px;">
    <%
        DataTable agentDt = LS.DB.ExecuteDataset("SELECT TOP 1 agentid FROM htblagents WHERE userid > 0");
        DataTable emailDt = LS.DB.ExecuteDataset("SELECT accountid FROM htblemailaccounts");
        if (emailDt.Rows.Count != 0 && agentDt.Rows.Count != 0)
        { %>
    <p>
        Helpdesk firstrun setup has already been performed.</p>
    <%  } %>
    <input type="hidden" id="dsend" name="dsend" value="<% if (!LS.User.Current().IsAgent()) { %>x<% }
    if (emailDt.Rows.Count == 0) { %>y<% } %>" />
    <%
        DataTable dt2 = LS.DB.ExecuteDataset("SELECT Servername, mailserver FROM tsysASServers");
        if (dt2.Rows.Count > 1)
        {
    %>
        <div class="hdfirstruninfo">
            <h2 style="margin: 0; background-color: #ECECEC; border: 1px solid #DCDCDC; padding: 3px;">
                Default options for Mailserver and Mailport, this options can be stored in Tenant-settings for further use.
            </h2>
            <p style="padding: 5px;">
                <b>*</b> These settings can be overruled by the Email accounts settings.
            </p>
        </div>
        <table>
            <tr>
                <td>
                    <label>
                        Outgoing mailserver*:</label>
                </td>
                <td>
                    <select class="required" name="scanserver" id="scanserver" style="width: 206px!important;">
                        <% foreach (DataRow dr2 in dt2.Rows)
                           { %>
                            <option value="<%= HttpUtility.HtmlEncode(dr2["Servername"]) %>" <% if ((Boolean)dr2["mailserver"]) { %>selected="selected"<% } %>><%= HttpUtility.HtmlEncode(dr2["Servername"]) %></option>
                        <% } %>
                    </select>
                </td>
            </tr>
        </table>
        <br />
    <%
        }
        if (LS.DB.ExecuteDataset("SELECT accountid FROM htblemailaccounts").Rows.Count == 0)
        { %>
        <div class="hdfirstruninfo">
            <h2 style="margin: 0; background-color: #ECECEC; border: 1px solid #DCDCDC; padding: 3px;">
                Email account for the Helpdesk overview, for standard configuration email actions, choose either one of the standard templates or enter the info manually.
            </h2>
            <p style="padding: 5px;" id="importantweb">
                <a href="#" class="btn"><img src="<%= LS.General.PathPrefix() %>images/spanner_email.png" align="absbottom"
                width="16" height="16" />&nbsp;Select standard configuration</a> &nbsp;<a id="testemailaccount"
                    href="#" class="btn"><img src="<%= LS.General.PathPrefix() %>images/bolt_go.png" align="absbottom"
                        width="16" height="16" />
                        Quickdial test</a><label id="emailinfo"></label><br />
            </p>
            <p><label>These accounts could require an app-password when two-factor authentication is enabled.</label></p>
            <p>
                <ol class="prefDateItems" id="importantitems">
                    <li data-id="0">Manually enter</li>
                    <li data-id="1"><img alt="" src="<%=LS.General.PathPrefix()%>images/gmail.png" align="absbottom" width="16" height="16" />&nbsp;Gmail</li>
                    <li data-id="2"><img alt="" src="<%=LS.General.PathPrefix()%>images/outlook-icon.png" align="absbottom" width="16" height="16" />&nbsp;Outlook.com</li>
                    <li data-id="3"><img alt="" src="<%=LS.General.PathPrefix()%>images/office365.png" align="absbottom" width="16" height="16" />&nbsp;Office 365</li>
                </ol>
            </p>
        </div>
        <br />
        <table>
            <tr>
                <td>
                </td>
                <td>
                    <asp:TextBox ID="SMTPserver" runat="server" CssClass="required" style="width: 240px" />
                    <asp:TextBox ID="SMTPport" runat="server" CssClass="digits required" Width="30px" style="margin-left: 5px;" Text="25" />
                </td>
            </tr>
            <tr>
                <td>
                    <label>
                        Incoming mail server:</label>
                </td>
                <td>
                    <asp:TextBox ID="mailserver" runat="server" CssClass="required" style="width: 240px" />
                    <asp:TextBox ID="serverport" runat="server" CssClass="digits required" Width="30px" style="margin-left: 5px;" Text="110" />
                </td>
            </tr>
            <tr>
                <td>
                    <label>
                        E-mail address:&nbsp;</label>
                </td>
                <td>
                    <asp:TextBox ID="address" runat="server" CssClass="required" style="width: 240px" />
                </td>
            </tr>
            <tr>
                <td>
                    <label>
                        Displayname:&nbsp;</label>
                </td>
                <td>
                    <asp:TextBox ID="displayname" runat="server" CssClass="required" style="width: 240px" />
                </td>
            </tr>
            <tr>
                <td>
                    <label>
                        Inbox folder:&nbsp;</label>
                </td>
                <td>
                    <asp:TextBox ID="inboxfolders" runat="server" name="inboxfolders" CssClass="required" style="width: 240px" Text="Inbox" />
                </td>
            </tr>
            <tr>
                <td>
                    <label>
                        Archive folder:&nbsp;</label>
                </td>
                <td>
                    <asp:TextBox ID="archivefolder" runat="server" name="archivefolder" CssClass="required" style="width: 240px" Text="Helpdesk_archive" />
                </td>
            </tr>
            <tr>
                <td>
                    <label>
                        Ignored folder:&nbsp;</label>
                </td>
                <td>
                    <asp:TextBox ID="ignoredfolder" runat="server" name="ignoredfolder" CssClass="required" style="width: 240px" Text="Helpdesk_ignore" />
                </td>
            </tr>
            <tr>
                <td>
                </td>
                <td>
                    <asp:CheckBox ID="ssl" runat="server" Text="Use SSL connection" />
                </td>
            </tr>
            <tr>
                <td>
                </td>
                <td>
                    <asp:CheckBox ID="authentication" runat="server" Text="Server requires authentication" Checked="true" />
                </td>
            </tr>
            <tr id="usernamerow">
                <td>
                    <label>
                        Username/E-mail address:&nbsp;</label>
                </td>
                <td>
                    <asp:TextBox ID="username" runat="server" CssClass="required" />
                </td>
            </tr>
            <tr>
                <td>
                    <label>
                        Password:&nbsp;</label>
                </td>
                <td>
                    <asp:TextBox TextMode="Password" ID="password" runat="server" CssClass="required" autocomplete="off" />
                </td>
            </tr>
        </table>
    <div>
        <span id="noaccountnotice">
            If this E-mail account is not properly configured, you will have to set this up afterwards using the current email account pop-up.
            <br />
            <img alt="" src="<%=LS.General.PathPrefix()%>images/warning.gif"/>Do
            not use this E-mail account for other purposes.</span>
        <br />
        <br />
    </div>
    <% } %>
    </form>
<%
    }
    else if (!IsPostBack && Request["action"] == "addtask")
    {
%>
<div id="dialog-unselectetall" class="ui-widget" style="display: none;">
    <div style="padding: 0 .7em;" class="ui-state-error ui-corner-all">
        <p>
            <span style="float: left; margin-right: .3em;" class="ui-icon ui-icon-alert"></span>
            <strong id="dialogunselectetall">There were no selected agents found.
            <br />Continue without any selected agents?</strong></p>
    </div>
</div>

<script type="text/javascript">
    $(document).ready(function () {
        $('#agentid').multiSelect({
            selectableHeader: "<div class='custom-header' style='text-align: center'><%=LS.Tr.Do("Available", true)%></div>",
            selectionHeader: "<div class='custom-header' style='text-align: center'><%=LS.Tr.Do("Selected", true)%></div>"
        });

        $(".datepicker").datepicker({ dateFormat: '<%=LS.User.Current().JDateFormat%>', firstDay: '<%=LS.User.Current().Firstdayofweek%>' });

        $('a[data-min]').on('click', function (e) {
            e.preventDefault();
            $('#durationloader').html('<img alt="" src="<%=LS.General.PathPrefix()%>img/spinnerSmall.gif" width="16" height="16"/>');
            var end = $('#date').datepicker('getDate') || new Date();
            var value = $(this).attr('data-min');
            if (value.indexOf('m') > 0) {
                end.setMonth(end.getMonth() + parseInt(value, 10));
            }
            else {
                end.setMinutes(end.getMinutes() + parseInt(value, 10));
            }
            $('#enddate').datepicker('setDate', end);
            $('#durationloader').html('');
        });
    });

    $(document).on('change', '#date', function () {
        if (jQuery.datepicker.parseDate('<%=LS.User.Current().JDateFormat%>', $('#date').val()) > jQuery.datepicker.parseDate('<%=LS.User.Current().JDateFormat%>', $('#enddate').val())) {
            $('#enddate').val($('#date').val());
            $("#enddate").datepicker({ dateFormat: '<%=LS.User.Current().JDateFormat%>', firstDay: '<%=LS.User.Current().Firstdayofweek%>' });
        }
    });
</script>
<form class="frmConfigPopup" runat="server" id="frmaddtask" method="post" enctype="multipart/form-data">
<%
    string ticketsubject = Request["tid"] == null ? "" : LS.DB.ExecuteScalar("SELECT subject FROM htblticket WHERE ticketid = @p1", LS.DB.NewDBParameter("@p1", Request["tid"])).ToString();
%>
    <table width="100%">
        <tr>
            <td valign="top">
                <label for="title">
                    <%=LS.Tr.Do("Title")%>:</label>
            </td>
            <td>
                <input name="title" type="text" style="width: 478px;" class="required stylish" value="<%= HttpUtility.HtmlEncode(Request["tid"] == null ? "" : "#" + Request["tid"] + ": " + (ticketsubject.Length > 20 ? ticketsubject.Substring(0, 20) + "..." : ticketsubject)) %>" />
            </td>
        </tr>
        <tr>
            <td valign="top">
                <label for="description">
                    <%=LS.Tr.Do("Description")%>:</label>
            </td>
            <td>
                <textarea name="description" rows="5" cols="36" class="stylish" style="width: 478px"><%= HttpUtility.HtmlEncode(ticketsubject) %></textarea>
            </td>
        </tr>
        <tr>
            <td valign="top">
                <label for="agent">
                    <%=LS.Tr.Do("Agents")%>:</label>
            </td>
            <td>
                <div style="width: 500px">   
                    <%
                        object agentidobj = null;
                        if (Request["tid"] != null)
                        {
                            agentidobj = LS.DB.ExecuteScalar("SELECT agentid FROM htblticket WHERE ticketid = @p1", LS.DB.NewDBParameter("@p1", Request["tid"]));
                        }

                        var agentid = agentidobj != null && agentidobj != DBNull.Value ? (int)agentidobj : 0;
                    %>
                    <select id="agentid" name="agents" class="multiselect" multiple="multiple">
                        <%
                            DataTable agenttasks = LS.DB.ExecuteDataset(@"SELECT * FROM (SELECT DISTINCT htblusers.name, htblagents.agentid, htblteams.teamname, htblteams.teamid FROM htblagents INNER JOIN 
                                                                                htblusers ON htblusers.userid = htblagents.userid 
                                                                                INNER JOIN htblagentteam ON htblagentteam.agentid = htblagents.agentid 
                                                                                JOIN htblteams ON htblteams.teamid = htblagentteam.teamid) as results
                                                                                ORDER BY results.name, results.agentid", LS.DB.NewDBParameter("@p1", LS.User.Current().AgentID));
                            var agentSelected = false;
                            foreach (var teamData in LS.Controllers.TeamController.GetClonedCachedTeams().Values)
                            {
                        %>
                                <optgroup label="<%= HttpUtility.HtmlEncode(LS.Controllers.CacheController.GetItemFromCache(LS.Enums.CacheItem.Teams, LS.Enums.TranslationAttribute.TeamName, teamData.TeamID.ToString())) %>" style="color: <%= HttpUtility.HtmlEncode(teamData.Color) %>">
                                    <%
                                foreach (var row in agenttasks.AsEnumerable().Where(row => (int)row["teamid"] == teamData.TeamID).ToList())
                                {
                                    %>
                                        <option 
                                            <%
                                    if (!agentSelected && agentid == (int)row["agentid"])
                                    {
                                        agentSelected = true;
                                            %> 
                                                selected="selected"
                                            <% 
                                    }
                                    else if (agentid == 0 && !agentSelected && LS.User.Current().AgentID.ToString() == row["agentid"].ToString())
                                    {
                                        agentSelected = true;
                                            %> 
                                                selected="selected"
                                            <% } %> 
                                            value="<%= HttpUtility.HtmlEncode(row["agentid"]) %>;<%= HttpUtility.HtmlEncode(row["teamid"]) %>">
                                            <%= HttpUtility.HtmlEncode(row["name"]) %>
                                        </option>
                                    <% } %>
                              </optgroup>
                            <% } %>
                    </select>
                </div>
            </td>
        </tr>
        <tr>
            <td valign="top">
            </td>
            <td>
                <a href="#" class="btn" data-min="1440" style="width: 230px;">
                        &#43;
                        <%=LS.Tr.Do("One day")%></a> <a href="#" class="btn" data-min="2880" style="width: 230px;margin-top: 5px;">
                        &#43;
                        <%=LS.Tr.Do("Two days")%>
                </a>
                <br />
                <a href="#" class="btn" style="margin-top: 3px; width: 230px;margin-top: 5px;" data-min="10080">&#43;
                    <%=LS.Tr.Do("One week")%></a> <a href="#" class="btn" style="margin-top: 3px; width: 230px;margin-top: 5px;"data-min="20160">
                    &#43;
                        <%=LS.Tr.Do("Two weeks")%>
                </a>
                <br />
                <a href="#" class="btn" style="margin-top: 3px; width: 230px;margin-top: 5px;" data-min="1m">&#43;
                    <%=LS.Tr.Do("One month")%></a> <a href="#" class="btn" style="margin-top: 3px; width: 230px;margin-top: 5px;" data-min="2m">
                    &#43; <%=LS.Tr.Do("Two months")%>
                </a>
                <span id="durationloader"></span>
                <table>
                    <tr>
                        <td>
                            <input type="checkbox" id="allday" name="allday" />
                        </td>
                        <td>
                            <label for="allday"><%=LS.Tr.Do("All day")%></label>
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
        <tr>
            <td valign="top">
                <label for="date" style="margin-top: -6px;">
                    <%=LS.Tr.Do("Start")%>:</label>
            </td>
            <td>
                <input class="datepicker required stylish" style="width: 100px;" type="text" id="date" value="<%= HttpUtility.HtmlEncode(DateTime.Now.ToString(LS.User.Current().DateFormat)) %>" name="date" />
                &nbsp;
                <input style="width: 100px;" id="txtStart" name="txtStart" class="time required stylish" value="<%= HttpUtility.HtmlEncode(DateTime.Now.ToString("HH:mm")) %>" />
            </td>
        </tr>
        <tr>
            <td valign="top">
                <label for="enddate" style="margin-top: -6px;">
                    <%=LS.Tr.Do("End")%>:</label>
            </td>
            <td>
                <input class="datepicker required stylish" style="width: 100px;" type="text" id="enddate" value="<%= HttpUtility.HtmlEncode(DateTime.Now.ToString(LS.User.Current().DateFormat)) %>" name="enddate" />
                &nbsp;
                <input style="width: 100px;" id="txtEnd" name="txtEnd" class="time required stylish" value="<%= HttpUtility.HtmlEncode(DateTime.Now.AddHours(1).ToString("HH:mm")) %>" />
            </td>
        </tr>
        <tr>
        <td>
            <label for="reminder" style="margin-top: -6px;">
                <%=LS.Tr.Do("Reminder")%>:</label>
        </td>
        <td>
            <select id="reminder" name="reminder" class="selectp selectWidth">
                <optgroup label="" style="color: #cccccc;">
                    <option value="-1"><%=LS.Tr.Do("None")%></option>
                </optgroup>
                <optgroup label="" style="color: #cccccc;">
                    <option value="0">0 <%=LS.Tr.Do("minutes")%></option>
                    <option value="5">5 <%=LS.Tr.Do("minutes")%></option>
                    <option value="10">10 <%=LS.Tr.Do("minutes")%></option>
                    <option value="15" selected="selected">15 <%=LS.Tr.Do("minutes")%></option>
                    <option value="30">30 <%=LS.Tr.Do("minutes")%></option>
                </optgroup>
                <optgroup label="" style="color: #cccccc;">
                    <option value="60">1 <%=LS.Tr.Do("hour")%></option> 
                    <% for (int p = 2; p < 12; p++) { %>
                        <option value="<%= p * 60 %>"><%= p %> <%=LS.Tr.Do("hours")%></option>    
                    <% } %>
                </optgroup>
                <optgroup label="" style="color: #cccccc;">
                    <option value="720">0.5 <%=LS.Tr.Do("days")%></option>
                    <option value="1080">18 <%=LS.Tr.Do("hours")%></option>
                <optgroup label="" style="color: #cccccc;">
                    <option value="1440">1 <%=LS.Tr.Do("day")%></option>
                    <option value="2880">2 <%=LS.Tr.Do("days")%></option>
                    <option value="4320">3 <%=LS.Tr.Do("days")%></option>
                    <option value="5760">4 <%=LS.Tr.Do("days")%></option>
                </optgroup>
                <optgroup label="" style="color: #cccccc;">
                    <option value="10080">1 <%=LS.Tr.Do("week")%></option>
                    <option value="20160">2 <%=LS.Tr.Do("weeks")%></option>
                </optgroup>
            </select>
        </td>
    </tr>
        <tr>
            <td valign="top">
                <label for="scheduletype">
                    <%=LS.Tr.Do("Type")%>:</label>
            </td>
            <td>
                <select id="scheduletype" name="scheduletype" class="selectp selectWidth">
                    <%
                        var eventTypes = LS.Controllers.EventTypeController.GetClonedCachedEventTypes();
                        foreach (var eventType in eventTypes)
                        { %>
                            <option <% if (eventType.Value.IsDefault) { %>selected="selected"<% } %> value="<%= HttpUtility.HtmlEncode(eventType.Value.EventTypeID) %>" style="color: <%= HttpUtility.HtmlEncode(eventType.Value.Color) %>"><%= HttpUtility.HtmlEncode(eventType.Value.GetNameTranslation(LS.User.Current().Lang)) %></option>
                        <% } %>
                </select>
            </td>
        </tr>
        <tr>
            <td valign="top">
                <label for="schedulestate" style="white-space: nowrap;">
                    <%=LS.Tr.Do("New ticket state")%>:</label>
            </td>
            <td>
                <% DataTable stateDt = LS.DB.ExecuteDataset("SELECT ticketstateid FROM htblticketstates WHERE taskstate = 1"); %>
                <select id="schedulestate" name="schedulestate" class="selectp selectWidth">
                    <option value="-1">
                        <%=LS.Tr.Do("Don't change")%></option>
                    <%
                        var states = LS.Controllers.StateController.GetClonedCachedStates();
                        foreach (var state in states.Values)
                        { %>
                    <option data-content="<div style='color: <%= HttpUtility.HtmlEncode(state.Color) %>'><%= HttpUtility.HtmlEncode(state.GetNameTranslation(LS.User.Current().Lang)) %></div>"
                        value="<%= HttpUtility.HtmlEncode(state.StateID) %>" style="color: <%= HttpUtility.HtmlEncode(state.Color) %>" <% if (stateDt.Rows.Count > 0 && (int)stateDt.Rows[0]["ticketstateid"] == state.StateID) { %>selected="selected"
                        <% } %>>
                        <%= HttpUtility.HtmlEncode(state.GetNameTranslation(LS.User.Current().Lang)) %></option>
                    <%  } %>
                </select>
            </td>
        </tr>
    </table>
</form>
<%
    }
    else if (!IsPostBack && Request["action"] == "mergetickets")
    {
%>
<script type="text/javascript">
    $(document).on("#ticketselectlist-selectablelist tr", function () {
        mergeplaceholderLength();
    });
</script>
<form class="frmConfigPopup" runat="server" id="frmmergetickets" method="post" enctype="multipart/form-data">
<%
    string where = "";
    string[] ids = Request["ids"].Split('-');
    foreach (string id in ids)
    {
        if (where != "")
            where += " OR ";
        where = where + "ticketid = " + int.Parse(id);
    }
    DataTable tickets = LS.DB.ExecuteDataset("SELECT ticketid, subject FROM htblticket WHERE " + where + " ORDER BY ticketid");
%>
<table cellpadding="2" style="font-family: Arial, Helvetica, sans-serif; font-size: 12px">
    <tr>
        <td>
            <%=LS.Tr.Do("Select parent ticket")%>:
        </td>
        <td>
            <select id="parentid" name="parentid" style="width: 300px;">
                <% foreach (DataRow dr in tickets.Rows) { %>
                    <option value="<%= HttpUtility.HtmlEncode(dr["ticketid"]) %>" title="#<%= HttpUtility.HtmlEncode(dr["ticketid"]) %> <%= HttpUtility.HtmlEncode(dr["subject"]) %>">#<%= HttpUtility.HtmlEncode(dr["ticketid"]) %> <%= HttpUtility.HtmlEncode(dr["subject"]) %></option>
                <% } %>
            </select>
        </td>
    </tr>
    <% if (LS.User.Current().IsInRole(LS.Enums.Permission.ChangeState)) { %>
        <tr>
            <td>
                <%=LS.Tr.Do("New state")%>:
            </td>
            <td>
                <select id="mergestatus" name="mergestatus" style="width: 300px;">
                    <option value="-1"><%=LS.Tr.Do("Don't change")%> ...</option>
                    <%
                        var states = LS.Controllers.StateController.GetCachedStates();
                        foreach (var state in states)
                        { %>
                        <option value="<%=state.Key%>" style="color: <%= HttpUtility.HtmlEncode(state.Value.Color) %>;"><%= HttpUtility.HtmlEncode(state.Value.GetNameTranslation()) %></option>
                    <%  } %>
                </select>
            </td>
        </tr>
    <% } %>
</table>
<table>
    <tr>
        <td>
            <img width="16" height="16" src="<%=LS.General.PathPrefix()%>images/warning.gif" style="cursor: help; top: -2px;"/>
        </td>
        <td>
            <%=LS.Tr.Do("All other selected tickets will be deleted and merged into this one.")%>
        </td>
    </tr>
</table>
</form>
<%
    }
    else if (!IsPostBack)
    {
        if (Request["action"] == "merge" || Request["action"] == "selectticketforevent")
        {
%>
<style type="text/css">
    #mergefrm ul
    {
        list-style: none;
        margin: 0;
        padding: 0;
    }
    #mergefrm ul li
    {
        cursor: pointer;
        padding: 3px;
    }
    #mergefrm ul li.selectedticket
    {
        background-color: #DCDCDC;
    }
    <% if (Request["action"] == "merge") { %>
    #DialogLoader
    {
        padding-left: 0px;
        padding-right: 0px;
    }
    <% } %>
</style>
<script type="text/javascript">
    var popuppage = 0;

    $(document).ready(function () {
        getTickets();
        <% if (Request["action"] == "merge") { %>
            $("#DialogLoader").parent().find("#dialogOK").addClass("ui-state-disabled");
            $("#DialogLoader").parent().find("#dialogOK").prop("disabled", true);
        <% } else if (Request["action"] == "selectticketforevent") { %>
            $(".appendDialog").parent().find(".dialogOK").addClass("ui-state-disabled");
            $(".appendDialog").parent().find(".dialogOK").prop("disabled", true);
        <% } %>
    });

    $(document).off('click', '#mergefrm ul li');
    $(document).on('click', '#mergefrm ul li', function () {
        <% if (Request["action"] != "merge") { %>
        $('.selectedticket').removeClass();
        <% } %>
        $(this).toggleClass('selectedticket');
        var ids = [];
        $('#mergefrm ul li.selectedticket').each(function () {
            ids.push($(this).attr('data-ticketid'));
        });
        $('#ids').val(ids.join('-'));
        checkSelected();
    });

    function checkSelected() {
        if ($('#mergefrm ul li.selectedticket').length == 0) {
            <% if (Request["action"] == "merge") { %>
                $("#DialogLoader").parent().find("#dialogOK").addClass("ui-state-disabled");
                $("#DialogLoader").parent().find("#dialogOK").prop("disabled", true);
            <% } else if (Request["action"] == "selectticketforevent") { %>
                   $(".appendDialog").parent().find(".dialogOK").addClass("ui-state-disabled");
                   $(".appendDialog").parent().find(".dialogOK").prop("disabled", true);
            <% } %>
        }
        else {
            <% if (Request["action"] == "merge") { %>
                $("#DialogLoader").parent().find("#dialogOK").removeClass("ui-state-disabled");
                $("#DialogLoader").parent().find("#dialogOK").prop("disabled", false);
            <% } else if (Request["action"] == "selectticketforevent") { %>
                   $(".appendDialog").parent().find(".dialogOK").removeClass("ui-state-disabled");
                   $(".appendDialog").parent().find(".dialogOK").prop("disabled", false);
            <% } %>
        }
    }

    function getTickets() {
        <% if (Request["action"] == "merge") { %>
            $("#DialogLoader").parent().find("#dialogOK").addClass("ui-state-disabled");
            $("#DialogLoader").parent().find("#dialogOK").prop("disabled", true);
        <% } else if (Request["action"] == "selectticketforevent") { %>
            $(".appendDialog").parent().find(".dialogOK").addClass("ui-state-disabled");
            $(".appendDialog").parent().find(".dialogOK").prop("disabled", true);
        <% } %>
        $('#mergeselectloading').show();
        $.post('<%= LS.General.PathPrefix() %>helpdesk/HelpdeskActions.aspx?action=selectmergeable&page=' + popuppage, { filter: $('#mergefilter').val(), tid: '<%= HttpUtility.HtmlEncode(Request["id"]) %>' }, function (data) {
            $('#mergeselectloading').hide();
            $('#selectlist').html(data);
            $('#selectlist li[data-ticketid="<%= HttpUtility.HtmlEncode(Request["id"]) %>"]').remove();
            checkSelected();
        });
    }

    $(document).on('keyup', '#mergefilter', function () {
        popuppage = 0;
        getTickets();
    });

    $(document).on('click', '#prevpage', function (e) {
        e.preventDefault();
        if (popuppage > 0) {
            popuppage--;
            getTickets();
        }
    });

    $(document).on('click', '#nextpage', function (e) {
        e.preventDefault();
        popuppage++;
        getTickets();
    });
</script>
<form class="frmConfigPopup" runat="server" id="mergefrm">
<%
    string parenttitle = "";
    DataTable parentticket = new DataTable();
    if (Request["action"] == "merge")
    {
        parentticket = LS.DB.ExecuteDataset("SELECT ticketid, subject, agentid FROM htblticket WHERE ticketid = @p1", LS.DB.NewDBParameter("@p1", Request["id"]));
        parenttitle = "#" + parentticket.Rows[0]["ticketid"] + ": " + parentticket.Rows[0]["subject"];
%>
    <div style="margin-bottom: 10px; margin-left: 3px;"><%= LS.Tr.Do("Choose the tickets to merge with this one")%>.</div>
 <% } %>
    <div id="mergeseclectworning" style="display: none" class="warning-notification">
        The amount of selected tickets will be less than 2. This wil result in an error when trying to run the merge
    </div>
    <div id="ticketselectlist" class="infobox">
        <div class="select-list-box-header" style="padding: 3px 0 0 0">
            <input id="mergefilter" type="text" style="width: 44%; margin-left:5px;" placeholder="Filter ..." />
            <a href="#" id="prevpage" class="btn"><img alt="" width="12" align="middle" height="12" src="<%= LS.General.PathPrefix() %>css/images/back_enabled.png"style="margin-left: -1px; margin-right: 5px;"/>&nbsp;<%=LS.Tr.Do("Previous")%></a>
            <a href="#" id="nextpage" class="btn" style="float: right;"><%=LS.Tr.Do("Next")%>&nbsp;<img alt="" width="12" align="middle" height="12" src="<%= LS.General.PathPrefix() %>css/images/forward_enabled.png" /></a>
        </div>
        <div id="selectlistbody" style="margin-top: 10px">
            <img id="mergeselectloading" alt="" width="16" height="16" style="display: none;" src="<%= LS.General.PathPrefix() %>img/spinnerSmall.gif" />
            <ul id="selectlist">
            </ul>
        </div>
    </div>
<% if (Request["action"] == "merge") { %>
    <br class="clear" />
    <table style="padding-top: 10px;">
        <tr>
            <td>
                <%=LS.Tr.Do("Parent")%>:
            </td>
            <td>
                <select id="mergeparent" name="mergeparent" style="width: 300px;">
                    <option value="-1" title="<%= HttpUtility.HtmlEncode(parenttitle) %>">
                        <%= HttpUtility.HtmlEncode(parenttitle.Length > 45 ? parenttitle.Substring(0, 45) + "..." : parenttitle) %></option>
                </select>
            </td>
        </tr>
        <% if (LS.User.Current().IsInRole(LS.Enums.Permission.ChangeState)) { %>
            <tr>
                <td>
                    <%=LS.Tr.Do("New state")%>:
                </td>
                <td>
                    <select id="Select1" name="mergestatus" style="width: 300px;">
                        <option value="-1"><%=LS.Tr.Do("Don't change")%> ...</option>
                        <%
                            var states = LS.Controllers.StateController.GetCachedStates();
                            foreach (var state in states)
                            { %>
                            <option value="<%= HttpUtility.HtmlEncode(state.Key) %>" style="color: <%= state.Value.Color %>;"><%= HttpUtility.HtmlEncode(state.Value.GetNameTranslation()) %></option>
                        <%  } %>
                    </select>
                </td>
            </tr>
        <% } %>
        <tr>
            <td>
            </td>
            <td>
                <table>
                    <tr>
                        <td>
                            <img width="16" height="16" src="<%=LS.General.PathPrefix()%>images/warning.gif" style="cursor: help; top: -2px;"/>
                        </td>
                        <td>
                            <%= LS.Tr.Do("All selected tickets will be deleted and merged into this one.") %>
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
    </table>
<% } %>
<input type="hidden" id="ids" name="ids" />
<input type="hidden" id="Hidden1" name="parentid" value="<%= HttpUtility.HtmlEncode(Request["id"]) %>" />
</form>
<%
        }
    }
%>
