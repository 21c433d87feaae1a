namespace ASP {
    
    
    /// <summary>
    /// ~/hardwarelinux.aspx: only named by the page factory in core/ASP/editasset_aspx.Framework.cs; its
    /// page is in no first-commit file, so it stands here in its plainest form, for the factory to compile.
    /// </summary>
    public class hardwarelinux_aspx : global::LS.NoViewStatePage {
    }
}
