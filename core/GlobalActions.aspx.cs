/*
 * Writes an HTML fragment of keyboard shortcuts for the "shortcutinfo" action; any other action
 * writes nothing. Labels come from Tr. Each cached shortcut is listed with its key and translated
 * effect, followed by a fixed Ctrl + Enter row and a footnote.
 */
using System.Web;
using System;
using LS;
using LS.Enums;
using LS.Models;
using LS.Controllers;

public partial class GlobalActions : NoViewStatePage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        General.CheckWebsiteAccess();

        string Act = Request["Action"];

        if (Act == "shortcutinfo")
        {
            Response.Write(Tr.GetResourceString("msg_keyboardshortcutinfo"));
            Response.Write(Tr.Do("Keyboard shortcuts", true));
            Response.Write(":</b><br class=\"clear\"/>\n        <table class=\"configtable\" style=\"margin-left: 50px;\">\n            <thead><tr><th>");
            Response.Write(Tr.Do("Key", true));
            Response.Write("</th><th>");
            Response.Write(Tr.Do("Purpose", true));
            Response.Write("</th></tr></thead>\n            <tbody>\n                ");

            // The cached shortcuts object is held locked while the cloned set is enumerated and
            // written.
            lock (CacheController.GetFromCache(CacheItem.HDShortcuts))
            {
                foreach (HDShortcut shortcut in HDShortcutController.GetClonedCachedShortcuts().Values)
                {
                    // Shortcuts 3 and 10 appear only for agents; all others appear for everyone.
                    if ((shortcut.ShortcutID != 3 && shortcut.ShortcutID != 10) || LS.User.Current().IsAgent())
                    {
                        Response.Write("\n                        <tr><td style=\"text-align: center;\">");
                        Response.Write(shortcut.Key);
                        Response.Write("</td><td>");
                        // The effect text is HTML-encoded, while the key is written as is.
                        Response.Write(HttpUtility.HtmlEncode(shortcut.GetEffectTranslation(null)));
                        // Shortcuts 9 and 10 get an asterisk tied to the footnote written below.
                        if (shortcut.ShortcutID == 9 || shortcut.ShortcutID == 10)
                        {
                            Response.Write(" *");
                        }
                        Response.Write("</td></tr>\n                    ");
                    }
                }
            }

            Response.Write("\n                <tr><td style=\"text-align: center;\">Ctrl + Enter</td><td>");
            Response.Write(Tr.Do("Send note", true));
            Response.Write("*</td></tr>\n            </tbody>\n        </table><br class=\"clear\"/><br /><i style=\"font-size: 11px; margin-left: 50px;\">* ");
            Response.Write(Tr.Do("Only work on single ticket page", true));
            Response.Write("</i>\n    </form>\n");
        }
        
    }
}
