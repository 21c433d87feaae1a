namespace ASP {
    
    
    /// <summary>
    /// ~/Calendar/Default.aspx: only named by the page factory in
    /// core/ASP/calendar_calendaractions_aspx.Framework.cs; its page is in no first-commit file, so it
    /// stands here in its plainest form, for the factory to compile.
    /// </summary>
    public class calendar_default_aspx : global::LS.NoViewStatePage {
    }
}
