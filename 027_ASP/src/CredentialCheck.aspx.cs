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

        if ((Request["type"] ?? "default") == "firstrun")
        {
            // test ad
            var aDCheck = domain.Split('\\');
            if (aDCheck.Length > 1)
            {
                var checkAD = CheckNTUser.Check(aDCheck[1], password, aDCheck[0], HttpContext.Current.Request["thisdom"]);
                JsReturnObject enotzizeJson = checkAD;

                enotzizeJson.AddedRows.Add(new string[]
                {
                    aDCheck[0] + @"\" + aDCheck[1]
                });
                Response.Write(JSONHelper.ToJSON(enotzizeJson));
            }
            else
            {
                var charster = domain.Split('@');
                if (charster.Length < 2)
                {
                    string bk = ".";
                    var checkAD = CheckNTUser.Check(aDCheck[0], password, bk, HttpContext.Current.Request["thisdom"]);
                    var debug = int.Parse(checkAD.Emsg);
                    JsReturnObject enotzizeJson = checkAD;
                    string addedRow = @".\" + aDCheck[0];

                    ///added on off chance that LDAP says there aren't any available LDAP servers

                    if (int.Parse(checkAD.Emsg) > 2)
                    {
                        IPGlobalProperties properties = IPGlobalProperties.GetIPGlobalProperties();

                        if (properties.DomainName == "")
                        {
                            bk = Dns.GetHostName();
                        }
                        else
                        {

                            bk = properties.DomainName.Split('.')[0];
                        }
                        checkAD = CheckNTUser.Check(aDCheck[0], password, bk, HttpContext.Current.Request["thisdom"]);
                        var debug1 = int.Parse(checkAD.Emsg);

                        enotzizeJson = checkAD;
                        addedRow = bk + @"\" + aDCheck[0];
                    }

                    enotzizeJson.AddedRows.Add(new string[]
                {
                    addedRow
                });

                    Response.Write(JSONHelper.ToJSON(enotzizeJson));
                }
                else
                {
                    JsReturnObject enotzizeJson = new JsReturnObject();
                    enotzizeJson.Emsg = (2).ToString();
                    enotzizeJson.AddedRows.Add(new string[]
                    {
                        ""
                    });
                    enotzizeJson.AddedRows.Add(new string[]
                    {
                        aDCheck[0]
                    });
                    Response.Write(JSONHelper.ToJSON(enotzizeJson));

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
