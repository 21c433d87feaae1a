using System.Collections.Generic;
using System.Net.Http;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// The saves of the knowledge base's article dialogs and options, the
    /// calendar's event dialog, the deployment packages and steps and a weekly schedule.
    /// </summary>
    [Collection("site")]
    public class KnowledgebaseCalendarDeploymentSavesTests
    {
        private const string Kb = "Knowledgebase/KnowledgebasePageActions.aspx";
        private const string KbOptions = "Knowledgebase/KnowledgebaseOptions/KnowledgebaseActions.aspx";
        private const string Deploy = "deployment/DeploymentActions.aspx";

        private readonly Site site;

        public KnowledgebaseCalendarDeploymentSavesTests(Site site)
        {
            this.site = site;
        }

        private string Post(string path, params (string, string)[] fields)
        {
            var form = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("__VIEWSTATE", "") };
            foreach (var (name, value) in fields) form.Add(new KeyValuePair<string, string>(name, value));
            var response = site.Send(HttpMethod.Post, path, Site.Admin, new FormUrlEncodedContent(form));
            string body = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.IsSuccessStatusCode, body);
            return body;
        }

        private string Category(string name)
        {
            Post(KbOptions + "?action=addkbcategory", ("title", name), ("color", "#ff0000"));
            return site.Query($"SELECT categoryid FROM htblknowledgebasecategories WHERE name = '{name}'");
        }

        [Fact]
        public void KbArticleDialogsSaveTheArticle()
        {
            // The session is open before the category is added: the dialog lists it at once.
            site.Get(Kb + "?action=kbmenuli");
            string cat = Category("S9 Mail");
            Assert.Contains($"value=\"{cat}\"", site.Get(Kb + "?action=addknowledge"));
            string answer = Post(Kb + "?action=addknowledge", ("category", cat), ("title", "S9 Quota"), ("text", "Empty the bin."));
            string kb = site.Query("SELECT kbid FROM htblknowledgebase WHERE name = 'S9 Quota'");
            Assert.Equal("{\"Error\":false,\"Emsg\":\"" + kb + "\"}", answer);
            Post(Kb + "?action=editkbarticle&kbid=" + kb, ("name", "S9 Mail quota"), ("text", "Archive."), ("category", cat), ("catid", kb), ("filestodelete", ""));
            Assert.Equal("S9 Mail quota|Archive.", site.Query($"SELECT name || '|' || message FROM htblknowledgebase WHERE kbid = {kb}"));
            Post(Kb + "?action=editkblang&id=" + kb + "&type=kb", ("lang1", "S9 Quota"), ("lang1x", "One"), ("lang2", "S9 Kontingent"), ("lang2x", "Zwei"), ("id", kb), ("type", "kb"));
            Assert.Equal("S9 Quota|S9 Kontingent|Zwei", site.Query($"SELECT htblknowledgebase.name || '|' || l.name || '|' || l.message FROM htblknowledgebase JOIN htblknowledgebaseLang l ON l.kbid = htblknowledgebase.kbid WHERE l.[language] = 2 AND l.kbid = {kb}"));
            Assert.Contains("\"Error\":true", Post(Kb + "?action=addknowledge", ("category", "99999"), ("title", "S9 Lost"), ("text", "")));
        }

        [Fact]
        public void KbPageOpensTheTicketsArticleDialogAndSavesIt()
        {
            string cat = Category("S9 Tickets");
            site.Sql("INSERT INTO htblticket (subject, fromuserid) VALUES (N'S9 jammed', 1)");
            string tick = site.Query("SELECT ticketid FROM htblticket WHERE subject = 'S9 jammed'");
            string page = site.Get("Knowledgebase/Default.aspx?tickart=" + tick);
            // The dialog opens unless the page shows no categories (the overview's items its script counts).
            Assert.Contains("<div class=\"kbCategoriesItem\"", page);
            Assert.Contains($"if($('#kbcategories .kbCategoriesItem').length < 1) CustomAlert('There are no categories yet!', 'Error', 'error');", page);
            Assert.Contains($"StandardDialog('/Knowledgebase/KnowledgebasePageActions.aspx?action=addknowledgebytick&tick={tick}'", page);
            Post(Kb + "?action=addknowledgebytick&tick=" + tick, ("category", cat), ("title", "S9 jammed"), ("text", "Open it."), ("filestodelete", ""));
            Assert.Equal(cat, site.Query("SELECT categoryid FROM htblknowledgebase WHERE name = 'S9 jammed'"));
        }

        [Fact]
        public void KbArticleFileIsServedAndTheArticleDeleted()
        {
            string cat = Category("S9 Print");
            site.Get(Kb + "?action=kbmenuli");
            var form = new MultipartFormDataContent { { new StringContent(""), "__VIEWSTATE" }, { new StringContent(cat), "category" }, { new StringContent("S9 Toner"), "title" },
                { new StringContent("Shake it."), "text" }, { new ByteArrayContent(new byte[] { 72, 105 }), "kbfiles", "toner.txt" } };
            string kb = site.Send(HttpMethod.Post, Kb + "?action=addknowledge", Site.Admin, form).Content.ReadAsStringAsync().Result.Split('"')[5];
            Assert.Equal("Hi", site.Get(Kb + $"?action=getkbfile&file={kb}_toner.txt"));
            Assert.Contains("\"Error\":false", Post(Kb + "?action=deletekbarticle", ("id", kb)));
            Assert.Equal("0", site.Query($"SELECT COUNT(*) FROM htblknowledgebase WHERE kbid = {kb}"));
            Assert.Equal(404, (int)site.Send(HttpMethod.Get, Kb + $"?action=getkbfile&file={kb}_toner.txt").StatusCode);
        }

        [Fact]
        public void KbOptionsPageSavesSettingsAndCategories()
        {
            string page = site.Get("Knowledgebase/KnowledgebaseOptions/Default.aspx");
            Assert.Contains("?action=savesettings", page);
            Assert.Contains("?action=editcategory", page);
            string first = Category("S9 A"), second = Category("S9 B");
            Post(KbOptions + "?action=savesettings", ("kbenabled", "true"), ("kbagentonly", "true"), ("showkbembeddedimages", "false"), ("kbattachmentstop", "true"), ("maxkbarticles", "9"));
            Assert.Equal("1|1|0|1|9", site.Query("SELECT kbenabled || '|' || kbagentonly || '|' || showkbembeddedimages || '|' || kbattachmentstop || '|' || maxkbarticles FROM htblhelpdesksetup"));
            Post(KbOptions + "?action=savesettings", ("kbenabled", "true"), ("kbagentonly", "false"), ("showkbembeddedimages", "true"), ("kbattachmentstop", "false"), ("maxkbarticles", "5"));
            Post(KbOptions + "?action=editcategory", ("id", first), ("field", "name"), ("value", "S9 A2"));
            Post(KbOptions + "?action=editcategory", ("id", first), ("field", "color"), ("value", "#00ff00"));
            Post(KbOptions + "?action=editcategory", ("id", first), ("field", "useraccess"), ("value", "true"));
            Assert.Contains("\"Error\":true", Post(KbOptions + "?action=editcategory", ("id", first), ("field", "name"), ("value", " ")));
            Post(KbOptions + "?action=ordercategories", ("ids", second + "," + first));
            Assert.Equal("S9 A2|#00ff00|1|1", site.Query($"SELECT name || '|' || color || '|' || useraccess || '|' || sortorder FROM htblknowledgebasecategories WHERE categoryid = {first}"));
            site.Sql($"INSERT INTO htblknowledgebase (name, categoryid) VALUES (N'S9 In B', {second})");
            Post(KbOptions + "?action=delCat", ("id", second));
            Assert.Equal("0|0", site.Query($"SELECT (SELECT COUNT(*) FROM htblknowledgebasecategories WHERE categoryid = {second}) || '|' || (SELECT COUNT(*) FROM htblknowledgebase WHERE categoryid = {second})"));
        }

        [Fact]
        public void KbCategoryPanelHoldsItsTablesAndDeletePost()
        {
            string cat = Category("S9 Panel");
            site.Sql($"INSERT INTO htblknowledgebase (name, categoryid, added, altered) VALUES (N'S9 Panel article', {cat}, '2024-01-01', '2024-01-01')");
            string panel = site.Get(KbOptions + "?action=getkbcategory&id=" + cat);
            Assert.Contains("<table id=\"kbteams\"", panel);
            Assert.Matches("<table id=\"kbarticles\"[^>]*>\\s*<thead>\\s*<tr>\\s*<th></th>\\s*<th>Title</th>", panel);
            Assert.Contains("KnowledgebasePageActions.aspx?action=deletekbarticle", panel);
            Assert.Contains("teams: JSON.stringify(permissions)", panel);
        }

        [Fact]
        public void CalendarDialogShowsAndSavesTheEvent()
        {
            site.Sql("INSERT INTO htblscheduletypes (name, color) VALUES (N'S9 Visit', N'#00ff00')");
            string type = site.Query("SELECT typeid FROM htblscheduletypes WHERE name = 'S9 Visit'");
            string answer = Post("Calendar/CalendarActions.aspx?action=scheduleinfo", ("scheduleid", ""), ("clone", "0"), ("title", "S9 Site visit"), ("startdate", "2026-03-02"), ("starttime", "09:00"),
                ("enddate", "2026-03-02"), ("endtime", "10:30"), ("typeid", type), ("repeattype", "2"), ("amount", "1"), ("weekday1", "on"), ("weekday3", "on"), ("repeatby", "2"), ("ends", "1"));
            string id = site.Query("SELECT scheduleid FROM htblschedule WHERE title = 'S9 Site visit'");
            Assert.Equal("{\"Error\":false,\"Emsg\":\"" + id + "\"}", answer);
            Assert.Equal("2026-03-02 10:30:00|1,3", site.Query($"SELECT strftime('%Y-%m-%d %H:%M:%S', htblschedule.enddate) || '|' || weekdays FROM htblschedule JOIN htblschedulerepeat r ON r.scheduleid = htblschedule.scheduleid WHERE htblschedule.scheduleid = {id}"));
            string dialog = site.Get("Calendar/CalendarActions.aspx?action=scheduleinfo&id=" + id);
            Assert.StartsWith("<script type=\"text/javascript\">", dialog.TrimStart());
            Assert.Contains("\"title\":\"S9 Site visit\",", dialog);
            Assert.Contains("\"weekdays\":\"1,3\"", dialog);
            Assert.Contains("\"Error\":true", Post("Calendar/CalendarActions.aspx?action=scheduleinfo", ("scheduleid", id), ("title", ""), ("startdate", "2026-03-02"), ("enddate", "2026-03-02")));
        }

        [Fact]
        public void DeploymentPackageAndItsStepsAreSaved()
        {
            string id = Post(Deploy + "?action=addPackage", ("packageName", "S9 Office"), ("packageDescription", "Suite"));
            Assert.Equal("S9 Office", site.Query($"SELECT PackageName FROM tsysPackages WHERE PackageID = {id}"));
            Post(Deploy + $"?action=addStep&id={id}&packageID={id}", ("packageID", id), ("stepID", ""), ("stepType", "1"), ("stepName", "S9 Install"), ("path", "{PackageShare}\\o.msi"),
                ("msiOp", "/i"), ("noRestart", "/norestart"), ("quiet", "/qn"), ("exitcodes", "0,3010"), ("onSuccess", "-1"), ("onFailure", "-3"));
            string step = site.Query($"SELECT PackageStepID FROM tsysPackageSteps WHERE PackageID = {id}");
            Assert.Equal("1|/i /norestart /qn", site.Query($"SELECT StepNr || '|' || MSIParameters FROM tsysPackageSteps WHERE PackageStepID = {step}"));
            Post(Deploy + $"?action=editStep&id={id}&stepId={step}", ("packageID", id), ("stepID", step), ("stepType", "3"), ("stepName", "S9 Kill"), ("commandline", "word.exe"),
                ("forceParam", "/f"), ("childKillParam", "/t"), ("exitcodes", "0"), ("onSuccess", "-2"), ("onFailure", "-3"));
            Assert.Equal("S9 Kill|/f /t|-2", site.Query($"SELECT StepName || '|' || Parameters || '|' || OnSuccess FROM tsysPackageSteps WHERE PackageStepID = {step}"));
            Post(Deploy + "?action=editShutdownTime&id=" + id, ("hours", "1"), ("mins", "2"), ("secs", "5"));
            Assert.Equal("3725", site.Query($"SELECT ShutdownTime FROM tsysPackages WHERE PackageID = {id}"));
            Post(Deploy + "?action=deleteStep&id=" + id, ("stepID", step));
            Assert.Equal("0", site.Query($"SELECT COUNT(*) FROM tsysPackageSteps WHERE PackageID = {id}"));
            Post(Deploy + "?action=deletePackage&id=" + id);
            Assert.Equal("0", site.Query($"SELECT COUNT(*) FROM tsysPackages WHERE PackageID = {id}"));
        }

        [Fact]
        public void DeploymentPaneAndDialogsCarryTheFieldsTheirSavesRead()
        {
            site.Sql("INSERT INTO tsysPackages (PackageName, Enabled, RunMode, Created) VALUES (N'S9 Pane', 1, -1, '2024-01-01')");
            string id = site.Query("SELECT PackageID FROM tsysPackages WHERE PackageName = 'S9 Pane'");
            Assert.Matches("<a class=\"btn\" id=\"newPackageBtn\" title=\"New Package\" href=\"/deployment/DeploymentActions.aspx\\?action=addPackage\">", site.Get(Deploy + "?action=loadPackages"));
            string pane = site.Get(Deploy + "?action=getSteps&id=" + id);
            Assert.Contains($"<a class=\"btn\" id=\"addStepBtn\" href=\"/deployment/DeploymentActions.aspx?action=addStep&id={id}\">", pane);
            Assert.Contains($"editShutdownTime&id={id}', {{ secs: ", pane);
            string step = site.Get(Deploy + $"?action=addStep&id={id}");
            Assert.Matches("<select id=\"stepTypeSel\" name=\"stepType\">", step);
            Assert.Matches("<div class=\"typeSection\" data-type=\"3\">(?:(?!typeSection).)*name=\"path\"(?:(?!typeSection).)*name=\"forceParam\"", step.Replace("\n", " "));
            Assert.Contains("name=\"packageName\"", site.Get(Deploy + "?action=addPackage"));
            Assert.Contains("action=\"/deployment/DeploymentActions.aspx?action=LoadImportPackage\"", site.Get(Deploy + "?action=LoadImportPackage"));
        }

        [Fact]
        public void DeploymentImportTakesAnExportedPackage()
        {
            site.Sql("INSERT INTO tsysPackages (PackageName, Enabled, RunMode) VALUES (N'S9 Export', 1, 2)");
            string id = site.Query("SELECT PackageID FROM tsysPackages WHERE PackageName = 'S9 Export'");
            site.Sql($"INSERT INTO tsysPackageSteps (PackageID, StepNr, StepName, StepType, Commandline) VALUES ({id}, 1, N'S9 Echo', 2, N'echo')");
            byte[] file = site.Send(HttpMethod.Get, Deploy + "?action=ExportPackage&PackageID=" + id).Content.ReadAsByteArrayAsync().Result;
            var form = new MultipartFormDataContent { { new ByteArrayContent(file), "packageFile", "S9.xml" } };
            string copy = site.Send(HttpMethod.Post, Deploy + "?action=LoadImportPackage", Site.Admin, form).Content.ReadAsStringAsync().Result;
            Assert.Equal("S9 Export|2|S9 Echo", site.Query($"SELECT PackageName || '|' || RunMode || '|' || StepName FROM tsysPackages JOIN tsysPackageSteps ON tsysPackageSteps.PackageID = tsysPackages.PackageID WHERE tsysPackages.PackageID = {copy}"));
            form = new MultipartFormDataContent { { new ByteArrayContent(new byte[] { 120 }), "packageFile", "x.xml" } };
            Assert.StartsWith("Error:", site.Send(HttpMethod.Post, Deploy + "?action=LoadImportPackage", Site.Admin, form).Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void ScheduleFromTickedWeekdaysIsWeekly()
        {
            Post("deployment/ScheduleActions.aspx?action=addSchedule", ("name", "S9-Weekdays"), ("datepicker", "2024-05-06 22:30"), ("interval", "once"),
                ("weekDaysHdn", ""), ("weekday", "1"), ("weekday", "64"), ("daysHdn", ""));
            Assert.Equal("Weekly|3", site.Query("SELECT ExecutionMode || '|' || WeekDays FROM tsysDeploySchedules WHERE ScheduleName = 'S9-Weekdays'"));
        }
    }
}
