namespace ASP {
    
    
    /// <summary>~/goto.aspx, named by the page factory in core/ASP/main_master.Framework.cs: the page over its code-behind Gotopage.</summary>
    public class goto_aspx : global::Gotopage {
        
        public goto_aspx() {
            this.AppRelativeVirtualPath = "~/goto.aspx";
        }
    }
}
