namespace ASP {
    
    
    /// <summary>
    /// ~/Calendar/Default.aspx: only named by the page factory of 014_ASP (calendaractions.2.aspx.cs);
    /// its page is in no part, so it stands here in its plainest form, for the factory to compile.
    /// </summary>
    public class calendar_default_aspx : global::LS.NoViewStatePage {
    }
}
