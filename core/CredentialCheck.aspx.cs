using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Services;
using System.Net.NetworkInformation;
using System.Net;
using Microsoft.Win32;
using LS.Enums;
using LS;
using LS.WS.Exclude;

public partial class CredentialCheck : NoViewStatePage, IReadOnlySessionState, IRequiresSessionState
{
    protected void Page_Load(object sender, EventArgs e)
    {

        LS.General.CheckWebsiteAccess();
        
        string domain = Request["Username"];
        string password = Request["Password"];
        var IpAddress = System.Web.HttpContext.Current.Request.UserHostAddress;

        // A missing type counts as "default", so only the exact value "firstrun" takes this
        // branch.
        if ((Request["type"] ?? "default") == "firstrun")
        {
            // test ad
            var aDCheck = domain.Split('\\');
            if (aDCheck.Length > 1)
            {
                var checkAD = CheckNTUser.Check(aDCheck[1], password, aDCheck[0], HttpContext.Current.Request["thisdom"]);
                JsReturnObject answer = checkAD;

                answer.AddedRows.Add(new string[]
                {
                    aDCheck[0] + @"\" + aDCheck[1]
                });
                Response.Write(JSONHelper.ToJSON(answer));
            }
            else
            {
                // Only reached without a backslash; fewer than two parts here means the name also
                // has no '@'.
                var upnParts = domain.Split('@');
                if (upnParts.Length < 2)
                {
                    string logonDomain = ".";
                    // "." targets the local machine first, and Emsg must hold an integer because
                    // int.Parse below throws on anything else.
                    var checkAD = CheckNTUser.Check(aDCheck[0], password, logonDomain, HttpContext.Current.Request["thisdom"]);
                    var debug = int.Parse(checkAD.Emsg);
                    JsReturnObject answer = checkAD;
                    string addedRow = @".\" + aDCheck[0];

                    ///added on off chance that LDAP says there aren't any available LDAP servers

                    if (int.Parse(checkAD.Emsg) > 2)
                    {
                        IPGlobalProperties properties = IPGlobalProperties.GetIPGlobalProperties();

                        if (properties.DomainName == "")
                        {
                            logonDomain = Dns.GetHostName();
                        }
                        else
                        {

                            // Keeps the first DNS label, so "ad.example.org" becomes "ad".
                            logonDomain = properties.DomainName.Split('.')[0];
                        }
                        checkAD = CheckNTUser.Check(aDCheck[0], password, logonDomain, HttpContext.Current.Request["thisdom"]);
                        var debug1 = int.Parse(checkAD.Emsg);

                        answer = checkAD;
                        // The returned row names the domain actually used in the retry, not ".".
                        addedRow = logonDomain + @"\" + aDCheck[0];
                    }

                    answer.AddedRows.Add(new string[]
                {
                    addedRow
                });

                    Response.Write(JSONHelper.ToJSON(answer));
                }
                else
                {
                    // A name containing '@' is not checked; the reply is code 2 with an empty row
                    // followed by the whole name as typed.
                    JsReturnObject answer = new JsReturnObject();
                    answer.Emsg = (2).ToString();
                    answer.AddedRows.Add(new string[]
                    {
                        ""
                    });
                    answer.AddedRows.Add(new string[]
                    {
                        aDCheck[0]
                    });
                    Response.Write(JSONHelper.ToJSON(answer));

                }
            }
        }

        else
        {

            string authuser = "";
            UserValidator.CredentialStatus authenticated = UserValidator.ValidateCredentials(domain, password, ref authuser);



            Response.Write(JSONHelper.ToJSON(authenticated));
        }

    }




}
