// Stand-in for the Windows/Active Directory logon check (CredentialCheck.aspx). There is no domain
// controller or Windows logon here: every check answers that no logon server could be reached
// (Emsg "3"), so no account is ever confirmed.
namespace LS.WS.Exclude
{
    public static class CheckNTUser
    {
        public static JsReturnObject Check(string user, string password, string domain, string thisdom)
        {
            JsReturnObject answer = new JsReturnObject();
            answer.Emsg = "3";
            answer.Error = true;
            return answer;
        }
    }
}
