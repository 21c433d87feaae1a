namespace ASP {
    
    
    /// <summary>
    /// ~/assetscantime.aspx: only named by the page factory of 010_ASP (App_Web_b4p3rnef.cs); its page
    /// is in no part, so it stands here in its plainest form, for the factory to compile.
    /// </summary>
    public class assetscantime_aspx : global::LS.NoViewStatePage {
    }
}
