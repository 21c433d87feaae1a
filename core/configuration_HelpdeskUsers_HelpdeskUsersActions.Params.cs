/*
 * Builds the HTML for one of four popup forms, chosen by the "op" request value, and sends it out
 * piece by piece through writeOutput. One form lists ticket types as checkboxes for a team, two
 * list other agents for copying or transferring a configuration, and one offers a CSV upload along
 * with a table of mappings already read from a fixed file. Each form fills its rows from a
 * database query or from file lines, and most text taken from the data is HTML-encoded before it
 * is written. An op value that matches no case produces no output.
 */
using System;
using System.Data;
using System.Web;

public partial class configuration_HelpdeskUsers_HelpdeskUsersActions : LS.NoViewStatePage
{
    private static string JsHrefArg(string value)
    {
        return HttpUtility.HtmlEncode(HttpUtility.JavaScriptStringEncode(value).Replace("%", "\\u0025"));
    }
    /// <summary>
    /// Writes nothing by itself. Every branch calls writeOutput in the order the markup must
    /// appear, so a form's opening tag is written before its rows and its closing tag last.
    /// </summary>
    protected void GetParams()
    {
        // A missing or unknown op matches no case, so the response gets no form.
        switch (Request["op"])
        {
            case "changetypes":
            {
                // The query below unions two sets. The first holds ticket types linked to no team
                // at all, with checked 0. The second holds types linked to the team whose id is in
                // the request, with checked 1. A type linked only to other teams appears in
                // neither set, so it is not offered.
                writeOutput("<form method=\"post\" enctype=\"multipart/form-data\" id=\"frmchangetypes\" class=\"frmConfigPopup\"> \n        ");

                    //ticket types, marked as checked when they belong to the team
                DataTable dt = LS.DB.ExecuteDataset("SELECT tickettypeid, typename, icon, checked FROM " +
                                                "(SELECT tickettypeid, typename, icon, 0 AS checked\n" +
                                                "FROM htbltickettypes WHERE (tickettypeid NOT IN (SELECT tickettypeid FROM htbltickettypeteams))\n" +
                                                "UNION\n" + 
                                                "SELECT htbltickettypes_1.tickettypeid, htbltickettypes_1.typename, htbltickettypes_1.icon, 1 AS checked\n" +
                                                "FROM htbltickettypes AS htbltickettypes_1 INNER JOIN\n" +
                                                "htbltickettypeteams AS htbltickettypeteams_1 ON htbltickettypes_1.tickettypeid = htbltickettypeteams_1.tickettypeid\n" +
                                                "WHERE     (htbltickettypeteams_1.teamid = @p1)) AS P\n" +
                                            "ORDER BY typename", LS.DB.NewDBParameter("@p1", Request["id"]));

                // The negative top margin lifts the checkbox table up beside the "Select ticket
                // types" text, beside the label and not below it.
                writeOutput(" \n        <p>Select ticket types:</p>" + 
                                            "\n        <table id=\"ttypes\" style=\"display: block; margin-left: 120px; max-height: 250px; overflow-y: auto; margin-top: -32px;\">" +
                                            "\n            ");

                    //write output for checkbox list in table of 2 columns
                foreach (DataRow dr in dt.Rows)
                    writeOutput("\n                <tr>\n                    " +
                                "<td><input type=\"checkbox\" " + (dr["checked"].ToString() == "1" ? "checked=\"checked\"" : "") + " id=\"type" + HttpUtility.HtmlEncode(dr["tickettypeid"]) + "\" data-tid=\"" + HttpUtility.HtmlEncode(dr["tickettypeid"]) + "\"/></td>\n                    " +
                                "<td><label for=\"type" + HttpUtility.HtmlEncode(dr["tickettypeid"]) + "\"><img alt=\"\" src=\"" + LS.General.PathPrefix() + "helpdesk/icons/" + HttpUtility.HtmlEncode(dr["icon"]) + "\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;<span>" + HttpUtility.HtmlEncode(dr["typename"]) + "</span></label></td>\n" +
                                "                </tr>  \n            ");
                // The hidden typeids field is written empty. The form posts whatever value it
                // holds under the name typeids.
                writeOutput("\n" +
                                            "        </table>\n" + 
                                            "        <input type=\"hidden\" id=\"typeids\" name=\"typeids\"/>\n    " +
                                            "</form>");
            break;
            }
            // Lists agents whose configuration can be copied to the agent or agents being edited.
            case "copyfromagentfrm":
            {
                // The wording switches to "these agents" only when senddata is exactly "1". A
                // missing value or any other value gives "this agent".
                writeOutput("<form method=\"post\" enctype=\"multipart/form-data\" id=\"copyfromagentfrm\" class=\"frmConfigPopup\">" +
                                        "\n        <p style=\"margin-left: 5px;\">" + 
                                        "\n            Select the agent whose configuration you want to copy to " + Server.HtmlEncode(Request["senddata"] == null || Request["senddata"] != "1" ? "this agent" : "these agents") + "." +
                                        "\n        </p>" + 
                                        "\n        <div id=\"agentsearch\">" +
                                        "\n            <input id=\"agentsearchtxt\" type=\"text\"/>" +
                                        "\n        </div>" +
                                        "\n        ");
                
                //lansweeper dropdown list
                // sets the variable dt to a two column table that contains every agent except the one we are currently on
                   
                DataTable dt = LS.DB.ExecuteDataset("SELECT htblagents.agentid, htblusers.name FROM htblagents INNER JOIN\n" +
                                                    "htblusers ON htblagents.userid = htblusers.userid \n" +
                                                    "WHERE htblusers.userid <> @p1 AND htblusers.userid > 0 ORDER BY name", LS.DB.NewDBParameter("@p1", Request["id"] == null ? "-1" : Request["id"].ToString()));

                //write all the agents from the table on the selector for other agents 
                writeOutput("\n        ");
                // The query leaves out the user whose id matches the request id, and every user
                // with id 0 or below. When id is missing, "-1" is passed, so the userid > 0 filter
                // is the only one left to exclude anyone.
                writeOutput("<select class=\"required\" name=\"agentselect\" id=\"agentselect\" size=\"15\" style=\"float: left; margin-right: 20px; max-height: 160px; margin-left: 35px; width: 230px; position: relative; margin-bottom: 5px;\">" +
                                            "\n            ");
                // Each option's value is the agentid and its visible text is the encoded user
                // name, so the posted agentselect value is an agent id, not a user id.
                foreach (DataRow dr in dt.Rows)
                    writeOutput("\n                " +
                                            "<option value=\"" + dr["agentid"] + "\">" +
                                            "\n                    " + HttpUtility.HtmlEncode(dr["name"]) + "" +
                                            "\n                </option>" +
                                            "\n            "); 
                // Echoes id and senddata back as hidden fields, so the post carries the same
                // target and the same singular or plural flag that drove the wording.
                writeOutput("\n        " +
                                        "</select>" +
                                        "\n        <input type=\"hidden\" id=\"id\" name=\"id\" value=\"" + Server.HtmlEncode(Request["id"]) + "\"/>" +
                                        "\n        <input type=\"hidden\" id=\"senddata\" name=\"senddata\" value=\"" + Server.HtmlEncode(Request["senddata"]) + "\" />" +
                                        "\n    " +
                                        "</form>");
                break;
            }
            // Lists agents to transfer from. It follows the copy form, but its text comes from
            // locale resource strings.
            case "transferfromagentfrm":
            {
                // Unlike the copy branch, the query for this form passes Request["id"] as it is,
                // with no "-1" substituted when it is missing.
                writeOutput("<form method=\"post\" enctype=\"multipart/form-data\" id=\"transferfromagentfrm\" class=\"frmConfigPopup\">" +
                                        "\n        <p style=\"margin-left: 5px;\">" +
                                        "\n            " + Util.LocaleMan.WriteUTF8ResourceString(35204) + "" +
                                        "\n        </p>" +
                                        "\n        <div id=\"agentsearch\"><input placeholder=\"" + LS.General.PathPrefix() + "\" id=\"agentsearchtxt\" type=\"text\"/></div>" +
                                        "\n        " + Util.LocaleMan.WriteUTF8ResourceString(35516) + "");
                
                //lansweeper dropdown list
                DataTable dt = LS.DB.ExecuteDataset("SELECT htblagents.agentid, htblusers.name FROM htblagents INNER JOIN\n" +
                                                    "htblusers ON htblagents.userid = htblusers.userid  \n" +
                                                    "WHERE htblusers.userid <> @p1 AND htblusers.userid > 0 ORDER BY name", LS.DB.NewDBParameter("@p1", Request["id"]));

                // The list is the same as in the copy form except for a taller max-height of
                // 225px.
                writeOutput("\n        " +
                                        "<select class=\"required\" name=\"agentselect\" id=\"agentselect\" size=\"15\" style=\"float: left; margin-right: 20px; max-height: 225px; margin-left: 35px; width: 230px; position: relative; margin-bottom: 5px;\">" +
                                        "\n            ");
                foreach (DataRow dr in dt.Rows)
                    writeOutput("\n                " +
                                            "<option value=\"" + dr["agentid"] + "\">" +
                                            "\n                    " + HttpUtility.HtmlEncode(dr["name"]) + "" +
                                            "\n                </option>" +
                                            "\n            ");
                // Only id is echoed back here; this form has no senddata field.
                writeOutput("\n        " +
                                        "</select>" +
                                        "\n        <input type=\"hidden\" id=\"id\" name=\"id\" value=\"" + Server.HtmlEncode(Request["id"]) + "\"/>" +
                                        "\n    " +
                                        "</form>");
                break;
            }
            case "editclientdata":
            {
                // The upload form offers a file input, a one-character delimiter that defaults to
                // a comma, and a checkbox to clear earlier imports first.
                writeOutput("<form method=\"post\" enctype=\"multipart/form-data\" id=\"frmeditclientdata\" class=\"frmConfigPopup\"> \n" +
                                            "<p>Add mapping between submitter and assetid/site</p>" +
                                            "<br/>" +
                                            "<p>Import File: <INPUT type=\"file\" name=\"csvfile\" id=\"csvfile\"></p>" +
                                            "<p>Delimiter Character: <INPUT maxLength=\"1\" size=\"1\" value=\",\" name=\"delimiter\" id=\"delimiter\" Type=\"text\"/></p>" +
                                            "<p><INPUT type=\"checkbox\" name=\"delete\" id=\"delete\">Delete existing imported data prior to import </p>" +
                                            "<br/>");
                //open file
                string filename = LS.General.AppDir + @"/Custom/helpdesk/clientdata.csv";
                // The table of existing mappings is shown only when the fixed clientdata.csv file
                // exists under the application directory.
                if (System.IO.File.Exists(filename))
                {
                    writeOutput("<table border=\"0\" width=\"100%\">" +
                                            "<tr>" +
                                                "<td><strong>Submitter</strong></td> \n" +
                                                "<td><strong>asset</strong></td>" +
                                                "<td><strong>Site</strong></td> \n" +
                                                "<td><strong>Delete?</strong></td> \n" +
                                            "</tr>");

                    //read until the document is out of lines
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(filename))
                    {
                        // Holds the current line.
                        String line;
                        // i counts every line read, skipped lines included, so it always equals
                        // the line's zero-based position in the file.
                        int i = 0;
                        while ((line = sr.ReadLine()) != null)
                        {
                            // Each line must hold at least three comma-separated fields
                            // (submitter, asset, site); a line with fewer is skipped but still
                            // counted.
                            string[] arrline = line.Split(',');
                            if (arrline.Length < 3)
                            {
                                i += 1;
                                continue;
                            }
                            // Only the first three fields are shown, and the line is always split
                            // on a comma whatever delimiter the form holds. "a,b,c,d" shows a, b
                            // and c, and the d is dropped.
                            writeOutput("<tr>");
                            writeOutput("<td>" + Server.HtmlEncode(arrline[0]) + "</td> \n");
                            writeOutput("<td>" + Server.HtmlEncode(arrline[1]) + "</td> \n");
                            writeOutput("<td>" + Server.HtmlEncode(arrline[2]) + "</td> \n");
                            writeOutput("<td><a href=\"javascript:helpdeskusersactions.DeleteData(" + i + ",'" + JsHrefArg(arrline[0]) + "','" + JsHrefArg(arrline[1]) + "','" + JsHrefArg(arrline[2]) + "');\">Delete</a><div id=\"deleteMessage_" + i + "\"/></td>");
                            writeOutput("</tr>");
                            i += 1;
                        }
                    }
                    // Closes the table after the last line, whether or not any row was written.
                    writeOutput("</table>");
                }

                //if file doesnt exist tell there is no data
                if (System.IO.File.Exists(filename) == false)
                {
                    // File.Exists is checked a second time, so this message appears only when the
                    // file was absent.
                    writeOutput("<p><em>No data to display</em></p>\n");
                }
                // Closes the form in both cases, after the table or after the message.
                writeOutput("</form>");
            break;
            }
        }
    }
}
