using System;
using System.Collections.Generic;
using System.Data;

/// <summary>
/// Code-behind of ~/Knowledgebase/KnowledgebaseOptions/Default.aspx
/// (ASP.knowledgebase_knowledgebaseoptions_default_aspx): the knowledge base settings of
/// the helpdesk setup row and the categories that the options form shows.
/// </summary>
public class Knowledgebase_Knowledgebase_Default : LS.NoViewStatePage, System.Web.SessionState.IRequiresSessionState
{
    protected DataTable kbsetup;
    protected Dictionary<int, LS.Models.KBCategory> kbcategories;

    protected void Page_Load(object sender, EventArgs e)
    {
        kbsetup = LS.DB.ExecuteDataset("SELECT kbenabled, kbagentonly, showkbembeddedimages, kbattachmentstop, maxkbarticles FROM htblhelpdesksetup");
        kbcategories = LS.Controllers.KBCategoryController.GetClonedCachedKbCategories();
    }
}
