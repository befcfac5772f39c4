/*
 * Applies server settings from command-line arguments without showing the dialog. The constructor
 * loads a ServerTabModel from RegistrySettings. ApplySettings has two paths: a lone reset argument
 * restores the defaults, and anything else is parsed as key=value pairs. Each recognised value is
 * written into the model, and the model is saved only if every pair passes. A bad key, an empty or
 * unparsable value, or a certificate setting while IsZfpEnabled is false prints the help text and
 * returns before Save, although fields already written stay changed in the in-memory model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bloomberg.Util;

namespace ServerIPConfig
{
    class ServerIPConfigConsoleMode
    {
        /// <summary>
        /// Created once in the constructor; ApplySettings and Reset both change this instance and
        /// persist it through Save.
        /// </summary>
        private ServerTabModel _serverTabModel;

        public ServerIPConfigConsoleMode()
        {
            // Every field starts from its stored value, so a setting not named on the command line
            // is saved back unchanged.
            _serverTabModel = new ServerTabModel
                (
                    RegistrySettings.ConsumerPrimaryServerIP,
                    RegistrySettings.ConsumerSecondaryServerIP,
                    RegistrySettings.ConsumerPrimaryServerPort,
                    RegistrySettings.ConsumerSecondaryServerPort,
                    RegistrySettings.UseOverrideSetting,
                    RegistrySettings.OverrideRefDataService,
                    RegistrySettings.OverrideSubscriptionService,
                    RegistrySettings.PublisherPrimaryServerIP,
                    RegistrySettings.PublisherSecondaryServerIP,
                    RegistrySettings.PublisherPrimaryServerPort,
                    RegistrySettings.PublisherSecondaryServerPort,
                    RegistrySettings.ActiveDirAuthentication,
                    RegistrySettings.ActiveDirEntry,
                    RegistrySettings.CertApp,
                    RegistrySettings.CertRoot,
                    RegistrySettings.CertAppCredName,
                    RegistrySettings.UseZFPOverLL
                );
        }

        /// <summary>
        /// settings holds the raw arguments, one key=value per element. Keys are matched without
        /// regard to case. Values are stored exactly as typed, except booleans and auth.
        /// </summary>
        public void ApplySettings(string[] settings)
        {
            // reset is matched in any case, but only when it is the only argument.
            if (settings.Count() == 1 && settings[0].ToLower() == ConsoleSettings.RESET)
            {
                Reset();
                System.Console.WriteLine("Settings Reset");
                return;
            }

            //Parse the string settings passed in into a Dictionary
            //Check that all settings passed in are valid and no settings are missing
            var parsedSettings = (from x in settings where x.Contains('=') select x.Split(new[] { '=' }, 2)).GroupBy(x => x[0].ToLower()).ToDictionary(g => g.Key, g => g.First()[1]);
            // A count mismatch means at least one argument had no '=' or a key was given twice.
            if (parsedSettings.Count == 0 || parsedSettings.Count != settings.Length)
            {
                // An empty argument array also ends here, because it yields zero parsed settings.
                DisplayHelp();
                return;
            }
            // The copy from consumer to publisher waits until after the loop, so it uses the final
            // consumer values whatever order the arguments came in.
            var usebbFlag = false;
            //Parse the settings and try to apply them
            //Fail fast if any issue is found with parsing settings
            var failedFlag = false;
            int numericResult;
            bool boolResult;
            // Each value is everything after the first '=', because the split stops at two parts,
            // so overriderefdata=a=b stores a=b.
            foreach (var s in parsedSettings)
            {
                // An argument such as consumerip1= with nothing after the '=' is rejected like a
                // malformed one.
                if (s.Value.Length == 0)
                {
                    DisplayHelp();
                    return;
                }
                switch (s.Key)
                {
                    case ConsoleSettings.CONSUMERIP1:
                        _serverTabModel.ConsumerPrimaryServerIP = s.Value;
                        break;
                    case ConsoleSettings.CONSUMERIP2:
                        _serverTabModel.ConsumerSecondaryServerIP = s.Value;
                        break;
                    case ConsoleSettings.CONSUMERPORT1:
                        // Any integer passes, including 0 or negative numbers. For example,
                        // consumerport1=8194 stores 8194, while consumerport1=abc sets failedFlag.
                        if (!int.TryParse(s.Value, out numericResult))
                        {
                            failedFlag = true;
                            // This break only leaves the switch, not the loop; the failedFlag
                            // check after the switch is what stops processing.
                            break;
                        }
                         _serverTabModel.ConsumerPrimaryServerPort = numericResult;
                        break;
                    case ConsoleSettings.CONSUMERPORT2:
                        if (!int.TryParse(s.Value, out numericResult))
                        {
                            failedFlag = true;
                            break;
                        }
                        _serverTabModel.ConsumerSecondaryServerPort = numericResult;
                        break;
                    case ConsoleSettings.USEOVERRIDESVC:
                        // Only t or f, in any case, are accepted; values such as true, yes or 1
                        // fail.
                        if (!TryGetBoolValue(s.Value, out boolResult))
                        {
                            failedFlag = true;
                            break;
                        }
                        _serverTabModel.UseOverrideSetting = boolResult;
                        break;
                    case ConsoleSettings.OVERRIDEREFDATA:
                        _serverTabModel.OverrideRefDataService = s.Value;
                        break;
                    case ConsoleSettings.OVERRIDESUBDATA:
                        _serverTabModel.OverrideSubscriptionService = s.Value;
                        break;
                    // This case only records the choice; the copy happens after the loop.
                    case ConsoleSettings.PUBUSEBBCONFIG:
                        if(!TryGetBoolValue(s.Value, out boolResult))
                        {
                            failedFlag = true;
                            break;
                        }
                        usebbFlag = boolResult;
                        break;
                    case ConsoleSettings.PUBIP1:
                        _serverTabModel.PublisherPrimaryServerIP = s.Value;
                        break;
                    case ConsoleSettings.PUBIP2:
                        _serverTabModel.PublisherSecondaryServerIP = s.Value;
                        break;
                    case ConsoleSettings.PUBPORT1:
                        if (!int.TryParse(s.Value, out numericResult))
                        {
                            failedFlag = true;
                            break;
                        }
                        _serverTabModel.PublisherPrimaryServerPort = numericResult;
                        break;
                    case ConsoleSettings.PUBPORT2:
                        if (!int.TryParse(s.Value, out numericResult))
                        {
                            failedFlag = true;
                            break;
                        }
                        _serverTabModel.PublisherSecondaryServerPort = numericResult;
                        break;
                    case ConsoleSettings.AUTH:
                        // Lowercased, so Windows or AD are accepted as well.
                        var authenticateType = s.Value.ToLower();
                        if(authenticateType != ConsoleSettings.WINDOWS && authenticateType != ConsoleSettings.AD)
                        {
                            failedFlag = true;
                            break;
                        }
                        _serverTabModel.ActiveDirAuthentication = authenticateType == ConsoleSettings.AD;
                        break;
                    case ConsoleSettings.ADENTRY:
                        _serverTabModel.ActiveDirEntry = s.Value;
                        break;
                    case ConsoleSettings.APPCERTPATH:
                        // When IsZfpEnabled is false a certificate setting is not skipped but
                        // fails the whole call, so help is printed and nothing is saved.
                        if (!_serverTabModel.IsZfpEnabled)
                        {
                            failedFlag = true;
                            break;
                        }
                        _serverTabModel.CertApp = s.Value;
                        break;
                    case ConsoleSettings.ROOTCERTPATH:
                        if (!_serverTabModel.IsZfpEnabled)
                        {
                            failedFlag = true;
                            break;
                        }
                        _serverTabModel.CertRoot = s.Value;
                        break;
                    case ConsoleSettings.APPCERTCREDNAME:
                        if (!_serverTabModel.IsZfpEnabled)
                        {
                            failedFlag = true;
                            break;
                        }
                        _serverTabModel.CertAppCredName = s.Value;
                        break;
                    // Unknown or misspelled keys fail the whole call.
                    default:
                        failedFlag = true;
                        break;
                }
                // Checked after every pair, so the first failure stops the loop. Pairs applied
                // before it stay in the model, but Save is never reached.
                if (failedFlag)
                {
                    DisplayHelp();
                    return;
                }
            }
            if (usebbFlag)
            {
                _serverTabModel.PublisherPrimaryServerIP = _serverTabModel.ConsumerPrimaryServerIP;
                _serverTabModel.PublisherPrimaryServerPort = _serverTabModel.ConsumerPrimaryServerPort;
                _serverTabModel.PublisherSecondaryServerIP = _serverTabModel.ConsumerSecondaryServerIP;
                _serverTabModel.PublisherSecondaryServerPort = _serverTabModel.ConsumerSecondaryServerPort;
            }
            // Reached only when every pair passed. It saves all model fields, including those not
            // named in the arguments, with their loaded values.
            _serverTabModel.Save();
            System.Console.WriteLine("Settings Updated");
        }

        /// <summary>
        /// Returns true only for t or f in any case; whenever it returns false, value is left
        /// false.
        /// </summary>
        private bool TryGetBoolValue(string strValue, out bool value)
        {
            value = false;
            strValue = strValue.ToLower();
            if (strValue == ConsoleSettings.TRUE)
                value = true;
            else if (strValue == ConsoleSettings.FALSE)
                value = false;
            else
                return false;
            return true;
        }

        /// <summary>
        /// Most entries revert to their registry defaults, but the certificate fields become empty
        /// when IsZfpEnabled, and UseZFPOverLL becomes false when IsZFPOverLLEnabled too, as in
        /// ServerTab; the model holds neither otherwise. The result is saved at once.
        /// </summary>
        private void Reset()
        {
            // No validation runs here; every value is written directly from the RegistrySettings
            // defaults.
            _serverTabModel.ConsumerPrimaryServerIP = RegistrySettings.ConsumerPrimaryServerIP.DefaultValue;
            _serverTabModel.ConsumerPrimaryServerPort = RegistrySettings.ConsumerPrimaryServerPort.DefaultValue;
            _serverTabModel.ConsumerSecondaryServerIP = RegistrySettings.ConsumerSecondaryServerIP.DefaultValue;
            _serverTabModel.ConsumerSecondaryServerPort = RegistrySettings.ConsumerSecondaryServerPort.DefaultValue;
            _serverTabModel.UseOverrideSetting = RegistrySettings.UseOverrideSetting.DefaultValue;
            _serverTabModel.OverrideRefDataService = RegistrySettings.OverrideRefDataService.DefaultValue;
            _serverTabModel.OverrideSubscriptionService = RegistrySettings.OverrideSubscriptionService.DefaultValue;
            _serverTabModel.PublisherPrimaryServerIP = RegistrySettings.PublisherPrimaryServerIP.DefaultValue;
            _serverTabModel.PublisherPrimaryServerPort = RegistrySettings.PublisherPrimaryServerPort.DefaultValue;
            _serverTabModel.PublisherSecondaryServerIP = RegistrySettings.PublisherSecondaryServerIP.DefaultValue;
            _serverTabModel.PublisherSecondaryServerPort = RegistrySettings.PublisherSecondaryServerPort.DefaultValue;
            _serverTabModel.ActiveDirAuthentication = RegistrySettings.ActiveDirAuthentication.DefaultValue;
            _serverTabModel.ActiveDirEntry = RegistrySettings.ActiveDirEntry.DefaultValue;
            if (_serverTabModel.IsZfpEnabled)
            {
                _serverTabModel.CertApp = string.Empty;
                _serverTabModel.CertRoot = string.Empty;
                _serverTabModel.CertAppCredName = string.Empty;

                if (_serverTabModel.IsZFPOverLLEnabled)
                {
                    _serverTabModel.UseZFPOverLL = false;
                }
            }
            _serverTabModel.Save();
        }

        /// <summary>
        /// Writes the usage text to Console.Out; its keys mirror the ConsoleSettings constants, and
        /// its example's T passes because input is lowercased.
        /// </summary>
        private void DisplayHelp()
        {
            var helpText = @"

--------Bloomberg Server Configuration Tool--------

1) To reset all settings to their default values use the ""reset"" option, for example:
ServerConfig.exe reset

2) All other settings need to be passed as ""key=value"" pairs with a space between each setting.
Settings listed with a '|' in the value can be set to one of the values separated by the '|'.
Available Settings and formats:
consumerip1=1.1.1.1
consumerip2=2.2.2.2
consumerport1=1234
consumerport2=5678
useoverridesvc=T|F
overriderefdata=//blp/refdata
overridesubdata=//blp/mktdata
pubusebbconfig=T|F
pubip1=1.1.1.1
pubip2=2.2.2.2
pubport1=1234
pubport2=5678
auth=windows|ad
adentry=mail
appcertpath=""somepath""
rootcertpath=""somepath""
appcertcredname=somename
For example:
ServerConfig.exe consumerip1=127.0.0.1 consumerport1=8194 pubusebbconfig=T auth=windows appcertpath=""somepath""
";
            // ApplySettings returns void, so printing this text is the only sign that the
            // arguments were rejected.
            System.Console.WriteLine(helpText);
        }
    }
}
