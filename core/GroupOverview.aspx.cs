/*
 * Checks that the current user may view wizards and widgets, and when the request's Action is
 * getdynamicgroupcount writes the row count of the requested dynamic group's query to the response
 * before rendering the widget.
 */
using System;
using System.Web;
using System.Data;
using LS;

public partial class Widgets_GroupOverview : LS.NoViewStatePage
{
    protected void Page_Load(object sender, EventArgs e)
    {


        LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.WizardsAndWidgets_View);



        System.Web.HttpContext mycontext = System.Web.HttpContext.Current;

        if (mycontext.Request["Action"] == "getdynamicgroupcount")
        {
            GetDynamicGroupCount();
        }
        RenderWidget(sender, e);



    }

    private static int GetDynamicGroupCount()
    {

        System.Web.HttpContext mycontext = System.Web.HttpContext.Current;
        string reportID = mycontext.Request["dynamicGroupID"];
        DataTable assets = LS.DynamicGroup.Querybuilder(reportID);

        // The count goes out as bare text ahead of any widget markup.
        int myrowcount = assets.Rows.Count;
        mycontext.Response.Write(myrowcount);

        return myrowcount;
    }
}
