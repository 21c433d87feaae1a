// Stand-in for the Active Directory sites and services that the IP locations' import reads
// (configuration/AssetGroups, loadimportrangesAD). There is no domain controller here: the
// directory's sites and their subnets are the app setting DirectorySubnets, "Site=subnet/bits"
// pairs separated by ';' (none: an empty directory).
namespace LS.WS.Exclude
{
    public static class DirectorySites
    {
        /// <summary>The subnets of the directory's sites: each a site name and a subnet (127.0.0.0/24).</summary>
        public static System.Collections.Generic.List<string[]> Subnets(string servername)
        {
            System.Collections.Generic.List<string[]> subnets = new System.Collections.Generic.List<string[]>();
            foreach (string pair in (System.Configuration.ConfigurationManager.AppSettings["DirectorySubnets"] ?? "").Split(new[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                string[] p = pair.Split('=');
                if (p.Length == 2) subnets.Add(new[] { p[0].Trim(), p[1].Trim() });
            }
            return subnets;
        }
    }
}
