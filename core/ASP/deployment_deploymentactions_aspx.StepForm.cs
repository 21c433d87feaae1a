/*
 * Renders the HTML for the add/edit step dialog of a deployment package page. It mixes literal
 * text, stretches of fixed markup pulled from the page's resource data by start offset and length,
 * and values taken from the request and from the page's data tables (stepTypes, steps,
 * StepConditions, ConditionTypes, ConditionNames, oss, CurrentStep). Whether the form is prefilled
 * depends on the request's action value: "editStep" fills fields from CurrentStep, and anything
 * else leaves them empty or at fixed defaults. The same step-name, success-code and next-step
 * fields are written again in several blocks. The condition rows are emitted twice, once as script
 * data and once as table rows, so both stay in step with StepConditions. The page's data fields
 * must be loaded before this renders, and CurrentStep must hold a row whenever the action is
 * "editStep".
 */
using System;
using System.Data;
using System.Web;

namespace ASP {
    public partial class deployment_deploymentactions_aspx : global::Deployment_DeploymentActions, System.Web.IHttpHandler {

        /// <summary>
        /// Writes markup through __w in a fixed order, with the fixed chunks and the dynamic pieces
        /// interleaved. Moving or dropping a call shifts the dynamic values into the wrong places
        /// in the surrounding resource markup. The parameterContainer argument is not read here.
        /// </summary>
        private void __RenderstepFrm(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            bool isEditStep;
            __w.Write("\n    ");
            // Exact, case-sensitive comparison, so a missing action (null) or any other spelling
            // gives false and the whole form renders in "new step" mode. Every later CurrentStep
            // access is guarded by this flag, or by a short-circuit on it, so CurrentStep may be
            // null when it is false.
            isEditStep = Request["action"] == "editStep";
            // The package and step ids are echoed back from the request into hidden inputs so the
            // post carries them. HtmlEncode keeps quotes in them from closing the value attribute
            // early.
            __w.Write("\n<input type=\"hidden\" name=\"packageID\" value=\"");
            __w.Write(HttpUtility.HtmlEncode(Request["packageID"]));
            __w.Write("\" />\n<input type=\"hidden\" name=\"stepID\" value=\"");
            __w.Write(HttpUtility.HtmlEncode(Request["stepId"]));
            // Emits 322 characters of fixed markup starting at offset 0 of the resource data. The
            // boolean is passed as true on every such call in this method.
            WriteUTF8ResourceString(__w, 0, 322, true);
            // One option per row of stepTypes, with StepType as the submitted value and
            // StepTypeName as the visible text. An empty table yields an empty list.
            foreach (DataRow dr in stepTypes.Rows) {
                __w.Write("\n                    <option value=\"");
                __w.Write(HttpUtility.HtmlEncode(dr["StepType"]));
                __w.Write("\" ");
                // In edit mode the row whose StepType text equals the current step's StepType is
                // preselected. The values are compared as ToString results, so a numeric 3 and a
                // string "3" still match.
                if (isEditStep && CurrentStep["StepType"].ToString() == dr["StepType"].ToString()) {
                    Response.Write("selected");
                }
                __w.Write(">\n                        ");
                __w.Write(HttpUtility.HtmlEncode(dr["StepTypeName"]));
                __w.Write("\n                    </option>\n                    ");
            }
            // Closes the step-type select and its table before the per-type field blocks begin.
            __w.Write("\n                </select>\n            </td>\n        </tr>\n    </table>\n    <div class=\"lijntje smallVerticalMargin\" ></div>\n</div>\n\n\n");
            WriteUTF8ResourceString(__w, 322, 3160, true);
            // The step name is attribute-encoded because it lands inside a value attribute. A new
            // step gets an empty value.
            if (isEditStep) {  Response.Write(HttpUtility.HtmlAttributeEncode(CurrentStep["StepName"].ToString())); }
            WriteUTF8ResourceString(__w, 3482, 302, true);
            // The path falls back to the literal {PackageShare}\ both for new steps and for edited
            // steps whose stored Path is empty or DBNull, because DBNull's ToString is empty. For
            // example, Path = "" renders {PackageShare}\, while Path = "\\srv\x" renders that path
            // encoded.
            if (isEditStep && !string.IsNullOrEmpty(CurrentStep["Path"].ToString())) {
                Response.Write(HttpUtility.HtmlEncode(CurrentStep["Path"].ToString()));
            } else {
                // The C# escape writes a single backslash after the placeholder.
                Response.Write("{PackageShare}\\");
            }
            WriteUTF8ResourceString(__w, 3784, 262, true);
            // Stored parameters are put back unchanged apart from attribute encoding. A new step
            // gets none.
            if(isEditStep){  Response.Write(HttpUtility.HtmlAttributeEncode(CurrentStep["Parameters"].ToString())); }
            WriteUTF8ResourceString(__w, 4046, 288, true);
            // Builds the value attribute of a hidden field from the stored MSIParameters. The
            // checks run in the order /i, /f, /x and the first substring match wins. "/x /qn"
            // gives value='/x', while a string holding both "/i" and "/x" gives '/i'. If none of
            // the three appears in edit mode, no value attribute is written at all.
            if(isEditStep){
                if(CurrentStep["MSIParameters"].ToString().Contains("/i")){
                    Response.Write("value='/i'");
                } else if(CurrentStep["MSIParameters"].ToString().Contains("/f")){
                    Response.Write("value='/f'");
                } else if(CurrentStep["MSIParameters"].ToString().Contains("/x")){
                    Response.Write("value='/x'");
                }
            } else {
                // New steps default the hidden operation value to install.
                Response.Write("value='/i'");
            }
            __w.Write("/>\n                <table>\n                    <tr>\n                        <td>\n                            <input type=\"radio\" name=\"msiOp\" id=\"installRbtn\" value=\"/i\" ");
            // The install radio is checked for new steps, or when "/i" occurs anywhere in the
            // stored parameters. The radio that follows is checked on "/f" alone, so a string
            // containing both can check both.
            if (!isEditStep || CurrentStep["MSIParameters"].ToString().Contains("/i")) {
                Response.Write("checked");
            }
            WriteUTF8ResourceString(__w, 4334, 279, true);
            // Checks the second operation radio only in edit mode, and only when "/f" is a
            // substring of the stored parameters.
            if (isEditStep && CurrentStep["MSIParameters"].ToString().Contains("/f")) {
                Response.Write("checked");
            }
            WriteUTF8ResourceString(__w, 4613, 276, true);
            // The /norestart flag is both a hidden value and a checkbox state. The two conditions
            // are identical so they agree, and both default to on for a new step.
            if (!isEditStep || CurrentStep["MSIParameters"].ToString().Contains("/norestart")) {
                Response.Write("value='/norestart'");
            }
            __w.Write(">\n                            <input type=\"checkbox\" id=\"noRestartChk\" ");
            // Same test as the hidden field just above. Keep the two in sync if either changes.
            if (!isEditStep || CurrentStep["MSIParameters"].ToString().Contains("/norestart")) {
                Response.Write("checked");
            }
            WriteUTF8ResourceString(__w, 4889, 299, true);
            // The /qn pair follows the same pattern as /norestart: it defaults to on for new
            // steps, and in edit mode it is on only if "/qn" occurs in MSIParameters.
            if (!isEditStep || CurrentStep["MSIParameters"].ToString().Contains("/qn")) {
                Response.Write("value='/qn'");
            }
            __w.Write(">\n                            <input type=\"checkbox\" id=\"quietChk\" ");
            if (!isEditStep || CurrentStep["MSIParameters"].ToString().Contains("/qn")) {
                Response.Write("checked");
            }
            WriteUTF8ResourceString(__w, 5188, 1390, true);
            // Success exit codes are a comma-separated list. Edit mode shows the stored Exitcodes,
            // and a new step gets the fixed default list written below.
            if (isEditStep) {
                Response.Write(HttpUtility.HtmlAttributeEncode(CurrentStep["Exitcodes"].ToString()));
            } else {
                Response.Write("0,1641,3010");
            }
            WriteUTF8ResourceString(__w, 6578, 326, true);
            // Next-step selector for success. The three fixed options, -1 Next, -2 Stop(Success)
            // and -3 Stop(Failure), come before the real steps, and the stored OnSuccess text is
            // matched against "-1", "-2" and "-3" to preselect one.
            if (isEditStep && CurrentStep["OnSuccess"].ToString() == "-1") {
                Response.Write("selected");
            }
            __w.Write(">\n                        Next</option>\n                    <option value=\"-2\" ");
            if (isEditStep && CurrentStep["OnSuccess"].ToString() == "-2") {
                Response.Write("selected");
            }
            __w.Write(">\n                        Stop(Success)</option>\n                    <option value=\"-3\" ");
            if (isEditStep && CurrentStep["OnSuccess"].ToString() == "-3") {
                Response.Write("selected");
            }
            __w.Write(">\n                        Stop(Failure)</option>\n                    ");
            // Lists the package's steps as jump targets, with StepNr as the value and StepName as
            // the label.
            foreach (DataRow dr in steps.Rows) {
                // In edit mode the step being edited is left out, compared by PackageStepID, so it
                // cannot target itself. With action "addStep" every step is listed. With any other
                // action, isEditStep is false and nothing is listed. For example, steps with ids
                // 5, 6 and 7, while editing 6, give options for 5 and 7 only.
                if ((isEditStep && dr["PackageStepID"].ToString() != CurrentStep["PackageStepID"].ToString()) || Request["action"] == "addStep") {
                    __w.Write("\n                    <option value=\"");
                    __w.Write(HttpUtility.HtmlEncode(dr["StepNr"]));
                    __w.Write("\" ");
                    // A stored OnSuccess that equals a step's StepNr preselects that step. If it
                    // matches neither a sentinel nor a listed StepNr, nothing is marked selected.
                    if (isEditStep && CurrentStep["OnSuccess"].ToString() == dr["StepNr"].ToString()) {
                        Response.Write("selected");
                    }
                    __w.Write(">\n                        ");
                    __w.Write(HttpUtility.HtmlEncode(dr["StepName"]));
                    __w.Write("</option>\n                            ");
                }
            }
            // Failure selector, built exactly like the success one but compared against OnFailure.
            WriteUTF8ResourceString(__w, 6904, 297, true);
            if (isEditStep && CurrentStep["OnFailure"].ToString() == "-1") {
                Response.Write("selected");
            }
            __w.Write(">\n                        Next</option>\n                    <option value=\"-2\" ");
            if (isEditStep && CurrentStep["OnFailure"].ToString() == "-2") {
                Response.Write("selected");
            }
            __w.Write(">\n                        Stop(Success)</option>\n                    <option value=\"-3\" ");
            if (isEditStep && CurrentStep["OnFailure"].ToString() == "-3") {
                Response.Write("selected");
            }
            __w.Write(">\n                        Stop(Failure)</option>\n                    ");
            // Same filtering as the success list, so the step being edited never appears as its
            // own failure target.
            foreach (DataRow dr in steps.Rows) {
                if ((isEditStep && dr["PackageStepID"].ToString() != CurrentStep["PackageStepID"].ToString()) || Request["action"] == "addStep") {
                    __w.Write("\n                    <option value=\"");
                    __w.Write(HttpUtility.HtmlEncode(dr["StepNr"]));
                    __w.Write("\" ");
                    if (isEditStep && CurrentStep["OnFailure"].ToString() == dr["StepNr"].ToString()) {
                        Response.Write("selected");
                    }
                    __w.Write(">\n                        ");
                    __w.Write(HttpUtility.HtmlEncode(dr["StepName"]));
                    __w.Write("</option>\n                    ");
                }
            }
            // Ends the first per-type block. The next block repeats the name, command, code and
            // jump fields with its own markup.
            __w.Write("\n                </select>\n            </td>\n        </tr>\n    </table>\n</div>\n\n\n");
            WriteUTF8ResourceString(__w, 7201, 486, true);
            // Prefills this block's name field, a separate input from the one in the previous
            // block.
            if (isEditStep) {  Response.Write(HttpUtility.HtmlAttributeEncode(CurrentStep["StepName"].ToString())); }
            WriteUTF8ResourceString(__w, 7687, 291, true);
            // The stored Commandline is attribute-encoded into a textarea body. The literal that
            // follows closes the textarea.
            if (isEditStep) {
                Response.Write(HttpUtility.HtmlAttributeEncode(CurrentStep["Commandline"].ToString()));
            }
            __w.Write("</textarea>\n            </td>\n        </tr>\n        <tr>\n            <td>\n                <span class=\"bold\">Success Codes</span>\n            </td>\n            <td>\n                <input type=\"text\" value=\"");
            // Written into the Success Codes text box, with the same default list as the other
            // blocks.
            if (isEditStep) {
                Response.Write(HttpUtility.HtmlAttributeEncode(CurrentStep["Exitcodes"].ToString()));
            } else {
                Response.Write("0,1641,3010");
            }
            WriteUTF8ResourceString(__w, 7978, 370, true);
            // Success jump options for this block, using the same sentinel values and the same
            // step filter as before.
            if (isEditStep && CurrentStep["OnSuccess"].ToString() == "-1") {
                Response.Write("selected");
            }
            __w.Write(">\n                        Next</option>\n                    <option value=\"-2\" ");
            if (isEditStep && CurrentStep["OnSuccess"].ToString() == "-2") {
                Response.Write("selected");
            }
            __w.Write(">\n                        Stop(Success)</option>\n                    <option value=\"-3\" ");
            if (isEditStep && CurrentStep["OnSuccess"].ToString() == "-3") {
                Response.Write("selected");
            }
            __w.Write(">\n                        Stop(Failure)</option>\n                    ");
            // Lists the steps again, excluding the one being edited.
            foreach (DataRow dr in steps.Rows) {
                if ((isEditStep && dr["PackageStepID"].ToString() != CurrentStep["PackageStepID"].ToString()) || Request["action"] == "addStep") {
                    __w.Write("\n                    <option value=\"");
                    __w.Write(HttpUtility.HtmlEncode(dr["StepNr"]));
                    __w.Write("\" ");
                    if (isEditStep && CurrentStep["OnSuccess"].ToString() == dr["StepNr"].ToString()) {
                        Response.Write("selected");
                    }
                    __w.Write(">\n                        ");
                    __w.Write(HttpUtility.HtmlEncode(dr["StepName"]));
                    __w.Write("</option>\n                         ");
                }
            }
            // Failure jump options for this block.
            WriteUTF8ResourceString(__w, 8348, 297, true);
            if (isEditStep && CurrentStep["OnFailure"].ToString() == "-1") {
                Response.Write("selected");
            }
            __w.Write(">\n                        Next</option>\n                    <option value=\"-2\" ");
            if (isEditStep && CurrentStep["OnFailure"].ToString() == "-2") {
                Response.Write("selected");
            }
            __w.Write(">\n                        Stop(Success)</option>\n                    <option value=\"-3\" ");
            if (isEditStep && CurrentStep["OnFailure"].ToString() == "-3") {
                Response.Write("selected");
            }
            __w.Write(">\n                        Stop(Failure)</option>\n                    ");
            // Builds the failure step list again under the same filter.
            foreach (DataRow dr in steps.Rows) {
                if ((isEditStep && dr["PackageStepID"].ToString() != CurrentStep["PackageStepID"].ToString()) || Request["action"] == "addStep") {
                    __w.Write("\n                    <option value=\"");
                    __w.Write(HttpUtility.HtmlEncode(dr["StepNr"]));
                    __w.Write("\" ");
                    if (isEditStep && CurrentStep["OnFailure"].ToString() == dr["StepNr"].ToString()) {
                        Response.Write("selected");
                    }
                    __w.Write(">\n                        ");
                    __w.Write(HttpUtility.HtmlEncode(dr["StepName"]));
                    __w.Write("</option>\n                    ");
                }
            }
            __w.Write("\n                </select>\n            </td>\n        </tr>\n    </table>\n</div>\n\n\n");
            WriteUTF8ResourceString(__w, 8645, 2459, true);
            // Step name for the next block, which carries its own path and kill options.
            if (isEditStep) {  Response.Write(HttpUtility.HtmlAttributeEncode(CurrentStep["StepName"].ToString())); }
            WriteUTF8ResourceString(__w, 11104, 277, true);
            // Unlike the earlier block, an empty path stays empty here, with no {PackageShare}\
            // fallback.
            if (isEditStep) {
                Response.Write(HttpUtility.HtmlAttributeEncode(CurrentStep["Path"].ToString()));
            }
            __w.Write("\" spellcheck=\"false\"/>\n            </td>\n        </tr>\n        <tr>\n            <td>\n                <span class=\"bold\">Parameters</span>\n            </td>\n\n            <td>\n                <input type=\"hidden\" id=\"forceHdn\" name=\"forceParam\" ");
            // The /f and /t markers in Parameters drive a hidden value and a checkbox each. As
            // with the MSI flags, they are plain substring tests, and new steps start with both
            // off.
            if (isEditStep && CurrentStep["Parameters"].ToString().Contains("/f")) {
                Response.Write("value='/f'");
            }
            __w.Write("/>\n                <input type=\"hidden\" id=\"childKillHdn\" name=\"childKillParam\" ");
            // The hidden childKill field gets value='/t' only in edit mode with "/t" present.
            if (isEditStep && CurrentStep["Parameters"].ToString().Contains("/t")) {
                Response.Write("value='/t'");
            }
            __w.Write("/>\n                <input type=\"checkbox\" id=\"forceCheck\" ");
            // The checkbox labelled Kill Forcefully mirrors the /f hidden field just above.
            if (isEditStep && CurrentStep["Parameters"].ToString().Contains("/f")) {
                Response.Write("checked");
            }
            __w.Write("/> <label for=\"forceCheck\">Kill Forcefully</label>\n                <input type=\"checkbox\" id=\"childKillCheck\" ");
            // The checkbox for childKill mirrors the /t hidden field.
            if (isEditStep && CurrentStep["Parameters"].ToString().Contains("/t")) {
                Response.Write("checked");
            }
            WriteUTF8ResourceString(__w, 11381, 343, true);
            if (isEditStep) {
                // The command line is HTML-encoded here through the object overload of HtmlEncode,
                // not attribute-encoded as in the earlier block.
                Response.Write(HttpUtility.HtmlEncode(CurrentStep["Commandline"]));
            }
            WriteUTF8ResourceString(__w, 11724, 396, true);
            // Success codes for this block, with the same stored value or default list.
            if (isEditStep) {
                Response.Write(HttpUtility.HtmlAttributeEncode(CurrentStep["Exitcodes"].ToString()));
            } else {
                Response.Write("0,1641,3010");
            }
            WriteUTF8ResourceString(__w, 12120, 370, true);
            // Success jump selector for this block.
            if (isEditStep && CurrentStep["OnSuccess"].ToString() == "-1") {
                Response.Write("selected");
            }
            __w.Write(">\n                        Next</option>\n                    <option value=\"-2\" ");
            if (isEditStep && CurrentStep["OnSuccess"].ToString() == "-2") {
                Response.Write("selected");
            }
            __w.Write(">\n                        Stop(Success)</option>\n                    <option value=\"-3\" ");
            if (isEditStep && CurrentStep["OnSuccess"].ToString() == "-3") {
                Response.Write("selected");
            }
            __w.Write(">\n                        Stop(Failure)</option>\n                    ");
            // Steps listed as success targets, with the edited step skipped.
            foreach (DataRow dr in steps.Rows) {
                if ((isEditStep && dr["PackageStepID"].ToString() != CurrentStep["PackageStepID"].ToString()) || Request["action"] == "addStep") {
                    __w.Write("\n                    <option value=\"");
                    __w.Write(HttpUtility.HtmlEncode(dr["StepNr"]));
                    __w.Write("\" ");
                    if (isEditStep && CurrentStep["OnSuccess"].ToString() == dr["StepNr"].ToString()) {
                        Response.Write("selected");
                    }
                    __w.Write(">\n                        ");
                    __w.Write(HttpUtility.HtmlEncode(dr["StepName"]));
                    __w.Write("</option>\n                         ");
                }
            }
            // Failure jump selector for this block.
            WriteUTF8ResourceString(__w, 12490, 297, true);
            if (isEditStep && CurrentStep["OnFailure"].ToString() == "-1") {
                Response.Write("selected");
            }
            __w.Write(">\n                        Next</option>\n                    <option value=\"-2\" ");
            if (isEditStep && CurrentStep["OnFailure"].ToString() == "-2") {
                Response.Write("selected");
            }
            __w.Write(">\n                        Stop(Success)</option>\n                    <option value=\"-3\" ");
            if (isEditStep && CurrentStep["OnFailure"].ToString() == "-3") {
                Response.Write("selected");
            }
            __w.Write(">\n                        Stop(Failure)</option>\n                    ");
            // Steps listed as failure targets.
            foreach (DataRow dr in steps.Rows) {
                if ((isEditStep && dr["PackageStepID"].ToString() != CurrentStep["PackageStepID"].ToString()) || Request["action"] == "addStep") {
                    __w.Write("\n                    <option value=\"");
                    __w.Write(HttpUtility.HtmlEncode(dr["StepNr"]));
                    __w.Write("\" ");
                    if (isEditStep && CurrentStep["OnFailure"].ToString() == dr["StepNr"].ToString()) {
                        Response.Write("selected");
                    }
                    __w.Write(">\n                        ");
                    __w.Write(HttpUtility.HtmlEncode(dr["StepName"]));
                    __w.Write("</option>\n                    ");
                }
            }
            __w.Write("\n                </select>\n            </td>\n        </tr>\n    </table>\n</div>\n\n");
            WriteUTF8ResourceString(__w, 12787, 1623, true);
            // Name field for the next block, whose path and parameters mirror the first block.
            if (isEditStep) {  Response.Write(HttpUtility.HtmlAttributeEncode(CurrentStep["StepName"].ToString())); }
            WriteUTF8ResourceString(__w, 14410, 289, true);
            // Same {PackageShare}\ fallback as the first block: used for a new step or for an
            // empty stored Path.
            if (isEditStep && !string.IsNullOrEmpty(CurrentStep["Path"].ToString())) {
                Response.Write(HttpUtility.HtmlEncode(CurrentStep["Path"]));
            } else {
                Response.Write("{PackageShare}\\");
            }
            WriteUTF8ResourceString(__w, 14699, 269, true);
            // Stored parameters are refilled for edit mode only.
            if(isEditStep){  Response.Write(HttpUtility.HtmlAttributeEncode(CurrentStep["Parameters"].ToString())); }
            WriteUTF8ResourceString(__w, 14968, 1221, true);
            // Success codes for this block.
            if (isEditStep) {
                Response.Write(HttpUtility.HtmlAttributeEncode(CurrentStep["Exitcodes"].ToString()));
            } else {
                Response.Write("0,1641,3010");
            }
            WriteUTF8ResourceString(__w, 16189, 325, true);
            // Success jump selector for this block.
            if (isEditStep && CurrentStep["OnSuccess"].ToString() == "-1") {
                Response.Write("selected");
            }
            __w.Write(">\n                        Next</option>\n                    <option value=\"-2\" ");
            if (isEditStep && CurrentStep["OnSuccess"].ToString() == "-2") {
                Response.Write("selected");
            }
            __w.Write(">\n                        Stop(Success)</option>\n                    <option value=\"-3\" ");
            if (isEditStep && CurrentStep["OnSuccess"].ToString() == "-3") {
                Response.Write("selected");
            }
            __w.Write(">\n                        Stop(Failure)</option>\n                    ");
            // The filtered step list again.
            foreach (DataRow dr in steps.Rows) {
                if ((isEditStep && dr["PackageStepID"].ToString() != CurrentStep["PackageStepID"].ToString()) || Request["action"] == "addStep") {
                    __w.Write("\n                    <option value=\"");
                    __w.Write(HttpUtility.HtmlEncode(dr["StepNr"]));
                    __w.Write("\" ");
                    if (isEditStep && CurrentStep["OnSuccess"].ToString() == dr["StepNr"].ToString()) {
                        Response.Write("selected");
                    }
                    __w.Write(">\n                        ");
                    __w.Write(HttpUtility.HtmlEncode(dr["StepName"]));
                    __w.Write("</option>\n                    ");
                }
            }
            // Failure jump selector for this block.
            WriteUTF8ResourceString(__w, 16514, 297, true);
            if (isEditStep && CurrentStep["OnFailure"].ToString() == "-1") {
                Response.Write("selected");
            }
            __w.Write(">\n                        Next</option>\n                    <option value=\"-2\" ");
            if (isEditStep && CurrentStep["OnFailure"].ToString() == "-2") {
                Response.Write("selected");
            }
            __w.Write(">\n                        Stop(Success)</option>\n                    <option value=\"-3\" ");
            if (isEditStep && CurrentStep["OnFailure"].ToString() == "-3") {
                Response.Write("selected");
            }
            __w.Write(">\n                        Stop(Failure)</option>\n                    ");
            // The filtered step list for failure.
            foreach (DataRow dr in steps.Rows) {
                if ((isEditStep && dr["PackageStepID"].ToString() != CurrentStep["PackageStepID"].ToString()) || Request["action"] == "addStep") {
                    __w.Write("\n                    <option value=\"");
                    __w.Write(HttpUtility.HtmlEncode(dr["StepNr"]));
                    __w.Write("\" ");
                    if (isEditStep && CurrentStep["OnFailure"].ToString() == dr["StepNr"].ToString()) {
                        Response.Write("selected");
                    }
                    __w.Write(">\n                        ");
                    __w.Write(HttpUtility.HtmlEncode(dr["StepName"]));
                    __w.Write("</option>\n                    ");
                }
            }
            __w.Write("\n                </select>\n            </td>\n        </tr>\n    </table> \n</div>\n\n\n\n");
            WriteUTF8ResourceString(__w, 16811, 860, true);
            // The application root from ResolveUrl("~/") is HTML-encoded and spliced into the
            // markup that follows. Resource paths are therefore built relative to wherever the
            // application is mounted.
            __w.Write(HttpUtility.HtmlEncode(base.ResolveUrl("~/")));
            WriteUTF8ResourceString(__w, 17671, 644, true);
            __w.Write(HttpUtility.HtmlEncode(base.ResolveUrl("~/")));
            WriteUTF8ResourceString(__w, 18315, 700, true);
            // Seeds the client-side createdConditions map from the stored conditions, and only
            // when editing. StepConditions must be non-null in that case, because there is no null
            // check here, unlike in the table rendering further down.
            if (Request["action"] == "editStep") {
                foreach (DataRow dr in StepConditions.Rows) {
                    // Each condition becomes a seven-element array: type id, condition id, first
                    // specification, second specification, name id, value, and an empty string.
                    // Condition id and name id are written without quotes, so they must render as
                    // valid script literals such as numbers.
                    __w.Write("\n                var condition = [\"");
                    __w.Write(HttpUtility.HtmlEncode(dr["ConditionTypeID"]));
                    __w.Write("\", ");
                    __w.Write(HttpUtility.HtmlEncode(dr["ConditionID"]));
                    __w.Write(", \n                                \"");
                    // Free-text fields are escaped with JavaScriptStringEncode so that quotes and
                    // backslashes stay inside the double-quoted literal.
                    __w.Write(HttpUtility.JavaScriptStringEncode(dr["SpecificationOne"].ToString()));
                    __w.Write("\",  \n                                \"");
                    // For Registry conditions a DBNull second specification is shown as
                    // "(Default)". Every other type, or a present value, uses its text, which is
                    // empty for DBNull. The cast assumes ConditionType is a non-null string.
                    __w.Write(HttpUtility.JavaScriptStringEncode((string)dr["ConditionType"] == "Registry" && dr["SpecificationTwo"] == DBNull.Value ? "(Default)" : dr["SpecificationTwo"].ToString()));
                    __w.Write("\",\n                                 ");
                    __w.Write(HttpUtility.HtmlEncode(dr["ConditionNameID"]));
                    __w.Write(", \n                                \"");
                    __w.Write(HttpUtility.JavaScriptStringEncode(dr["Value"].ToString()));
                    __w.Write("\", ''];\n                        createdConditions[");
                    // The array is stored under its ConditionID, so a duplicate id leaves only the
                    // last row in the map.
                    __w.Write(HttpUtility.HtmlEncode(dr["ConditionID"]));
                    __w.Write("] = condition;\n                      ");
                }
            }
            WriteUTF8ResourceString(__w, 19015, 9281, true);
            // A second hidden packageID/stepId pair for a separate form section, encoded the same
            // way as the first.
            __w.Write(HttpUtility.HtmlEncode(Request["packageID"]));
            __w.Write("\" />\n    <input id=\"stepID\" type=\"hidden\" name=\"stepId\" value=\"");
            __w.Write(HttpUtility.HtmlEncode(Request["stepId"]));
            __w.Write("\" />\n    <table class=\"contentTbl addStepTbl\">\n        <tr>\n            <td>\n                <span class=\"bold\">Step Name</span>\n            </td>\n            <td>\n                <input type=\"text\" class=\"dialogTxt stylish\" name=\"stepName\" value=\"");
            // Step name for the condition section's form.
            if (isEditStep) {  Response.Write(HttpUtility.HtmlAttributeEncode(CurrentStep["StepName"].ToString())); }
            WriteUTF8ResourceString(__w, 28296, 364, true);
            __w.Write(HttpUtility.HtmlEncode(base.ResolveUrl("~/")));
            WriteUTF8ResourceString(__w, 28660, 623, true);
            __w.Write(HttpUtility.HtmlEncode(base.ResolveUrl("~/")));
            WriteUTF8ResourceString(__w, 29283, 470, true);
            // One option per ConditionTypes row, with ConditionTypeID as the value and TypeName as
            // the text. Nothing is preselected.
            foreach (DataRow dr in ConditionTypes.Rows) {
                __w.Write("\n                                            <option  value=\"");
                __w.Write(HttpUtility.HtmlEncode(dr["ConditionTypeID"]));
                __w.Write("\">");
                __w.Write(HttpUtility.HtmlEncode(dr["TypeName"]));
                __w.Write("</option>\n                                         ");
            }
            WriteUTF8ResourceString(__w, 29753, 1324, true);
            // ConditionNames is indexed by the integers 1, 2 and 3, and each index fills its own
            // select. The entry for each index must exist or rendering fails.
            foreach (DataRow dr in ConditionNames[1].Rows) {
                __w.Write("\n                                                            <option value=\"");
                __w.Write(HttpUtility.HtmlEncode(dr["ConditionNameID"]));
                __w.Write("\">");
                __w.Write(HttpUtility.HtmlEncode(dr["ConditionName"]));
                __w.Write("</option>\n                                                        ");
            }
            WriteUTF8ResourceString(__w, 31077, 1861, true);
            // Options from the entry at index 2, in the same id/name form.
            foreach (DataRow dr in ConditionNames[2].Rows) {
                __w.Write("\n                                                            <option value=\"");
                __w.Write(HttpUtility.HtmlEncode(dr["ConditionNameID"]));
                __w.Write("\">");
                __w.Write(HttpUtility.HtmlEncode(dr["ConditionName"]));
                __w.Write("</option>\n                                                        ");
            }
            WriteUTF8ResourceString(__w, 32938, 1236, true);
            // Options from the entry at index 3.
            foreach (DataRow dr in ConditionNames[3].Rows) {
                __w.Write("\n                                                            <option value=\"");
                __w.Write(HttpUtility.HtmlEncode(dr["ConditionNameID"]));
                __w.Write("\">");
                __w.Write(HttpUtility.HtmlEncode(dr["ConditionName"]));
                __w.Write("</option>\n                                                        ");
            }
            WriteUTF8ResourceString(__w, 34174, 1025, true);
            // Each string in oss serves as both the option value and its label.
            foreach (string os in oss) {
                __w.Write("\n                                                            <option value=\"");
                __w.Write(HttpUtility.HtmlEncode(os));
                __w.Write("\">");
                __w.Write(HttpUtility.HtmlEncode(os));
                __w.Write("</option>\n                                                        ");
            }
            WriteUTF8ResourceString(__w, 35199, 1921, true);
            // Visible condition table. Each StepConditions row becomes a tr whose id is the
            // ConditionID, with cells tagged by their axis attributes. A null table simply renders
            // no rows.
            if (StepConditions != null) {
                foreach (DataRow dr in StepConditions.Rows) {
                    __w.Write("\n                        <tr id=\"");
                    __w.Write(HttpUtility.HtmlEncode(dr["ConditionID"]));
                    __w.Write("\">\n                            <td class=\"lock\" axis=\"conditionType\">");
                    __w.Write(HttpUtility.HtmlEncode(dr["ConditionType"]));
                    __w.Write("</td>\n                            <td class=\"dummy\" axis=\"conditionID\">");
                    __w.Write(HttpUtility.HtmlEncode(dr["ConditionID"]));
                    __w.Write("</td>\n                            <td class=\"lock shortendText bigTd\" style=\"max-width: 300px\" axis=\"specificationOne\">");
                    __w.Write(HttpUtility.HtmlEncode(dr["SpecificationOne"]));
                    __w.Write("</td>\n                            <td class=\"lock shortendText mediumTd\" style=\"max-width: 150px\" axis=\"specificationTwo\">");
                    // The same "(Default)" substitution as in the script block, so the table and
                    // createdConditions show the same text for Registry rows without a second
                    // specification.
                    if ((string)dr["ConditionType"] == "Registry" && dr["SpecificationTwo"] == DBNull.Value) {
                        Response.Write("(Default)");
                    } else {
                        Response.Write(HttpUtility.HtmlEncode(dr["SpecificationTwo"]));
                    }
                    __w.Write("</td>\n                            <td class=\"lock\" axis=\"condition\">");
                    __w.Write(HttpUtility.HtmlEncode(dr["ConditionName"]));
                    __w.Write("</td>\n                            <td class=\"lock shortendText mediumTd\" axis=\"value\">");
                    __w.Write(HttpUtility.HtmlEncode(dr["Value"]));
                    // Two empty trailing cells pad each row to the table's column count.
                    __w.Write("</td>\n                            <td></td>\n                            <td></td>\n                        </tr>\n                        ");
                }
            }
            WriteUTF8ResourceString(__w, 37120, 994, true);
            // Success jump selector for the condition section.
            if (isEditStep && CurrentStep["OnSuccess"].ToString() == "-1") {
                Response.Write("selected");
            }
            __w.Write(">\n                        Next</option>\n                    <option value=\"-2\" ");
            if (isEditStep && CurrentStep["OnSuccess"].ToString() == "-2") {
                Response.Write("selected");
            }
            __w.Write(">\n                        Stop(Success)</option>\n                    <option value=\"-3\" ");
            if (isEditStep && CurrentStep["OnSuccess"].ToString() == "-3") {
                Response.Write("selected");
            }
            __w.Write(">\n                        Stop(Failure)</option>\n                    ");
            // Steps listed as success targets, with the edited step excluded.
            foreach (DataRow dr in steps.Rows) {
                if ((isEditStep && dr["PackageStepID"].ToString() != CurrentStep["PackageStepID"].ToString()) || Request["action"] == "addStep") {
                    __w.Write("\n                    <option value=\"");
                    __w.Write(HttpUtility.HtmlEncode(dr["StepNr"]));
                    __w.Write("\" ");
                    if (isEditStep && CurrentStep["OnSuccess"].ToString() == dr["StepNr"].ToString()) {
                        Response.Write("selected");
                    }
                    __w.Write(">\n                        ");
                    __w.Write(HttpUtility.HtmlEncode(dr["StepName"]));
                    __w.Write("</option>\n                    ");
                }
            }
            // Failure jump selector for the condition section.
            WriteUTF8ResourceString(__w, 38114, 297, true);
            if (isEditStep && CurrentStep["OnFailure"].ToString() == "-1") {
                Response.Write("selected");
            }
            __w.Write(">\n                        Next</option>\n                    <option value=\"-2\" ");
            if (isEditStep && CurrentStep["OnFailure"].ToString() == "-2") {
                Response.Write("selected");
            }
            __w.Write(">\n                        Stop(Success)</option>\n                    <option value=\"-3\" ");
            if (isEditStep && CurrentStep["OnFailure"].ToString() == "-3") {
                Response.Write("selected");
            }
            __w.Write(">\n                        Stop(Failure)</option>\n                    ");
            // Steps listed as failure targets.
            foreach (DataRow dr in steps.Rows) {
                if ((isEditStep && dr["PackageStepID"].ToString() != CurrentStep["PackageStepID"].ToString()) || Request["action"] == "addStep") {
                    __w.Write("\n                    <option value=\"");
                    __w.Write(HttpUtility.HtmlEncode(dr["StepNr"]));
                    __w.Write("\" ");
                    if (isEditStep && CurrentStep["OnFailure"].ToString() == dr["StepNr"].ToString()) {
                        Response.Write("selected");
                    }
                    __w.Write(">                                                                      \n                        ");
                    __w.Write(HttpUtility.HtmlEncode(dr["StepName"]));
                    __w.Write("\n                    </option>\n                    ");
                }
            }
            __w.Write("\n                </select>\n            </td>\n        </tr>\n    </table>\n</div>\n ");
            WriteUTF8ResourceString(__w, 38411, 574, true);
            // When editing, emits script that marks the row of #softTable whose first cell equals
            // MSIName and second cell equals MSIVersion. Both texts must match exactly.
            if (isEditStep) {
                __w.Write("\n                $(\"#softTable.selecttable tbody tr\").filter(function(){return ($(this).find(\"td:nth-child(2)\").text()==\"");
                // The value is JavaScript-escaped first and then HTML-encoded, so it sits inside a
                // double-quoted script literal. Values containing characters such as & or < are
                // therefore compared in their encoded form.
                __w.Write(HttpUtility.HtmlEncode(HttpUtility.JavaScriptStringEncode(CurrentStep["MSIVersion"].ToString())));
                __w.Write("\" && $(this).find(\"td:nth-child(1)\").text()==\"");
                __w.Write(HttpUtility.HtmlEncode(HttpUtility.JavaScriptStringEncode(CurrentStep["MSIName"].ToString())));
                __w.Write("\")}).addClass(\"selectedrow\");\n                ");
            }
            WriteUTF8ResourceString(__w, 38985, 1204, true);
            if (isEditStep) {
                // Step name for the final, MSI-by-name block.
                Response.Write(HttpUtility.HtmlAttributeEncode(CurrentStep["StepName"].ToString()));
            }
            WriteUTF8ResourceString(__w, 40189, 1532, true);
            if (isEditStep) {
                // Stored MSIName for the text box whose markup closes just after.
                Response.Write(HttpUtility.HtmlAttributeEncode(CurrentStep["MSIName"].ToString()));
            }
            __w.Write("\"/>\n                    <img class=\"info\" style=\"position: relative;top: 3px;margin-left: 5px;\" src=\"");
            // The application root again, used as the image src prefix.
            __w.Write(HttpUtility.HtmlEncode(base.ResolveUrl("~/")));
            WriteUTF8ResourceString(__w, 41721, 455, true);
            if (isEditStep) {
                // The stored MSIVersion is refilled in edit mode only.
                Response.Write(HttpUtility.HtmlAttributeEncode(CurrentStep["MSIVersion"].ToString()));
            }
            WriteUTF8ResourceString(__w, 42176, 438, true);
            // Success codes for the final block, with the same default list for new steps.
            if (isEditStep) {
                Response.Write(HttpUtility.HtmlAttributeEncode(CurrentStep["Exitcodes"].ToString()));
            } else {
                Response.Write("0,1641,3010");
            }
            WriteUTF8ResourceString(__w, 42614, 361, true);
            // Success jump selector for the final block.
            if (isEditStep && CurrentStep["OnSuccess"].ToString() == "-1") {
                Response.Write("selected");
            }
            __w.Write(">\n                            Next</option>\n                        <option value=\"-2\" ");
            if (isEditStep && CurrentStep["OnSuccess"].ToString() == "-2") {
                Response.Write("selected");
            }
            __w.Write(">\n                            Stop(Success)</option>\n                        <option value=\"-3\" ");
            if (isEditStep && CurrentStep["OnSuccess"].ToString() == "-3") {
                Response.Write("selected");
            }
            __w.Write(">\n                            Stop(Failure)</option>\n                        ");
            // Steps listed as success targets.
            foreach (DataRow dr in steps.Rows) {
                if ((isEditStep && dr["PackageStepID"].ToString() != CurrentStep["PackageStepID"].ToString()) || Request["action"] == "addStep") {
                    __w.Write("\n                        <option value=\"");
                    __w.Write(HttpUtility.HtmlEncode(dr["StepNr"]));
                    __w.Write("\" ");
                    if (isEditStep && CurrentStep["OnSuccess"].ToString() == dr["StepNr"].ToString()) {
                        Response.Write("selected");
                    }
                    __w.Write(">\n                            ");
                    __w.Write(HttpUtility.HtmlEncode(dr["StepName"]));
                    __w.Write("</option>\n                        ");
                }
            }
            // Failure jump selector for the final block.
            WriteUTF8ResourceString(__w, 42975, 337, true);
            if (isEditStep && CurrentStep["OnFailure"].ToString() == "-1") {
                Response.Write("selected");
            }
            __w.Write(">\n                            Next</option>\n                        <option value=\"-2\" ");
            if (isEditStep && CurrentStep["OnFailure"].ToString() == "-2") {
                Response.Write("selected");
            }
            __w.Write(">\n                            Stop(Success)</option>\n                        <option value=\"-3\" ");
            if (isEditStep && CurrentStep["OnFailure"].ToString() == "-3") {
                Response.Write("selected");
            }
            __w.Write(">\n                            Stop(Failure)</option>\n                        ");
            // Steps listed as failure targets, with the edited step left out.
            foreach (DataRow dr in steps.Rows) {
                if ((isEditStep && dr["PackageStepID"].ToString() != CurrentStep["PackageStepID"].ToString()) || Request["action"] == "addStep") {
                    __w.Write("\n                                <option value=\"");
                    __w.Write(HttpUtility.HtmlEncode(dr["StepNr"]));
                    __w.Write("\" ");
                    if (isEditStep && CurrentStep["OnFailure"].ToString() == dr["StepNr"].ToString()) {
                        Response.Write("selected");
                    }
                    __w.Write(">\n                                    ");
                    __w.Write(HttpUtility.HtmlEncode(dr["StepName"]));
                    __w.Write("\n                                </option>\n                                ");
                }
            }
            // Closes the last select, its table and its container. Nothing after this depends on
            // the data fields.
            __w.Write("\n                    </select>\n                </td>\n            </tr>\n        </table>\n</div>\n");
        }
    }
}
