/*
 * Renders a picker for choosing which help desk custom fields to show. It draws two multi-select
 * lists with arrow links between them. The request's "current" value is a pipe-separated list of
 * field IDs. Listed fields go into the shown list in request order, and the rest go into the
 * available list, sorted by name. The second method builds a posting form and hands its rendering
 * to a separate render method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using LS;
using Newtonsoft.Json;

namespace ASP
{
public partial class helpdesk_helpdeskactions_aspx : global::helpdesk_HelpdeskActions, System.Web.IHttpHandler
{
    #region Rendering
    private void __Renderselectcustomfieldsfrm(HtmlTextWriter __w, Control parameterContainer)
    {
        __w.Write(@"
        ");
        // Empty segments are dropped, so "3||7|" gives ["3","7"]; if the parameter is absent,
        // Split is called on null and throws.
        List<string> currentFields = Request["current"].Split(new char[] {'|'}, StringSplitOptions.RemoveEmptyEntries).ToList();
        List<KeyValuePair<int, LS.Models.HDCustomField>> cachedCustomFields = LS.Controllers.HDCustomFieldController.GetClonedCachedCustomFields()
                                                                                .ToList();
        // Sorts by the raw Name with culture-aware string comparison, while the options display
        // the translated name, so the visible order can differ from alphabetical order in the
        // user's language.
        cachedCustomFields.Sort(delegate(KeyValuePair<int, LS.Models.HDCustomField> pair1, KeyValuePair<int, LS.Models.HDCustomField> pair2)
        {
            return pair1.Value.Name.CompareTo(pair2.Value.Name);
        });
        __w.Write(@"
        <table border=""0"" cellspacing=""0"" cellpadding=""10"" style=""border-right: 1px dotted #E1E1E1;"">
            <tr>
                <td valign=""top""><strong><img src=""" + LS.General.PathPrefix() + @"images/customfields.png"" width=""16"" height=""16"" hspace=""1"" align=""absbottom"" /> " + HttpUtility.HtmlEncode(LS.Tr.Do("Available fields")) + @"</strong><br /><br />
                    <select name=""customfieldslist"" id=""customfieldslist"" size=""25"" multiple=""multiple"">
                        ");
        foreach (KeyValuePair<int, LS.Models.HDCustomField> pair in cachedCustomFields)
		{
		    // Matching is by the string form of HDCustomFieldID, so the entry "7" hides the field
		    // whose ID is 7 from the available list.
		    if (!currentFields.Contains(pair.Value.HDCustomFieldID.ToString())) {
		        __w.Write(@"
                            <option value=""" + HttpUtility.HtmlEncode(pair.Value.HDCustomFieldID) + @""" title=""" + HttpUtility.HtmlEncode(pair.Value.GetNameTranslation(LS.User.Current().Lang)) + @""">" + HttpUtility.HtmlEncode(pair.Value.GetNameTranslation(LS.User.Current().Lang)) + @"</option>
                        ");
		    }
		}
                    
		__w.Write(@"
                    </select></td>
                <td><a href=""#"" class=""btn"" id=""addcf"">&#9658;</a><br />
                    <br />
                <a href=""#"" class=""btn"" id=""remcf"">&#9668;</a></td>
                <td valign=""top""><strong><img src=""" + LS.General.PathPrefix() + @"images/customfields.png"" width=""16"" height=""16"" hspace=""1"" align=""absbottom"" /> " + HttpUtility.HtmlEncode(LS.Tr.Do("Shown fields")) + @"</strong><br /><br />
                    <select name=""customfieldsshown"" id=""customfieldsshown"" size=""25"" multiple=""multiple"">
                        ");
        foreach (string currentField in currentFields)
        {
            // This lookup uses the cached Key with int.Parse instead of string matching: an ID
            // with no cached field is skipped, and a non-numeric entry such as "abc" throws a
            // FormatException.
            if (cachedCustomFields.Any(x => (x.Key == int.Parse(currentField)))) {                        
            __w.Write(@"
                                <option value=""" + HttpUtility.HtmlEncode(cachedCustomFields.First(x => (x.Key == int.Parse(currentField))).Value.HDCustomFieldID) + @""" title=""" + HttpUtility.HtmlEncode(cachedCustomFields.First(x => (x.Key == int.Parse(currentField))).Value.GetNameTranslation(LS.User.Current().Lang)) + @""">" + HttpUtility.HtmlEncode(cachedCustomFields.First(x => (x.Key == int.Parse(currentField))).Value.GetNameTranslation(LS.User.Current().Lang)) + @"</option>
                            ");
            }
        }
        this.WriteUTF8ResourceString(__w, 52436, 498, true);
        // Echoes the untouched request list, HTML-encoded, followed by a closing quote and tag
        // end.
        __w.Write(HttpUtility.HtmlEncode(Request["current"]) + @"""/>
    ");
    }
    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.HtmlControls.HtmlForm __BuildControlfrmchangetemplatetext()
    {
        System.Web.UI.HtmlControls.HtmlForm __ctrl;
        // Assigning the page field as well lets the rest of the page reach this form after it is
        // built.
        this.@frmchangetemplatetext = __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
        __ctrl.ID = "frmchangetemplatetext";
        __ctrl.Method = "post";
        __ctrl.Enctype = "multipart/form-data";
        __ctrl.Attributes["class"] = "frmConfigPopup";
        // The form renders its content through the delegate instead of through child controls.
        __ctrl.@SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderfrmchangetemplatetext));
        return __ctrl;
    }
    #endregion
}
}
