/*
 * Renders the helpdesk setup pop-ups, choosing at most one fragment per request from the action
 * value and writing no fragment on a postback. The single render method receives the output writer
 * and a container whose child controls hold ready-made forms. Most branches write static markup
 * and then render one child control by index; the add-deadline and add-SLA branches first splice
 * in a script or path prefixes. The getslatargets branch queries the database for one SLA's links
 * and for the full type, priority and source lists, then builds a checkbox form itself. The
 * demo-data branch writes a panel whose layout follows the config value, and page inspector
 * tracing calls bracket every write.
 */
namespace ASP {
    using System;
    using System.Data;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using LS;
    
    
    /// <summary>
    /// Page handler for the helpdesk setup pop-ups. It takes its behaviour from the
    /// configuration_HelpdeskSetup_HelpdeskSetupActions base class and serves requests directly as
    /// an IHttpHandler.
    /// </summary>
    public partial class configuration_helpdesksetup_helpdesksetupactions_aspx : global::configuration_HelpdeskSetup_HelpdeskSetupActions, System.Web.IHttpHandler {
        
        /// <summary>
        /// Renders exactly one pop-up, chosen by Request["action"], and only on a first request; a
        /// postback renders none of them. The action check is a case-sensitive string comparison,
        /// so a missing or differently cased action matches no branch and the method writes nothing
        /// but tracing markers. The branch order matters only for reading: the action values are
        /// all distinct, so at most one branch can match.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // These tables and id lists are declared up front but are filled only in the
            // getslatargets branch. The other branches leave them unassigned and must not read
            // them.
            System.Data.DataTable slaTypesTable;

            // Built from column 0 of slaTypesTable with ToString and never changed after that. It
            // is only searched with IndexOf inside the ticket type loop, one linear scan per
            // ticket type row.
            System.Collections.Generic.List<string> slaTypeIds;

            // Only the row count of this table is read directly: zero rows means the "All ticket
            // priorities" box starts checked. Its column 0 feeds slaPriorityIds.
            System.Data.DataTable slaPrioritiesTable;

            // String forms of the linked priority values. A priority row is pre-checked when its
            // own priority value, turned into a string, appears in this list.
            System.Collections.Generic.List<string> slaPriorityIds;

            // The linked sources of the SLA. An empty table means "All ticket sources" starts
            // checked and no single source box is checked, because the id list built from it is
            // empty too.
            System.Data.DataTable slaSourcesTable;

            // Source ids as strings. It is searched once per row of sourcesTable, so the work
            // grows with the product of the two row counts.
            System.Collections.Generic.List<string> slaSourceIds;

            // Holds the name and userid columns. The user loop reads both by column name, so the
            // SELECT must keep those exact column names.
            System.Data.DataTable slaUsersTable;

            // Column 0 of each row is the stored company text, which is written back into an
            // editable input in the target panel.
            System.Data.DataTable slaCompaniesTable;

            // Same shape as the company table: one text column per row, read by index 0 in the
            // department loop.
            System.Data.DataTable slaDepartmentsTable;

            // The full ticket type list, independent of the SLA. It is read by the column names
            // tickettypeid, typename and icon, so a change to the query must keep them.
            System.Data.DataTable ticketTypesTable;

            // All priorities in their configured sort order, read by the column names priority,
            // name and color.
            System.Data.DataTable prioritiesTable;

            // All sources ordered by name, read by the column names sourceid, name and icon.
            System.Data.DataTable sourcesTable;

            // Every write is wrapped in a Begin/End tracing pair that names the .aspx file, a
            // start position and a length. Each span starts where the previous one ended, e.g. the
            // span at 4306 with length 1 is followed by the span at 4307. The flag is true around
            // literal markup and false around embedded code. Each branch ends by opening one span,
            // which the single End call at the bottom closes, so a new branch must follow the same
            // pattern to keep the pairs balanced.
            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 581, 68, false);
            // The "add agent exclusion" form is static markup followed by child control 0.
            if ((!this.IsPostBack && (Request["action"] == "addagentexclusion"))) {
                // Closes the first span (581, 68), which covers the branch test. It ends at 581 +
                // 68 = 649, exactly where the static block's span begins.
                __PageInspector_EndRenderTracing(__w);
                // The static form block is traced as literal text from 649 for 2469 positions, so
                // it ends at 3118.
                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 649, 2469, true);
                // The length argument here matches the span length just traced (2469). Both must
                // change together if the markup block changes.
                this.WriteUTF8ResourceString(__w, 65459, 2469, true);
                // Tracing stops before the child control renders, so that control's output lies
                // outside every span this method opens.
                __PageInspector_EndRenderTracing(__w);
                // Child controls are picked by position, so their order in the container is part
                // of the contract: 0 agent exclusion, 1 exclusion, 2 zone, 3 schedule type, 4
                // shown relations, 5 deadline, 6 SLA. Inserting a control ahead of these shifts
                // every later index.
                parameterContainer.Controls[0].RenderControl(__w);
                // After the control, positions resume at 4306 rather than 3118. The range in
                // between is not covered by any span in this method.
                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 4306, 1, true);
                // One newline follows the control, which is why the span length is 1.
                __w.Write("\n");
                __PageInspector_EndRenderTracing(__w);
                // Left open for the End call at the bottom of the method. It ends at 4307 + 70 =
                // 4377, the position where the addexclusion branch's static block begins, and each
                // later branch's closing span chains on to the next branch's first one in the same
                // way.
                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 4307, 70, false);
            }
            else {
                // The "add exclusion" form renders child control 1.
                if ((!this.IsPostBack && (Request["action"] == "addexclusion"))) {
                    // Reached only when the first test failed, so the span closed here is still
                    // the initial one (581, 68). Nothing from the branch above is open.
                    __PageInspector_EndRenderTracing(__w);
                    // Static markup for the exclusion form runs from 4377 for 1896 positions and
                    // ends at 6273.
                    __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 4377, 1896, true);
                    // The second argument continues from the previous branch's call: 65459 + 2469
                    // = 67928. Throughout the method each such call starts where the one before it
                    // ended, so these values form one chain.
                    this.WriteUTF8ResourceString(__w, 67928, 1896, true);
                    __PageInspector_EndRenderTracing(__w);
                    // Renders child control 1 into the same writer __w, so its markup lands
                    // between the static block and the trailing newline.
                    parameterContainer.Controls[1].RenderControl(__w);
                    // The newline span starts at 9238, while the static span ended at 4377 + 1896
                    // = 6273. The positions between them are not traced here.
                    __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 9238, 1, true);
                    __w.Write("\n");
                    __PageInspector_EndRenderTracing(__w);
                    // Left open for the final End. 9239 + 65 = 9304 is where the add-zone branch's
                    // first span starts.
                    __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 9239, 65, false);
                }
                else {
                    // The "add zone" form renders child control 2.
                    if ((!this.IsPostBack && (Request["action"] == "addzone"))) {
                        // As in every branch, this End closes the initial span opened before the
                        // first test, because control reaches here through the else chain without
                        // any other span being opened.
                        __PageInspector_EndRenderTracing(__w);
                        // Literal span for the zone form: 898 positions from 9304, ending at
                        // 10202.
                        __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 9304, 898, true);
                        // 69824 = 67928 + 1896, which continues the chain of consecutive calls.
                        this.WriteUTF8ResourceString(__w, 69824, 898, true);
                        __PageInspector_EndRenderTracing(__w);
                        // Index 2 must be the zone form. Any other index would pair this static
                        // block with a different pop-up's form.
                        parameterContainer.Controls[2].RenderControl(__w);
                        // Resumes at 16926 after the control, although the static span ended at
                        // 9304 + 898 = 10202.
                        __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 16926, 1, true);
                        __w.Write("\n");
                        __PageInspector_EndRenderTracing(__w);
                        // Stays open until the method's last line. 16927 + 72 = 16999 is the first
                        // position traced by the schedule type branch.
                        __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 16927, 72, false);
                    }
                    else {
                        // The "add schedule type" form renders child control 3.
                        if (((Request["action"] == "addscheduletype") 
                                    && !this.IsPostBack)) {
                            // Closes the initial span. The operand order in the test above differs
                            // from the first three branches, but because && joins two booleans the
                            // outcome is the same.
                            __PageInspector_EndRenderTracing(__w);
                            // Literal span for the schedule type form: 964 positions from 16999,
                            // ending at 17963.
                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 16999, 964, true);
                            // 70722 = 69824 + 898, the next link in the chain.
                            this.WriteUTF8ResourceString(__w, 70722, 964, true);
                            __PageInspector_EndRenderTracing(__w);
                            // Index 3 is the schedule type form in the container's ordering.
                            parameterContainer.Controls[3].RenderControl(__w);
                            // A length of 5 matches the text written here: four spaces and a
                            // newline.
                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 18995, 5, true);
                            __w.Write("    \n");
                            __PageInspector_EndRenderTracing(__w);
                            // 19000 + 78 = 19078, the first position traced by the shown relations
                            // branch.
                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 19000, 78, false);
                        }
                        else {
                            // The "add shown relations" form renders child control 4.
                            if (((Request["action"] == "addshownrelations") 
                                        && !this.IsPostBack)) {
                                // Closes the initial span, which keeps one End for each Begin
                                // along this path.
                                __PageInspector_EndRenderTracing(__w);
                                // A literal span of 3210 positions from 19078, ending at 22288.
                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 19078, 3210, true);
                                // 71686 = 70722 + 964, continuing the chain.
                                this.WriteUTF8ResourceString(__w, 71686, 3210, true);
                                __PageInspector_EndRenderTracing(__w);
                                // Index 4 is the shown relations form.
                                parameterContainer.Controls[4].RenderControl(__w);
                                // Resumes at 23191 after the control, with the same five positions
                                // of trailing whitespace as the branch above.
                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 23191, 5, true);
                                __w.Write("    \n");
                                __PageInspector_EndRenderTracing(__w);
                                // 23196 + 68 = 23264, where the deadline branch's first literal
                                // span starts.
                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 23196, 68, false);
                            }
                            else {
                                // The "add deadline" form needs an icon preview script in front of
                                // child control 5.
                                if (((Request["action"] == "adddeadline") 
                                            && !this.IsPostBack)) {
                                    // Closes the initial span before the deadline script is
                                    // written.
                                    __PageInspector_EndRenderTracing(__w);
                                    // The 122-position literal span covers the script's opening
                                    // text up to the point where the path prefix is spliced in.
                                    __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 23264, 122, true);
                                    // The handler is delegated through $(document).on, so it also
                                    // fires for an #image element that appears after the script
                                    // runs. It only swaps the preview image source and stores
                                    // nothing.
                                    __w.Write("\n\n<script type=\"text/javascript\">\n    $(document).on(\'change\', \'#image\', function " +
                                            "() {\n        $(\'#previmg\').attr(\'src\', \'");
                                    // At this point the output is inside a JavaScript string
                                    // opened with a single quote. Only the write after the prefix
                                    // closes it, so these three writes must stay together and in
                                    // this order.
                                    __PageInspector_EndRenderTracing(__w);
                                    // Each path prefix write in this method is traced as a code
                                    // span of 25 positions, and this one runs from 23386.
                                    __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 23386, 25, false);
                                    // The preview URL is the path prefix plus "helpdesk/icons/"
                                    // plus the chosen file name. For example, choosing "bug.png"
                                    // makes the preview source PathPrefix() +
                                    // "helpdesk/icons/bug.png".
                                    __w.Write(LS.General.PathPrefix());
                                    __PageInspector_EndRenderTracing(__w);
                                    // 23411 = 23386 + 25. The 54 literal positions that follow
                                    // finish the string and the script.
                                    __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 23411, 54, true);
                                    // Ends the string, appends the selected value of #image, then
                                    // closes the attr call, the handler function and the on call,
                                    // and ends the script element.
                                    __w.Write("helpdesk/icons/\' + $(this).val());\n    });\n</script>\n\n");
                                    __PageInspector_EndRenderTracing(__w);
                                    // Child control 5 follows the script, so #image and #previmg
                                    // come from that control's markup.
                                    parameterContainer.Controls[5].RenderControl(__w);
                                    // Resumes at 25099 after control 5, although the last literal
                                    // span ended at 23411 + 54 = 23465.
                                    __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 25099, 5, true);
                                    __w.Write("    \n");
                                    __PageInspector_EndRenderTracing(__w);
                                    // 25104 + 63 = 25167, where the add-SLA branch's first literal
                                    // span starts.
                                    __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 25104, 63, false);
                                }
                                else {
                                    // The "add SLA" pop-up is mostly client-side script that
                                    // builds user, company and department rows on the fly. The
                                    // path prefix is spliced in wherever that script builds an
                                    // image URL.
                                    if (((Request["action"] == "addsla") 
                                                && !this.IsPostBack)) {
                                        // Closes the initial span. From here on, the add-SLA
                                        // script is written as literal blocks with the path prefix
                                        // spliced between them.
                                        __PageInspector_EndRenderTracing(__w);
                                        // The first block is 3822 positions long, from 25167 to
                                        // 28989, where the first prefix span starts.
                                        __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 25167, 3822, true);
                                        // 74896 = 71686 + 3210. The block stops right where a path
                                        // prefix is needed, and so do the blocks below.
                                        this.WriteUTF8ResourceString(__w, 74896, 3822, true);
                                        __PageInspector_EndRenderTracing(__w);
                                        // 28989 = 25167 + 3822, so this code span directly follows
                                        // the literal one.
                                        __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 28989, 25, false);
                                        __w.Write(LS.General.PathPrefix());
                                        __PageInspector_EndRenderTracing(__w);
                                        // 29014 = 28989 + 25. The next 341 positions run up to the
                                        // second prefix.
                                        __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 29014, 341, true);
                                        // 78718 = 74896 + 3822.
                                        this.WriteUTF8ResourceString(__w, 78718, 341, true);
                                        __PageInspector_EndRenderTracing(__w);
                                        __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 29355, 25, false);
                                        __w.Write(LS.General.PathPrefix());
                                        __PageInspector_EndRenderTracing(__w);
                                        // 29380 = 29355 + 25. The literal written next is the body
                                        // of one script-built user row.
                                        __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 29380, 169, true);
                                        // This fragment sits inside a JavaScript string, so
                                        // closing tags are written as <\/td>. This keeps the HTML
                                        // parser from reading "</" as the end of the enclosing
                                        // script block. Any markup added to these strings needs
                                        // the same escaping.
                                        __w.Write(@"images/user.png"" width=""16"" height=""16""\/><\/td><td>' + ret.AddedRows[i][1] + ' (' + ret.AddedRows[i][2] + ')<\/td><td><a href=""#"" class=""delslaclient""><img alt="""" src=""");
                                        __PageInspector_EndRenderTracing(__w);
                                        __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 29549, 25, false);
                                        // The prefix here starts the delete icon's src in a
                                        // script-built user row. The literal before it left the
                                        // src attribute open.
                                        __w.Write(LS.General.PathPrefix());
                                        __PageInspector_EndRenderTracing(__w);
                                        // A 1159-position literal from 29574 follows and ends at
                                        // 30733, where the next prefix goes.
                                        __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 29574, 1159, true);
                                        // 79059 = 78718 + 341.
                                        this.WriteUTF8ResourceString(__w, 79059, 1159, true);
                                        __PageInspector_EndRenderTracing(__w);
                                        __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 30733, 25, false);
                                        __w.Write(LS.General.PathPrefix());
                                        __PageInspector_EndRenderTracing(__w);
                                        // 30758 = 30733 + 25. The 220 positions written next build
                                        // a script-built company row.
                                        __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 30758, 220, true);
                                        // New company rows get the id and name "slacompanies" plus
                                        // the client counter maxcomp, e.g. slacompanies3. The
                                        // posted field names therefore stay distinct, and the
                                        // counter must keep rising across adds.
                                        __w.Write(@"images/domain.gif"" width=""16"" height=""16""\/><\/td><td><input type=""text"" class=""required"" id=""slacompanies' + maxcomp + '"" name=""slacompanies' + maxcomp + '""/><\/td><td><a href=""#"" class=""delslacompany""><img alt="""" src=""");
                                        __PageInspector_EndRenderTracing(__w);
                                        __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 30978, 25, false);
                                        // Starts the delete icon's src in a new company row. That
                                        // row's delete link carries the class delslacompany.
                                        __w.Write(LS.General.PathPrefix());
                                        __PageInspector_EndRenderTracing(__w);
                                        __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 31003, 1031, true);
                                        // 80218 = 79059 + 1159.
                                        this.WriteUTF8ResourceString(__w, 80218, 1031, true);
                                        __PageInspector_EndRenderTracing(__w);
                                        __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 32034, 25, false);
                                        __w.Write(LS.General.PathPrefix());
                                        __PageInspector_EndRenderTracing(__w);
                                        // 32059 = 32034 + 25. The literal that follows builds a
                                        // department row.
                                        __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 32059, 205, true);
                                        // Department rows follow the same scheme with the counter
                                        // maxdep, e.g. sladeps2.
                                        __w.Write(@"images/company.png"" width=""16"" height=""16""\/><\/td><td><input type=""text"" class=""required"" id=""sladeps' + maxdep + '"" name=""sladeps' + maxdep + '""/><\/td><td><a href=""#"" class=""delsladep""><img alt="""" src=""");
                                        __PageInspector_EndRenderTracing(__w);
                                        __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 32264, 25, false);
                                        // Starts the delete icon's src in a script-built
                                        // department row.
                                        __w.Write(LS.General.PathPrefix());
                                        __PageInspector_EndRenderTracing(__w);
                                        // The last literal block before the SLA form: 598
                                        // positions from 32289, ending at 32887.
                                        __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 32289, 598, true);
                                        // 81249 = 80218 + 1031, and 81249 + 598 = 81847 is where
                                        // the next call, in the getslatargets branch, starts.
                                        this.WriteUTF8ResourceString(__w, 81249, 598, true);
                                        __PageInspector_EndRenderTracing(__w);
                                        // Child control 6, the SLA form itself, is rendered after
                                        // all the script it relies on.
                                        parameterContainer.Controls[6].RenderControl(__w);
                                        // Resumes at 42788, far beyond 32887, where the last
                                        // literal block ended.
                                        __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 42788, 5, true);
                                        __w.Write("    \n");
                                        __PageInspector_EndRenderTracing(__w);
                                        // 42793 + 74 = 42867, the first position of the
                                        // getslatargets branch.
                                        __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 42793, 74, false);
                                    }
                                    else {
                                        // The getslatargets branch renders the target panel for
                                        // one existing SLA, identified by Request["id"]. It writes
                                        // a self-contained form with no child control, listing
                                        // ticket types, priorities, sources, users, companies and
                                        // departments.
                                        if (((Request["action"] == "getslatargets") 
                                                    && !this.IsPostBack)) {
                                            // Closes the initial span. This branch renders no
                                            // child control, so every write in it falls inside a
                                            // span opened in this method.
                                            __PageInspector_EndRenderTracing(__w);
                                            // 103 literal positions cover the drag-drop badge up
                                            // to its src value.
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 42867, 103, true);
                                            // The drag-drop badge is positioned absolutely at the
                                            // form's top right, so the form's positioning context
                                            // decides where it lands.
                                            __w.Write("\n    <img width=\"65\" height=\"70\" style=\"position: absolute; top: -15px; righ" +
                                                    "t: 0px; z-index: 10;\" src=\"");
                                            __PageInspector_EndRenderTracing(__w);
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 42970, 25, false);
                                            // Prefix for the badge image. The literal after it
                                            // names the image file and closes the tag.
                                            __w.Write(LS.General.PathPrefix());
                                            __PageInspector_EndRenderTracing(__w);
                                            // 42995 = 42970 + 25. The literal closes the badge,
                                            // writes an empty form, then opens the panel's form up
                                            // to its id value.
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 42995, 70, true);
                                            // The form id carries the SLA id so that several
                                            // target panels can coexist on one page, e.g. id 12
                                            // gives getslatargetsfrm12.
                                            __w.Write("images/dragdrop.png\">\n    <form></form>\n    <form id=\"getslatargetsfrm");
                                            __PageInspector_EndRenderTracing(__w);
                                            // Request looks the key up in the query string, then
                                            // the form, cookies and server variables, so the id
                                            // can arrive by any of these.
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 43065, 20, false);
                                            // The id is HTML-encoded wherever it enters markup. If
                                            // no id is given, it contributes nothing and the form
                                            // id is plain "getslatargetsfrm".
                                            __w.Write(System.Web.HttpUtility.HtmlEncode(Request["id"]));
                                            __PageInspector_EndRenderTracing(__w);
                                            // 43085 = 43065 + 20. The literal closes the id
                                            // attribute and opens data-slaid.
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 43085, 14, true);
                                            __w.Write(@""" data-slaid=""");
                                            __PageInspector_EndRenderTracing(__w);
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 43099, 19, false);
                                            // data-slaid repeats the same id so that client script
                                            // can read it without parsing the form id.
                                            __w.Write(System.Web.HttpUtility.HtmlEncode(Request["id"]));
                                            __PageInspector_EndRenderTracing(__w);
                                            // 43118 = 43099 + 19. The literal that follows ends
                                            // the form start tag.
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 43118, 212, true);
                                            // The form posts as multipart/form-data with a fixed
                                            // width of 800px.
                                            __w.Write("\" class=\"frmConfigPopup getslatargetsfrm\" method=\"post\" enctype=\"multipart/form-data\" style=\"width: 800px; border: 2px solid #CCCCCC; height: auto; top: 15px; padding-left: 10px; padding-bottom: 10px;\"> \n        ");
                                            __PageInspector_EndRenderTracing(__w);
                                            // This code span covers all six per-SLA queries: 1357
                                            // positions from 43330, ending at 44687, where the
                                            // next literal span starts.
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 43330, 1357, false);
                                            // The first query loads the ticket types already
                                            // linked to this SLA. Only the ids are needed, because
                                            // they are matched against the full type list below.
                                            string slaTypesQuery = "SELECT tickettypeid FROM htblslatickettypes WHERE slaid = @p1";

// Each query gets its own parameter array and parameter object, so no parameter is shared between
// two commands. The SLA id goes in as a bound parameter and is never concatenated into SQL text.
System.Data.IDbDataParameter[] parameters = new System.Data.IDbDataParameter[1];
// The parameter name @p1 must match the placeholder in the query text. The value is the raw
// request string, not parsed first, so whatever text arrives as id is what slaid is compared with.
parameters[0] = LS.DB.NewDBParameter(@"@p1", Request["id"]);

// The result is a DataTable whose row count and column 0 are both used below. It is the first of
// nine ExecuteDataset calls in this branch: six per-SLA queries and three full lists.
slaTypesTable = LS.DB.ExecuteDataset(slaTypesQuery, parameters);

// The ids are turned into strings so they can be compared with ticket type ids, which are also
// converted with ToString below. For example, an integer 4 on both sides becomes "4" and matches.
slaTypeIds = slaTypesTable.AsEnumerable().Select(x => x[0].ToString()).ToList();

// The column read here is the priority value itself, which the loop below compares with
// htblpriorities.priority.
string slaPrioritiesQuery = "SELECT priority FROM htblslapriorities WHERE slaid = @p1";

// The same pattern is used for the linked priorities: a fresh parameter for the same SLA id.
parameters = new System.Data.IDbDataParameter[1];
parameters[0] = LS.DB.NewDBParameter(@"@p1", Request["id"]);

// Its row count decides the "All ticket priorities" default further down.
slaPrioritiesTable = LS.DB.ExecuteDataset(slaPrioritiesQuery, parameters);

// Priority values are stored as strings for the same ToString comparison used in the priority
// loop.
slaPriorityIds = slaPrioritiesTable.AsEnumerable().Select(x => x[0].ToString()).ToList();

// One sourceid per linked source, read from htblslasource.
string slaSourcesQuery = "SELECT sourceid FROM htblslasource WHERE slaid = @p1";

parameters = new System.Data.IDbDataParameter[1];
parameters[0] = LS.DB.NewDBParameter(@"@p1", Request["id"]);

// Its row count decides the "All ticket sources" default further down.
slaSourcesTable = LS.DB.ExecuteDataset(slaSourcesQuery, parameters);

// Source ids are kept as strings in the same way for the source checkboxes.
slaSourceIds = slaSourcesTable.AsEnumerable().Select(x => x[0].ToString()).ToList();

// Users are fetched through an inner join, so a link row whose user no longer exists in htblusers
// is not listed. Both name and userid are read: the name for display, the id for the row's
// data-id.
string slaUsersQuery = "SELECT htblusers.name, htblusers.userid FROM htblusers INNER JOIN htblslausers ON htblusers.userid = htblslausers.userid WHERE htblslausers.slaid = @p1";

parameters = new System.Data.IDbDataParameter[1];
parameters[0] = LS.DB.NewDBParameter(@"@p1", Request["id"]);

// The query has no ORDER BY, so the order of rows, and thus of the user rows rendered below, is
// whatever the database returns.
slaUsersTable = LS.DB.ExecuteDataset(slaUsersQuery, parameters);

// Companies and departments are free text per SLA, so only the stored value (column 0) is read,
// with no lookup table.
string slaCompaniesQuery = "SELECT company FROM htblslacompanies WHERE slaid = @p1";

parameters = new System.Data.IDbDataParameter[1];
parameters[0] = LS.DB.NewDBParameter(@"@p1", Request["id"]);

// Read only by the company loop, which renders one editable input per row.
slaCompaniesTable = LS.DB.ExecuteDataset(slaCompaniesQuery, parameters);

// Departments come from htblsladepartments, again as one text value per row.
string slaDepartmentsQuery = "SELECT department FROM htblsladepartments WHERE slaid = @p1";

parameters = new System.Data.IDbDataParameter[1];
parameters[0] = LS.DB.NewDBParameter(@"@p1", Request["id"]);

// All six per-SLA queries run before any target markup is written. A database failure therefore
// stops rendering before the first <dl>.
slaDepartmentsTable = LS.DB.ExecuteDataset(slaDepartmentsQuery, parameters);
                                            // Ends the code span for the queries before any list
                                            // markup is written.
                                            __PageInspector_EndRenderTracing(__w);
                                            // 26 positions match the text written: a newline,
                                            // eight spaces, <dl>, a newline and twelve spaces.
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 44687, 26, true);
                                            __w.Write("\n        <dl>\n            ");
                                            __PageInspector_EndRenderTracing(__w);
                                            // A code span of 120 positions from 44713 covers the
                                            // full ticket type query.
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 44713, 120, false);
                                            
// The full ticket type list is sorted by name, which fixes the checkbox order. The icon column
// feeds the image beside each label.
ticketTypesTable = DB.ExecuteDataset("SELECT tickettypeid, typename, icon FROM htbltickettypes ORDER BY " +
@"typename");

                                            __PageInspector_EndRenderTracing(__w);
                                            // 44833 = 44713 + 120. The 306-position literal opens
                                            // the ticket type section and ends inside the id
                                            // attribute of the "All" checkbox.
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 44833, 306, true);
                                            // 81847 = 81249 + 598, continuing the chain from the
                                            // add-SLA branch.
                                            this.WriteUTF8ResourceString(__w, 81847, 306, true);
                                            __PageInspector_EndRenderTracing(__w);
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 45139, 20, false);
                                            // This id completes the "all ticket types" checkbox
                                            // id, e.g. allslatypes12, which the label below refers
                                            // to.
                                            __w.Write(System.Web.HttpUtility.HtmlEncode(Request["id"]));
                                            __PageInspector_EndRenderTracing(__w);
                                            // 45159 = 45139 + 20.
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 45159, 2, true);
                                            // Closes the id attribute and leaves a space in front
                                            // of the optional checked attribute.
                                            __w.Write(@""" ");
                                            __PageInspector_EndRenderTracing(__w);
                                            // The 35-position span covers the condition below, and
                                            // it is still the open span if the condition is false.
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 45161, 35, false);
                                            // An SLA with no stored ticket types is shown with
                                            // "All ticket types" checked. An empty link table
                                            // means the SLA is not restricted by type.
                                            if ((slaTypesTable.Rows.Count == 0)) {
                                                __PageInspector_EndRenderTracing(__w);
                                                // A literal span of 17 positions, the length of
                                                // checked="checked".
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 45196, 17, true);
                                                __w.Write("checked=\"checked\"");
                                                __PageInspector_EndRenderTracing(__w);
                                                // Opened around the closing brace. 45196 + 17 =
                                                // 45213, and 45213 + 5 = 45218, where the next span
                                                // begins.
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 45213, 5, false);
                                            }
                                            // Closes whichever span is open: the 5-position one if
                                            // the box was checked, otherwise the condition span
                                            // (45161, 35). Either way exactly one span is closed,
                                            // so the pairs stay balanced.
                                            __PageInspector_EndRenderTracing(__w);
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 45218, 59, true);
                                            // Ends the checkbox input and opens its label's for
                                            // attribute, which the SLA id written next completes.
                                            __w.Write("/></td>\n                        <td><label for=\"allslatypes");
                                            __PageInspector_EndRenderTracing(__w);
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 45277, 20, false);
                                            __w.Write(System.Web.HttpUtility.HtmlEncode(Request["id"]));
                                            __PageInspector_EndRenderTracing(__w);
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 45297, 124, true);
                                            // Closes the label and the row of the "All" option
                                            // before the per-type rows.
                                            __w.Write("\" style=\"margin-bottom: 10px; margin-top: 2px;\">All ticket types</label></td>\n" +
                                                    "                    </tr>\n                    ");
                                            __PageInspector_EndRenderTracing(__w);
                                            // The loop span (45421, 61) is open when the loop
                                            // starts. Each pass closes one open span first and
                                            // reopens one at its end.
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 45421, 61, false);
                                            // Each type gets one checkbox row. There are no rows
                                            // if htbltickettypes is empty, leaving only the "All"
                                            // option.
                                            foreach (System.Data.DataRow ticketType in ticketTypesTable.Rows) {
                                                // On the first pass this closes the loop span. On
                                                // later passes it closes the 7-position span opened
                                                // at the end of the previous pass.
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 45482, 109, true);
                                                // Each row starts with the checkbox cell, with its
                                                // id attribute left open for the type and SLA ids.
                                                __w.Write("\n                        <tr>\n                            <td class=\"lock\"><input type=\"" +
                                                        "checkbox\" id=\"slatype");
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 45591, 40, false);
                                                // Checkbox ids join the type id and the SLA id, e.g.
                                                // type 3 on SLA 12 gives slatype312. The label's for
                                                // attribute below must build the same string.
                                                __w.Write(System.Web.HttpUtility.HtmlEncode(ticketType[@"tickettypeid"] + Request["id"]));
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 45631, 27, true);
                                                // Closes the id attribute and opens data-id in a
                                                // single literal.
                                                __w.Write("\" class=\"slatype\" data-id=\"");
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 45658, 25, false);
                                                // data-id carries only the type id. This is the
                                                // value client script reads, independent of the SLA
                                                // suffix.
                                                __w.Write(System.Web.HttpUtility.HtmlEncode(ticketType[@"tickettypeid"]));
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 45683, 2, true);
                                                // Closes data-id and leaves a space in front of the
                                                // optional checked attribute.
                                                __w.Write("\" ");
                                                __PageInspector_EndRenderTracing(__w);
                                                // For example, with linked ids "3" and "7" and types
                                                // 3, 5 and 7, the boxes for 3 and 7 are checked and
                                                // 5 is not. Because the link table has rows, "All"
                                                // stays unchecked. If every linked id names a type
                                                // missing from htbltickettypes, no box at all starts
                                                // checked.
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 45685, 64, false);
                                                // A type is pre-checked when its id appears in the
                                                // SLA's linked list. Duplicate link rows have no
                                                // further effect.
                                                if ((slaTypeIds.IndexOf(ticketType[@"tickettypeid"].ToString()) > -1)) {
                                                    __PageInspector_EndRenderTracing(__w);
                                                    __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 45749, 17, true);
                                                    __w.Write("checked=\"checked\"");
                                                    __PageInspector_EndRenderTracing(__w);
                                                    // 45766 = 45749 + 17, the position right after
                                                    // checked="checked".
                                                    __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 45766, 6, false);
                                                }
                                                // Closes the 6-position span after checked, or the
                                                // 64-position condition span when the type is not
                                                // linked.
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 45772, 54, true);
                                                // Ends the checkbox cell and opens the label's title
                                                // attribute.
                                                __w.Write("/></td>\n                            <td><label title=\"");
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 45826, 20, false);
                                                // The type name goes into the title as well as the
                                                // visible text, so a name cut off by the layout can
                                                // still be read on hover.
                                                __w.Write(System.Web.HttpUtility.HtmlEncode(ticketType["typename"]));
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 45846, 14, true);
                                                // Switches from the title attribute to the for
                                                // attribute, which must equal the checkbox id built
                                                // above.
                                                __w.Write("\" for=\"slatype");
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 45860, 40, false);
                                                // Same expression as the checkbox id. If only one of
                                                // the two changes, clicking the label no longer
                                                // toggles its box.
                                                __w.Write(System.Web.HttpUtility.HtmlEncode(ticketType[@"tickettypeid"] + Request["id"]));
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 45900, 16, true);
                                                // Opens the inline style. The value written next is
                                                // used as the label colour.
                                                __w.Write("\" style=\"color: ");
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 45916, 120, false);
                                                // The label colour comes from the ticket type cache,
                                                // keyed by type id, not from the query above.
                                                __w.Write(LS.Controllers.CacheController.GetItemFromCache(LS.Enums.CacheItem.htbltickettypes, LS.Enums.TranslationAttribute.HTMLColour, ticketType["tickettypeid"].ToString(), null));
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 46036, 37, true);
                                                // Ends the colour declaration and the label start
                                                // tag, then opens the icon's src.
                                                __w.Write("; margin-top: 2px;\"><img alt=\"\" src=\"");
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 46073, 25, false);
                                                __w.Write(LS.General.PathPrefix());
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 46098, 15, true);
                                                // Folder text between the prefix and the icon file
                                                // name, so the src reads prefix, then
                                                // helpdesk/icons/, then the icon value.
                                                __w.Write("helpdesk/icons/");
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 46113, 17, false);
                                                // The icon file name is appended to the shared
                                                // "helpdesk/icons/" folder under the path prefix.
                                                __w.Write(ticketType["icon"]);
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 46130, 56, true);
                                                // Fixes the icon at 16 by 16 and opens the span for
                                                // the visible name, which starts with a non-breaking
                                                // space.
                                                __w.Write("\" height=\"16\" width=\"16\" align=\"absbottom\"/><span>&nbsp;");
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 46186, 20, false);
                                                __w.Write(System.Web.HttpUtility.HtmlEncode(ticketType["typename"]));
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 46206, 74, true);
                                                // Closes the label, the cell and the row for this
                                                // type.
                                                __w.Write("</span></label></td>\n                        </tr>   \n                   " +
                                                        " ");
                                                __PageInspector_EndRenderTracing(__w);
                                                // Left open so that the next pass, or the End after
                                                // the loop, has exactly one span to close.
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 46280, 7, false);
                                            }
                                            // After the loop this closes the last pass's span, or
                                            // the loop span itself when there are no ticket types.
                                            __PageInspector_EndRenderTracing(__w);
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 46287, 83, true);
                                            // 83 positions close the ticket type table, dd and dl,
                                            // then open the priorities dl with the indentation
                                            // that follows.
                                            __w.Write("\n                </table>\n            </dd>\n        </dl>\n        <dl>\n            ");
                                            __PageInspector_EndRenderTracing(__w);
                                            // Code span for the priority query: 118 positions,
                                            // ending at 46488.
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 46370, 118, false);
                                            
// Priorities are listed in their configured sort order rather than by name. The color column sets
// each label's colour.
prioritiesTable = DB.ExecuteDataset("SELECT priority, name, color FROM htblpriorities ORDER BY sortorder");

                                            // This query runs only after the ticket type markup
                                            // has been written, so an exception here stops the
                                            // output partway through the form.
                                            __PageInspector_EndRenderTracing(__w);
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 46488, 318, true);
                                            // 82153 = 81847 + 306. The 318-position literal opens
                                            // the priority section up to the "All" checkbox id.
                                            this.WriteUTF8ResourceString(__w, 82153, 318, true);
                                            __PageInspector_EndRenderTracing(__w);
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 46806, 20, false);
                                            // Completes the allslapriorities id, which the label
                                            // written below repeats.
                                            __w.Write(System.Web.HttpUtility.HtmlEncode(Request["id"]));
                                            __PageInspector_EndRenderTracing(__w);
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 46826, 2, true);
                                            __w.Write("\" ");
                                            __PageInspector_EndRenderTracing(__w);
                                            // Condition span of 39 positions. 46828 + 39 = 46867,
                                            // where the checked span would begin.
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 46828, 39, false);
                                            // With no linked priorities, "All ticket priorities"
                                            // starts checked, following the same empty-means-all
                                            // rule as types.
                                            if ((slaPrioritiesTable.Rows.Count == 0)) {
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 46867, 17, true);
                                                __w.Write("checked=\"checked\"");
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 46884, 5, false);
                                            }
                                            // Closes the span after checked or the condition span,
                                            // with one End for either path.
                                            __PageInspector_EndRenderTracing(__w);
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 46889, 64, true);
                                            // Opens the label for allslapriorities, which the
                                            // encoded id completes.
                                            __w.Write("/></td>\n                        <td><label for=\"allslapriorities");
                                            __PageInspector_EndRenderTracing(__w);
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 46953, 20, false);
                                            __w.Write(System.Web.HttpUtility.HtmlEncode(Request["id"]));
                                            __PageInspector_EndRenderTracing(__w);
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 46973, 129, true);
                                            // Closes the label and the row of the "All" option.
                                            __w.Write("\" style=\"margin-bottom: 10px; margin-top: 2px;\">All ticket priorities<" +
                                                    "/label></td>\n                    </tr>\n                    ");
                                            __PageInspector_EndRenderTracing(__w);
                                            // Loop span for the priority rows: 67 positions from
                                            // 47102.
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 47102, 67, false);
                                            // Each priority yields a checkbox with id slaprio plus
                                            // priority plus SLA id, e.g. priority 2 on SLA 12
                                            // gives slaprio212.
                                            foreach (System.Data.DataRow priority in prioritiesTable.Rows) {
                                                // Closes the loop span on the first pass, or the
                                                // previous pass's trailing span on later passes.
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 47169, 109, true);
                                                __w.Write("\n                        <tr>\n                            <td class=\"lock\"><input type=\"" +
                                                        "checkbox\" id=\"slaprio");
                                                __PageInspector_EndRenderTracing(__w);
                                                // When no id is given, Request returns null and the
                                                // concatenation adds nothing, so the id is slaprio
                                                // plus the priority alone, for example slaprio2.
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 47278, 37, false);
                                                // The priority column value is used directly as the
                                                // key, both in ids and in data-id.
                                                __w.Write(System.Web.HttpUtility.HtmlEncode(priority[@"priority"] + Request["id"]));
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 47315, 27, true);
                                                // Closes the id and opens data-id, which holds the
                                                // bare priority value.
                                                __w.Write("\" class=\"slaprio\" data-id=\"");
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 47342, 21, false);
                                                __w.Write(System.Web.HttpUtility.HtmlEncode(priority[@"priority"]));
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 47363, 2, true);
                                                __w.Write("\" ");
                                                __PageInspector_EndRenderTracing(__w);
                                                // Condition span of 64 positions. 47365 + 64 =
                                                // 47429.
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 47365, 64, false);
                                                // Pre-checked when the priority is among the SLA's
                                                // linked priorities, using the same string
                                                // comparison as the types.
                                                if ((slaPriorityIds.IndexOf(priority[@"priority"].ToString()) > -1)) {
                                                    __PageInspector_EndRenderTracing(__w);
                                                    __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 47429, 17, true);
                                                    __w.Write("checked=\"checked\"");
                                                    __PageInspector_EndRenderTracing(__w);
                                                    __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 47446, 5, false);
                                                }
                                                // One End for either path through the check above.
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 47451, 59, true);
                                                // Ends the checkbox cell and opens the label for the
                                                // same slaprio id.
                                                __w.Write("/></td>\n                            <td><label for=\"slaprio");
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 47510, 37, false);
                                                // Must equal the checkbox id above for the label to
                                                // toggle the box.
                                                __w.Write(System.Web.HttpUtility.HtmlEncode(priority[@"priority"] + Request["id"]));
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 47547, 16, true);
                                                __w.Write("\" style=\"color: ");
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 47563, 18, false);
                                                // The colour is HTML-encoded because it lands inside
                                                // a style attribute value.
                                                __w.Write(System.Web.HttpUtility.HtmlEncode(priority["color"]));
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 47581, 35, true);
                                                // Closes the style and the label start tag, then
                                                // opens the span for the priority name with a 3px
                                                // left margin.
                                                __w.Write(";\"><span style=\"margin-left: 3px;\">");
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 47616, 16, false);
                                                // The name is encoded as text content and takes the
                                                // colour set on the label.
                                                __w.Write(System.Web.HttpUtility.HtmlEncode(priority["name"]));
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 47632, 74, true);
                                                __w.Write("</span></label></td>\n                        </tr>   \n                   " +
                                                        " ");
                                                __PageInspector_EndRenderTracing(__w);
                                                // Left open for the next pass or for the End after
                                                // the loop.
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 47706, 7, false);
                                            }
                                            // Closes the last pass's span, or the loop span when
                                            // there are no priorities.
                                            __PageInspector_EndRenderTracing(__w);
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 47713, 83, true);
                                            // The same 83 positions of closing and opening text as
                                            // after the type list, here ending the priorities and
                                            // starting the sources.
                                            __w.Write("\n                </table>\n            </dd>\n        </dl>\n        <dl>\n            ");
                                            __PageInspector_EndRenderTracing(__w);
                                            // Code span of 105 positions for the source query.
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 47796, 105, false);
                                            
// Sources are listed by name. Their icons come from the same helpdesk icon folder as the ticket
// types.
sourcesTable = DB.ExecuteDataset("SELECT sourceid, name, icon FROM htblsource ORDER BY name");

                                            __PageInspector_EndRenderTracing(__w);
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 47901, 308, true);
                                            // 82471 = 82153 + 318. The 308 positions open the
                                            // source section up to the "All" checkbox id.
                                            this.WriteUTF8ResourceString(__w, 82471, 308, true);
                                            __PageInspector_EndRenderTracing(__w);
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 48209, 20, false);
                                            // Completes allslasources plus the SLA id.
                                            __w.Write(System.Web.HttpUtility.HtmlEncode(Request["id"]));
                                            __PageInspector_EndRenderTracing(__w);
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 48229, 2, true);
                                            __w.Write("\" ");
                                            __PageInspector_EndRenderTracing(__w);
                                            // Condition span of 36 positions for the empty-link
                                            // check.
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 48231, 36, false);
                                            // With no linked sources, "All ticket sources" starts
                                            // checked.
                                            if ((slaSourcesTable.Rows.Count == 0)) {
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 48267, 17, true);
                                                __w.Write("checked=\"checked\"");
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 48284, 5, false);
                                            }
                                            // One End for either outcome of the check.
                                            __PageInspector_EndRenderTracing(__w);
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 48289, 61, true);
                                            // Opens the label for allslasources.
                                            __w.Write("/></td>\n                        <td><label for=\"allslasources");
                                            __PageInspector_EndRenderTracing(__w);
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 48350, 20, false);
                                            __w.Write(System.Web.HttpUtility.HtmlEncode(Request["id"]));
                                            __PageInspector_EndRenderTracing(__w);
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 48370, 126, true);
                                            // Closes the "All ticket sources" label and its row.
                                            __w.Write("\" style=\"margin-bottom: 10px; margin-top: 2px;\">All ticket sources</label></td>\n" +
                                                    "                    </tr>\n                    ");
                                            __PageInspector_EndRenderTracing(__w);
                                            // Loop span for the source rows: 64 positions from
                                            // 48496.
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 48496, 64, false);
                                            // Checkbox ids here are slasource plus source id plus
                                            // SLA id, and the label's for attribute must repeat
                                            // the same concatenation.
                                            foreach (System.Data.DataRow source in sourcesTable.Rows) {
                                                // The first pass closes the loop span, and later
                                                // passes close the previous pass's trailing span.
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 48560, 111, true);
                                                __w.Write("\n                        <tr>\n                            <td class=\"lock\"><input type=\"" +
                                                        "checkbox\" id=\"slasource");
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 48671, 37, false);
                                                // Encoded as one string, so source 5 on SLA 12 gives
                                                // slasource512.
                                                __w.Write(System.Web.HttpUtility.HtmlEncode(source["sourceid"] + Request["id"]));
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 48708, 29, true);
                                                // Closes the id and opens data-id, which carries
                                                // only the source id.
                                                __w.Write("\" class=\"slasource\" data-id=\"");
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 48737, 21, false);
                                                __w.Write(System.Web.HttpUtility.HtmlEncode(source["sourceid"]));
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 48758, 2, true);
                                                __w.Write("\" ");
                                                __PageInspector_EndRenderTracing(__w);
                                                // Condition span of 61 positions. 48760 + 61 =
                                                // 48821.
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 48760, 61, false);
                                                // Pre-checked when the source id is in the SLA's
                                                // linked sources.
                                                if ((slaSourceIds.IndexOf(source["sourceid"].ToString()) > -1)) {
                                                    __PageInspector_EndRenderTracing(__w);
                                                    __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 48821, 17, true);
                                                    __w.Write("checked=\"checked\"");
                                                    __PageInspector_EndRenderTracing(__w);
                                                    __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 48838, 5, false);
                                                }
                                                // One End for either path through the check.
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 48843, 61, true);
                                                // Opens the label's for attribute with the same
                                                // slasource prefix as the checkbox.
                                                __w.Write("/></td>\n                            <td><label for=\"slasource");
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 48904, 37, false);
                                                // Must match the checkbox id written above.
                                                __w.Write(System.Web.HttpUtility.HtmlEncode(source["sourceid"] + Request["id"]));
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 48941, 37, true);
                                                // Unlike the ticket type label, this one has no
                                                // colour style and goes straight to the icon.
                                                __w.Write("\"><img align=\"absbottom\" alt=\"\" src=\"");
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 48978, 25, false);
                                                __w.Write(LS.General.PathPrefix());
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 49003, 15, true);
                                                // The same folder text between prefix and file name
                                                // as for ticket types.
                                                __w.Write("helpdesk/icons/");
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 49018, 17, false);
                                                __w.Write(source["icon"]);
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 49035, 58, true);
                                                // Fixes the icon at 16 by 16 and opens the name
                                                // span.
                                                __w.Write("\" width=\"16\" height=\"16\"/><span style=\"margin-left: 3px;\">");
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 49093, 16, false);
                                                // The source name is encoded as the visible text.
                                                // The label has no title attribute here, unlike the
                                                // ticket type labels.
                                                __w.Write(System.Web.HttpUtility.HtmlEncode(source["name"]));
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 49109, 74, true);
                                                __w.Write("</span></label></td>\n                        </tr>   \n                   " +
                                                        " ");
                                                __PageInspector_EndRenderTracing(__w);
                                                // Left open for the next pass or for the End after
                                                // the loop.
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 49183, 7, false);
                                            }
                                            // Closes the last pass's span, or the loop span when
                                            // htblsource has no rows.
                                            __PageInspector_EndRenderTracing(__w);
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 49190, 314, true);
                                            // 82779 = 82471 + 308. The 314 positions close the
                                            // source section and open the user section up to the
                                            // add-user icon's src.
                                            this.WriteUTF8ResourceString(__w, 82779, 314, true);
                                            __PageInspector_EndRenderTracing(__w);
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 49504, 25, false);
                                            // Prefix for the add-user link's plus icon.
                                            __w.Write(LS.General.PathPrefix());
                                            __PageInspector_EndRenderTracing(__w);
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 49529, 170, true);
                                            // "Add user" opens the user list. Its table is
                                            // selected by class (slaclientstbl), not by id, unlike
                                            // the company and department tables.
                                            __w.Write("images/plus.png\" align=\"absbottom\" width=\"10\" height=\"10\"/>&nbsp;Add " +
                                                    "user</a>\n                <table class=\"slaclientstbl\" style=\"min-width: " +
                                                    "160px;\">\n                    ");
                                            __PageInspector_EndRenderTracing(__w);
                                            // Loop span of 66 positions for the user rows.
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 49699, 66, false);
                                            // Each linked user gets a row carrying the userid in
                                            // data-id, so a delete click can tell which user to
                                            // remove. The row has the same shape as the rows the
                                            // add-SLA script builds.
                                            foreach (System.Data.DataRow slaUser in slaUsersTable.Rows) {
                                                // Closes the loop span on the first pass, or the
                                                // previous pass's trailing span on later passes.
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 49765, 38, true);
                                                // Each user row opens with its data-id attribute.
                                                __w.Write("\n                        <tr data-id=\"");
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 49803, 19, false);
                                                // The userid is encoded because it sits inside an
                                                // attribute.
                                                __w.Write(System.Web.HttpUtility.HtmlEncode(slaUser["userid"]));
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 49822, 23, true);
                                                // Closes the row tag and opens the icon cell's src.
                                                __w.Write("\"><td><img alt=\"\" src=\"");
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 49845, 25, false);
                                                __w.Write(LS.General.PathPrefix());
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 49870, 50, true);
                                                // The user icon at 16 by 16, followed by the opening
                                                // of the name cell.
                                                __w.Write("images/user.png\" width=\"16\" height=\"16\"/></td><td>");
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 49920, 17, false);
                                                // Only the name is shown here. The add-SLA script
                                                // also shows a second value in brackets for rows it
                                                // adds.
                                                __w.Write(System.Web.HttpUtility.HtmlEncode(slaUser["name"]));
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 49937, 59, true);
                                                // Closes the name cell and opens the delete link
                                                // with class delslaclient, the same class the
                                                // add-SLA script gives its user rows.
                                                __w.Write("</td><td><a href=\"#\" class=\"delslaclient\"><img alt=\"\" src=\"");
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 49996, 25, false);
                                                __w.Write(LS.General.PathPrefix());
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 50021, 81, true);
                                                // Closes the delete icon, the cell and the row.
                                                __w.Write("images/delete16.png\" width=\"16\" height=\"16\"/></a></td></tr> \n       " +
                                                        "             ");
                                                __PageInspector_EndRenderTracing(__w);
                                                // Left open for the next pass or for the End after
                                                // the loop.
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 50102, 7, false);
                                            }
                                            // Closes the last user row's span, or the loop span
                                            // when the SLA has no users.
                                            __PageInspector_EndRenderTracing(__w);
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 50109, 323, true);
                                            // 83093 = 82779 + 314. The 323 positions close the
                                            // user table and open the company section up to the
                                            // add-company icon's src.
                                            this.WriteUTF8ResourceString(__w, 83093, 323, true);
                                            __PageInspector_EndRenderTracing(__w);
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 50432, 25, false);
                                            // Prefix for the add-company plus icon.
                                            __w.Write(LS.General.PathPrefix());
                                            __PageInspector_EndRenderTracing(__w);
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 50457, 172, true);
                                            // The company table is selected by id
                                            // (slacompaniestbl). With several SLA panels open,
                                            // that id occurs more than once on the page.
                                            __w.Write("images/plus.png\" align=\"absbottom\" width=\"10\" height=\"10\"/>&nbsp;Add " +
                                                    "company</a>\n                <table id=\"slacompaniestbl\" style=\"min-" +
                                                    "width: 160px;\">\n                    ");
                                            __PageInspector_EndRenderTracing(__w);
                                            // Loop span of 68 positions for the company rows.
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 50629, 68, false);
                                            // Each stored company becomes an editable, required
                                            // text input. An empty company list renders an empty
                                            // table with only the add link above it.
                                            foreach (System.Data.DataRow company in slaCompaniesTable.Rows) {
                                                // The first pass closes the loop span, and later
                                                // passes close the previous trailing span.
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 50697, 50, true);
                                                // Each company row opens directly with its icon
                                                // cell. Unlike user rows, it carries no data-id.
                                                __w.Write("\n                        <tr><td><img alt=\"\" src=\"");
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 50747, 25, false);
                                                __w.Write(LS.General.PathPrefix());
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 50772, 167, true);
                                                // The slacompany class marks these inputs so they
                                                // can be collected on save, separately from new rows
                                                // named slacompaniesN.
                                                __w.Write("images/domain.gif\" width=\"16\" height=\"16\"/></td><td class=\"lock\"><input" +
                                                        " style=\"border: 1px solid #CCCCCC; margin: 0px;\" type=\"" +
                                                        "text\" class=\"required slacompany\" value=\"");
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 50939, 12, false);
                                                // The stored value is encoded into the value
                                                // attribute. A null value renders as an empty input,
                                                // which the required class then flags.
                                                __w.Write(System.Web.HttpUtility.HtmlEncode(company[0]));
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 50951, 63, true);
                                                // Closes the value and the input, then opens the
                                                // delete link with class delslacompany, which
                                                // matches the class in the add-SLA script's company
                                                // rows.
                                                __w.Write("\"/></td><td><a href=\"#\" class=\"delslacompany\"><img alt=\"\" src=\"");
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 51014, 25, false);
                                                __w.Write(LS.General.PathPrefix());
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 51039, 81, true);
                                                __w.Write("images/delete16.png\" width=\"16\" height=\"16\"/></a></td></tr> \n       " +
                                                        "             ");
                                                __PageInspector_EndRenderTracing(__w);
                                                // Left open for the next pass or for the End after
                                                // the loop.
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 51120, 7, false);
                                            }
                                            // Closes the last company span, or the loop span if
                                            // there are no companies.
                                            __PageInspector_EndRenderTracing(__w);
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 51127, 317, true);
                                            // 83416 = 83093 + 323. The 317 positions close the
                                            // company table and open the department section.
                                            this.WriteUTF8ResourceString(__w, 83416, 317, true);
                                            __PageInspector_EndRenderTracing(__w);
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 51444, 25, false);
                                            // Prefix for the add-department plus icon.
                                            __w.Write(LS.General.PathPrefix());
                                            __PageInspector_EndRenderTracing(__w);
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 51469, 170, true);
                                            // The department table mirrors the company table, with
                                            // id sladepstbl and the company icon.
                                            __w.Write("images/plus.png\" align=\"absbottom\" width=\"10\" height=\"10\"/>&nbsp;Add " +
                                                    "department</a>\n                <table id=\"sladepstbl\" style=" +
                                                    "\"min-width: 160px;\">\n                    ");
                                            __PageInspector_EndRenderTracing(__w);
                                            // Loop span of 70 positions for the department rows.
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 51639, 70, false);
                                            // Each stored department becomes an editable, required
                                            // input with the sladepartment class.
                                            foreach (System.Data.DataRow department in slaDepartmentsTable.Rows) {
                                                // Closes the loop span or the previous pass's
                                                // trailing span.
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 51709, 50, true);
                                                // Same row shape as a company row, again with no
                                                // data-id.
                                                __w.Write("\n                        <tr><td><img alt=\"\" src=\"");
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 51759, 25, false);
                                                __w.Write(LS.General.PathPrefix());
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 51784, 171, true);
                                                __w.Write("images/company.png\" width=\"16\" height=\"16\"/></td><td class=\"lock\">" +
                                                        "<input style=\"border: 1px solid #CCCCCC; margin: 0px;" +
                                                        "\" type=\"text\" class=\"required sladepartment\" value=\"");
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 51955, 12, false);
                                                // Column 0 is the department text, encoded into the
                                                // value attribute.
                                                __w.Write(System.Web.HttpUtility.HtmlEncode(department[0]));
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 51967, 66, true);
                                                // Closes the value and the input, then opens the
                                                // delete link with class delsladepartment.
                                                __w.Write("\"/></td><td><a href=\"#\" class=\"delsladepartment\"><img alt=\"\" src=\"");
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 52033, 25, false);
                                                __w.Write(LS.General.PathPrefix());
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 52058, 81, true);
                                                __w.Write("images/delete16.png\" width=\"16\" height=\"16\"/></a></td></tr> \n       " +
                                                        "             ");
                                                __PageInspector_EndRenderTracing(__w);
                                                // Left open for the next pass or for the End after
                                                // the loop.
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 52139, 7, false);
                                            }
                                            // Closes the last department span, or the loop span
                                            // when there are no departments.
                                            __PageInspector_EndRenderTracing(__w);
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 52146, 72, true);
                                            // The form closes here. Everything the target panel
                                            // needs has been written, and nothing is submitted
                                            // unless client script does it.
                                            __w.Write("  \n                </table>\n            </dd>\n        </dl>\n" +
                                                    "    </form>\n");
                                            // Closes the literal span that ends the form.
                                            __PageInspector_EndRenderTracing(__w);
                                            // 52218 + 79 = 52297, where the demo data branch's
                                            // first span starts.
                                            __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 52218, 79, false);
                                        }
                                        else {
                                            // The demo data panel shows a loading image, posts the
                                            // delete request with jQuery and offers a "Delete DEMO
                                            // data" link. Request["config"] changes only the
                                            // panel's layout.
                                            if (((Request["action"] == "deletedemodatadisplay") 
                                                        && !this.IsPostBack)) {
                                                // Closes the initial span before the demo data panel
                                                // is written.
                                                __PageInspector_EndRenderTracing(__w);
                                                // 405 literal positions from 52297 open the panel
                                                // script up to the loading image's src.
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 52297, 405, true);
                                                // 83733 = 83416 + 317.
                                                this.WriteUTF8ResourceString(__w, 83733, 405, true);
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 52702, 25, false);
                                                // Prefix for the loading image that the script
                                                // inserts before its $.post call.
                                                __w.Write(LS.General.PathPrefix());
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 52727, 52, true);
                                                // Completes the loading image, ends the string that
                                                // holds it, and opens the $.post URL string.
                                                __w.Write("images/loading.gif\">\');\n                    $.post(\'");
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 52779, 25, false);
                                                // The post URL also starts with the path prefix, and
                                                // the literal after it continues that URL.
                                                __w.Write(LS.General.PathPrefix());
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 52804, 1130, true);
                                                // 84138 = 83733 + 405. The 1130 positions run on
                                                // from the URL to the opening of the panel's style
                                                // attribute.
                                                this.WriteUTF8ResourceString(__w, 84138, 1130, true);
                                                __PageInspector_EndRenderTracing(__w);
                                                // Condition span of 35 positions for the config
                                                // test.
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 53934, 35, false);
                                                // config=1 widens the panel to 600px and adds a
                                                // bottom margin. Any other value leaves the width to
                                                // the surrounding layout.
                                                if ((Request["config"] == "1")) {
                                                    __PageInspector_EndRenderTracing(__w);
                                                    __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 53969, 32, true);
                                                    // A literal of 32 positions, exactly the length of
                                                    // the width and margin text.
                                                    __w.Write("width:600px;margin-bottom: 10px;");
                                                    __PageInspector_EndRenderTracing(__w);
                                                    __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 54001, 6, false);
                                                }
                                                // Closes the span after the width text or the
                                                // condition span, with one End either way.
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 54007, 41, true);
                                                // The left padding completes this shorthand:
                                                // config=-1 gives "7px 12px 7px 8px", and any other
                                                // value, including none, gives "7px 12px 7px 7px".
                                                __w.Write("background:#ffffd5;padding: 7px 12px 7px ");
                                                __PageInspector_EndRenderTracing(__w);
                                                // Code span of 44 positions for the conditional
                                                // expression that picks the last padding digit.
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 54048, 44, false);
                                                __w.Write(Request["config"] == "-1" ? "8" : "7");
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 54092, 105, true);
                                                // Finishes the style declarations and the tag, then
                                                // opens the table and its first row.
                                                __w.Write("px;color:#262626;line-height:20px;border-radius: 3px;\">\n       " +
                                                        " <table>\n            <tr>\n                ");
                                                __PageInspector_EndRenderTracing(__w);
                                                // Condition span for the lightbulb cell, using the
                                                // same config test as the width above.
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 54197, 35, false);
                                                // Only config=1 adds the lightbulb cell in front of
                                                // the text.
                                                if ((Request["config"] == "1")) {
                                                    __PageInspector_EndRenderTracing(__w);
                                                    __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 54232, 108, true);
                                                    // The lightbulb cell is top-aligned and holds a 16
                                                    // by 16 image.
                                                    __w.Write("\n                    <td valign=\"top\"><img style=\"width: 16px; height: 16px" +
                                                            ";\" alt=\"\" align=\"absbottom\" src=\"");
                                                    __PageInspector_EndRenderTracing(__w);
                                                    __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 54340, 25, false);
                                                    __w.Write(LS.General.PathPrefix());
                                                    __PageInspector_EndRenderTracing(__w);
                                                    __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 54365, 46, true);
                                                    // Closes the lightbulb image and its cell.
                                                    __w.Write("images/lightbulb.png\" /></td>\n                ");
                                                    __PageInspector_EndRenderTracing(__w);
                                                    __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 54411, 6, false);
                                                }
                                                // Closes either the span after the lightbulb cell or
                                                // the condition span.
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 54417, 356, true);
                                                // 85268 = 84138 + 1130. The 356 positions run up to
                                                // a pixel value that the branches below complete.
                                                this.WriteUTF8ResourceString(__w, 85268, 356, true);
                                                __PageInspector_EndRenderTracing(__w);
                                                // Condition span of 35 positions for the pixel
                                                // choice.
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 54773, 35, false);
                                                // This number ends a pixel value opened in the
                                                // markup just before it: 21px when config=1 (the
                                                // layout with the lightbulb cell), 1px otherwise.
                                                if ((Request["config"] == "1")) {
                                                    __PageInspector_EndRenderTracing(__w);
                                                    __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 54808, 2, true);
                                                    // Two positions, the digits 21.
                                                    __w.Write("21");
                                                    __PageInspector_EndRenderTracing(__w);
                                                    __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 54810, 12, false);
                                                }
                                                else {
                                                    __PageInspector_EndRenderTracing(__w);
                                                    __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 54822, 1, true);
                                                    // One position, the digit 1. Only one of the two
                                                    // values is ever written.
                                                    __w.Write("1");
                                                    __PageInspector_EndRenderTracing(__w);
                                                    __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 54823, 6, false);
                                                }
                                                // Closes whichever of the two branches' trailing
                                                // spans is open.
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 54829, 22, true);
                                                // Completes the pixel value and the style, then
                                                // opens the next image's src.
                                                __w.Write("px;\"><img alt=\"\" src=\"");
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 54851, 25, false);
                                                // Prefix for the layers-delete image in the panel's
                                                // link.
                                                __w.Write(LS.General.PathPrefix());
                                                __PageInspector_EndRenderTracing(__w);
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 54876, 193, true);
                                                // The link text and image close the panel's anchor.
                                                // The clear break stops the floated image and span
                                                // from spilling out of the panel.
                                                __w.Write("images/layers-delete.png\" align=\"absbottom\" style=\"float: left;\"><span" +
                                                        " style=\"margin-left:5px; margin-top: 2px; float" +
                                                        ": left;\">Delete DEMO data</span></a>\n        <br class=\"clear" +
                                                        "\"/>\n    </div>\n");
                                                __PageInspector_EndRenderTracing(__w);
                                                // The last span opened by the demo data branch, 7
                                                // positions from 55069. The End after all branches
                                                // closes it.
                                                __PageInspector_BeginRenderTracing(__w, @"/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", 55069, 7, false);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Closes the span left open by whichever branch ran, or the first span if no branch
            // matched.
            __PageInspector_EndRenderTracing(__w);
        }
    }
}
