// Stand-in for the maker's Bloomberg.Util library, which this repo lacks: only the members that
// the program calls.
namespace Bloomberg.Util
{
    /// <summary>
    /// Feature flags kept beside the settings; each is false while its value is absent.
    /// </summary>
    public static class ApiRegistrySettings
    {
        public static readonly RegistrySetting<bool> IsZfpEnabled = new RegistrySetting<bool>("IsZfpEnabled", false);
        public static readonly RegistrySetting<bool> IsZfpLLEnabled = new RegistrySetting<bool>("IsZfpLLEnabled", false);
        public static readonly RegistrySetting<bool> IsDisabledForPersistenceLibrary = new RegistrySetting<bool>("IsDisabledForPersistenceLibrary", false);

        static readonly RegistrySetting<bool> DisabledForOverrideServiceName = new RegistrySetting<bool>("IsDisabledForOverrideServiceName", false);

        public static bool IsDisabledForOverrideServiceName => DisabledForOverrideServiceName.Value;
    }
}
