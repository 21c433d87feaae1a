using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;

namespace LS.CF
{
    /// <summary>
    /// Has no fields and keeps no state between calls; each request reads and writes through
    /// HttpContext.Current and the DB helper, so every method here must run inside an ASP.NET
    /// request.
    /// </summary>
    public static class DeploymentActions
    {
        /// <summary>
        /// The deployment pages' data (Deployment.master, DeploymentActions.aspx): scan servers, packages
        /// and step types always; the package of Request["id"] (or packageID) with its steps, and the step
        /// of Request["stepId"]; the condition lists, the software for MSI uninstall steps, the asset count
        /// and the operating systems. A POST of one of the package's update actions is stored first.
        /// </summary>
        public static void Load(ref DataTable stepTypes, ref DataTable packages, ref DataTable steps, ref DataTable StepConditions, ref DataRow CurrentStep, ref DataRow CurrentPackage, ref DataTable ConditionTypes, ref Dictionary<int, DataTable> ConditionNames, ref DataTable Software, ref DataTable ScanServers, ref int licensedAssets, ref List<string> oss)
        {
            // HttpContext.Current is null outside a request, so Load can only be called from page
            // code.
            HttpRequest Request = HttpContext.Current.Request;
            string action = Request["action"] ?? "";
            // With neither id nor packageID given, id is the empty string, and the package and
            // step lookups below run with that empty value.
            string id = Request["id"] ?? Request["packageID"] ?? "";
            // Save runs before any reads so the tables loaded below already show the posted
            // change; addPackage and LoadImportPackage end the response inside Save, so nothing
            // after this line runs for them.
            if (Request.HttpMethod == "POST") Save(action, id, Request);
            // Duplicate and Export run on any method, GET included, and after Save; Export ends
            // the response when the package exists, so the page data below is then never loaded.
            if (action == "duplicatePackage") Duplicate(Request["packageid"]);
            if (action == "ExportPackage") Export(Request["PackageID"]);

            ScanServers = DB.ExecuteDataset("SELECT Servername AS ServerName FROM tsysASServers ORDER BY Servername");
            packages = DB.ExecuteDataset("SELECT PackageID AS packageID, PackageName AS packageName, Enabled FROM tsysPackages ORDER BY PackageName");
            stepTypes = DB.ExecuteDataset("SELECT StepType, StepTypeName FROM tsysPackageStepTypes ORDER BY StepType");
            steps = DB.ExecuteDataset("SELECT * FROM tsysPackageSteps WHERE PackageID = @id ORDER BY StepNr", DB.NewDBParameter("@id", id));
            // Setting the key lets Rows.Find below look a step up by PackageStepID; it only
            // searches this package's steps, so a step id from another package yields null.
            steps.PrimaryKey = new DataColumn[] { steps.Columns["PackageStepID"] };
            DataTable package = DB.ExecuteDataset("SELECT * FROM tsysPackages WHERE PackageID = @id", DB.NewDBParameter("@id", id));
            // Null when id names no package, which is also the case for an empty id.
            CurrentPackage = package.Rows.Count > 0 ? package.Rows[0] : null;
            // stepId can arrive as a comma-joined list when the field is posted more than once, so
            // only the first value is looked up.
            CurrentStep = !string.IsNullOrEmpty(Request["stepId"]) ? steps.Rows.Find(Request["stepId"].Split(',')[0]) : null;
            // The inner joins drop any condition whose type or name row is missing; with no
            // current step the query is run with 0 in place of a step id.
            StepConditions = DB.ExecuteDataset(@"SELECT tsysPackageStepConditions.ConditionID, tsysPackageStepConditions.ConditionTypeID, tsysPackageConditionTypes.TypeName AS ConditionType,
                tsysPackageStepConditions.SpecificationOne, tsysPackageStepConditions.SpecificationTwo, tsysPackageStepConditions.ConditionNameID, tsysPackageConditionNames.ConditionName, tsysPackageStepConditions.Value
                FROM tsysPackageStepConditions INNER JOIN tsysPackageConditionTypes ON tsysPackageStepConditions.ConditionTypeID = tsysPackageConditionTypes.ConditionTypeID
                INNER JOIN tsysPackageConditionNames ON tsysPackageStepConditions.ConditionNameID = tsysPackageConditionNames.ConditionNameID
                WHERE tsysPackageStepConditions.PackageStepID = @step", DB.NewDBParameter("@step", CurrentStep == null ? (object)0 : CurrentStep["PackageStepID"]));
            ConditionTypes = DB.ExecuteDataset("SELECT ConditionTypeID, TypeName FROM tsysPackageConditionTypes ORDER BY ConditionTypeID");
            ConditionNames = new Dictionary<int, DataTable>();
            // One extra query per condition type, keyed by its integer ConditionTypeID; three
            // types mean three queries and three dictionary entries.
            foreach (DataRow type in ConditionTypes.Rows)
                ConditionNames[Convert.ToInt32(type["ConditionTypeID"])] = DB.ExecuteDataset("SELECT ConditionNameID, ConditionName FROM tsysPackageConditionNames WHERE ConditionTypeID = @type", DB.NewDBParameter("@type", type["ConditionTypeID"]));
            Software = DB.ExecuteDataset("SELECT DISTINCT softwareName FROM tblSoftwareUni ORDER BY softwareName");
            // Counts every row of tblAssets; Convert.ToInt32 turns the scalar result into the int
            // the page receives.
            licensedAssets = Convert.ToInt32(DB.ExecuteScalar("SELECT COUNT(AssetID) FROM tblAssets"));
            oss = new List<string>();
            // Null captions are filtered in SQL, so each entry is a non-null string, sorted and
            // without duplicates.
            foreach (DataRow os in DB.ExecuteDataset("SELECT DISTINCT Caption FROM tblOperatingsystem WHERE Caption IS NOT NULL ORDER BY Caption").Rows) oss.Add(os["Caption"].ToString());
        }

        /// <summary>
        /// The package's updates that the getSteps pane posts; a new package (addPackage, answered
        /// with its id), a step added or edited (stepFrm), an imported package file (LoadImportPackage),
        /// and the deletes of a package (deletePackage) and a step (deleteStep).
        /// </summary>
        private static void Save(string action, string id, HttpRequest Request)
        {
            // Stays null for the actions that do their own work and return; the cases that set it
            // break to the single tsysPackages update at the end.
            string column = null;
            // The raw posted value is the default; cases whose column needs a number or a bool
            // replace it.
            object value = Request["value"];
            switch (action)
            {
                // The reply to the caller is the new package's id, taken as the highest PackageID
                // after the insert; Response.End stops the request, so Load never continues.
                case "addPackage":
                    DB.ExecuteNonQuery("INSERT INTO tsysPackages (PackageName, Description, Createdby, Created) VALUES (@name, @description, @user, GETDATE())",
                        DB.NewDBParameter("@name", Request.Form["packageName"] ?? ""), DB.NewDBParameter("@description", Request.Form["packageDescription"] ?? ""), DB.NewDBParameter("@user", User.Current().UserName));
                    HttpContext.Current.Response.Write(DB.ExecuteScalar("SELECT MAX(PackageID) FROM tsysPackages"));
                    HttpContext.Current.Response.End();
                    return;
                // Both actions share SaveStep, which picks insert or update from the posted
                // stepID, not from the action name.
                case "addStep":
                case "editStep":
                    SaveStep(action, Request);
                    return;
                case "LoadImportPackage":
                    // Import's result, an id or an "Error: " text, is the whole response body.
                    HttpContext.Current.Response.Write(Import(Request));
                    HttpContext.Current.Response.End();
                    return;
                case "deletePackage":
                    // Conditions are found through the package's steps, so they have to go before
                    // the steps, and the steps before the package; int.Parse throws when id is
                    // empty or not a number.
                    DB.ExecuteNonQuery("DELETE FROM tsysPackageStepConditions WHERE PackageStepID IN (SELECT PackageStepID FROM tsysPackageSteps WHERE PackageID = @id)", DB.NewDBParameter("@id", int.Parse(id)));
                    DB.ExecuteNonQuery("DELETE FROM tsysPackageSteps WHERE PackageID = @id", DB.NewDBParameter("@id", int.Parse(id)));
                    DB.ExecuteNonQuery("DELETE FROM tsysPackages WHERE PackageID = @id", DB.NewDBParameter("@id", int.Parse(id)));
                    return;
                case "deleteStep":
                    // The steps after it move up one number.
                    DataTable step = DB.ExecuteDataset("SELECT PackageID, StepNr FROM tsysPackageSteps WHERE PackageStepID = @step", DB.NewDBParameter("@step", int.Parse(Request["stepID"])));
                    // An unknown step id deletes nothing and leaves the numbering alone.
                    if (step.Rows.Count == 0) return;
                    DB.ExecuteNonQuery("DELETE FROM tsysPackageStepConditions WHERE PackageStepID = @step", DB.NewDBParameter("@step", int.Parse(Request["stepID"])));
                    DB.ExecuteNonQuery("DELETE FROM tsysPackageSteps WHERE PackageStepID = @step", DB.NewDBParameter("@step", int.Parse(Request["stepID"])));
                    // Closes the gap: with steps 1 to 4 and step 2 deleted, steps 3 and 4 become 2
                    // and 3, so a package's StepNr values stay 1..n.
                    DB.ExecuteNonQuery("UPDATE tsysPackageSteps SET StepNr = StepNr - 1 WHERE PackageID = @id AND StepNr > @nr", DB.NewDBParameter("@id", step.Rows[0]["PackageID"]), DB.NewDBParameter("@nr", step.Rows[0]["StepNr"]));
                    return;
                // Stored in seconds: hours 1, mins 30, secs 15 give (1*60+30)*60+15 = 5415.
                case "editShutdownTime": column = "ShutdownTime"; value = (int.Parse(Request["hours"]) * 60 + int.Parse(Request["mins"])) * 60 + int.Parse(Request["secs"]); break;
                // Takes the package from PackageID even when id was also sent; the value is the
                // posted value as it stands.
                case "editPackageName": column = "PackageName"; id = Request["PackageID"]; break;
                case "editPackageDescription": column = "Description"; break;
                // Stored as a bool that is true only for the exact text "true"; any other text, or
                // none, gives false.
                case "editRescan": column = "Rescan"; value = Request["value"] == "true"; break;
                case "editShutdownOption": column = "ShutdownOption"; break;
                case "editRunMode": column = "RunMode"; break;
                // The package comes from packageID and the flag from the enabled field, not from
                // value.
                case "editEnabled": column = "Enabled"; id = Request["packageID"]; value = Request["enabled"] == "true"; break;
                // Also seconds but without a seconds field: hours 2 and mins 15 give (2*60+15)*60
                // = 8100.
                case "editTimeout": column = "Timeout"; value = (int.Parse(Request["hours"]) * 60 + int.Parse(Request["mins"])) * 60; break;
                // Swaps two steps: stepID gets swapNr and swapID gets stepNr; both updates are
                // limited to the posted package, so ids from another package change nothing.
                case "changeStepNr":
                    DB.ExecuteNonQuery("UPDATE tsysPackageSteps SET StepNr = @nr WHERE PackageStepID = @step AND PackageID = @id", DB.NewDBParameter("@nr", Request["swapNr"]), DB.NewDBParameter("@step", Request["stepID"]), DB.NewDBParameter("@id", Request["packageID"]));
                    DB.ExecuteNonQuery("UPDATE tsysPackageSteps SET StepNr = @nr WHERE PackageStepID = @step AND PackageID = @id", DB.NewDBParameter("@nr", Request["stepNr"]), DB.NewDBParameter("@step", Request["swapID"]), DB.NewDBParameter("@id", Request["packageID"]));
                    return;
            }
            // Actions not listed above fall out of the switch with column null and write nothing.
            if (column == null) return;
            // column is only ever one of the literal names set in the switch; the same update
            // stamps the user and the change time.
            DB.ExecuteNonQuery("UPDATE tsysPackages SET " + column + " = @value, ChangedBy = @user, Lastchanged = GETDATE() WHERE PackageID = @id",
                DB.NewDBParameter("@value", value), DB.NewDBParameter("@user", User.Current().UserName), DB.NewDBParameter("@id", id));
        }

        /// <summary>
        /// A step of the step form: its type's panel posts stepName, path, parameters, commandline,
        /// exitcodes, onSuccess and onFailure; an installer msiOp (its hidden field's value first), noRestart and quiet (MSIParameters),
        /// a kill process forceParam and childKillParam (Parameters), an MSI uninstall msiName. A new
        /// step (stepID empty) comes last in its package.
        /// </summary>
        private static void SaveStep(string action, HttpRequest Request)
        {
            // int.Parse throws when stepType is missing or not a number, before anything is
            // written.
            int stepType = int.Parse(Request.Form["stepType"]);
            // The form's packageID is the query's packageID, which the pane's Add Step link leaves out (its id is the package).
            int packageID = int.Parse(string.IsNullOrEmpty(Request.Form["packageID"]) ? Request.QueryString["id"] : Request.Form["packageID"].Split(',')[0]);
            // Type 5 takes "/x" in place of msiOp, and empty or missing parts are dropped; type 5
            // with noRestart empty and quiet given yields "/x" followed by quiet's value and one
            // space.
            string msiParameters = string.Join(" ", new[] { stepType == 5 ? "/x" : (Request.Form["msiOp"] ?? "").Split(',')[0], Request.Form["noRestart"], Request.Form["quiet"] }.Where(p => !string.IsNullOrEmpty(p)));
            // Type 3 builds Parameters from its two kill checkboxes; other types keep the raw
            // parameters field, which may be null and becomes "" below.
            string parameters = stepType == 3 ? string.Join(" ", new[] { Request.Form["forceParam"], Request.Form["childKillParam"] }.Where(p => !string.IsNullOrEmpty(p))) : Request.Form["parameters"];
            // One parameter set serves both the insert and the update; MSIParameters is kept only
            // for types 1 and 5, and a missing onSuccess or onFailure falls back to -1 or -3.
            IDbDataParameter[] fields = {
                DB.NewDBParameter("@name", Request.Form["stepName"] ?? ""), DB.NewDBParameter("@type", stepType), DB.NewDBParameter("@path", Request.Form["path"] ?? ""),
                DB.NewDBParameter("@parameters", parameters ?? ""), DB.NewDBParameter("@msi", stepType == 1 || stepType == 5 ? msiParameters : ""), DB.NewDBParameter("@commandline", Request.Form["commandline"] ?? ""),
                DB.NewDBParameter("@exitcodes", Request.Form["exitcodes"] ?? ""), DB.NewDBParameter("@onsuccess", int.Parse(Request.Form["onSuccess"] ?? "-1")),
                DB.NewDBParameter("@onfailure", int.Parse(Request.Form["onFailure"] ?? "-3")), DB.NewDBParameter("@msiname", Request.Form["msiName"] ?? ""), DB.NewDBParameter("@id", packageID) };
            // An absent or empty stepID means a new step.
            string stepID = (Request.Form["stepID"] ?? "").Split(',')[0];
            // The new StepNr is the package's step count plus one, so a package with 3 steps gets
            // step 4; this holds because deleteStep keeps the numbers at 1..n.
            if (stepID == "")
                DB.ExecuteNonQuery(@"INSERT INTO tsysPackageSteps (PackageID, StepNr, StepName, StepType, Path, Parameters, MSIParameters, Commandline, Exitcodes, OnSuccess, OnFailure, MSIName)
                    VALUES (@id, (SELECT COUNT(*) + 1 FROM tsysPackageSteps WHERE PackageID = @id), @name, @type, @path, @parameters, @msi, @commandline, @exitcodes, @onsuccess, @onfailure, @msiname)", fields);
            else
                DB.ExecuteNonQuery(@"UPDATE tsysPackageSteps SET StepName = @name, StepType = @type, Path = @path, Parameters = @parameters, MSIParameters = @msi, Commandline = @commandline, Exitcodes = @exitcodes,
                    OnSuccess = @onsuccess, OnFailure = @onfailure, MSIName = @msiname WHERE PackageStepID = @step AND PackageID = @id", fields.Concat(new[] { DB.NewDBParameter("@step", int.Parse(stepID)) }).ToArray());
            // Both paths stamp the package as changed, as the package edits in Save do.
            DB.ExecuteNonQuery("UPDATE tsysPackages SET ChangedBy = @user, Lastchanged = GETDATE() WHERE PackageID = @id", DB.NewDBParameter("@user", User.Current().UserName), DB.NewDBParameter("@id", packageID));
        }

        /// <summary>
        /// A package file as Export writes it (the posted packageFile): a new package with its steps
        /// and their conditions. The answer is the new package's id, or an error text.
        /// </summary>
        private static string Import(HttpRequest Request)
        {
            HttpPostedFile file = Request.Files["packageFile"];
            // Error texts go through Tr.Do and carry the "Error: " prefix that tells the caller it
            // is not an id.
            if (file == null || file.ContentLength == 0) return "Error: " + Tr.Do("Please select a package file");
            DataSet package = new DataSet();
            // ReadSchema uses the inline schema that Export writes, keeping column types; only
            // XmlException is caught, so other read failures propagate.
            try { package.ReadXml(file.InputStream, XmlReadMode.ReadSchema); }
            catch (System.Xml.XmlException) { return "Error: " + Tr.Do("This is not a package file"); }
            // The file must hold a tsysPackages table with at least one row; only its first row is
            // imported.
            if (!package.Tables.Contains("tsysPackages") || package.Tables["tsysPackages"].Rows.Count == 0) return "Error: " + Tr.Do("This is not a package file");
            DataRow row = package.Tables["tsysPackages"].Rows[0];
            DB.ExecuteNonQuery(@"INSERT INTO tsysPackages (PackageName, Description, Enabled, ShutdownOption, ShutdownTime, Timeout, Rescan, RunMode, Createdby, Created)
                VALUES (@name, @description, @enabled, @shutdownoption, @shutdowntime, @timeout, @rescan, @runmode, @user, GETDATE())",
                DB.NewDBParameter("@name", row["PackageName"]), DB.NewDBParameter("@description", row["Description"]), DB.NewDBParameter("@enabled", row["Enabled"]), DB.NewDBParameter("@shutdownoption", row["ShutdownOption"]),
                DB.NewDBParameter("@shutdowntime", row["ShutdownTime"]), DB.NewDBParameter("@timeout", row["Timeout"]), DB.NewDBParameter("@rescan", row["Rescan"]), DB.NewDBParameter("@runmode", row["RunMode"]), DB.NewDBParameter("@user", User.Current().UserName));
            // The new package is taken to be the one with the highest PackageID after the insert.
            object packageid = DB.ExecuteScalar("SELECT MAX(PackageID) FROM tsysPackages");
            // A file without a steps table still yields the new package, with no steps.
            if (!package.Tables.Contains("tsysPackageSteps")) return packageid.ToString();
            // Steps are inserted in file order and keep the StepNr values written in the file.
            foreach (DataRow step in package.Tables["tsysPackageSteps"].Rows)
            {
                DB.ExecuteNonQuery(@"INSERT INTO tsysPackageSteps (PackageID, StepNr, StepName, StepType, editmode, Path, Parameters, MSIParameters, Commandline, Exitcodes, OnSuccess, OnFailure, MSIName, MSIVersion)
                    VALUES (@id, @nr, @name, @type, @editmode, @path, @parameters, @msi, @commandline, @exitcodes, @onsuccess, @onfailure, @msiname, @msiversion)",
                    DB.NewDBParameter("@id", packageid), DB.NewDBParameter("@nr", step["StepNr"]), DB.NewDBParameter("@name", step["StepName"]), DB.NewDBParameter("@type", step["StepType"]), DB.NewDBParameter("@editmode", step["editmode"]),
                    DB.NewDBParameter("@path", step["Path"]), DB.NewDBParameter("@parameters", step["Parameters"]), DB.NewDBParameter("@msi", step["MSIParameters"]), DB.NewDBParameter("@commandline", step["Commandline"]),
                    DB.NewDBParameter("@exitcodes", step["Exitcodes"]), DB.NewDBParameter("@onsuccess", step["OnSuccess"]), DB.NewDBParameter("@onfailure", step["OnFailure"]), DB.NewDBParameter("@msiname", step["MSIName"]), DB.NewDBParameter("@msiversion", step["MSIVersion"]));
                // Conditions are matched to their step by the PackageStepID the file carries; each
                // is attached to the highest PackageStepID, which is the step just inserted above.
                if (!package.Tables.Contains("tsysPackageStepConditions")) continue;
                // The filter text is built from the file's step id; a step with no matching
                // condition rows inserts none.
                foreach (DataRow condition in package.Tables["tsysPackageStepConditions"].Select("PackageStepID = " + step["PackageStepID"]))
                    DB.ExecuteNonQuery(@"INSERT INTO tsysPackageStepConditions (PackageStepID, ConditionTypeID, ConditionNameID, SpecificationOne, SpecificationTwo, Value)
                        VALUES ((SELECT MAX(PackageStepID) FROM tsysPackageSteps), @type, @name, @one, @two, @value)",
                        DB.NewDBParameter("@type", condition["ConditionTypeID"]), DB.NewDBParameter("@name", condition["ConditionNameID"]), DB.NewDBParameter("@one", condition["SpecificationOne"]),
                        DB.NewDBParameter("@two", condition["SpecificationTwo"]), DB.NewDBParameter("@value", condition["Value"]));
            }
            return packageid.ToString();
        }

        /// <summary>A copy of the package (named "... (copy)") with its steps and their conditions.</summary>
        private static void Duplicate(string packageid)
        {
            // INSERT ... SELECT copies every setting but the name, which gets " (copy)" appended,
            // and records the current user as creator.
            DB.ExecuteNonQuery(@"INSERT INTO tsysPackages (PackageName, Description, Enabled, ShutdownOption, ShutdownTime, Timeout, Rescan, RunMode, Createdby, Created)
                SELECT PackageName + ' (copy)', Description, Enabled, ShutdownOption, ShutdownTime, Timeout, Rescan, RunMode, @user, GETDATE() FROM tsysPackages WHERE PackageID = @id",
                DB.NewDBParameter("@user", User.Current().UserName), DB.NewDBParameter("@id", packageid));
            // The copy is taken to be the package with the highest PackageID after the insert.
            object copy = DB.ExecuteScalar("SELECT MAX(PackageID) FROM tsysPackages");
            // Steps are copied one at a time, in StepNr order, so each step's conditions can be
            // attached to it as the newest step before the next is inserted.
            foreach (DataRow step in DB.ExecuteDataset("SELECT PackageStepID FROM tsysPackageSteps WHERE PackageID = @id ORDER BY StepNr", DB.NewDBParameter("@id", packageid)).Rows)
            {
                DB.ExecuteNonQuery(@"INSERT INTO tsysPackageSteps (PackageID, StepNr, StepName, StepType, editmode, Path, Parameters, MSIParameters, Commandline, Exitcodes, OnSuccess, OnFailure, MSIName, MSIVersion)
                    SELECT @copy, StepNr, StepName, StepType, editmode, Path, Parameters, MSIParameters, Commandline, Exitcodes, OnSuccess, OnFailure, MSIName, MSIVersion FROM tsysPackageSteps WHERE PackageStepID = @step",
                    DB.NewDBParameter("@copy", copy), DB.NewDBParameter("@step", step["PackageStepID"]));
                // The original step's conditions go to the highest PackageStepID, the step copied
                // just above; a step without conditions inserts nothing.
                DB.ExecuteNonQuery(@"INSERT INTO tsysPackageStepConditions (PackageStepID, ConditionTypeID, ConditionNameID, SpecificationOne, SpecificationTwo, Value)
                    SELECT (SELECT MAX(PackageStepID) FROM tsysPackageSteps), ConditionTypeID, ConditionNameID, SpecificationOne, SpecificationTwo, Value FROM tsysPackageStepConditions WHERE PackageStepID = @step",
                    DB.NewDBParameter("@step", step["PackageStepID"]));
            }
        }

        /// <summary>The package file: the package, its steps and their conditions as one XML data set, sent as a download.</summary>
        private static void Export(string packageid)
        {
            // The data set's name becomes the root element of the written XML.
            DataSet package = new DataSet("Package");
            package.Tables.Add(DB.ExecuteDataset("SELECT PackageName, Description, Enabled, ShutdownOption, ShutdownTime, Timeout, Rescan, RunMode FROM tsysPackages WHERE PackageID = @id", DB.NewDBParameter("@id", packageid)).Copy());
            package.Tables[0].TableName = "tsysPackages";
            package.Tables.Add(DB.ExecuteDataset("SELECT * FROM tsysPackageSteps WHERE PackageID = @id ORDER BY StepNr", DB.NewDBParameter("@id", packageid)).Copy());
            package.Tables[1].TableName = "tsysPackageSteps";
            package.Tables.Add(DB.ExecuteDataset("SELECT tsysPackageStepConditions.* FROM tsysPackageStepConditions INNER JOIN tsysPackageSteps ON tsysPackageSteps.PackageStepID = tsysPackageStepConditions.PackageStepID WHERE tsysPackageSteps.PackageID = @id", DB.NewDBParameter("@id", packageid)).Copy());
            package.Tables[2].TableName = "tsysPackageStepConditions";
            // An unknown package writes nothing; Load then carries on and renders the page.
            if (package.Tables[0].Rows.Count == 0) return;
            HttpResponse Response = HttpContext.Current.Response;
            // Clear drops any output already buffered, so the download holds only the XML.
            Response.Clear();
            Response.ContentType = "application/xml";
            // Double quotes are removed from the package name so the quoted filename in the header
            // stays well formed.
            Response.AddHeader("Content-Disposition", "attachment; filename=\"" + package.Tables[0].Rows[0]["PackageName"].ToString().Replace("\"", "") + ".xml\"");
            package.WriteXml(Response.Output, XmlWriteMode.WriteSchema);
            // Response.End stops the request, so the page is never rendered after the download.
            Response.End();
        }

        /// <summary>True once the deployment package share is set (tblGlobals, config 'packageshare').</summary>
        public static bool IsShareFilledIn()
        {
            // ExecuteScalar's result is null when no row matches and DBNull when the value is
            // NULL.
            object share = DB.ExecuteScalar("SELECT value FROM tblGlobals WHERE config = @p1", DB.NewDBParameter("@p1", "packageshare"));
            // A missing row, a NULL value and an empty string all count as not set.
            return share != null && share != DBNull.Value && share.ToString() != "";
        }
    }
}
