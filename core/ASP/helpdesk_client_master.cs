namespace ASP {
    
    
    /// <summary>
    /// ~/helpdesk/client.master: only named by the page factory in
    /// core/__ASP/FastObjectFactory_app_web_oxm3r11v.cs; its master is in no first-commit file, so it
    /// stands here in its plainest form, for the factory to compile.
    /// </summary>
    public class helpdesk_client_master : global::LS.MasterPage {
    }
}
