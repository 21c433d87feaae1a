/*
 * Renders the body of the HelpdeskUsersActions page by picking one markup block from the request's
 * action value. The render method runs through an if/else chain, and the first action that matches
 * wins. Each branch writes fixed markup and script, places the prefix from LS.General.PathPrefix()
 * in front of image and page URLs, and then renders one child of the supplied container; the child
 * index is fixed for each action. Most branches run only on a first load, not on a postback. Every
 * chunk of output sits between a begin and an end tracing call, and these pairs stay balanced
 * whichever branch runs.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    public partial class configuration_helpdeskusers_helpdeskusersactions_aspx : global::configuration_HelpdeskUsers_HelpdeskUsersActions, System.Web.IHttpHandler {
        
        /// <summary>
        /// The caller passes the writer and a container whose Controls collection holds the
        /// per-action children at indices 0 to 13. Only the child of the matching branch is read,
        /// but the container must have a child at that index or Controls[i] throws.
        /// Request["action"] uses HttpRequest's combined indexer, so the value can come from the
        /// query string, form, cookies or server variables. A missing key gives null, which matches
        /// no branch, so nothing is written.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
   // Opens a trace span. The first End call of whichever branch runs closes it; if no branch
   // matches, the End call after the whole chain closes it instead.
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 553, 56, false });
// String == is an ordinal, case-sensitive comparison, so "AddTeam" does not reach this branch. On
// a postback with action=addteam, none of the later conditions match either, so the method writes
// nothing.
if(Request["action"]=="addteam" && !IsPostBack){
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 609, 1401, true });
   // WriteUTF8ResourceString copies a stored block of page markup to the writer, given its start
   // offset and byte length. The true flag marks the block as ASCII-only.
   WriteUTF8ResourceString(__w, 42543, 1401, true);
   __PageInspector_EndRenderTracing(new object[] { __w });
   // The team form is child 0. It is emitted between the stored block and the trailing whitespace,
   // so moving this call changes where the form appears in the response.
   parameterContainer.Controls[0].RenderControl(__w);
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 2709, 5, true });
	__w.Write("    \n");
	__PageInspector_EndRenderTracing(new object[] { __w });
	// This span stays open past the closing brace. Its End is the one after the if/else chain,
	// which keeps begin and end calls paired for every branch and for the no-match case.
	__PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 2714, 66, false });
}
else if(Request["action"]=="addclient" && !IsPostBack){
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 2780, 269, true });
   // Lead-in markup for the client form that follows.
   WriteUTF8ResourceString(__w, 43944, 269, true);
   __PageInspector_EndRenderTracing(new object[] { __w });
   // The client form is child 1.
   parameterContainer.Controls[1].RenderControl(__w);
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 5629, 5, true });
	__w.Write("    \n");
	__PageInspector_EndRenderTracing(new object[] { __w });
	__PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 5634, 72, false });
}
else if(Request["action"]=="addadclients" && !IsPostBack){
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 5706, 1949, true });
   // First of three stored blocks for the Active Directory clients view. Each block ends where a
   // path prefix must be inserted.
   WriteUTF8ResourceString(__w, 44213, 1949, true);
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 7655, 26, false });
// The prefix is written as-is between two stored blocks, and the block after it supplies the rest
// of the URL. The prefix text therefore appears unencoded in the output.
__w.Write(LS.General.PathPrefix());
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 7681, 2922, true });
   WriteUTF8ResourceString(__w, 46162, 2922, true);
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 10603, 25, false });
__w.Write(LS.General.PathPrefix());
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 10628, 2501, true });
   // Last stored block before child 2.
   WriteUTF8ResourceString(__w, 49084, 2501, true);
   __PageInspector_EndRenderTracing(new object[] { __w });
   // Child 2 holds the Active Directory client selection controls for this view.
   parameterContainer.Controls[2].RenderControl(__w);
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 15904, 6, true });
	__w.Write("\n    \n");
	__PageInspector_EndRenderTracing(new object[] { __w });
	__PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 15910, 109, false });
}
else if(!IsPostBack && (Request["action"]=="changeteams" || Request["action"]=="selectteams")){
   // The changeteams and selectteams actions share one branch. Here the postback test comes first,
   // which gives the same result as the order used in the other branches.
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 16019, 2155, true });
   WriteUTF8ResourceString(__w, 51585, 2155, true);
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 18174, 25, false });
// The team-selection script needs the prefix in several image URLs, so the output alternates
// between literal or stored text and PathPrefix writes.
__w.Write(LS.General.PathPrefix());
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 18199, 309, true });
   WriteUTF8ResourceString(__w, 53740, 309, true);
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 18508, 25, false });
__w.Write(LS.General.PathPrefix());
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 18533, 96, true });
   // This literal finishes an img src started before the prefix with the tick image and the
   // "Select all teams" label. It then opens the next jQuery html() call for #selectallleader,
   // whose src gets the next prefix.
   __w.Write("images/tick.png\" />&nbsp; Select all teams');\n            $('#selectallleader').html('<img src=\"");
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 18629, 25, false });
__w.Write(LS.General.PathPrefix());
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 18654, 507, true });
   WriteUTF8ResourceString(__w, 54049, 507, true);
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 19161, 25, false });
__w.Write(LS.General.PathPrefix());
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 19186, 111, true });
   // Finishes the red-cross "Deselect all teams" image and opens the html() call that relabels the
   // clicked button.
   __w.Write("images/red_cross.png\" width=\"16\" height=\"16\"/>&nbsp; Deselect all teams');\n            $(this).html('<img src=\"");
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 19297, 25, false });
__w.Write(LS.General.PathPrefix());
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 19322, 247, true });
   // Else path of the leader toggle. It triggers a click on each checked .leader box in
   // #agentteamstbl so their own handlers uncheck them, resets data-all to 0 and opens the image
   // tag for the button's label.
   __w.Write("images/red_cross.png\" width=\"16\" height=\"16\"/>&nbsp; Deselect all leaders');\n        }\n        else {\n            $('#agentteamstbl .leader:checked').trigger('click');\n            $(this).attr('data-all', '0');\n            $(this).html('<img src=\"");
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 19569, 25, false });
__w.Write(LS.General.PathPrefix());
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 19594, 103, true });
   // Closes the "Select all leaders" label, the click handler and the script element before the
   // child control.
   __w.Write("images/tick.png\" width=\"16\" height=\"16\"/>&nbsp; Select all leaders');\n        }\n    });\n</script>\n\n    ");
   __PageInspector_EndRenderTracing(new object[] { __w });
   // Child 3 is the team list that the script above works on, including the #agentteamstbl boxes
   // it selects.
   parameterContainer.Controls[3].RenderControl(__w);
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 26643, 1, true });
	__w.Write("\n");
	__PageInspector_EndRenderTracing(new object[] { __w });
	__PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 26644, 71, false });
}
else if(!IsPostBack && Request["action"]=="addpermission"){
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 26715, 2788, true });
   // Permission-adding view. Its stored block is followed by child 4.
   WriteUTF8ResourceString(__w, 54556, 2788, true);
   __PageInspector_EndRenderTracing(new object[] { __w });
   // Child 4 serves addpermission; child 5 below serves changepermission.
   parameterContainer.Controls[4].RenderControl(__w);
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 51779, 1, true });
	__w.Write("\n");
	__PageInspector_EndRenderTracing(new object[] { __w });
	__PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 51780, 74, false });
}
else if(!IsPostBack && Request["action"]=="changepermission"){
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 51854, 2788, true });
   // The permission-changing view reads its own stored block at a separate offset from the
   // addpermission one.
   WriteUTF8ResourceString(__w, 57344, 2788, true);
   __PageInspector_EndRenderTracing(new object[] { __w });
   parameterContainer.Controls[5].RenderControl(__w);
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 83701, 1, true });
	__w.Write("\n");
	__PageInspector_EndRenderTracing(new object[] { __w });
	__PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 83702, 76, false });
}
else if(!IsPostBack && Request["action"]=="alterteamstypes"){
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 83778, 656, true });
   // Lead-in markup for the team-type editor, rendered before child 6.
   WriteUTF8ResourceString(__w, 60132, 656, true);
   __PageInspector_EndRenderTracing(new object[] { __w });
   parameterContainer.Controls[6].RenderControl(__w);
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 86377, 5, true });
	__w.Write("    \n");
	__PageInspector_EndRenderTracing(new object[] { __w });
	__PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 86382, 74, false });
}
else if(!IsPostBack && Request["action"]=="copyfromagent"){
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 86456, 1724, true });
   // Copy-from-agent view: stored markup, then child 7.
   WriteUTF8ResourceString(__w, 60788, 1724, true);
   __PageInspector_EndRenderTracing(new object[] { __w });
   parameterContainer.Controls[7].RenderControl(__w);
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 89714, 1, true });
	__w.Write("\n");
	__PageInspector_EndRenderTracing(new object[] { __w });
	__PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 89715, 76, false });
}
else if(!IsPostBack && Request["action"]=="transferfromagent"){
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 89791, 1705, true });
   // Transfer-from-agent view: stored markup, then child 8.
   WriteUTF8ResourceString(__w, 62512, 1705, true);
   __PageInspector_EndRenderTracing(new object[] { __w });
   parameterContainer.Controls[8].RenderControl(__w);
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 93425, 1, true });
	__w.Write("\n");
	__PageInspector_EndRenderTracing(new object[] { __w });
	__PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 93426, 75, false });
}
else if(!IsPostBack && Request["action"]=="editclientdata"){
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 93501, 457, true });
   // The client-data editor opens with stored markup, then builds an upload URL from the prefix, a
   // literal path and the encoded id.
   WriteUTF8ResourceString(__w, 64217, 457, true);
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 93958, 25, false });
__w.Write(LS.General.PathPrefix());
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 93983, 82, true });
   // Points back to this same page with action=uploadhduserimage. The later branch for that action
   // renders only child 10.
   __w.Write("configuration/HelpdeskUsers/HelpdeskUsersActions.aspx?action=uploadhduserimage&id=");
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 94065, 19, false });
// The id is HTML-encoded, so characters such as < or " come out as entities inside the written
// URL. If id is absent, HtmlEncode returns null, nothing is written, and the URL ends with "id=".
__w.Write(System.Web.HttpUtility.HtmlEncode(Request["id"]));
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 94084, 1674, true });
   WriteUTF8ResourceString(__w, 64674, 1674, true);
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 95758, 25, false });
__w.Write(LS.General.PathPrefix());
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 95783, 309, true });
   // From here the branch repeats the team and leader select-all script used by changeteams, with
   // the prefix placed in front of each image path.
   WriteUTF8ResourceString(__w, 66348, 309, true);
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 96092, 25, false });
__w.Write(LS.General.PathPrefix());
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 96117, 96, true });
   __w.Write("images/tick.png\" />&nbsp; Select all teams');\n            $('#selectallleader').html('<img src=\"");
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 96213, 25, false });
__w.Write(LS.General.PathPrefix());
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 96238, 507, true });
   WriteUTF8ResourceString(__w, 66657, 507, true);
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 96745, 25, false });
__w.Write(LS.General.PathPrefix());
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 96770, 111, true });
   __w.Write("images/red_cross.png\" width=\"16\" height=\"16\"/>&nbsp; Deselect all teams');\n            $(this).html('<img src=\"");
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 96881, 25, false });
__w.Write(LS.General.PathPrefix());
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 96906, 247, true });
   __w.Write("images/red_cross.png\" width=\"16\" height=\"16\"/>&nbsp; Deselect all leaders');\n        }\n        else {\n            $('#agentteamstbl .leader:checked').trigger('click');\n            $(this).attr('data-all', '0');\n            $(this).html('<img src=\"");
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 97153, 25, false });
__w.Write(LS.General.PathPrefix());
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 97178, 949, true });
   // In this branch the stored block, not a literal, supplies the text after the last prefix,
   // including the end of the script. Child 9 follows.
   WriteUTF8ResourceString(__w, 67164, 949, true);
   __PageInspector_EndRenderTracing(new object[] { __w });
   // Child 9 holds the client data form for this branch.
   parameterContainer.Controls[9].RenderControl(__w);
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 119251, 1, true });
	__w.Write("\n");
	__PageInspector_EndRenderTracing(new object[] { __w });
	__PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 119252, 78, false });
}
else if(!IsPostBack && Request["action"]=="uploadhduserimage"){
   __PageInspector_EndRenderTracing(new object[] { __w });
   // No lead-in markup here: the response for the upload link is child 10 followed by whitespace.
   parameterContainer.Controls[10].RenderControl(__w);
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 120658, 6, true });
	__w.Write("\n    \n");
	__PageInspector_EndRenderTracing(new object[] { __w });
	__PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 120664, 821, false });
}
    else if(!IsPostBack && Request["action"]=="userinfo"){
        // Runs a query with no parameters that joins users to agents and Active Directory users
        // with LEFT OUTER JOINs. Users without an agent or AD entry still appear, with nulls in
        // those columns. If the query returns no rows, Rows[0] throws before any of this branch's
        // markup is written.
        System.Data.DataRow dr = LS.DB.ExecuteDataset("SELECT htblusers.email, htblusers.img, htblusers.name, htblusers.metrocolor, htblusers.description, htblusers.address, htblusers.telephone, htblusers.mobile, htblusers.fax, " +
                    "htblusers.company, htblagents.active, htblagents.footer, tblADusers.Username AS ADusername, tblADusers.Userdomain AS ADuserdomain, " +
                    "htblusers.userdomain, htblusers.username " +
                    "FROM         htblusers LEFT OUTER JOIN " +
                    "htblagents ON htblusers.userid = htblagents.userid LEFT OUTER JOIN " +
                    "tblADusers ON htblusers.username = tblADusers.Username", new System.Data.IDbDataParameter[0]).Rows[0];
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 121485, 173, true });
   // Writes a "User data" heading and a one-row table with an empty cell as a single literal
   // string.
   __w.Write("\n    <h2>User data</h2>\n    <table style=\"font-family:Arial, Helvetica, sans-serif;font-size: 12px;\">\n        \n        <tr>\n            <td></td>\n        </tr>\n    </table>\n");
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 121658, 75, false });
}
else if(Request["action"]=="addlocalclients" && !IsPostBack){
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 121733, 118, true });
   // An inline style that colors links inside #selectuserfrm, written before child 11 renders the
   // local client selection.
   __w.Write("\n<style type=\"text/css\">\n            \n    #selectuserfrm a {\n        color: #0084B4;\n    }\n            \n</style>\n\n    ");
   __PageInspector_EndRenderTracing(new object[] { __w });
   parameterContainer.Controls[11].RenderControl(__w);
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 122756, 6, true });
	__w.Write("\n    \n");
	__PageInspector_EndRenderTracing(new object[] { __w });
	__PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 122762, 54, false });
}
else if(Request["action"]=="oldwebroles"){
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 122816, 323, true });
   WriteUTF8ResourceString(__w, 68113, 323, true);
   __PageInspector_EndRenderTracing(new object[] { __w });
   // Child 12 serves the oldwebroles view.
   parameterContainer.Controls[12].RenderControl(__w);
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 124536, 1, true });
	__w.Write("\n");
	__PageInspector_EndRenderTracing(new object[] { __w });
	__PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 124537, 71, false });
}
else if(Request["action"]=="changemembers" && !IsPostBack){
   __PageInspector_EndRenderTracing(new object[] { __w });
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 124608, 6140, true });
   // The largest stored block of the page goes before child 13 in the team-members view.
   WriteUTF8ResourceString(__w, 68436, 6140, true);
   __PageInspector_EndRenderTracing(new object[] { __w });
   // Child 13 is the last per-action child; 13 is the highest index this method reads.
   parameterContainer.Controls[13].RenderControl(__w);
   __PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 134191, 1, true });
	__w.Write("\n");
	__PageInspector_EndRenderTracing(new object[] { __w });
	__PageInspector_BeginRenderTracing(new object[] { __w, "/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 134192, 7, false });
}
 // Closes whichever trace span is still open: the span from the start of the method when no branch
 // matched, or the one left open at the end of the branch that ran.
 __PageInspector_EndRenderTracing(new object[] { __w });}}}

#pragma warning restore 1591
