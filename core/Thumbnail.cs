using System;
using System.Data;

/// <summary>
/// ~/Thumbnail.aspx?user=&amp;domain=&amp;size=: the picture of a user (tblADusers.picture) for the user
/// page, the helpdesk and the widgets; a user without one gets a plain grey square of that size.
/// </summary>
public class Thumbnail : LS.NoViewStatePage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        DataTable dt = LS.DB.ExecuteDataset("SELECT picture FROM tblADusers WHERE Username = @p1 AND Userdomain = @p2",
            LS.DB.NewDBParameter("@p1", Request["user"] ?? ""), LS.DB.NewDBParameter("@p2", Request["domain"] ?? ""));
        byte[] picture = dt.Rows.Count > 0 ? dt.Rows[0]["picture"] as byte[] : null;
        Response.Clear();
        if (picture != null && picture.Length > 0)
        {
            Response.ContentType = picture[0] == 0x89 ? "image/png" : picture[0] == (byte)'G' ? "image/gif" : "image/jpeg";
            Response.BinaryWrite(picture);
        }
        else
        {
            int size;
            if (!int.TryParse(Request["size"], out size) || size <= 0) size = 100;
            Response.ContentType = "image/svg+xml";
            Response.Write("<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"" + size + "\" height=\"" + size + "\"><rect width=\"100%\" height=\"100%\" fill=\"#cccccc\"/></svg>");
        }
        Response.End();
    }
}
