/*
 * Adds three public fields to the DashBoard partial class, which extends LS.BaseControl.
 */
using System.Data;
using System.Xml.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Security.Cryptography;
using LS;
using LS.Enums;

public partial class DashBoard : LS.BaseControl
{
    /// <summary>
    /// None of these fields is set here, so each starts as null until assigned.
    /// </summary>
    public XElement State;
    public DataTable dsreports;
    public string TabControlID;
}
