/*
 * Defines a page that sets utf-8 encoding, turns off view state and event validation, and
 * initializes culture without adding any child controls. Its string resource and file dependencies
 * are held in static fields and loaded by the first instance, then reused.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LS;

namespace ASP
{
    public class helpdesk_refreshcache_aspx : global::helpdesk_RefreshCache, System.Web.IHttpHandler
    {
        private static bool initialized;
        private static object stringResource;
        private static object fileDependencies;

        public helpdesk_refreshcache_aspx()
        {
            AppRelativeVirtualPath = "~/helpdesk/RefreshCache.aspx";
            // Because of the static flag, only the first constructed instance reads the resource
            // and builds the two-entry dependency list.
            if (!initialized)
            {
                stringResource = ReadStringResource();
                string[] dependencies = new string[2];
                dependencies[0] = "~/helpdesk/RefreshCache.aspx";
                dependencies[1] = "~/helpdesk/RefreshCache.aspx.cs";
                fileDependencies = GetWrappedFileDependencies(dependencies);
                initialized = true;
            }
            // Raises the execution timeout for this request, measured in seconds, to a very large
            // value.
            Server.ScriptTimeout = 30000000;
        }

        private void BuildControlTree(helpdesk_refreshcache_aspx page)
        {
            page.ResponseEncoding = "utf-8";
            page.EnableViewState = false;
            page.EnableEventValidation = false;
            this.InitializeCulture();
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree(this);
            AddWrappedFileDependencies(fileDependencies);
            Request.ValidateInput();
        }
    }
}
