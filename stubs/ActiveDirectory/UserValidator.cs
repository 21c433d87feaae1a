// Stand-in for the LDAP credential check (CredentialCheck.aspx without type=firstrun). There is no
// directory server here: every check answers that the directory could not be reached, so no
// credentials are ever confirmed.
namespace LS.WS.Exclude
{
    public static class UserValidator
    {
        public enum CredentialStatus { Valid, Invalid, ServerUnavailable }

        public static CredentialStatus ValidateCredentials(string username, string password, ref string authuser)
        {
            return CredentialStatus.ServerUnavailable;
        }
    }
}
