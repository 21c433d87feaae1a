/// <summary>
/// Loads the software license compliance data into a table the page can read, after checking the
/// current user against the SoftwareLicenses permission.
/// </summary>
public class licensecalc : LS.NoViewStatePage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState {
    /// <summary>
    /// Null until Page_Load assigns it.
    /// </summary>
    public System.Data.DataTable dscomputers;
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }
    protected ASP.global_asax ApplicationInstance {
        get {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }
    protected void Page_Load(object sender, System.EventArgs e) {
        // Runs before the query, so the data is fetched only after the permission check.
        LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.SoftwareLicenses);
        // Uses an empty parameter array.
        dscomputers = LS.DB.ExecuteObject("web50softwarelicenses", true, new System.Data.IDbDataParameter[0]);
        this.Page.Header.Title = "Software license compliance | Software";
    }
}
