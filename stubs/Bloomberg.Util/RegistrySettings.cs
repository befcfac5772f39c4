// Stand-in for the maker's Bloomberg.Util library, which this repo lacks: only the members that
// the program calls.
namespace Bloomberg.Util
{
    /// <summary>
    /// The connection settings that the configuration tool edits, with their defaults.
    /// </summary>
    public static class RegistrySettings
    {
        public static readonly RegistrySetting<string> ConsumerPrimaryServerIP = new RegistrySetting<string>("ConsumerPrimaryServerIP", "localhost");
        public static readonly RegistrySetting<string> ConsumerSecondaryServerIP = new RegistrySetting<string>("ConsumerSecondaryServerIP", "localhost");
        public static readonly RegistrySetting<int> ConsumerPrimaryServerPort = new RegistrySetting<int>("ConsumerPrimaryServerPort", 8194);
        public static readonly RegistrySetting<int> ConsumerSecondaryServerPort = new RegistrySetting<int>("ConsumerSecondaryServerPort", 8194);
        public static readonly RegistrySetting<bool> UseOverrideSetting = new RegistrySetting<bool>("UseOverrideSetting", false);
        public static readonly RegistrySetting<string> OverrideRefDataService = new RegistrySetting<string>("OverrideRefDataService", "//blp/refdata");
        public static readonly RegistrySetting<string> OverrideSubscriptionService = new RegistrySetting<string>("OverrideSubscriptionService", "//blp/mktdata");
        public static readonly RegistrySetting<string> PublisherPrimaryServerIP = new RegistrySetting<string>("PublisherPrimaryServerIP", string.Empty);
        public static readonly RegistrySetting<string> PublisherSecondaryServerIP = new RegistrySetting<string>("PublisherSecondaryServerIP", string.Empty);
        public static readonly RegistrySetting<int?> PublisherPrimaryServerPort = new RegistrySetting<int?>("PublisherPrimaryServerPort", null);
        public static readonly RegistrySetting<int?> PublisherSecondaryServerPort = new RegistrySetting<int?>("PublisherSecondaryServerPort", null);
        public static readonly RegistrySetting<bool> ActiveDirAuthentication = new RegistrySetting<bool>("ActiveDirAuthentication", false);
        public static readonly RegistrySetting<string> ActiveDirEntry = new RegistrySetting<string>("ActiveDirEntry", "mail");
        public static readonly RegistrySetting<string> CertApp = new RegistrySetting<string>("CertApp", string.Empty);
        public static readonly RegistrySetting<string> CertRoot = new RegistrySetting<string>("CertRoot", string.Empty);
        public static readonly RegistrySetting<string> CertAppCredName = new RegistrySetting<string>("CertAppCredName", string.Empty);
        public static readonly RegistrySetting<bool> UseZFPOverLL = new RegistrySetting<bool>("UseZFPOverLL", false);
    }
}
