#pragma warning disable 1591

/// <summary>
/// The code-behind class for the key list page. Session is read-only, so nothing here can change
/// session state.
/// </summary>
public class configuration_Api_HelpdeskApi : LS.NoViewStatePage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState {
    
    /// <summary>
    /// Filled in Page_Load and read row by row during rendering. It must hold a table with
    /// description, key and keyid columns.
    /// </summary>
    public System.Data.DataTable apikeys;

    /// <summary>
    /// Profile property.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    /// <summary>
    /// ApplicationInstance property.
    /// </summary>
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    /// <summary>
    /// Page_Load
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e) {
        // The permission check comes first, so keys are loaded only after the user passes it.
        LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.ViewTotal);
        // Passed by ref so the loader can set the field that rendering reads.
        LS.WS.ApiKeys.Load(ref apikeys);
    }
}


#pragma warning restore 1591

/// <summary>
/// The actions page. It checks website access only and keeps no result of the load.
/// </summary>
public class configuration_Api_ApiActions : LS.NoViewStatePage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState {
    
    /// <summary>
    /// Form3 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlForm Form3;

    /// <summary>
    /// Form4 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlForm Form4;

    /// <summary>
    /// Profile property.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    /// <summary>
    /// ApplicationInstance property.
    /// </summary>
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    /// <summary>
    /// Page_Load
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e) {
        // Access is checked before the keys are loaded.
        LS.User.Current().CheckUserWebsiteAccess();
        // No result is kept here; this call is the one overload that takes no argument.
        LS.WS.ApiKeys.Load();
    }
}
