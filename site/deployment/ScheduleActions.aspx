<%@ Page Language="C#" AutoEventWireup="true" Inherits="deployment_ScheduleActions" %>
<%@ Import Namespace="System.Collections.Generic" %>
<% if(Request["action"]=="loadSchedules") {%>



<script type="text/javascript">
    $(document).ready(function () {
        $(document).on("dblclick", "#table tbody tr:not(.dummy)", function () {
            var id = $(this).find("td[axis='ScheduleID']").text();
            StandardDialog("<%: ResolveUrl("~/")%>deployment/ScheduleActions.aspx?action=editSchedule&id=" + id, $(this), function () {
                $("#scheduleTbl").load("<%: ResolveUrl("~/")%>deployment/ScheduleActions.aspx?action=loadSchedules");
                return true;
            });
        });
        
    });
</script>
    <div>
        <a rel="scheduleTbl" class="AddForm btn" title="Add Schedule" href="<%: ResolveUrl("~/")%>deployment/ScheduleActions.aspx?action=addSchedule">
            <img class="icon" src="<%: ResolveUrl("~/")%>images/add.png" />Add Schedule</a>
    </div>
<table id="table" border="0" cellpadding="0" cellspacing="0" width="100%" class="sort filter-list">        
    <thead>
        <tr>
            <th width="36" abbr="" axis="" align="center" class="num"></th>
            <th abbr="" axis="Name" >Name</th>
            <th width="0" abbr="" class="dummy" axis="ScheduleID">ScheduleId</th>
            <th abbr="" axis="StartTime" class="lock" style="width:160px">Start Time</th>
            <th abbr="" axis="ExecutionMode" class="lock">Execution Mode</th>
            <th abbr="" axis="Execution" class="lock" style="width:140px">Execution</th>
            <th abbr="" axis="Interval" class="lock">Interval</th>
            <th abbr="" axis="" class="lock"></th>
            <th width="48"></th>
        </tr>
    </thead>
    <tbody>
        <% foreach(System.Data.DataRow row in Schedules.Rows){%>
        <tr>
            <td>
                <img src="<%: ResolveUrl("~/")%>images/clock_yellow.png" />
            </td>
            <td axis="Name"><%: row["ScheduleName"]%></td>
            <td class="dummy" axis="ScheduleID"><%: row["ScheduleID"]%></td>
            <td axis="StartTime" class="lock"><%: ((DateTime)row["StartTime"]).ToString(LS.User.Current().DateFormatTime)%></td>
            <td axis="ExecutionMode" class="lock"><%: row["ExecutionMode"]%></td>
            <td axis="Execution" class="lock">
                <%  if(row["ExecutionMode"].ToString()=="Weekly"){
                        string weekdays=WeekIntToString(int.Parse(row["WeekDays"].ToString()));
                        if(weekdays!="")
                        {
                            Response.Write("Every "+weekdays);
                        }   
                    }else if(row["ExecutionMode"].ToString()=="Daily"){
                        Response.Write("Everyday");
                    }else if(row["ExecutionMode"].ToString()=="Monthly"){
                        string days=MonthIntToString(int.Parse(row["MonthDays"].ToString()));
                        if(days!="")
                        {
                            Response.Write("Every "+days);
                        }
                    }else if(row["ExecutionMode"].ToString()=="Interval"){
                        Response.Write("Starts on "+(((DateTime)row["StartTime"]).ToString(LS.User.Current().DateFormatTime).Split(' '))[0]);
                    }else if(row["ExecutionMode"].ToString()=="Once"){
                        Response.Write("On "+(((DateTime)row["StartTime"]).ToString(LS.User.Current().DateFormatTime).Split(' '))[0]);
                    }
                %> 
            </td>
            <td axis="Interval" class="lock">
                <%  if(row["ExecutionMode"].ToString()!="Once"&&row["Interval"].ToString()!="0")
                    {
                        if(row["ExecutionMode"].ToString()!="Interval"){
                            long ticks=long.Parse(row["Interval"].ToString());
                            TimeSpan timeSpan=new TimeSpan(ticks);
                            int hours= timeSpan.Hours;
                            if(hours!=0)
                            {
                                Response.Write("Every "+hours+" hours");
                            }else{
                                Response.Write("None");
                            }
                        }else{
                            string interval=IntervalTicksToString(long.Parse(row["Interval"].ToString()));
                            Response.Write("Every "+interval);
                        }
                    }else{
                        Response.Write("None");
                    }
                %>
            </td>
            <td>
            </td>
            <td>
                <a href="#" rel="delSchedule" class="table-action-deletelink">
                    <img src="<%: ResolveUrl("~/")%>images/delete16.png" class="left icon2" /></a>
            </td>
        </tr>
        <%}%>
        <tr class="dummy">
            <td>
                <img src="<%: ResolveUrl("~/")%>images/clock_yellow.png" />
            </td>
        <td axis="Name">
            <span class="filter">All Servers</span>
        </td>
        <td class="dummy" axis="ScheduleID">0</td>
        <td axis="StartTime" class="lock">
        </td>
        <td axis="ExecutionMode">
        </td>
        <td axis="Execution">
        </td>
        <td axis="Interval" class="lock">
        </td>
        <td/>
        <td>
            <a href="#" rel="delSchedule" class="table-action-deletelink">
                <img src="<%: ResolveUrl("~/")%>images/delete16.png" class="left icon2" /></a>
        </td>
        </tr>
    </tbody>
</table>




<% } else if ((Request["action"]=="addSchedule" || Request["action"]=="editSchedule") && !IsPostBack) {%>
    <script type="text/javascript" src="<%: ResolveUrl("~/")%>js/jquery-ui.multidatespicker.js"></script>
    <script type="text/javascript" src="<%: ResolveUrl("~/")%>js/jquery-ui-timepicker-addon.js.aspx?<%: LS.General.GetWebversion()%>"></script>
    <script type="text/javascript">
        
        $(document).ready(function () {

            initDatePicker();
            initMonthDayPicker();
         
            <% if (Request["action"] == "editSchedule") {%>
            setWeekdays();          //Set weekdayHdn values
            setDailyIntervals();    //Set interval radiobuttons
            setCalendarDays();      //Set days in calender
            setStartTime();         //Set startDate
            <% } else {%>
            setLinkedRadioButtons($(".onceRbtn")); 
            $('input[name="interval"]').prop('disabled', true);
            $('input[name="interval"]').addClass("disabled");
            <%}%>
        });
        <% if (Request["action"] == "editSchedule") {%>
        function setStartTime() {
            $('#datepicker').datepicker({ dateFormat: '<%= LS.User.Current().JDateFormat%>', firstDay: '<%= LS.User.Current().Firstdayofweek %>' });
            var date = new moment("<%= (((DateTime)CurrentSchedule["StartTime"]).ToString(LS.User.Current().DateFormatTime))%>", "<%= LS.User.Current().JMomentTimeFormat%>");
            $('#datepicker').val(date.format("<%= LS.User.Current().JMomentTimeFormat%>"));
            $("#ui-datepicker-div").addClass("timepicker");         //Class for styling 
        }

        function setWeekdays() {
            <%  List<int> weekdays = new List<int>();
                int bitInt = int.Parse(CurrentSchedule["WeekDays"].ToString());
                weekdays=bitIntToNumbers(bitInt); %>
            
            $("#weekDaysHdn").val("<%: string.Join(" ,",weekdays.ToArray())%>");
        }
        
        function setDailyIntervals() {
            <%  long interval=long.Parse(CurrentSchedule["Interval"].ToString());
                TimeSpan timeSpan=new TimeSpan(interval);
                int hours= timeSpan.Hours;%>
            switch ("<%: CurrentSchedule["ExecutionMode"]%>") {
            case "Daily":
                <% if(hours==0){%>
                setLinkedRadioButtons($(".onceRbtn")); 
                <% } else {%>
                setLinkedRadioButtons($(".multiRbtn[ref='DayInterval'], .onceRbtn:not(.dayInterval)"));
                $("select[name='DayInterval']").val(<%: hours%>);
                <% }%>
                break;
            case "Weekly":
                <% if(hours==0){%>
                setLinkedRadioButtons($(".onceRbtn")); 
                <% } else {%>
                setLinkedRadioButtons($(".multiRbtn[ref='WeekInterval'], .onceRbtn:not(.weekInterval)"));
                $("select[name='WeekInterval']").val(<%: hours%>);
                <% }%>
                break;
            case "Monthly":
                <% if(hours==0){%>
                setLinkedRadioButtons($(".onceRbtn")); 
                <% } else {%>
                setLinkedRadioButtons($(".multiRbtn[ref='MonthInterval'], .onceRbtn:not(.monthInterval)"));
                $("select[name='MonthInterval']").val(<%: hours%>);
                <% }%>
                break;
            default:
                setLinkedRadioButtons($(".onceRbtn"));  
            }  
        }
        
        function setCalendarDays() {
            var days = new Array();
            <%  int bitIntDays = int.Parse(CurrentSchedule["MonthDays"].ToString());
                List<int> toBeSelectedDays=bitIntToNumbers(bitIntDays);
                foreach(int day in toBeSelectedDays)
                    {%>
            days.push(new Date('03/'+<%: day%>+'/2015'));
            <% }%>
            
            $("#daysHdn").val("<%: string.Join(" ,",toBeSelectedDays.ToArray())%>");
            
            if(days.length != 0){
                $('#dayPicker').multiDatesPicker('addDates', days);
            }
        }
        
        <% }%>
    
        function initDatePicker() {
            var format = "<%= LS.User.Current().DateFormatTime%>"+ 
            $("#datepicker").datepicker({ firstDay: '<%= LS.User.Current().Firstdayofweek %>'
            });
           var date = new moment("<%= DateTime.Now.AddDays(1).ToString(LS.User.Current().DateFormatTime) %>", "<%= LS.User.Current().JMomentTimeFormat%>");
           $('#datepicker').val(date.format("<%= LS.User.Current().JMomentTimeFormat%>"));
        }
        
    </script>

        <div id="addSchedule" class="addForm">
<form method="post" id="scheduleForm" runat="server">
    		<h1><%= Request["action"]=="addSchedule" ? Resources.WebClient.GLOBPCR0 : Resources.WebClient.GLOBAAL1%></h1>
		
            <div class="formbox">

                <div class="rowouter">
                    <div class="row">
                        <div class="cell label">
                            Schedule Name
                        </div>
                        <div class="cell required">
                            <input type="text" name="name" placeholder="Enter The Schedule Name" value="<%Response.Write(HttpUtility.HtmlEncode(Request["action"]=="editSchedule"? CurrentSchedule["ScheduleName"]: ""));%>" id="name"  el-type="validator" data-required="true" data-tooltip="true" data-title="Enter the name of the schedule." />
                            <span class="required">*</span>
                        </div>
                    </div>
                </div>
                
                <div class="rowouter">
                    <div class="row">
                        <div class="cell label">
                            Date & Time
                        </div>
                        <div class="cell">
                            <input type="text" name="datepicker" placeholder="Select A Date & Time" value="" id="datepicker" />
                        </div>
                    </div>
                </div>
                
                
            
                <div id="intervalRow" class="row intervalRow">
                    <div class="cell label">
                        Interval
                    </div>
                    <div class="cell nowrap ">
                        <div class="cellRow">
                            <span class="cell">
                                <input name="interval" type="radio" class="onceRbtn dayInterval weekInterval monthInterval" title="Once" value="once" checked/>
                            </span>
                            <span class="cell">
                                Once
                            </span>
                        </div>
                        <div class="cellRow">
                            <span class="cell">
                                <input name="interval" type="radio" class="multiRbtn repeatedly-day" ref="DayInterval" title="Day" value="day" />
                            </span>
                            <span class="cell">
                                Repeatedly (every
                            </span>
                            <span class="cell">
                                <select name="DayInterval" class="DayInterval">
                                    <%  for (int i = 1; i < 24; i++)
                                        {%>
                                 <option value="<%= i %>"><%= i %></option>
                                 <%  } %>
                                </select>
                            </span>
                            <span class="cell">
                                hours each day)
                            </span>
                        </div>
                        <div class="cellRow">
                            <span class="cell">
                                <input name="interval" type="radio" class="multiRbtn repeatedly-week" ref="WeekInterval" title="Week" value="week" />
                            </span>
                            <span class="cell">
                                Repeatedly (every 
                            </span>
                            <span class="cell">
                                <select name="WeekInterval" class="WeekInterval">
                                    <%  for (int i = 1; i < 24; i++)
                                        {%>
                                 <option value="<%= i %>"><%= i %></option>
                                 <%  } %>
                                </select>
                            </span>
                            <span class="cell">
                                hours each week)
                            </span>
                        </div>
                        <div class="cellRow">
                            <span class="cell">
                                <input name="interval" type="radio" class="multiRbtn repeatedly-month" ref="MonthInterval" title="Month" value="month" />
                            </span>
                            <span class="cell">
                                Repeatedly (every
                            </span>
                            <span class="cell">
                                <select name="MonthInterval" class="MonthInterval">
                                    <%  for (int i = 1; i < 24; i++)
                                        {%>
                                 <option value="<%= i %>"><%= i %></option>
                                 <%  } %>
                                </select>
                            </span>
                            <span class="cell">
                                hours each month)
                            </span>
                        </div>
                    </div>
                </div>
                
                <div id="weekDaysRow" class="rowouter">
                    <div class="row">
                        <div class="cell label">
                            Which day(s) of the week
                        </div>
                        <div class="cell required">
                            <input type="hidden" name="weekDaysHdn" id="weekDaysHdn" value="" el-type="validator" data-required="true"/>
                        </div>
                        <div class="cell">
                            <fieldset id="weekdays">
                                <label>
                                    <span class="row-span">Every</span>
                                    <span class="inputCon"><input type="checkbox" name="weekday" value="1" /></span>
                                    <span class="row-span">Mon</span>
                                </label>
                                <label>
                                    <span class="row-span">Every</span>
                                    <span class="inputCon"><input type="checkbox" name="weekday" value="2" /></span>
                                    <span class="row-span">Tue</span>
                                </label>
                                <label>
                                    <span class="row-span">Every</span>
                                    <span class="inputCon"><input type="checkbox" name="weekday" value="4" /></span>
                                    <span class="row-span">Wed</span>
                                </label>
                                <label>
                                    <span class="row-span">Every</span>
                                    <span class="inputCon"><input type="checkbox" name="weekday" value="8" /></span>
                                    <span class="row-span">Thu</span>
                                </label>
                                <label>
                                    <span class="row-span">Every</span>
                                    <span class="inputCon"><input type="checkbox" name="weekday" value="16" /></span>
                                    <span class="row-span">Fri</span>
                                </label>
                                <label>
                                    <span class="row-span">Every</span>
                                    <span class="inputCon"><input type="checkbox" name="weekday" value="32" /></span>
                                    <span class="row-span">Sat</span>
                                </label>
                                <label>
                                    <span class="row-span">Every</span>
                                    <span class="inputCon"><input type="checkbox" name="weekday" value="64" /></span>
                                    <span class="row-span">Sun</span>
                                </label>
                                
                            </fieldset>
                            <span class="required">*</span>
                        </div>
                    </div>
                </div>
                
                <div id="monthdaysRow" class="rowouter">
                    <div class="row">
                        <div class="cell label">
                            Which day(s) of the month
                            
                        </div>
                        <div class="cell required">
                            <input type="text" id="daysHdn" name="daysHdn" value="" el-type="validator" data-required="true"/><span class="required">*</span>
                        </div>
                        <div class="cell dayPickercell">
                            <div id="dayPicker"></div>
                        </div>
                    </div>
                </div>

            </div>
            <div class="submitbox addForm-submitbox">
                <center>
                <button class="closeParent cancel"><%= Resources.WebClient.GLOBAAL5%></button>
                <% if (Request["action"] == "addSchedule")
                   {%>
                <button class="okItem button tosubmit default"><%= Resources.WebClient.GLOBPCS5%></button>
                <% }
                   else
                   { %>
                   <button class="okItem button tosubmit default"><%= Resources.WebClient.GLOBAAL4%></button>
                <% } %>
                </center>
            </div>
</form>
</div>
    <% } else if (Request["action"] == "loadConfigServers"){%>
    <div style="min-height:100px;">
        <% Server.Execute("ScheduleActions.aspx?action=loadConfigs"); %>
    </div>
    <% } else if (Request["action"] == "loadConfigs"){%>
        <script type="text/javascript">
            $(document).ready(function () {
                $(document).on("click", "#config .showLastExecuted", function (event) {
                    event.preventDefault();
                    var id = $(this).closest("tr").find("td[axis='ID']").text();
                    StandardDialog("<%= LS.General.PathPrefix()%>deployment/ScheduleActions.aspx?action=showLastExecuted&id=" + id, $(this), function () { return true; });
                });
            });

            function refreshConfigs() {
                $("#configBox").load("<%= LS.General.PathPrefix()%>deployment/ScheduleActions.aspx?action=loadConfigServers", function () {
                    <% if (!(LS.User.Current().License.Edition == LS.LicenseType.Free || LS.User.Current().License.Status == LS.LicenseStatus.Expired || LS.User.Current().License.Status == LS.LicenseStatus.Invalid)) {%>
                    if ("<%= LS.CF.DeploymentActions.IsShareFilledIn()%>".toLowerCase() != "true") {
                        ShowMessage("The deployment package share has not been filled in. Click <a href='<%: ResolveUrl("~/")%>deployment/packageshares.aspx'>here</a> to enter the details.", "Warning", "warning");
                    }
                    <% }%>
                });
            }

            <% if (LS.User.Current().License.Edition == LS.LicenseType.Free || LS.User.Current().License.Status == LS.LicenseStatus.Expired || LS.User.Current().License.Status == LS.LicenseStatus.Invalid) {%>$(".addConfig").off();<% }%>
            $(document).on("click", ".addConfig", function (event) {
                event.preventDefault();
                <% if (LS.User.Current().License.Edition == LS.LicenseType.Free) {%>
                ShowMessage("Deployment is not available in this edition.", "Warning", "warning");
                return;
                <% }%>
                if ("<%: LS.CF.DeploymentActions.IsShareFilledIn()%>".toLowerCase() == "true"){
                    StandardDialog("<%: ResolveUrl("~/")%>deployment/ScheduleActions.aspx?action=addConfig", $(this), refreshConfigs);
                } else {
                    ShowMessage("The deployment package share has not been filled in.", "Warning", "warning");
                }
            });
        </script>
        <div>
            <a class="addConfig btn" title="Add Configuration" href="<%= LS.General.PathPrefix()%>deployment/ScheduleActions.aspx?action=addConfig">
                    <img class="icon" src="<%= LS.General.PathPrefix()%>images/add.png" />Add Configuration</a>
        </div>
        <table id="config" border="0" cellpadding="0" cellspacing="0" width="100%" class="sort filter-list">        
            <thead>
                <tr>
                <th width="36" abbr="" axis="" align="center" class="num"></th>
                <th abbr="" axis="state" style="text-align:center;">State</th>
                <th abbr="" axis="package" class="dummy" >PackageID</th>
                <th abbr="" axis="name">
                    Package
                </th>
                <th abbr="" axis="ID" class="dummy" >ID</th>
                <th class="lock" style="max-width: 200px; overflow: hidden; text-overflow: ellipsis;">
                    Assets
                </th>
                <th abbr="" axis="AssetCollection" class="lock" style="width:140px;">Asset Collection Type</th>
                <th abbr="" axis="Schedule" class="lock">
                    Schedule
                </th>
                <th abbr="" axis="WakeOnLan" class="lock" >
                  Wake On LAN
                </th>
                <th abbr="" axis="WakeOnLanTime" class="lock" >Wake On LAN Time</th>
                <th abbr="" axis="LastExecuted" class="lock" style="width:140x">
                    Last Executed
                </th>
                <th abbr="" axis="Creator" class="lock" >
                    Creator
                </th>
                <th abbr="" axis="CreationDate" class="lock" >
                    Creation Date
                </th>
                <th abbr="" axis="Modifier" class="lock" >
                    Modifier
                </th>
                <th abbr="" axis="ModificationDate" class="lock" >
                    Modification Date
                </th>
                <th></th>
                <th class="dummy">Enabled</th>
                <th class="dummy">RunMode</th>
                <th></th>
                <th></th>
                <th></th>
                </tr>
            </thead>
            <tbody>
                <% foreach(System.Data.DataRow row in Configs.Rows){%>
                    <tr <% if(!bool.Parse(row["Enabled"].ToString())){Response.Write("class=\"disabledRow\"");}%>>
                    <td>
                        <% if((bool)row["Enabled"])
                        {
                            if(!(bool)row["DeployAfterScan"]){%>
                        <img src="<%: ResolveUrl("~/")%>images/stopwatch.png" />
                        <% }else{%>
                        <img src="<%: ResolveUrl("~/")%>images/magnifier.png" />
                        <%}%>
                    <%}
                        else
                        {
                            if(!(bool)row["DeployAfterScan"]){ %>
                            <img src="<%: ResolveUrl("~/")%>images/stopwatch_disabled.png" />
                            <%}else{%>
                            <img src="<%: ResolveUrl("~/")%>images/noMagnifier.png" />
                            <%}%>
                        <%}%>
                    </td>
                    <td class="dummy" axis="PackageID" ><%: row["PackageID"] %></td>
                    <td axis="Package" class="lock" style="max-width: 250px;text-overflow: ellipsis; overflow: hidden"><%: row["PackageName"] %></td>
                    <td axis="ID" class="dummy" ><%: row["ConfigID"] %></td>
                    <%  string title="";
                        if ((int)row["LinkType"] == 0)
                        {
                            title=row["Reporttitle"].ToString();
                        }
                        else if ((int)row["LinkType"] == 1)
                        {
                            title=row["AssetGroup"].ToString();
                        }else if ((int)row["LinkType"] == 2)
                        {
                            title= string.Join(", ",SelectedAssets[int.Parse(row["ConfigID"].ToString())]);
                        }%>
                    <td class="lock"
                        style="max-width: 200px; overflow: hidden; text-overflow: ellipsis;">
                        <span title="<%: title%>"><%: title %></span>
                    </td>
                    <td axis="AssetCollection" class="lock">
                        <%  if ((int)row["LinkType"] == 0)
                            {
                                Response.Write("Report");
                            }
                            else if ((int)row["LinkType"] == 1)
                            {
                                Response.Write("Group");
                            } else if ((int)row["LinkType"] == 2) {
                                Response.Write("Selection");
                            } %>
                    </td>
                    <td axis="Schedule" class="lock">
                        <% if (!(bool)row["DeployAfterScan"]){
                            Response.Write(HttpUtility.HtmlEncode(row["ScheduleName"])); }else{
                                Response.Write("After Scanning");
                            }%>
                    </td>
                    <td axis="WakeOnLan" class="lock">
                        <%: row["WOL"].ToString().ToLower() == "true" ? "Yes" : "No"%>
                    </td>
                    <td axis="WakeOnLanTime" class="lock">
                        <%: row["WOLTime"]%> <% if(row["WOLTime"]!=DBNull.Value){Response.Write("min");} %>
                    </td>
                    <td class="lock">
                    <%
                        if(ScanningServers.Rows.Count==1)
                        {
                            if(Execution[row["ConfigID"].ToString()]!= DateTime.MinValue)
                            {
                                Response.Write(HttpUtility.HtmlEncode(Execution[row["ConfigID"].ToString()].ToString(LS.User.Current().DateFormatTime)));
                            }else{
                                Response.Write("Not Executed");
                            }
                        }else if(ScanningServers.Rows.Count>1){
                            Response.Write("<a style='color:#0084B4' class='showLastExecuted' href='#'><img src='"+ResolveUrl("~/")+"images/list.png' style='display: inline-block;margin:0px 3px;'/><span style='vertical-align: bottom;'>Show List</span></a>");
                        }else{
                            Response.Write("Error");
                        }
                    %>
                    </td>
                    <td axis="Creator" class="lock" >
                        <%: row["Creator"]%>
                    </td>
                    <td axis="CreationDate" class="lock" >
                        <%: ((DateTime)row["CreationDate"]).ToString(LS.User.Current().DateFormatTime)%>
                    </td>
                    <td axis="Modifier" class="lock" >
                        <%: row["Modifier"].ToString() %>
                    </td>
                    <td axis="ModificationDate" class="lock" >
                        <% if(row["ModificationDate"].ToString()!="")
                        {Response.Write(HttpUtility.HtmlEncode(((DateTime)row["ModificationDate"]).ToString(LS.User.Current().DateFormatTime)));} %>
                    </td>
                    <td></td>
                    <td class="dummy">
                        <%: row["Enabled"] %>
                    </td>
                    <td class="dummy">
                        <%: row["RunMode"] %>
                    </td>
                    <td></td>
                    <td></td>
                    <td></td>
                </tr>
                    <%}%>
                    <tr><td></td>
                    <td></td>
                    <td></td>
                    <td><span class="filter">All Configurations </span></td>
                    <td></td>
                    <td></td>
                    <td></td>
                    <td></td>
                    <td></td>
                    <td></td>
                    <td></td>
                    <td></td>
                    <td></td>
                    <td></td>
                    <td></td>
                    <td></td>
                    <td></td>
                    <td></td>
                    <td></td>
                    </tr>
            </tbody>
        </table>
       <% } else if ((Request["action"] == "addConfig" || Request["action"] == "editConfig") && !IsPostBack){
            bool edit = (Request["action"]=="editConfig");%>
        <script type="text/javascript">
            $(document).ready(function() {
                $(".numeric").numeric();
                $(".numeric").spinner();
                
                <%if(!edit || (edit && !bool.Parse(CurrentConfig["WOL"].ToString()))){%>
                $("#bootTimeSpn").spinner("disable");
                <%}
                if(!edit){%>
                $("#assetGroupDrp").show();
                <%}else if(edit){
                    if(CurrentConfig["LinkType"].ToString()=="0"){%>
                    $("#reportDrp").show();
                <%}else if(CurrentConfig["LinkType"].ToString()=="1"){%>
                    $("#assetGroupDrp").show();
                <%}else if(CurrentConfig["LinkType"].ToString()=="2"){%>
                    $("#assetsbox").show();
                    $("#selectedAssetsBox").show();
                <%}}
                if(Request["source"]=="package" ||Request["source"]=="config" ){
                    if(int.Parse(Request["RunMod"])!=-1){%>
                        $(".runModeRow").hide();
                    <%}
                    }else if(Packages.Rows.Count!=0 && int.Parse(Packages.Rows[0]["RunMode"].ToString())!=-1){%>
                        $(".runModeRow").hide();
                <%}%>
                    $(".info").tooltip();
                });
            
            var ready = true;
            
            $(document).on('click','#addAssetsBtn', function () {
                StandardAppendDialog("<%: ResolveUrl("~/")%>deployment/ScheduleActions.aspx?action=addAssets&source=config",$(this),function(){selectedBlock();},"Add Assets");
            });
           
            $(document).on('click', '#selectAll', function(){
                if($(this).is(':checked')){
                    $('.searchable li:visible>input[type="checkbox"]').prop('checked', true);
                }else{
                    $('.searchable li:visible>input[type="checkbox"]').prop('checked', false);
                }
            });
            
            $(document).on("click",'.moveSelectedToSelectBoxBtn', function () {
                $("#selectedAssets").html("");
                var items =$(this).closest(".dialog-body").find(".moveSelectedToLeftSelectBox:not(:hidden)").find("input:checked").parent();
                if(items[0]){
                    $("#assetsbox").trigger("theChange",[items]);
            }
        });
            
            </script>
<div class="addForm">
<form id="configParameters" runat="server" onsubmit="return false;">
         <div style="min-height:100px;">
                <% Server.Execute("ScheduleActions.aspx?action=loadPackages&id="+(Request["action"]=="editConfig" ? Request["id"]: "")); %>
            </div>    
            <% if (Request["source"] != "config" && Request["source"] != "package" && Request["action"] == "addConfig")
                {%>
            <div class="submitbox addForm-submitbox">
            <center>
                
                <button class="okItem button default next nextStart">Next</button>
            </center>
        </div>
            <%}%>
            <% if (Request["source"] == "config" || Request["action"] == "editConfig"){%>
            <div class="submitbox addForm-submitbox">
            <center>
                <button class="closeParent cancel"><%= Resources.WebClient.GLOBAAL5%></button>
                <button class="okItem button default getParams" >Ok</button>
            </center>
        </div>
            <%}%>
            </form>
        </div>  
    <% }else if(Request["action"].ToLower()== "showlastexecuted"){%>
    <form>
        <table style="border-collapse: collapse; width:100%">
            <% foreach (string key in Executions.Keys)
               {%>
                <tr><td style="border-bottom: 1px dashed rgb(214, 214, 214); padding: 3px"><%: key %></td><td style="border-bottom: 1px dashed rgb(214, 214, 214); padding: 3px"><% if(Executions[key]==DateTime.MinValue){Response.Write("Not Executed");}else{Response.Write(Executions[key].ToString(LS.User.Current().DateFormatTime));} %></td></tr>    
            <%}%>
        </table>
    </form>
    <% } else if (Request["action"].ToLower()=="addassets" && !IsPostBack){%>
        <script type="text/javascript">
            arrangeTable();
             
            var page=false;
            $(document).on("focus",'#tagMatch',function() {
                if (page) {
                    page.abort();
                    page = false;
                }
                searchTags($(this).val());
            });
            
            $(document).on("keyup",'#tagMatch',function() {
                clearTimeout($.data(this, 'timer'));
                var timeout = $(".filter-value[value=Tag]").val();
                var value = $(this).val();
                var wait = setTimeout(function(){
                    if (page) {
                        page.abort();
                        page = false;
                    }
                    searchTags(value);
             },timeout);
                $(this).data('timer', wait);
            });
            
             $(document).on('keypress','#tagMatch', function (e) {
                var key = e.which;
                if(key == 13)  // the enter key code
                {   
                    if (page) {
                        page.abort();
                        page = false;
                    }
                  searchTags($(this).val());

                }
            });
           
           $(document).on("change",'#filterTypes', function () {
                    $("#activefilter").val("");
                    $(".filter-value").val("");
                     $(this).attr("value",$(this).val());
                    switch ($(this).val()) {
                        case "AssetDef":
                            $("#tagMatch").attr("rel", "tagMatch");
                            $(".filter-value").val("Definitions");
                            break;
                    }

                    $(".filter").trigger("click");
                    arrangeTable();
                });
            
                function searchTags(value){
                    searchWatermark($(".filter-value").val());
                        value = value==undefined ? "" : value;
                    $(".selectbox-targetblock input[value!='Reset']").remove();
                    $(".searchable,.loaderbarfixed").show();
                    $("#scrollbody").removeClass("errorpadding");
                    page=$.post("ScheduleActions.aspx?action=loadTags",{type:$(".filter-value").val(),inputValue:value,id:$(".filter-value[value=Tag]").attr("ref")},function(data){
                        if(page!=false && page.status==200){
                        $(".selectbox-targetblock").scrollTop($(".selectbox-targetblock").prop("scrollHeight"));
                        $(".loaderbarfixed").hide();
                        $("#selection .searchable").html(data);
                        }
                    });
                }
                
                function arrangeTable() {
                    var padding = 0;
                    $("#filterTypes option").each(function(){
                    if($(this).is(":selected")){
                        if ($(this).val() == "Tag") {
                        padding = "99";
                        }else{
                        padding = "77";
                        }
                        $(this).prop('selected', true);
                    }else{
                        $(this).prop('selected', false);
                    }
                    });
                    $("#scrollbody").css("padding-left",padding+"px");
                }
            
            function assignTags(items){
                var selected =selectedItems(items,"Tag");
                
                if($("#more .selectbox-targetblock li[value='"+$(this).attr("ref")+"']").length==0){
                    $(".selectbox-targetblock input[value!='Reset'],#tagActions").remove();
                    var input = " <input "+$("#collection .lockmodify").parent()+"type='radio' name='tagCollection' value='"+$("#and-or").prop("outerHTML")+"' id='tagActions' checked/><li><%= Resources.WebClient.JSSAAQ8%></li>";
                    $("#more .selectbox-targetblock").append(selected);
                    $("#more .selectbox-targetblock").append(input);
                }
        }
    </script>
<form runat="server" onsubmit="return false;">
    <input type="hidden" id="mod" value="selectbox">
                    <input type="hidden" id="act" value="movelist">
                    <input type="hidden" name="dialog" value="persistent">

                    <input type="hidden" id="collection" value="Tag">
<div class="dialog ifw1200" id="tagFilter">
  
  <div class="ifck400">
  <div class="row-inner tabbox">
    <table border="0">
      <tbody>
      <tr id="filter">
        <td><select id="filterTypes" name="type" class="filterTypes">
          <option value="AssetDef"><%= Resources.WebClient.GLOBCQQ1%></option>
          <option value="UserDef"><%= Resources.WebClient.GLOBCQQ2%></option>
        </select></td></tr>
        <tr>
        <td class="more-buttons">
            <input id="activefilter" name="filter" value="" type="hidden"/>
                <input class="filter-value" name="filter-value" value="" type="hidden"/>
                <input class="searchMatch" id="searchMatch" value="" type="hidden"/>
        </td>
        <td class="searchbox">
        <div id="selectionsearch" class="selectionsearch">
        
        <input class="selectionsearchfield" id="tagMatch" value="" name="autocompleterdata" rel="" type="text"/>
        
        </div>
          
        </td>
      </tr>
      </tbody>
    </table>    
    </div></div>
    
    <div id="selectionblock">
      <div class="header">
            
        <div onclick="$('#selectAll').click();" id="checkboxAll">
          <input type="checkbox" id="selectAll">
        </div>
        
         <div class="nextField">
          <div class="text"><%= Resources.WebClient.GLOBCQS1%></div>
        </div>
      </div>
      <div class="searchable assetbar">
        <% foreach(System.Data.DataRow row in Tags.Rows){%>
        <li value="<%: row["AssetKey"]%>"><input type="checkbox"/>
        <%= HttpUtility.HtmlEncode(row["Value"])%></li>
        <% } %>
      </div>
    </div>
    <% if(base.Request["source"]!="package") {  %>
    <div class="row-inner heightAuto" id="more">
        <div class="selectbox-textbox required"></div>
        <div class="selectbox-targetblock tagBlock">
        <% foreach(string tag in selectedTags){%>
        <li value="<%: tag%>"><input type="checkbox"/> <%= HttpUtility.HtmlEncode(tag)%></li>
        <% } %>
        <input id="tagActions" type="radio" name="tagCollection" checked="true" value="<%= string.Format("<select id='and-or' onclick='' style='display: none;' class='and-or lockmodify' name='and-or' rel='tagCollection'><option value='And'>{0}</option><option value='Or'>{1}</option></select>",Resources.WebClient.GLOBCQQ5,Resources.WebClient.GLOBCDQ7)%>"/></div>
    </div>
<% } %>
    <div class="submitbox">
        <center><button class="okItem button tosubmit default"><%= Resources.WebClient.GLOBAAL4%></button></center>
    </div>
</div>
            </form>
<% }%>
