/*
 * Every statement is keyed by the request's username and userdomain, and action picks one of two
 * branches; any other value writes nothing and sends an empty reply. A save first makes sure a row
 * exists, then updates only the posted fields, then deletes all of the user's relations and
 * inserts one per posted relAssetID, pairing the other relation lists with it by index. Both
 * branches answer the plain text ok.
 */
using System;
using System.Globalization;
using LS;

/// <summary>
/// ~/UserActions.aspx, the endpoint the user page's script (user.aspx) posts to:
/// action=saveuser stores the posted details of ?username=&amp;userdomain= in tblADusers (a new row
/// when the user is not there yet) and replaces the user's asset relations with the posted rows
/// (relAssetID, relType, relDate, relComment); action=deleteuser removes the user and its relations.
/// </summary>
public class UserActions : NoViewStatePage
{
    /// <summary>
    /// These are also the column names put into the UPDATE text, so only these eleven names reach
    /// the SQL.
    /// </summary>
    private static readonly string[] fields = new string[] { "Displayname", "Description", "email", "Telephone", "Mobile", "Fax", "Company", "Department", "Street", "Zip", "City" };

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.CacheControl = "no-cache";
        string username = Request["username"] ?? "";
        string userdomain = Request["userdomain"] ?? "";
        switch (Request["action"])
        {
            case "saveuser":
                // Only the key columns are inserted, so each update below always finds a row; the
                // count is compared as text.
                if (DB.ExecuteScalar("SELECT COUNT(*) FROM tblADusers WHERE Username = @p1 AND Userdomain = @p2", DB.NewDBParameter("@p1", username), DB.NewDBParameter("@p2", userdomain)).ToString() == "0")
                    DB.ExecuteNonQuery("INSERT INTO tblADusers (Username, Userdomain) VALUES (@p1, @p2)", DB.NewDBParameter("@p1", username), DB.NewDBParameter("@p2", userdomain));
                // A field sent empty still overwrites its column with an empty string; a field not
                // sent keeps its stored value.
                foreach (string f in fields)
                    if (Request.Form[f] != null)
                        DB.ExecuteNonQuery("UPDATE tblADusers SET " + f + " = @value WHERE Username = @p1 AND Userdomain = @p2", DB.NewDBParameter("@value", Request.Form[f]), DB.NewDBParameter("@p1", username), DB.NewDBParameter("@p2", userdomain));
                // Relations are replaced, not merged: any relation not posted again is gone, and a
                // post with no relAssetID clears them all.
                DB.ExecuteNonQuery("DELETE FROM tblAssetUserRelations WHERE Username = @p1 AND Userdomain = @p2", DB.NewDBParameter("@p1", username), DB.NewDBParameter("@p2", userdomain));
                string[] assets = Request.Form.GetValues("relAssetID") ?? new string[0];
                string[] types = Request.Form.GetValues("relType") ?? new string[0];
                string[] dates = Request.Form.GetValues("relDate") ?? new string[0];
                string[] comments = Request.Form.GetValues("relComment") ?? new string[0];
                // The asset list sets the row count, and shorter lists fall back per row: with
                // three assets and one relType, rows two and three get type 12, a null start and
                // an empty comment.
                for (int i = 0; i < assets.Length; i++)
                {
                    DateTime date;
                    // A date that is missing or not in the user's exact DateFormat is stored as
                    // NULL.
                    object start = i < dates.Length && DateTime.TryParseExact(dates[i], LS.User.Current().DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? (object)date : DBNull.Value;
                    // int.Parse throws on a non-numeric asset or type value.
                    DB.ExecuteNonQuery("INSERT INTO tblAssetUserRelations (AssetID, Username, Userdomain, Type, StartDate, Comments) VALUES (@asset, @p1, @p2, @type, @start, @comment)",
                        DB.NewDBParameter("@asset", int.Parse(assets[i])), DB.NewDBParameter("@p1", username), DB.NewDBParameter("@p2", userdomain),
                        DB.NewDBParameter("@type", i < types.Length ? int.Parse(types[i]) : 12), DB.NewDBParameter("@start", start), DB.NewDBParameter("@comment", i < comments.Length ? comments[i] : ""));
                }
                Response.Write("ok");
                break;
            case "deleteuser":
                DB.ExecuteNonQuery("DELETE FROM tblAssetUserRelations WHERE Username = @p1 AND Userdomain = @p2", DB.NewDBParameter("@p1", username), DB.NewDBParameter("@p2", userdomain));
                DB.ExecuteNonQuery("DELETE FROM tblADusers WHERE Username = @p1 AND Userdomain = @p2", DB.NewDBParameter("@p1", username), DB.NewDBParameter("@p2", userdomain));
                Response.Write("ok");
                break;
        }
    }
}
