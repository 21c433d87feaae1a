namespace ASP {
    
    
    /// <summary>
    /// ~/configrep.aspx: only named by the page factory in core/ASP/main_master.Framework.cs; its
    /// page is in no first-commit file, so it stands here in its plainest form, for the factory to compile.
    /// </summary>
    public class configrep_aspx : global::LS.NoViewStatePage {
    }
}
