namespace ASP {
    
    
    /// <summary>
    /// ~/helpdesk/hdfirstrun.aspx: only named by the page factory in
    /// core/__ASP/FastObjectFactory_app_web_oxm3r11v.cs; its page is in no first-commit file, so it
    /// stands here in its plainest form, for the factory to compile.
    /// </summary>
    public class helpdesk_hdfirstrun_aspx : global::LS.NoViewStatePage {
    }
}
