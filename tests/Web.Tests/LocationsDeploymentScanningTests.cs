/*
 * Renders the location map, the asset list, the custom scanning page, the helpdesk cache poller
 * and the deployment package actions against seeded rows, matching exact markup fragments in the
 * answers. The class shares the site and database of the "site" collection, so one test reads a
 * row another may have written, and added rows stay behind. NoAccessUser adds an account that the
 * permission tests expect to be sent to noaccess.aspx, with the missing right named in the query
 * string.
 */
using System.Collections.Generic;
using System.Net.Http;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// The asset list and location map, custom scanning, the helpdesk cache poller
    /// and the deployment packages pane.
    /// </summary>
    [Collection("site")]
    public class LocationsDeploymentScanningTests
    {
        private readonly Site site;

        public LocationsDeploymentScanningTests(Site site)
        {
            this.site = site;
        }

        private void NoAccessUser()
        {
            // The IF NOT EXISTS guard means calling this from several tests still leaves one
            // viewer row.
            site.Sql(@"IF NOT EXISTS (SELECT userid FROM htblusers WHERE username = N'viewer')
                INSERT INTO htblusers (username, userdomain, name, roleid) VALUES (N'viewer', N'LOCAL', N'Viewer', 2)");
        }

        [Fact]
        public void MapShowsTheLocationsPins()
        {
            // The PC's Username and Userdomain match the tblADusers row, and the map is expected
            // to show that row's display name; the relation pins the PC at 120,45 on the floor.
            site.Sql(@"INSERT INTO tblAssets (AssetName, Assettype, Description) VALUES (N'MAP-Floor', 66, N'Second floor')
                INSERT INTO tblAssets (AssetName, Assettype, Username, Userdomain) VALUES (N'MAP-PC', -1, N'mapuser', N'CORP')
                INSERT INTO tblADusers (Userdomain, Username, Displayname) VALUES (N'CORP', N'mapuser', N'Map User')
                INSERT INTO tblAssetRelations (ParentAssetID, ChildAssetID, Type, posX, posY)
                    SELECT f.AssetID, p.AssetID, 14, 120, 45 FROM tblAssets f, tblAssets p WHERE f.AssetName = N'MAP-Floor' AND p.AssetName = N'MAP-PC'");
            string id = site.Query("SELECT AssetID FROM tblAssets WHERE AssetName = 'MAP-Floor'");
            string page = site.Get("Map.aspx?AssetID=" + id);
            Assert.Contains("<title>MAP-Floor</title>", page);
            // The pin's posX and posY come out as data-left and data-top.
            Assert.Contains("data-left=\"120\" data-top=\"45\"", page);
            Assert.Contains(">MAP-PC</a>", page);
            Assert.Contains(">Map User</a>", page);
            // The floor's Description fills the map's description box.
            Assert.Contains("Second floor</textarea>", page);
        }

        [Fact]
        public void MapWithoutAnAssetOrNew()
        {
            Assert.Contains("Missing asset ID.", site.Get("Map.aspx"));
            // MAP-PC exists only if MapShowsTheLocationsPins has already run; the empty-string
            // check drops the aid parameter otherwise, so the new-map form is checked either way.
            string pc = site.Query("SELECT AssetID FROM tblAssets WHERE AssetName = 'MAP-PC'");
            string page = site.Get("Map.aspx?new=1" + (pc == "" ? "" : "&aid=" + pc));
            Assert.Contains("id=\"name\"", page);
            Assert.DoesNotContain("Missing asset ID.", page);
        }

        [Fact]
        public void MapOfAnAssetIdThatMatchesNoAsset()
        {
            // The test takes 999999 to be an id with no asset. An unmatched AssetID gets the same
            // message as a missing one, while new=1 still opens the form with an unmatched aid.
            Assert.Contains("Missing asset ID.", site.Get("Map.aspx?AssetID=999999"));
            Assert.Contains("id=\"name\"", site.Get("Map.aspx?new=1&aid=999999"));
        }

        [Fact]
        public void AssetListHeadersAndMassEditLists()
        {
            // The new display name persists in the shared database for later tests.
            site.Sql("UPDATE tsysCustomNames SET Displayname = N'Cost centre' WHERE Customname = N'Custom3'");
            string page = site.Get("Assets.aspx?edit=1");
            // Each custom column header carries its field name and, once renamed, the display name
            // as data-customname.
            Assert.Contains("data-field=\"Custom3\" data-customname=\"Cost centre\"", page);
            Assert.Contains("data-field=\"Custom20\"", page);
            Assert.Contains(">Stolen</option>", page);
            Assert.Contains(">Location</option>", page);
            Assert.Contains("Map.aspx?new=1", page);
        }

        [Fact]
        public void CustomScanningListsFilesAndRegistryKeys()
        {
            // The file row carries both the raw search path and its decoded path; the registry row
            // is disabled yet still expected in the list.
            site.Sql(@"INSERT INTO tsysFiles (Searchfile, decodedname, Enabled) VALUES (N'%windir%\scan-test.exe', N'C:\Windows\scan-test.exe', 1)
                INSERT INTO tsysRegistry (Rootkey, RegPath, Regvalue, Enabled) VALUES (N'HKEY_USERS', N'Software\ScanTest', N'Version', 0)");
            string page = site.Get("Scanning/CustomScanning/Default.aspx");
            Assert.Contains("%windir%\\scan-test.exe</td>", page);
            // The decoded path is URL-encoded in the link with lower-case hex: the colon becomes
            // %3a and each backslash becomes %5c.
            Assert.Contains("@name=C%3a%5cWindows%5cscan-test.exe", page);
            Assert.Contains("Software\\ScanTest</td>", page);
            // The root key select for the registry row marks HKEY_USERS as selected.
            Assert.Contains("<option value=\"HKEY_USERS\"  selected='selected'", page);
        }

        [Fact]
        public void RefreshCacheAnswersJsonOnlyWithWebsiteAccess()
        {
            // The default user gets the JSON state; only its opening is fixed, with both server
            // lists empty.
            Assert.StartsWith("{\"BuildingIndex\":false,\"ScanServers\":[],\"MailServers\":[],\"EventReminders\":[", site.Get("helpdesk/RefreshCache.aspx"));
            NoAccessUser();
            var response = site.Send(HttpMethod.Get, "helpdesk/RefreshCache.aspx", @"LOCAL\viewer");
            // The redirect names the missing right, Login, in its query string.
            Assert.Contains("noaccess.aspx?failed=1&permissions=Login", response.Headers.Location.ToString());
        }

        [Fact]
        public void DeploymentPackagesStepsAndUpdates()
        {
            site.Sql(@"INSERT INTO tsysPackages (PackageName, Description, Enabled, Createdby, Created) VALUES (N'DEP-Zip', N'silent', 1, N'admin', '2024-01-01 10:00:00')
                INSERT INTO tsysPackageSteps (PackageID, StepNr, StepName, StepType, Path, MSIParameters, Exitcodes, OnSuccess, OnFailure)
                    SELECT PackageID, 1, N'DEP-Run', 1, N'{PackageShare}\zip.msi', N'/i /qn', N'0', -2, -3 FROM tsysPackages WHERE PackageName = N'DEP-Zip'");
            string id = site.Query("SELECT PackageID FROM tsysPackages WHERE PackageName = 'DEP-Zip'");
            Assert.Contains(">DEP-Zip</td>", site.Get("deployment/DeploymentActions.aspx?action=loadPackages"));
            string steps = site.Get("deployment/DeploymentActions.aspx?action=getSteps&id=" + id);
            Assert.Contains("DEP-Run", steps);
            // The step list writes the step's outcome as text, here Stop(Success).
            Assert.Contains("Stop(Success)", steps);
            string step = site.Query($"SELECT PackageStepID FROM tsysPackageSteps WHERE StepName = 'DEP-Run'");
            Assert.Contains("id=\"stepFrm\"", site.Get($"deployment/DeploymentActions.aspx?action=editStep&id={id}&stepId={step}"));

            // The responses of the two edit posts are ignored; the final query checks their
            // effects together.
            site.Send(HttpMethod.Post, "deployment/DeploymentActions.aspx?action=editPackageName&PackageID=" + id, Site.Admin,
                new FormUrlEncodedContent(new Dictionary<string, string> { { "value", "DEP-7Zip" } }));
            site.Send(HttpMethod.Post, "deployment/DeploymentActions.aspx?action=editEnabled&packageID=" + id, Site.Admin,
                new FormUrlEncodedContent(new Dictionary<string, string> { { "enabled", "false" } }));
            // The insert never sets ChangedBy, so admin there shows the edits recorded their user,
            // and Enabled reads 0 after enabled=false.
            Assert.Equal("DEP-7Zip|0|admin", site.Query($"SELECT PackageName || '|' || Enabled || '|' || ChangedBy FROM tsysPackages WHERE PackageID = {id}"));
        }

        [Fact]
        public void StepWithAFileConditionOpensForEditing()
        {
            // The condition name row gets an explicit id, 201, which the step condition points at;
            // the edit form must look the name up from it.
            site.Sql(@"INSERT INTO tsysPackageConditionNames (ConditionNameID, ConditionTypeID, ConditionName) VALUES (201, 2, N'File exists')
                INSERT INTO tsysPackages (PackageName, Enabled, RunMode) VALUES (N'DEP-Cond', 1, 2)
                INSERT INTO tsysPackageSteps (PackageID, StepNr, StepName, StepType, Commandline)
                    SELECT PackageID, 1, N'DEP-Check', 2, N'echo' FROM tsysPackages WHERE PackageName = N'DEP-Cond'
                INSERT INTO tsysPackageStepConditions (PackageStepID, ConditionTypeID, ConditionNameID, SpecificationOne)
                    SELECT PackageStepID, 2, 201, N'C:\app\run.exe' FROM tsysPackageSteps WHERE StepName = N'DEP-Check'");
            string id = site.Query("SELECT PackageID FROM tsysPackages WHERE PackageName = 'DEP-Cond'");
            string step = site.Query("SELECT PackageStepID FROM tsysPackageSteps WHERE StepName = 'DEP-Check'");
            // The condition cell shows the looked-up name, not the id.
            Assert.Contains("axis=\"condition\">File exists</td>", site.Get($"deployment/DeploymentActions.aspx?action=editStep&id={id}&stepId={step}"));
        }

        [Fact]
        public void DeploymentNeedsInstallSoftware()
        {
            NoAccessUser();
            var response = site.Send(HttpMethod.Get, "deployment/DeploymentActions.aspx?action=loadPackages", @"LOCAL\viewer");
            // Deployment needs the InstallSoftware right, which the redirect shows the viewer
            // account lacks.
            Assert.Contains("noaccess.aspx?failed=1&permissions=InstallSoftware", response.Headers.Location.ToString());
        }
    }
}
