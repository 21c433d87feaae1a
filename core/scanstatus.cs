/*
 * Page whose three public fields FirstRunScan.Load fills by reference after the access check.
 */
using System;
using LS;
using LS.WS;
using System.Web.Services;
using System.Web.SessionState;
using LS.Enums;

public partial class scanstatus : LS.NoViewStatePage, IRequiresSessionState
{
    public bool Inprogress;
    public int Placeinqueue;
    public bool serverdown;

     protected void Page_Load(object sender, EventArgs e)
    {
         General.CheckWebsiteAccess();
         FirstRunScan.Load(sender, e, ref Inprogress, ref Placeinqueue, ref serverdown);
    }

}
