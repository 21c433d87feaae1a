/*
 * Does the same permission check and deployment data load as the deployment master page, but into
 * fields declared on this page itself.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.UI.HtmlControls;
using LS;
using LS.CF;

public partial class Deployment_DeploymentActions : LS.NoViewStatePage
{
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

	public int licensedAssets;
	public List<string> oss;

	protected void Page_Load(object sender, System.EventArgs e)
	{
		LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.InstallSoftware);
		// The argument order puts CurrentStep before CurrentPackage, unlike the field declarations
		// above; both are DataRow, so swapping them would still compile.
		LS.CF.DeploymentActions.Load(ref stepTypes, ref packages, ref steps, ref StepConditions, ref CurrentStep, ref CurrentPackage, ref ConditionTypes, ref ConditionNames, ref Software, ref ScanServers, ref licensedAssets, ref oss);
	}
}
