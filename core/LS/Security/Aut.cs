using LS.Enums;

namespace LS.Security
{
    /// <summary>The rights of the signed-in user by the name a page asks for.</summary>
    public static class Aut
    {
        /// <summary>"software": the software licences (Permission.SoftwareLicenses).</summary>
        public static bool HasRight(User user, string right)
        {
            return right == "software" && user.IsInRole(Permission.SoftwareLicenses);
        }
    }
}
