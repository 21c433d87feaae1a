/*
 * Creates the helpdesk client master, first-run page and actions page objects through private
 * static methods, each returning a new instance typed as object. The private constructor blocks
 * outside instantiation.
 */
#pragma warning disable 1591

namespace __ASP
{
    internal class FastObjectFactory_app_web_oxm3r11v
    {
        private FastObjectFactory_app_web_oxm3r11v() {
        }
        private static object Create_ASP_helpdesk_client_master() {
            return new ASP.helpdesk_client_master();
        }
        private static object Create_ASP_helpdesk_hdfirstrun_aspx() {
            return new ASP.helpdesk_hdfirstrun_aspx();
        }
        private static object Create_ASP_helpdesk_helpdeskactions_aspx() {
            return new ASP.helpdesk_helpdeskactions_aspx();
        }
    }
}
#pragma warning restore 1591
