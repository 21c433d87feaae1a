/*
 * Renders the form for changing one role's permissions. It reads the role and that role's
 * permission rows from the database, keyed by the "id" request value, then writes the encoded role
 * name and one checkbox for each permission number. A box is checked when the role already holds
 * that number. The boxes form a small dependency tree: most are disabled unless the role holds
 * permission 1, 44 depends on 14, 6 depends on 5, the group 30 to 42 plus 45, 46 and 48 depends on
 * 29, and some boxes are never disabled. Literal markup and stored resource strings are written in
 * turn, so the order of calls sets the page layout.
 */
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ASP
{
public partial class configuration_helpdeskusers_helpdeskusersactions_aspx : global::configuration_HelpdeskUsers_HelpdeskUsersActions, System.Web.IHttpHandler
{
    /// <summary>
    /// Streams the form straight into the writer in page order. It keeps no state beyond the two
    /// local tables, runs two queries each time it renders, and writes nothing to the database.
    /// Each checkbox follows the same steps: open the input tag, add checked="checked" if the
    /// permission table holds that number, add disabled if the box's parent permission is missing,
    /// close the tag, then write the label and its icon path.
    /// </summary>
    private void __Renderfrmchangepermission(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer)
    {
        // Leading whitespace of the fragment, written before any database access.
        __w.Write(@"
    ");
        // Rows[0] throws IndexOutOfRangeException when no role has this id, so rendering expects
        // the id of an existing role. The request value is bound to @roleid as a parameter, not
        // pasted into the SQL text. Only the name column of this row is read below.
        DataRow role = LS.DB.ExecuteDataset("SELECT * FROM tsysroles WHERE roleid = @roleid", LS.DB.NewDBParameter("@roleid", Request["id"])).Rows[0];
        // Every checkbox decision below comes from this table. If the role has no rows here, every
        // Any call returns false, so all boxes are unchecked. Then only boxes 1, 19 to 24, 26 to
        // 28, 49, 29 and 18 stay enabled, because every other box is gated on a permission the
        // role lacks.
        DataTable dt2 = LS.DB.ExecuteDataset("SELECT * FROM tsysRolePermissions WHERE roleid = @roleid", LS.DB.NewDBParameter("@roleid", Request["id"]));

        // This stored resource string must stay between the opening whitespace and the role name.
        // Moving it would shift the surrounding markup.
        WriteUTF8ResourceString(__w, 26491, 261, true);

        // The role name is HTML-encoded, so characters such as < or & in a stored name show as
        // text instead of being read as markup.
        __w.Write(HttpUtility.HtmlEncode(role["name"]));
        WriteUTF8ResourceString(__w, 26752, 330, true);

        __w.Write(@"
                    <td valign=""top""><input type=""checkbox"" id=""permission_1"" name=""permission_1"" ");
        // Whether the role holds permission 1 is worked out once and reused as the gate for most
        // boxes that follow. Every check here casts permissionID with (int), so that column must
        // hold Int32 values; a DBNull or another numeric type would throw InvalidCastException.
        var checknow = dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 1);
        // Box 1 is the root of the tree and has no disabled branch, so it can always be toggled.
        if (checknow)
        {
            __w.Write("checked=\"checked\"");
        }
        __w.Write(@"/></td>
                    <td>
                        <label for=""permission_1""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        // Every icon src starts with the prefix from LS.General.PathPrefix, followed by a relative
        // image path.
        __w.Write(LS.General.PathPrefix());

        // After this resource string, the checked and disabled text written next falls inside the
        // input tag closed by the following "/>", whose label is permission_2. The resource write
        // and the checks after it must stay in this order.
        WriteUTF8ResourceString(__w, 27082, 324, true);

        // Same pattern as box 1: the number tested in the lambda matches the input's id and name
        // and the label's for attribute. Keep all of them in step when changing a permission
        // number, so that clicking the label toggles the right box.
        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 2))
        {
            __w.Write("checked=\"checked\"");
        }
        // Browsers leave disabled controls out of a form post. So when the role lacks permission
        // 1, this box sends nothing even if it is shown checked.
        if (!checknow)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                <td><label for=""permission_2""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());
        // Each literal fragment like this one closes the current label and row, then opens the
        // next row's input tag, so the check that follows applies to the next number.
        __w.Write(@"images/magnifier.png"" alt="""">&nbsp;Access Scanning Targets</label></td>
                            </tr>
                            <tr>
                                <td><input type=""checkbox"" id=""permission_3"" name=""permission_3"" ");
        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 3))
        {
            __w.Write("checked=\"checked\"");
        }
        if (!checknow)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                <td><label for=""permission_3""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());
        __w.Write(@"images/key.png"" alt="""">&nbsp;Access Scanning Credentials</label></td>
                            </tr>
                            <tr>
                                <td><input type=""checkbox"" id=""permission_4"" name=""permission_4"" ");
        // Numbers 5 and 6 are skipped here. They are rendered further down with their own parent
        // and child gating.
        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 4))
        {
            __w.Write("checked=\"checked\"");
        }
        if (!checknow)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                <td><label for=""permission_4""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());
        __w.Write(@"images/binary.png"" alt="""">&nbsp;Access Data Selection</label></td>
                            </tr>
                            <tr>
                                <td><input type=""checkbox"" id=""permission_7"" name=""permission_7"" ");
        // Boxes 7 to 17 repeat the same test and use permission 1 as their gate.
        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 7))
        {
            __w.Write("checked=\"checked\"");
        }
        if (!checknow)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                <td><label for=""permission_7""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());
        __w.Write(@"images/edit.png"" alt="""">&nbsp;Edit Asset Data</label></td>
                            </tr>
                            <tr>
                                <td><input type=""checkbox"" id=""permission_8"" name=""permission_8"" ");
        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 8))
        {
            __w.Write("checked=\"checked\"");
        }
        if (!checknow)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                <td><label for=""permission_8""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());
        __w.Write(@"images/lightning.png"" alt="""">&nbsp;View Basic Actions</label></td>
                            </tr>
                            <tr>
                                <td><input type=""checkbox"" id=""permission_9"" name=""permission_9"" ");
        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 9))
        {
            __w.Write("checked=\"checked\"");
        }
        if (!checknow)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                <td><label for=""permission_9""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());
        __w.Write(@"images/action_plus.png"" alt="""">&nbsp;View Advanced Actions</label></td>
                            </tr>
                            <tr>
                                <td><input type=""checkbox"" id=""permission_10"" name=""permission_10"" ");
        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 10))
        {
            __w.Write("checked=\"checked\"");
        }
        if (!checknow)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                <td><label for=""permission_10""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());
        __w.Write(@"images/action.png"" alt="""">&nbsp;Wake On Lan</label></td>
                            </tr>
                            <tr>
                                <td><input type=""checkbox"" id=""permission_11"" name=""permission_11"" ");
        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 11))
        {
            __w.Write("checked=\"checked\"");
        }
        if (!checknow)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                <td><label for=""permission_11""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());
        __w.Write(@"images/fullscan.png"" alt="""">&nbsp;Rescan Computers</label></td>
                            </tr>
                            <tr>
                                <td><input type=""checkbox"" id=""permission_12"" name=""permission_12"" ");
        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 12))
        {
            __w.Write("checked=\"checked\"");
        }
        if (!checknow)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                <td><label for=""permission_12""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());
        __w.Write(@"images/comments.png"" alt="""">&nbsp;Add Asset Comments</label></td>
                            </tr>
                            <tr>
                                <td><input type=""checkbox"" id=""permission_13"" name=""permission_13"" ");
        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 13))
        {
            __w.Write("checked=\"checked\"");
        }
        if (!checknow)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                <td><label for=""permission_13""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());
        __w.Write(@"images/page_attach.png"" alt="""">&nbsp;Add Asset Docs</label></td>
                            </tr>
                            <tr>
                                <td valign=""top""><input type=""checkbox"" id=""permission_14"" name=""permission_14"" ");
        // Box 14 is gated by permission 1 and is itself the parent of box 44.
        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 14))
        {
            __w.Write("checked=\"checked\"");
        }
        if (!checknow)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                <td><label for=""permission_14""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());

        // This resource string lies between box 14 and box 44, which is written as a nested child
        // of 14.
        WriteUTF8ResourceString(__w, 27406, 311, true);

        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 44))
        {
            __w.Write("checked=\"checked\"");
        }
        // Box 44 is gated only by permission 14, not by permission 1. Example: a role holding {14,
        // 44} but not 1 shows 14 checked and disabled, while 44 is checked and enabled.
        if (!dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 14))
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                            <td><label for=""permission_44""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());

        WriteUTF8ResourceString(__w, 27717, 368, true);

        // Back to the top-level list: box 15 is gated by permission 1 again.
        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 15))
        {
            __w.Write("checked=\"checked\"");
        }
        if (!checknow)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                <td><label for=""permission_15""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());
        __w.Write(@"images/report.png"" alt="""">&nbsp;Edit Reports</label></td>
                            </tr>
                            <tr>
                                <td><input type=""checkbox"" id=""permission_43"" name=""permission_43"" ");
        // Box 43 is placed between 15 and 16, so the order on the page does not follow the
        // numbers.
        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 43))
        {
            __w.Write("checked=\"checked\"");
        }
        if (!checknow)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                <td><label for=""permission_43""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());

        // This resource string ends box 43's label and opens box 16's input tag.
        WriteUTF8ResourceString(__w, 28085, 256, true);

        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 16))
        {
            __w.Write("checked=\"checked\"");
        }
        if (!checknow)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                <td><label for=""permission_16""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());
        __w.Write(@"images/bookmark_global.png"" alt="""">&nbsp;Alter Global Dashboard Tabs</label></td>
                            </tr>
                            <tr>
                                <td><input type=""checkbox"" id=""permission_17"" name=""permission_17"" ");
        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 17))
        {
            __w.Write("checked=\"checked\"");
        }
        if (!checknow)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                <td><label for=""permission_17""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());
        __w.Write(@"images/package.png"" alt="""">&nbsp;Access Deployment</label></td>
                            </tr>
                            <tr>
                                ");
        // Whether the role holds permission 5 is worked out once. It decides both whether box 5 is
        // checked and whether its child box 6 is enabled.
        bool allowAccess = dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 5);
        __w.Write(@"
                                <td valign=""top""><input type=""checkbox"" id=""permission_5"" name=""permission_5"" ");
        if (allowAccess)
        {
            __w.Write("checked=\"checked\"");
        }
        // Box 5 is itself gated by permission 1, like its siblings.
        if (!checknow)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                <td>
                                    <label for=""permission_5""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());

        // This resource string ends box 5's label and opens the nested input for box 6.
        WriteUTF8ResourceString(__w, 28341, 315, true);

        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 6))
        {
            __w.Write("checked=\"checked\"");
        }
        // Box 6 depends only on permission 5. Example: a role with {5, 6} but no 1 shows 5 checked
        // and disabled, while 6 is checked and enabled.
        if (!allowAccess)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                            <td><label for=""permission_6""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());

        // This resource string closes box 6's nesting and opens box 47's input tag at the outer
        // level.
        WriteUTF8ResourceString(__w, 28656, 363, true);

        // Box 47 goes back to the permission 1 gate.
        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 47))
        {
            __w.Write("checked=\"checked\"");
        }
        if (!checknow)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                <td><label for=""permission_47""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());

        // This is the longest resource string in the method. From box 19 onward the boxes no
        // longer use the permission 1 gate.
        WriteUTF8ResourceString(__w, 29019, 647, true);

        // Boxes 19 to 24, 26 to 28 and 49 have no disabled branch, so they can be toggled whatever
        // other permissions the role holds.
        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 19))
        {
            __w.Write("checked=\"checked\"");
        }
        __w.Write(@"/></td>
                                <td><label for=""permission_19""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());
        __w.Write(@"images/user--arrow--reverse.png"" alt="""">&nbsp;Assign To Self</label></td>
                            </tr>
                            <tr>
                                <td><input type=""checkbox"" id=""permission_20"" name=""permission_20"" ");
        // Box 20 works like box 19: it is only checked or unchecked, never disabled.
        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 20))
        {
            __w.Write("checked=\"checked\"");
        }
        __w.Write(@"/></td>
                                <td><label for=""permission_20""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());

        // This resource string ends box 20's label and opens box 21's input tag.
        WriteUTF8ResourceString(__w, 29666, 271, true);

        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 21))
        {
            __w.Write("checked=\"checked\"");
        }
        __w.Write(@"/></td>
                                <td><label for=""permission_21""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());
        __w.Write(@"images/note3_edit.png"" alt="""">&nbsp;Edit User Notes</label></td>
                            </tr>
                            <tr>
                                <td><input type=""checkbox"" id=""permission_22"" name=""permission_22"" ");
        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 22))
        {
            __w.Write("checked=\"checked\"");
        }
        __w.Write(@"/></td>
                                <td><label for=""permission_22""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());
        __w.Write(@"images/note_edit.png"" alt="""">&nbsp;Edit Other Agent's Notes</label></td>
                            </tr>
                            <tr>
                                <td><input type=""checkbox"" id=""permission_23"" name=""permission_23"" ");
        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 23))
        {
            __w.Write("checked=\"checked\"");
        }
        __w.Write(@"/></td>
                                <td><label for=""permission_23""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());
        __w.Write(@"images/note.gif"" alt="""">&nbsp;Create Internal Notes</label></td>
                            </tr>
                            <tr>
                                <td><input type=""checkbox"" id=""permission_24"" name=""permission_24"" ");
        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 24))
        {
            __w.Write("checked=\"checked\"");
        }
        __w.Write(@"/></td>
                                <td><label for=""permission_24""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());
        __w.Write(@"images/note3.png"" alt="""">&nbsp;Make Public Notes</label></td>
                            </tr>
                            <tr>
                                <td><input type=""checkbox"" id=""permission_26"" name=""permission_26"" ");
        // Number 25 does not appear; the list goes from 24 to 26.
        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 26))
        {
            __w.Write("checked=\"checked\"");
        }
        __w.Write(@"/></td>
                                <td><label for=""permission_26""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());
        __w.Write(@"images/card--plus.png"" alt="""">&nbsp;Alter Knowledgebase Articles</label></td>
                            </tr>
                            <tr>
                                <td><input type=""checkbox"" id=""permission_27"" name=""permission_27"" ");
        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 27))
        {
            __w.Write("checked=\"checked\"");
        }
        __w.Write(@"/></td>
                                <td><label for=""permission_27""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());
        __w.Write(@"images/cal.png"" alt="""">&nbsp;Access Calendar</label></td>
                            </tr>
                            <tr>
                                <td><input type=""checkbox"" id=""permission_28"" name=""permission_28"" ");
        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 28))
        {
            __w.Write("checked=\"checked\"");
        }
        __w.Write(@"/></td>
                                <td><label for=""permission_28""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());
        __w.Write(@"images/cal.png"" alt="""">&nbsp;Alter Calendar Events</label></td>
                            </tr>
                            <tr>
                                <td><input type=""checkbox"" id=""permission_49"" name=""permission_49"" ");
        // Box 49 is placed after 28 and, like its neighbours, has no gate.
        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 49))
        {
            __w.Write("checked=\"checked\"");
        }
        __w.Write(@"/></td>
                                <td><label for=""permission_49""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());
        __w.Write(@"images/card--pencil.png"" alt="""">&nbsp;Edit templates</label></td>
                            </tr>
                            <tr valign=""top"">
                                ");
        // Whether the role holds permission 29 is worked out once. It checks box 29 and gates
        // every box in the nested group that follows.
        bool allowCallList = dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 29);
        __w.Write(@"
                                <td><input type=""checkbox"" id=""permission_29"" name=""permission_29"" ");
        // Box 29 has no disabled branch, so the parent of this group can always be toggled.
        if (allowCallList)
        {
            __w.Write("checked=\"checked\"");
        }
        __w.Write(@"/></td>
                                <td><label for=""permission_29""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());

        // This resource string ends box 29's label and opens the nested input for box 30.
        WriteUTF8ResourceString(__w, 29937, 338, true);

        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 30))
        {
            __w.Write("checked=\"checked\"");
        }
        // Boxes 30 to 42, 45, 46 and 48 are disabled when the role lacks permission 29. Example: a
        // role with {29, 31} shows every box in the group enabled and only 31 checked, while a
        // role with {31} alone shows 31 checked but disabled.
        if (!allowCallList)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                                <td><label for=""permission_30""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());

        WriteUTF8ResourceString(__w, 30275, 275, true);

        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 31))
        {
            __w.Write("checked=\"checked\"");
        }
        if (!allowCallList)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                                <td><label for=""permission_31""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());

        // Each resource string in this group ends one nested label and opens the next nested
        // input, so the check after it goes with the next number.
        WriteUTF8ResourceString(__w, 30550, 301, true);

        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 32))
        {
            __w.Write("checked=\"checked\"");
        }
        if (!allowCallList)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                                <td><label for=""permission_32""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());

        WriteUTF8ResourceString(__w, 30851, 271, true);

        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 33))
        {
            __w.Write("checked=\"checked\"");
        }
        if (!allowCallList)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                                <td><label for=""permission_33""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());

        WriteUTF8ResourceString(__w, 31122, 267, true);

        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 34))
        {
            __w.Write("checked=\"checked\"");
        }
        if (!allowCallList)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                                <td><label for=""permission_34""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());

        WriteUTF8ResourceString(__w, 31389, 270, true);

        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 35))
        {
            __w.Write("checked=\"checked\"");
        }
        if (!allowCallList)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                                <td><label for=""permission_35""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());

        WriteUTF8ResourceString(__w, 31659, 288, true);

        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 36))
        {
            __w.Write("checked=\"checked\"");
        }
        if (!allowCallList)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                                <td><label for=""permission_36""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());

        WriteUTF8ResourceString(__w, 31947, 278, true);

        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 37))
        {
            __w.Write("checked=\"checked\"");
        }
        if (!allowCallList)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                                <td><label for=""permission_37""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());

        WriteUTF8ResourceString(__w, 32225, 273, true);

        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 38))
        {
            __w.Write("checked=\"checked\"");
        }
        if (!allowCallList)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                                <td><label for=""permission_38""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());

        WriteUTF8ResourceString(__w, 32498, 273, true);

        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 39))
        {
            __w.Write("checked=\"checked\"");
        }
        if (!allowCallList)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                                <td><label for=""permission_39""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());

        WriteUTF8ResourceString(__w, 32771, 283, true);

        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 40))
        {
            __w.Write("checked=\"checked\"");
        }
        if (!allowCallList)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                                <td><label for=""permission_40""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());

        WriteUTF8ResourceString(__w, 33054, 286, true);

        // The group goes from 41 to 42 and then jumps to 45, because 43 and 44 are used in the
        // upper part of the form.
        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 41))
        {
            __w.Write("checked=\"checked\"");
        }
        if (!allowCallList)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                                <td><label for=""permission_41""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());

        WriteUTF8ResourceString(__w, 33340, 281, true);

        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 42))
        {
            __w.Write("checked=\"checked\"");
        }
        if (!allowCallList)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                                <td><label for=""permission_42""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());

        WriteUTF8ResourceString(__w, 33621, 278, true);

        // Box 45 follows 42 and uses the same permission 29 gate.
        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 45))
        {
            __w.Write("checked=\"checked\"");
        }
        if (!allowCallList)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                                <td><label for=""permission_45""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());

        WriteUTF8ResourceString(__w, 33899, 281, true);

        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 46))
        {
            __w.Write("checked=\"checked\"");
        }
        if (!allowCallList)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                                <td><label for=""permission_46""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());

        WriteUTF8ResourceString(__w, 34180, 298, true);

        // Box 48 is the last box gated by permission 29.
        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 48))
        {
            __w.Write("checked=\"checked\"");
        }
        if (!allowCallList)
        {
            __w.Write("disabled");
        }
        __w.Write(@"/></td>
                                                <td><label for=""permission_48""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());

        // This resource string closes the nested permission 29 group and opens box 18's input tag
        // at the outer level.
        WriteUTF8ResourceString(__w, 34478, 726, true);

        // Box 18 has no disabled branch, so it stays editable even when the role holds neither
        // permission 1 nor permission 29.
        if (dt2.AsEnumerable().Any(row => (int)(row["permissionID"]) == 18))
        {
            __w.Write("checked=\"checked\"");
        }
        __w.Write(@"/></td>
                                <td><label for=""permission_18""><img width=""16"" height=""16"" align=""absbottom"" src=""");
        __w.Write(LS.General.PathPrefix());
        // The last fragment ends box 18's row and closes the enclosing tables, leaving the writer
        // after the form section.
        __w.Write(@"images/group.png"" alt="""">&nbsp;Allow full access to all tickets regardless of team or type</label></td>
                            </tr>
                        </table>
                    </td>
                </tr>
        </table>
    ");
    }
}
}
