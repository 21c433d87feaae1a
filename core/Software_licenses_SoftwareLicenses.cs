using System.Data;

/// <summary>The other half of Software_licenses_SoftwareLicenses: the licence list it loads.</summary>
public partial class Software_licenses_SoftwareLicenses
{
    protected DataTable TblLicenses;

    protected void ConnectTblLicenses()
    {
        if (TblLicenses == null) TblLicenses = new DataTable();
    }
}
