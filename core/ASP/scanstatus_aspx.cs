/*
 * Renders one div whose data attributes carry the base page's in-progress flag, queue place and
 * server-down flag as 1/0 or the raw value, followed by one translated status message.
 */
namespace ASP {
    using System.Web.UI;
    
    
    /// <summary>~/scanstatus.aspx: the first-run scan's state as the scanning service gave it (scanstatus).</summary>
    public class scanstatus_aspx : global::scanstatus {
        
        public scanstatus_aspx() {
            this.AppRelativeVirtualPath = "~/scanstatus.aspx";
        }
        
        protected override void Render(HtmlTextWriter writer) {
            writer.Write("<div id=\"scanstatus\" data-inprogress=\"");
            writer.Write(Inprogress ? "1" : "0");
            writer.Write("\" data-placeinqueue=\"");
            writer.Write(Placeinqueue);
            writer.Write("\" data-serverdown=\"");
            writer.Write(serverdown ? "1" : "0");
            writer.Write("\">");
            // The checks run in order, so a down server hides the other two states; when neither
            // flag is set the queue place is shown, e.g. "Place in queue: 3".
            if (serverdown) writer.Write(LS.Tr.Do("The scanning service can not be reached."));
            else if (Inprogress) writer.Write(LS.Tr.Do("Scanning in progress."));
            else writer.Write(LS.Tr.Do("Place in queue") + ": " + Placeinqueue);
            writer.Write("</div>\n");
        }
    }
}
