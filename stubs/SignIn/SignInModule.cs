// Stand-in for Windows authentication, which signs users on under IIS. It is not the product's
// sign-in: it sets the request's user to the account named in the X-Remote-User header
// (DOMAIN\name), or else to the SignInUser app setting. What that account may do is decided by
// the program itself (LS.User), from the database.
using System;
using System.Configuration;
using System.Security.Principal;
using System.Web;

namespace SignIn
{
    public class SignInModule : IHttpModule
    {
        public void Init(HttpApplication application)
        {
            application.AuthenticateRequest += delegate(object sender, EventArgs e)
            {
                HttpContext context = ((HttpApplication)sender).Context;
                string account = context.Request.Headers["X-Remote-User"];
                if (string.IsNullOrEmpty(account)) account = ConfigurationManager.AppSettings["SignInUser"];
                if (!string.IsNullOrEmpty(account))
                    context.User = new GenericPrincipal(new GenericIdentity(account, "Windows"), new string[0]);
            };
        }

        public void Dispose()
        {
        }
    }
}
