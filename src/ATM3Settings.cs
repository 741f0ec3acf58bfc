namespace Sync.BRATAVO
{
    /// <summary>
    /// Provides a global BRATAVO configuration
    /// </summary>
    public static class ATM3Settings
    {
        /// <summary>
        /// Gets or sets a current BRATAVO version
        /// </summary>
        public static string CurrentVersion = "3.0";

        /// <summary>
        /// Gets a base URL of Ancestry JSON API
        /// </summary>
        public static string Ancestry_API_URL = "https://gateway.ancestry.com";
    }
}
