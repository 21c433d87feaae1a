/*
 * Drives ScheduleActions.aspx, the deployment dialogs, through GET actions that return list and
 * form fragments and through posted forms that save, then reads tsysDeploySchedules,
 * tsysDeployConfigs and their linked rows back through site.Query. Package seeds a package, a
 * group, two assets and a schedule under a test-specific prefix, and the configuration tests build
 * on those rows. Schedules store their days as bit masks and their interval as a tick count, and
 * several tests trace posted values into those columns.
 */
using System.Collections.Generic;
using System.Net.Http;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// The deployment schedules and configurations dialogs of ~/deployment/ScheduleActions.aspx:
    /// the lists, the schedule and configuration forms and their saves, the last runs, the asset picker.
    /// </summary>
    [Collection("site")]
    public class DeploymentScheduleTests
    {
        /// <summary>
        /// Every action is chosen by a query string appended to this page.
        /// </summary>
        private const string Page = "deployment/ScheduleActions.aspx";

        private readonly Site site;

        public DeploymentScheduleTests(Site site)
        {
            this.site = site;
        }

        /// <summary>Posts a form as the dialog does (__EVENTTARGET makes it a postback, as the form's view state does).</summary>
        private HttpResponseMessage Post(string query, Dictionary<string, string> form, string user = Site.Admin)
        {
            form["__EVENTTARGET"] = "";
            // The user defaults to the admin; SchedulesNeedInstallSoftware posts as a user who
            // lacks the needed permission.
            return site.Send(HttpMethod.Post, Page + query, user, new FormUrlEncodedContent(form));
        }

        /// <summary>A package, an asset group, two assets and a schedule named after the test; the package's id.</summary>
        private string Package(string name)
        {
            // Each call inserts new rows, so a prefix must not be reused; the schedule uses the
            // same values that ScheduleListShowsModesAndIntervals lists as every 2 hours on Mon,
            // Tue.
            site.Sql($@"INSERT INTO tsysPackages (PackageName, Enabled, RunMode) VALUES (N'{name}-Pkg', 1, -1)
                INSERT INTO tblAssetGroups (AssetGroup) VALUES (N'{name}-Group')
                INSERT INTO tblAssets (AssetName) VALUES (N'{name}-PC1'), (N'{name}-PC2')
                INSERT INTO tsysDeploySchedules (ScheduleName, StartTime, ExecutionMode, Interval, WeekDays, MonthDays) VALUES (N'{name}-Sched', '2024-02-03 04:05:00', N'Weekly', 72000000000, 6, 0)");
            return site.Query($"SELECT PackageID FROM tsysPackages WHERE PackageName = '{name}-Pkg'");
        }

        [Fact]
        public void ScheduleListShowsModesAndIntervals()
        {
            site.Sql(@"INSERT INTO tsysDeploySchedules (ScheduleName, StartTime, ExecutionMode, Interval, WeekDays, MonthDays) VALUES (N'SL-Weekly', '2024-02-03 04:05:00', N'Weekly', 72000000000, 6, 0)
                INSERT INTO tsysDeploySchedules (ScheduleName, StartTime, ExecutionMode, Interval, WeekDays, MonthDays) VALUES (N'SL-Monthly', '2024-02-03 04:05:00', N'Monthly', 0, 0, 1027)");
            // Newlines are replaced because the patterns' dot does not match them.
            string list = site.Get(Page + "?action=loadSchedules").Replace("\n", " ");
            // Worked values: WeekDays 6 sets bits 1 and 2, listed as Mon and Tue; Interval
            // 72000000000 in 100-nanosecond ticks is 7200 seconds, every 2 hours.
            Assert.Matches(@"SL-Weekly</td>.*?2024-02-03 04:05</td>.*?Weekly</td>.*?Every Mon, Tue\s*</td>.*?Every 2 hours", list);
            // MonthDays 1027 is 1 + 2 + 1024, bits 0, 1 and 10, listed as 1st, 2nd and 11th; an
            // Interval of 0 lists as None.
            Assert.Matches(@"SL-Monthly</td>.*?Every 1st, 2nd, 11th\s*</td>.*?None", list);
        }

        [Fact]
        public void AddScheduleFormSavesTheSchedule()
        {
            string form = site.Get(Page + "?action=addSchedule");
            Assert.Contains("<h1>Add Schedule</h1>", form);
            Assert.Contains("id=\"scheduleForm\"", form);
            Assert.Contains("name=\"weekDaysHdn\"", form);
            Post("?action=addSchedule", new Dictionary<string, string> { { "name", "AS-Night" }, { "datepicker", "2024-05-06 22:30" },
                { "interval", "week" }, { "WeekInterval", "4" }, { "weekDaysHdn", "2 ,3" }, { "daysHdn", "" } });
            // Posted days count from 1: "2 ,3" becomes bits 1 and 2, WeekDays 6; WeekInterval 4
            // becomes 4 hours, 144000000000 ticks; an empty daysHdn stores 0.
            Assert.Equal("2024-05-06 22:30:00|Weekly|144000000000|6|0",
                site.Query("SELECT strftime('%Y-%m-%d %H:%M:%S', StartTime) || '|' || ExecutionMode || '|' || Interval || '|' || WeekDays || '|' || MonthDays FROM tsysDeploySchedules WHERE ScheduleName = 'AS-Night'"));
        }

        [Fact]
        public void EditScheduleFormShowsAndSavesTheSchedule()
        {
            site.Sql("INSERT INTO tsysDeploySchedules (ScheduleName, StartTime, ExecutionMode, Interval, WeekDays, MonthDays) VALUES (N'ES-Old', '2024-02-03 04:05:00', N'Weekly', 72000000000, 6, 0)");
            string id = site.Query("SELECT ScheduleID FROM tsysDeploySchedules WHERE ScheduleName = 'ES-Old'");
            string form = site.Get(Page + "?action=editSchedule&id=" + id);
            Assert.Contains("<h1>Edit Schedule</h1>", form);
            Assert.Contains("value=\"ES-Old\"", form);
            // The edit form is filled by script: WeekDays 6 comes back as "2 ,3", and the
            // 72000000000 interval comes back as 2 in the hour select.
            Assert.Contains("$(\"#weekDaysHdn\").val(\"2 ,3\");", form);
            Assert.Contains("$(\"select[name='WeekInterval']\").val(2);", form);
            Post("?action=editSchedule&id=" + id, new Dictionary<string, string> { { "name", "ES-New" }, { "datepicker", "2024-07-01 08:00" },
                { "interval", "once" }, { "weekDaysHdn", "" }, { "daysHdn", "1 ,15" } });
            // Month days "1 ,15" set bits 0 and 14, so 1 + 16384 = 16385, and the row is stored as
            // Monthly with a zero interval although the posted interval is once.
            Assert.Equal("ES-New|Monthly|0|16385", site.Query($"SELECT ScheduleName || '|' || ExecutionMode || '|' || Interval || '|' || MonthDays FROM tsysDeploySchedules WHERE ScheduleID = {id}"));
        }

        [Fact]
        public void DeleteScheduleRemovesIt()
        {
            site.Sql("INSERT INTO tsysDeploySchedules (ScheduleName, StartTime, ExecutionMode) VALUES (N'DS-Gone', '2024-02-03 04:05:00', N'Once')");
            string id = site.Query("SELECT ScheduleID FROM tsysDeploySchedules WHERE ScheduleName = 'DS-Gone'");
            // The delete action travels in the form body, not in the query string.
            Post("", new Dictionary<string, string> { { "action", "delSchedule" }, { "ScheduleID", id } });
            Assert.Equal("0", site.Query($"SELECT COUNT(*) FROM tsysDeploySchedules WHERE ScheduleID = {id}"));
        }

        [Fact]
        public void ConfigurationListShowsTargetsAndTheEditionGate()
        {
            string package = Package("CL");
            // The first configuration is tied to a schedule and one selected asset (LinkType 2,
            // listed as Selection); the second is tied to the group (LinkType 1, listed as Group),
            // runs after scanning and is disabled.
            site.Sql($@"INSERT INTO tsysDeployConfigs (PackageID, LinkType, ScheduleID, WOL, WOLTime, Creator, CreationDate)
                    SELECT {package}, 2, ScheduleID, 1, 7, N'CL-Creator', '2024-03-04 05:06:00' FROM tsysDeploySchedules WHERE ScheduleName = N'CL-Sched'
                INSERT INTO tsysDeployConfigAssets (ConfigID, AssetID) SELECT MAX(ConfigID), (SELECT AssetID FROM tblAssets WHERE AssetName = N'CL-PC1') FROM tsysDeployConfigs
                INSERT INTO tsysDeployConfigs (PackageID, LinkType, AssetGroupID, DeployAfterScan, Enabled, Creator)
                    SELECT {package}, 1, AssetGroupID, 1, 0, N'CL-Creator' FROM tblAssetGroups WHERE AssetGroup = N'CL-Group'");
            string list = site.Get(Page + "?action=loadConfigServers").Replace("\n", " ");
            Assert.Matches(@"stopwatch.png.*?CL-Pkg</td>.*?<span title=""CL-PC1"">CL-PC1</span>.*?Selection\s*</td>.*?CL-Sched</td>.*?Yes\s*</td>.*?7 min.*?CL-Creator.*?2024-03-04 05:06", list);
            Assert.Matches(@"class=""disabledRow"">.*?noMagnifier.png.*?CL-Pkg</td>.*?CL-Group</span>.*?Group\s*</td>.*?After Scanning", list);
            // No licence key: the free edition's message and no configuration dialog.
            Assert.Contains("ShowMessage(\"Deployment is not available in this edition.\"", list);
            Assert.Contains("$(\".addConfig\").off();", list);
        }

        [Fact]
        public void AddConfigDialogHoldsTheParameterFormAndSaves()
        {
            string package = Package("AC");
            string form = site.Get(Page + "?action=addConfig");
            Assert.Contains("id=\"configParameters\"", form);
            Assert.Contains(">AC-Sched</option>", form);
            Assert.Contains($"<option value=\"{package}\" >AC-Pkg</option>", form);
            Assert.Contains(">AC-Group</option>", form);
            // The add form checks run mode 1 by default.
            Assert.Contains("name=\"runMode\" id=\"runModenr1\" value=\"1\" checked/>", form);
            Assert.Contains("nextStart", form);

            string pc1 = site.Query("SELECT AssetID FROM tblAssets WHERE AssetName = 'AC-PC1'"), pc2 = site.Query("SELECT AssetID FROM tblAssets WHERE AssetName = 'AC-PC2'");
            string schedule = site.Query("SELECT ScheduleID FROM tsysDeploySchedules WHERE ScheduleName = 'AC-Sched'");
            Post("?action=addConfig", new Dictionary<string, string> { { "executionPlan", "0" }, { "schedule", schedule }, { "package", package },
                { "assetType", "2" }, { "assets", pc1 + "," + pc2 }, { "WakeOnLan", "on" }, { "WOLTime", "9" }, { "retry", "1" }, { "retryTime", "24" }, { "runMode", "3" } });
            string config = site.Query($"SELECT MAX(ConfigID) FROM tsysDeployConfigs WHERE PackageID = {package}");
            // Trace of the saved row: executionPlan 0 stores DeployAfterScan 0, assetType 2 stores
            // LinkType 2, WakeOnLan "on" stores WOL 1, retryTime and runMode are copied, and
            // Creator reads admin for the admin's request.
            Assert.Equal($"{schedule}|0|2|1|9|24|3|admin", site.Query($"SELECT ScheduleID || '|' || DeployAfterScan || '|' || LinkType || '|' || WOL || '|' || WOLTime || '|' || RetryTime || '|' || RunMode || '|' || Creator FROM tsysDeployConfigs WHERE ConfigID = {config}"));
            // The comma-separated list of two assets gives two link rows.
            Assert.Equal("2", site.Query($"SELECT COUNT(*) FROM tsysDeployConfigAssets WHERE ConfigID = {config}"));
        }

        [Fact]
        public void EditConfigDialogShowsAndSavesTheConfiguration()
        {
            string package = Package("EC");
            site.Sql($@"INSERT INTO tsysDeployConfigs (PackageID, LinkType, AssetGroupID, DeployAfterScan, WOL, RetryDate, RetryTime, RunMode, Creator)
                SELECT {package}, 1, AssetGroupID, 1, 0, '2030-01-01 00:00:00', 48, 2, N'admin' FROM tblAssetGroups WHERE AssetGroup = N'EC-Group'");
            string config = site.Query($"SELECT ConfigID FROM tsysDeployConfigs WHERE PackageID = {package}");
            string form = site.Get(Page + "?action=editConfig&id=" + config);
            Assert.Contains("id=\"afterScanningRbtn\" value=\"1\" checked/>", form);
            Assert.Contains($">EC-Group</option>", form);
            Assert.Contains("selected>EC-Group</option>", form);
            // The seeded RetryTime 48 and RunMode 2 are what the edit form must preselect.
            Assert.Contains("<option value=\"48\" selected>", form);
            Assert.Contains("id=\"runModenr2\" value=\"2\" checked/>", form);
            Assert.Contains(">Ok</button>", form);

            Post("?action=editConfig&id=" + config, new Dictionary<string, string> { { "executionPlan", "1" }, { "package", package },
                { "assetType", "1" }, { "assetGroup", site.Query("SELECT AssetGroupID FROM tblAssetGroups WHERE AssetGroup = 'EC-Group'") },
                { "WakeOnLan", "on" }, { "WOLTime", "3" }, { "retry", "0" }, { "retryTime", "1" }, { "runMode", "1" } });
            // With retry 0 the posted retryTime of 1 is not kept: RetryTime becomes NULL, shown as
            // an empty field through IFNULL, and Modifier records the editing user.
            Assert.Equal("1|3||1|admin", site.Query($"SELECT WOL || '|' || WOLTime || '|' || IFNULL(RetryTime, '') || '|' || RunMode || '|' || Modifier FROM tsysDeployConfigs WHERE ConfigID = {config}"));
        }

        [Fact]
        public void LastExecutedListsEachScanServer()
        {
            string package = Package("LE");
            site.Sql($@"INSERT INTO tsysASServers (Servername) VALUES (N'LE-Server'), (N'LE-Idle')
                INSERT INTO tsysDeployConfigs (PackageID, LinkType, Creator) VALUES ({package}, 1, N'admin')
                INSERT INTO tsysDeployExecutions (ConfigID, Servername, LastExecuted) SELECT MAX(ConfigID), N'LE-Server', '2024-08-09 10:11:00' FROM tsysDeployConfigs");
            string config = site.Query($"SELECT ConfigID FROM tsysDeployConfigs WHERE PackageID = {package}");
            string list = site.Get(Page + "?action=showLastExecuted&id=" + config).Replace("\n", " ");
            Assert.Matches(@"LE-Server</td><td[^>]*>2024-08-09 10:11</td>", list);
            // A server with no execution for this configuration, like LE-Idle, still gets a row
            // that reads Not Executed.
            Assert.Matches(@"LE-Idle</td><td[^>]*>Not Executed</td>", list);
        }

        [Fact]
        public void AssetPickerListsAndSearchesAssets()
        {
            Package("AP");
            string picker = site.Get(Page + "?action=addAssets&source=config");
            Assert.Contains("<option value=\"AssetDef\">Assets</option>", picker);
            Assert.Contains("AP-PC1</li>", picker);
            string pc2 = site.Query("SELECT AssetID FROM tblAssets WHERE AssetName = 'AP-PC2'");
            // loadTags searches by name: type Definitions with an inputValue answers with only the
            // matching asset, as a checkbox item whose value is its AssetID.
            var found = site.Send(HttpMethod.Post, Page + "?action=loadTags", Site.Admin,
                new FormUrlEncodedContent(new Dictionary<string, string> { { "type", "Definitions" }, { "inputValue", "AP-PC2" }, { "id", "" } }));
            Assert.Equal($"<li value=\"{pc2}\"><input type=\"checkbox\"/> AP-PC2</li>", found.Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void SchedulesNeedInstallSoftware()
        {
            // The IF NOT EXISTS guard lets any test seed the viewer user without creating a second
            // row.
            site.Sql(@"IF NOT EXISTS (SELECT userid FROM htblusers WHERE username = N'viewer')
                INSERT INTO htblusers (username, userdomain, name, roleid) VALUES (N'viewer', N'LOCAL', N'Viewer', 2)");
            var page = site.Send(HttpMethod.Get, Page + "?action=loadSchedules", @"LOCAL\viewer");
            // The refusal is a redirect to noaccess.aspx, read from the Location header, which
            // names the missing InstallSoftware permission.
            Assert.Contains("noaccess.aspx?failed=1&permissions=InstallSoftware", page.Headers.Location.ToString());
            // A refused post is redirected the same way and must not reach the save.
            var save = Post("?action=addSchedule", new Dictionary<string, string> { { "name", "NS-Denied" }, { "datepicker", "2024-05-06 22:30" } }, @"LOCAL\viewer");
            Assert.Contains("noaccess.aspx", save.Headers.Location.ToString());
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM tsysDeploySchedules WHERE ScheduleName = 'NS-Denied'"));
        }
    }
}
