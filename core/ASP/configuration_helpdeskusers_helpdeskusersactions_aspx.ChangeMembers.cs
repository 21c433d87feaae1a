/*
 * Renders the member-editing form of a helpdesk users page and builds the page's control tree. The
 * render method reads two group lists cached in application state. It puts the found groups,
 * sorted, into an "Unused groups" multi-select and lists each row's Member value from the page's
 * data table in a "Current groups" multi-select. Every option gets a data-uac flag that marks
 * whether its group is in the problems list. The tree builder sets page-wide options, attaches
 * fourteen server forms with this one last, then hands rendering to a delegate.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Net.Mail;
using System.Data;
using System.IO;
using System.Security.Cryptography;

namespace ASP
{
public partial class configuration_helpdeskusers_helpdeskusersactions_aspx : global::configuration_HelpdeskUsers_HelpdeskUsersActions, System.Web.IHttpHandler
{
    /// <summary>
    /// Writes the changemembersfrm markup straight to the writer; the data field must be filled
    /// before render, since its rows populate the current-groups list.
    /// </summary>
    void __Renderchangemembersfrm(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer)
    {
        
        __w.Write(@"
        ");
        // Both lists start empty, so the loops below emit no options when the scan results are
        // missing.
        List<string> adgroups = new List<string>();
        List<string> adgroupsproblems = new List<string>();


        // Both cache entries must exist; if either is null, neither list is used, so the unused
        // list renders empty and the warning below appears.
        if (Application["foundADgroups"] != null && Application["foundADgroupsproblems"] != null)
        {
            // Takes a sorted copy, so the cached list keeps its order. Example: cached
            // ["Sales","Admins"] with problems ["Sales"] gives an Admins option with data-uac 0,
            // then a Sales option with data-uac 1.
            adgroups = ((List<string>)Application["foundADgroups"]).OrderBy(a => a).ToList();
            adgroupsproblems = (List<string>)Application["foundADgroupsproblems"];
        }
        
        __w.Write(@"
            
        <table>
            <tr>
                <td valign=""top"">
                    <b><img width=""16"" hspace=""1"" align=""absbottom"" height=""16"" alt="""" src=""");
        __w.Write(LS.General.PathPrefix());
        __w.Write(@"images/group.png"">&nbsp;Unused groups:</b>
                    <br />
                    <select multiple=""multiple"" id=""possiblegroups"">
                        ");
        foreach (String group in adgroups) {
        
        __w.Write(@"
                            <option title=""");
        // Group names are HTML-encoded for the title, value and text alike, so names containing
        // quotes or angle brackets cannot break the attribute or the tag.
        __w.Write(HttpUtility.HtmlEncode(group));
        __w.Write(@""" value=""");
        __w.Write(HttpUtility.HtmlEncode(group));
        __w.Write(@""" data-uac=""");
        __w.Write(adgroupsproblems.Contains(group) ? 1 : 0);
        __w.Write(@""">");
        __w.Write(HttpUtility.HtmlEncode(group));
        __w.Write(@"</option>    
                        ");

        }
        
        __w.Write(@"
                    </select>
                    ");
        // Same test as above, inverted, so the warning shows whenever a missing cache entry left
        // the unused list empty.
        if (Application["foundADgroups"] == null || Application["foundADgroupsproblems"] == null) {
        
        __w.Write(@"
                        <br class=""clear""/>
                        <span style=""color: #ff0000; margin-top: 5px; width: 290px; float: left;"">The website either has insufficient permissions to scan ");
        // The wording depends on whether the machine is joined to a domain.
        __w.Write(LS.NetUtil.IsInDomain() ? "Active Directory" : "Windows");
        __w.Write(@" groups or there are too many groups to be scanned.</span>
                    ");

        }
        
        // Writes a stored chunk of the page's static markup; the path prefix and image name that
        // follow complete the second heading's image.
        WriteUTF8ResourceString(__w, 41278, 520, true);
        __w.Write(LS.General.PathPrefix());
        __w.Write(@"images/group.png"">&nbsp;Current groups:</b>
                    <br />
                    <select multiple=""multiple"" id=""currentgroups"">
                        ");
        // Adds one option per row of data, and the Member column supplies its title, value and
        // text.
        foreach (DataRow row in data.Rows) {
        
        __w.Write(@"
                            <option title=""");
        __w.Write(HttpUtility.HtmlEncode(row["Member"]));
        __w.Write(@""" value=""");
        __w.Write(HttpUtility.HtmlEncode(row["Member"]));
        __w.Write(@""" data-uac=""");
        // Applies the same data-uac rule as the unused list, checked against the cached problems
        // list.
        __w.Write(HttpUtility.HtmlEncode(adgroupsproblems.Contains(row["Member"]) ? 1 : 0));
        __w.Write(@""">");
        __w.Write(HttpUtility.HtmlEncode(row["Member"]));
        __w.Write(@"</option>
                        ");

        }
        
        // Finishes the form by writing the remaining static markup around one more path prefix.
        WriteUTF8ResourceString(__w, 41798, 375, true);
        __w.Write(LS.General.PathPrefix());
        WriteUTF8ResourceString(__w, 42173, 370, true);
        
    }
    
    
    [System.Diagnostics.DebuggerNonUserCode()]
    void __BuildControlTree(configuration_helpdeskusers_helpdeskusersactions_aspx __ctrl) {
        
        // Applies page-wide settings before any child form is built: UTF-8 output, no view state
        // and no event validation.
        __ctrl.ResponseEncoding = "utf-8";
        __ctrl.EnableViewState = false;
        __ctrl.EnableEventValidation = false;
        this.InitializeCulture();
        // Each form is built and then added as a parsed child, so the order here is the order the
        // forms take among the page's controls.
        global::System.Web.UI.HtmlControls.HtmlForm __ctrl1 = this.__BuildControlfrmaddteam();
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.__BuildControladdclientfrm();
        __parser.AddParsedSubObject(__ctrl2);
        global::System.Web.UI.HtmlControls.HtmlForm __ctrl3 = this.__BuildControlselectuserfrm();
        __parser.AddParsedSubObject(__ctrl3);
        global::System.Web.UI.HtmlControls.HtmlForm __ctrl4 = this.__BuildControlfrmchangeteams();
        __parser.AddParsedSubObject(__ctrl4);
        global::System.Web.UI.HtmlControls.HtmlForm __ctrl5 = this.__BuildControlfrmaddpermission();
        __parser.AddParsedSubObject(__ctrl5);
        global::System.Web.UI.HtmlControls.HtmlForm __ctrl6 = this.__BuildControlfrmchangepermission();
        __parser.AddParsedSubObject(__ctrl6);
        global::System.Web.UI.HtmlControls.HtmlForm __ctrl7 = this.__BuildControlfrmchangetypes();
        __parser.AddParsedSubObject(__ctrl7);
        global::System.Web.UI.HtmlControls.HtmlForm __ctrl8 = this.__BuildControlcopyfromagentfrm();
        __parser.AddParsedSubObject(__ctrl8);
        global::System.Web.UI.HtmlControls.HtmlForm __ctrl9 = this.__BuildControltransferfromagentfrm();
        __parser.AddParsedSubObject(__ctrl9);
        global::System.Web.UI.HtmlControls.HtmlForm __ctrl10 = this.__BuildControlfrmeditclientdata();
        __parser.AddParsedSubObject(__ctrl10);
        global::System.Web.UI.HtmlControls.HtmlForm __ctrl11 = this.__BuildControlfrmUploadImg();
        __parser.AddParsedSubObject(__ctrl11);
        global::System.Web.UI.HtmlControls.HtmlForm __ctrl12 = this.__BuildControlForm3();
        __parser.AddParsedSubObject(__ctrl12);
        global::System.Web.UI.HtmlControls.HtmlForm __ctrl13 = this.__BuildControloldwebrolesfrm();
        __parser.AddParsedSubObject(__ctrl13);
        global::System.Web.UI.HtmlControls.HtmlForm __ctrl14 = this.__BuildControlchangemembersfrm();
        __parser.AddParsedSubObject(__ctrl14);
        // Set last, once all forms are attached, so the page renders through __Render__control1.
        __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
    }
}
}
