/*
 * Checks the current user against the InstallSoftware permission on each load, then has
 * DeploymentActions.Load fill the master page's public deployment fields (step types, packages,
 * steps, conditions, software, scan servers, licence count, OS list) for pages using this master.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

public partial class deployment_Deployment : LS.MasterPage
{
	protected void Page_Load(object sender, EventArgs e)
	{
		LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.InstallSoftware);
		// Runs only after the permission check; each argument is passed by ref so Load assigns
		// these fields directly.
		LS.CF.DeploymentActions.Load(ref stepTypes, ref packages, ref steps, ref StepConditions, ref CurrentStep, ref CurrentPackage, ref ConditionTypes, ref ConditionNames, ref Software, ref ScanServers, ref licensedAssets, ref oss);
	}
	public DataTable stepTypes;
	public DataTable packages;
	public DataTable steps;
	public DataTable StepConditions;
	public DataRow CurrentPackage;
	public DataRow CurrentStep;

	public DataTable ConditionTypes;
	public Dictionary<int, DataTable> ConditionNames;

	public DataTable Software;
	public DataTable ScanServers;

	public bool ShareFilledIn;
	public int licensedAssets;
	public List<string> oss;

}
