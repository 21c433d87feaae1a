/*
 * Reloads the list of licenses not marked deleted, sorted by software name, on the first request
 * or when "cbw" posts back, after checking the user's software right.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LS;
using LS.Security;

public partial class Software_licenses_SoftwareLicenses : LS.NoViewStatePage
{
   

   protected void Page_Load(object sender, EventArgs e)
   {
       if (!Page.IsPostBack || Request["__EVENTTARGET"] == "cbw") DoData();
      
    }
   
   protected void DoData()
   {
       if (!Aut.HasRight(User, "software"))
       {
           Response.Redirect("/default.aspx");
           // Ends the response so no data loads for users without the right.
           Response.End();
       }
       

       ConnectTblLicenses();
       // Clearing first stops rows from piling up on each reload.
       TblLicenses.Clear();

       TblLicenses.Load(DB.GetRSFormat("Select Licenseid AS LicenseidID, Softwarename from licenses where Deleted=0 order by Softwarename ASC"), LoadOption.OverwriteChanges);
    }



   
}
