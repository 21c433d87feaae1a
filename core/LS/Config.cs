namespace LS
{
    public static class Config
    {
        /// <summary>Where a request without a signed-in account is sent (after PathPrefix()).</summary>
        public const string URL_AFTER_LOGOUT = "noaccess.aspx";
    }
}
