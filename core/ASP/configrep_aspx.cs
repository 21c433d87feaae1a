namespace ASP {
    
    
    /// <summary>
    /// ~/configrep.aspx: only named by the page factory of 035_ASP (App_Web_tcbsn1y0.1.cs); its page
    /// is in no part, so it stands here in its plainest form, for the factory to compile.
    /// </summary>
    public class configrep_aspx : global::LS.NoViewStatePage {
    }
}
