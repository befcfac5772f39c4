/*
 * Holds the setting keys and value tokens that the console mode compares against command-line
 * arguments. Keys, booleans and auth values are lowercased before they are compared, so these
 * constants must stay lowercase.
 */
namespace ServerIPConfig
{
    public class ConsoleSettings
    {
        //Consumer Settings
        public const string CONSUMERIP1 = "consumerip1";
        public const string CONSUMERIP2 = "consumerip2";
        public const string CONSUMERPORT1 = "consumerport1";
        public const string CONSUMERPORT2 = "consumerport2";
        public const string USEOVERRIDESVC = "useoverridesvc";
        public const string OVERRIDEREFDATA = "overriderefdata";
        public const string OVERRIDESUBDATA = "overridesubdata";

        //Publisher Settings
        public const string PUBUSEBBCONFIG = "pubusebbconfig";
        public const string PUBIP1 = "pubip1";
        public const string PUBIP2 = "pubip2";
        public const string PUBPORT1 = "pubport1";
        public const string PUBPORT2 = "pubport2";

        //General Settings
        public const string AUTH = "auth";
        public const string ADENTRY = "adentry";
        public const string APPCERTPATH = "appcertpath";
        public const string ROOTCERTPATH = "rootcertpath";
        public const string APPCERTCREDNAME = "appcertcredname";

        /// <summary>
        /// Valid only as the sole argument; next to other settings it has no '=' and fails parsing.
        /// </summary>
        public const string RESET = "reset";
        /// <summary>
        /// Booleans are the single letters t and f, and input is lowercased first, so T and F work
        /// too.
        /// </summary>
        public const string TRUE = "t";
        public const string FALSE = "f";

        //Authentication Settings
        public const string WINDOWS = "windows";
        public const string AD = "ad";
    }
}
