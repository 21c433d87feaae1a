using System;

namespace LS
{
    public static class NetUtil
    {
        /// <summary>True when the machine the website runs on is joined to a domain.</summary>
        public static bool IsInDomain()
        {
            return !string.Equals(Environment.UserDomainName, Environment.MachineName, StringComparison.OrdinalIgnoreCase);
        }
    }
}
