/*
 * Keeps an editable in-memory copy of the server connection settings and writes changes back only
 * when asked to. The constructor reads each ISetting's Value once and wraps it in its own
 * UpdatedValue. The public properties read and write only those copies. Save then pushes back just
 * the copies whose IsUpdated reports true, so the settings themselves are not written until Save
 * runs. The certificate settings are loaded and saved only when ZFP is enabled, and UseZFPOverLL
 * only when ZFP over LL is enabled as well. Both flags come from registry settings read while the
 * model is built.
 */
namespace ServerIPConfig
{
    using Bloomberg.Util;

    /// <summary>
    /// Acts as a buffer between an editor and its settings store. A caller that drops the model
    /// without calling Save loses every edit, and a caller that wants edits stored must call Save
    /// itself.
    /// </summary>
    public class ServerTabModel
    {
        /// <summary>
        /// Both flags are read once, when the model is built, and fixed for its lifetime. A
        /// registry change made while the dialog is open does not change which settings are loaded
        /// or saved.
        /// </summary>
        readonly bool _isZfpEnabled = ApiRegistrySettings.IsZfpEnabled.Value && !ApiRegistrySettings.IsDisabledForPersistenceLibrary.Value;
        /// <summary>
        /// Field initializers run before the constructor body, so both flags are already set when
        /// the constructor decides which certificate copies to create. For example, if
        /// IsZfpLLEnabled is true but IsDisabledForPersistenceLibrary is also true, this flag is
        /// false. The flag is only checked inside an _isZfpEnabled branch, so the LL setting needs
        /// both flags to be true.
        /// </summary>
        readonly bool _isZfpOverLLEnabled = ApiRegistrySettings.IsZfpLLEnabled.Value && !ApiRegistrySettings.IsDisabledForPersistenceLibrary.Value;
        /// <summary>
        /// Store handles kept for Save. Each one is read once in the constructor and written only
        /// by Save, never by the property setters.
        /// </summary>
        readonly ISetting<string> _consumerPrimaryServerIPSetting;
        readonly ISetting<string> _consumerSecondaryServerIPSetting;
        readonly ISetting<int> _consumerPrimaryServerPortSetting;
        readonly ISetting<int> _consumerSecondaryServerPortSetting;
        readonly ISetting<bool> _useOverrideSetting;
        readonly ISetting<string> _overrideRefDataServiceSetting;
        readonly ISetting<string> _overrideSubscriptionServiceSetting;

        /// <summary>
        /// Working copies seeded from the matching settings. The public properties read and write
        /// these copies and never the settings.
        /// </summary>
        readonly UpdatedValue<string> _consumerPrimaryServerIPValue;
        readonly UpdatedValue<string> _consumerSecondaryServerIPValue;
        readonly UpdatedValue<int> _consumerPrimaryServerPortValue;
        readonly UpdatedValue<int> _consumerSecondaryServerPortValue;
        readonly UpdatedValue<bool> _useOverrideValue;
        readonly UpdatedValue<string> _overrideRefDataServiceValue;
        readonly UpdatedValue<string> _overrideSubscriptionServiceValue;

        public string ConsumerPrimaryServerIP
        {
            get => _consumerPrimaryServerIPValue.Data;
            // The inequality check means that assigning the value already held leaves the copy
            // untouched, so re-entering an unchanged address never reaches the UpdatedValue.Data
            // setter. For strings, != compares contents, so a different string instance with the
            // same text counts as unchanged.
            set
            {
                if (_consumerPrimaryServerIPValue.Data != value)
                {
                    _consumerPrimaryServerIPValue.Data = value;
                }
            }
        }

        public string ConsumerSecondaryServerIP
        {
            get => _consumerSecondaryServerIPValue.Data;
            set
            {
                if (_consumerSecondaryServerIPValue.Data != value)
                {
                    _consumerSecondaryServerIPValue.Data = value;
                }
            }
        }

        /// <summary>
        /// Consumer ports are plain int, so unlike the publisher ports they cannot be cleared to
        /// null.
        /// </summary>
        public int ConsumerPrimaryServerPort
        {
            get => _consumerPrimaryServerPortValue.Data;
            set
            {
                if (_consumerPrimaryServerPortValue.Data != value)
                {
                    _consumerPrimaryServerPortValue.Data = value;
                }
            }
        }

        public int ConsumerSecondaryServerPort
        {
            get => _consumerSecondaryServerPortValue.Data;
            set
            {
                if (_consumerSecondaryServerPortValue.Data != value)
                {
                    _consumerSecondaryServerPortValue.Data = value;
                }
            }
        }

        /// <summary>
        /// Only stored and saved here. Nothing in this model reads this flag to decide whether the
        /// two override service values below are kept or written.
        /// </summary>
        public bool UseOverrideSetting
        {
            get => _useOverrideValue.Data;
            set
            {
                if (_useOverrideValue.Data != value)
                {
                    _useOverrideValue.Data = value;
                }
            }
        }

        /// <summary>
        /// Kept and saved whether or not UseOverrideSetting is true. The model does not clear or
        /// check it when the override is off.
        /// </summary>
        public string OverrideRefDataService
        {
            get => _overrideRefDataServiceValue.Data;
            set
            {
                if (_overrideRefDataServiceValue.Data != value)
                {
                    _overrideRefDataServiceValue.Data = value;
                }
            }
        }

        public string OverrideSubscriptionService
        {
            get => _overrideSubscriptionServiceValue.Data;
            set
            {
                if (_overrideSubscriptionServiceValue.Data != value)
                {
                    _overrideSubscriptionServiceValue.Data = value;
                }
            }
        }

        readonly ISetting<string> _publisherPrimaryServerIPSetting;
        readonly ISetting<string> _publisherSecondaryServerIPSetting;
        /// <summary>
        /// Publisher ports are nullable, unlike the consumer ports, so a port can hold no number
        /// and be saved back as null.
        /// </summary>
        readonly ISetting<int?> _publisherPrimaryServerPortSetting;
        readonly ISetting<int?> _publisherSecondaryServerPortSetting;

        readonly UpdatedValue<string> _publisherPrimaryServerIPValue;
        readonly UpdatedValue<string> _publisherSecondaryServerIPValue;
        readonly UpdatedValue<int?> _publisherPrimaryServerPortValue;
        readonly UpdatedValue<int?> _publisherSecondaryServerPortValue;

        public string PublisherPrimaryServerIP
        {
            get => _publisherPrimaryServerIPValue.Data;
            set
            {
                if (_publisherPrimaryServerIPValue.Data != value)
                {
                    _publisherPrimaryServerIPValue.Data = value;
                }
            }
        }

        public string PublisherSecondaryServerIP
        {
            get => _publisherSecondaryServerIPValue.Data;
            set
            {
                if (_publisherSecondaryServerIPValue.Data != value)
                {
                    _publisherSecondaryServerIPValue.Data = value;
                }
            }
        }

        public int? PublisherPrimaryServerPort
        {
            get => _publisherPrimaryServerPortValue.Data;
            set
            {
                // With int?, the lifted != treats null against null as equal and null against any
                // number as different. For example, going from 8194 to null counts as a change,
                // but setting null again when the port is already null does not.
                if (_publisherPrimaryServerPortValue.Data != value)
                {
                    _publisherPrimaryServerPortValue.Data = value;
                }
            }
        }

        public int? PublisherSecondaryServerPort
        {
            get => _publisherSecondaryServerPortValue.Data;

            set
            {
                if (_publisherSecondaryServerPortValue.Data != value)
                {
                    _publisherSecondaryServerPortValue.Data = value;
                }
            }
        }

        /// <summary>
        /// Active directory settings follow the same copy-then-save pattern as the server
        /// addresses.
        /// </summary>
        readonly ISetting<bool> _activeDirAuthenticationSetting;
        readonly ISetting<string> _activeDirEntrySetting;

        readonly UpdatedValue<bool> _activeDirAuthenticationValue;
        readonly UpdatedValue<string> _activeDirEntryValue;

        public bool ActiveDirAuthentication
        {
            get => _activeDirAuthenticationValue.Data;
            set
            {
                if (_activeDirAuthenticationValue.Data != value)
                {
                    _activeDirAuthenticationValue.Data = value;
                }
            }
        }

        /// <summary>
        /// Held independently of ActiveDirAuthentication. The model keeps and saves the entry even
        /// when authentication is false.
        /// </summary>
        public string ActiveDirEntry
        {
            get => _activeDirEntryValue.Data;
            set
            {
                if (_activeDirEntryValue.Data != value)
                {
                    _activeDirEntryValue.Data = value;
                }
            }
        }

        /// <summary>
        /// Exposes the flags fixed at construction so a caller can tell whether the certificate
        /// properties below were loaded. Reading or writing those properties while this is false
        /// throws.
        /// </summary>
        public bool IsZfpEnabled => _isZfpEnabled;
        public bool IsZFPOverLLEnabled => _isZfpOverLLEnabled;

        /// <summary>
        /// Left null unless ZFP was enabled when the model was built. _useZFPOverLLSetting and its
        /// copy additionally need ZFP over LL.
        /// </summary>
        readonly ISetting<string> _certAppSetting;
        readonly ISetting<string> _certRootSetting;
        readonly ISetting<string> _certAppCredNameSetting;
        readonly ISetting<bool> _useZFPOverLLSetting; 

        readonly UpdatedValue<string> _certAppValue;
        readonly UpdatedValue<string> _certRootValue;
        readonly UpdatedValue<string> _certAppCredNameValue;
        readonly UpdatedValue<bool> _useZFPOverLLValue;

        /// <summary>
        /// Precondition: IsZfpEnabled must be true. Otherwise _certAppValue is null, and both the
        /// getter and the setter throw NullReferenceException. The same rule holds for CertRoot and
        /// CertAppCredName.
        /// </summary>
        public string CertApp 
        {
            get => _certAppValue.Data;
            set
            {
                if (_certAppValue.Data != value)
                {
                    _certAppValue.Data = value;
                }
            }
        }

        public string CertRoot
        {
            get => _certRootValue.Data;
            set
            {
                if (_certRootValue.Data != value)
                {
                    _certRootValue.Data = value;
                }
            }
        }

        public string CertAppCredName
        {
            get => _certAppCredNameValue.Data;
            set
            {
                if (_certAppCredNameValue.Data != value)
                {
                    _certAppCredNameValue.Data = value;
                }
            }
        }

        /// <summary>
        /// Needs both IsZfpEnabled and IsZFPOverLLEnabled to be true. If either is false,
        /// _useZFPOverLLValue was never created and any access throws NullReferenceException.
        /// </summary>
        public bool UseZFPOverLL
        {
            get => _useZFPOverLLValue.Data;
            set
            {
                if (_useZFPOverLLValue.Data != value)
                {
                    _useZFPOverLLValue.Data = value;
                }
            }
        }

        /// <summary>
        /// Reads each setting argument's Value exactly once, in the order written below. A null
        /// argument among the always-used ones throws at its Value read. The four certificate and
        /// LL arguments are not touched when their flags are off, so they can be null in that case.
        /// </summary>
        public ServerTabModel(
            ISetting<string> consumerPrimaryServerIPSetting,
            ISetting<string> consumerSecondaryServerIPSetting,
            ISetting<int> consumerPrimaryServerPortSetting,
            ISetting<int> consumerSecondaryServerPortSetting,
            ISetting<bool> useOverrideSetting,
            ISetting<string> overrideRefDataServiceSetting,
            ISetting<string> overrideSubscriptionServiceSetting,
            ISetting<string> publisherPrimaryServerIPSetting,
            ISetting<string> publisherSecondaryServerIPSetting,
            ISetting<int?> publisherPrimaryServerPortSetting,
            ISetting<int?> publisherSecondaryServerPortSetting,
            ISetting<bool> activeDirAuthenticationSetting,
            ISetting<string> activeDirEntrySetting,
            ISetting<string> certAppSetting,
            ISetting<string> certRootSetting,
            ISetting<string> certAppCredNameSetting,
            ISetting<bool> useZFPOverLLSetting)
        {
            _consumerPrimaryServerIPSetting = consumerPrimaryServerIPSetting;
            // Every working copy starts from the current stored value, so a property reads the
            // stored value until the caller changes it.
            _consumerPrimaryServerIPValue = new UpdatedValue<string>(
                _consumerPrimaryServerIPSetting.Value);

            _consumerSecondaryServerIPSetting = consumerSecondaryServerIPSetting;
            _consumerSecondaryServerIPValue = new UpdatedValue<string>(
                _consumerSecondaryServerIPSetting.Value);

            _consumerPrimaryServerPortSetting = consumerPrimaryServerPortSetting;
            _consumerPrimaryServerPortValue = new UpdatedValue<int>(
                _consumerPrimaryServerPortSetting.Value);

            _consumerSecondaryServerPortSetting = consumerSecondaryServerPortSetting;
            _consumerSecondaryServerPortValue = new UpdatedValue<int>(
                _consumerSecondaryServerPortSetting.Value);

            _useOverrideSetting = useOverrideSetting;
            _useOverrideValue = new UpdatedValue<bool>(
                _useOverrideSetting.Value);

            _overrideRefDataServiceSetting = overrideRefDataServiceSetting;
            _overrideRefDataServiceValue = new UpdatedValue<string>(
                _overrideRefDataServiceSetting.Value);

            _overrideSubscriptionServiceSetting = overrideSubscriptionServiceSetting;
            _overrideSubscriptionServiceValue = new UpdatedValue<string>(
                _overrideSubscriptionServiceSetting.Value);

            _publisherPrimaryServerIPSetting = publisherPrimaryServerIPSetting;
            _publisherPrimaryServerIPValue = new UpdatedValue<string>(
                _publisherPrimaryServerIPSetting.Value);

            _publisherSecondaryServerIPSetting = publisherSecondaryServerIPSetting;
            _publisherSecondaryServerIPValue = new UpdatedValue<string>(
                _publisherSecondaryServerIPSetting.Value);

            _publisherPrimaryServerPortSetting = publisherPrimaryServerPortSetting;
            _publisherPrimaryServerPortValue = new UpdatedValue<int?>(
                _publisherPrimaryServerPortSetting.Value);

            _publisherSecondaryServerPortSetting = publisherSecondaryServerPortSetting;
            _publisherSecondaryServerPortValue = new UpdatedValue<int?>(
                _publisherSecondaryServerPortSetting.Value);

            _activeDirAuthenticationSetting = activeDirAuthenticationSetting;
            _activeDirAuthenticationValue = new UpdatedValue<bool>(
                _activeDirAuthenticationSetting.Value);

            _activeDirEntrySetting = activeDirEntrySetting;
            _activeDirEntryValue = new UpdatedValue<string>(
                _activeDirEntrySetting.Value);

            // The certificate copies and their setting handles are assigned only in this branch.
            // With ZFP off, all of them stay at their default null, which is why Save repeats this
            // same guard.
            if (_isZfpEnabled)
            {
                _certAppSetting = certAppSetting;
                _certAppValue = new UpdatedValue<string>(_certAppSetting.Value);

                _certRootSetting = certRootSetting;
                _certRootValue = new UpdatedValue<string>(_certRootSetting.Value);

                _certAppCredNameSetting = certAppCredNameSetting;
                _certAppCredNameValue = new UpdatedValue<string>(_certAppCredNameSetting.Value);

                // Nested inside the ZFP branch, so ZFP over LL alone, without ZFP, never loads the
                // LL setting.
                if (_isZfpOverLLEnabled)
                {
                    _useZFPOverLLSetting = useZFPOverLLSetting;
                    _useZFPOverLLValue = new UpdatedValue<bool>(_useZFPOverLLSetting.Value);
                }
            }
        }

        /// <summary>
        /// Writes back, in field order, only the copies whose IsUpdated is true. Each write is a
        /// separate assignment, so if one setting's setter throws, the earlier settings are already
        /// stored and the later ones are skipped. Copies that are not updated never touch their
        /// setting.
        /// </summary>
        public void Save()
        {
            if (_consumerPrimaryServerIPValue.IsUpdated)
            {
                _consumerPrimaryServerIPSetting.Value = _consumerPrimaryServerIPValue.Data;
            }

            if (_consumerSecondaryServerIPValue.IsUpdated)
            {
                _consumerSecondaryServerIPSetting.Value = _consumerSecondaryServerIPValue.Data;
            }

            if (_consumerPrimaryServerPortValue.IsUpdated)
            {
                _consumerPrimaryServerPortSetting.Value = _consumerPrimaryServerPortValue.Data;
            }

            if (_consumerSecondaryServerPortValue.IsUpdated)
            {
                _consumerSecondaryServerPortSetting.Value = _consumerSecondaryServerPortValue.Data;
            }

            if (_useOverrideValue.IsUpdated)
            {
                _useOverrideSetting.Value = _useOverrideValue.Data;
            }

            if (_overrideRefDataServiceValue.IsUpdated)
            {
                _overrideRefDataServiceSetting.Value = _overrideRefDataServiceValue.Data;
            }

            if (_overrideSubscriptionServiceValue.IsUpdated)
            {
                _overrideSubscriptionServiceSetting.Value =
                    _overrideSubscriptionServiceValue.Data;
            }

            if (_publisherPrimaryServerIPValue.IsUpdated)
            {
                _publisherPrimaryServerIPSetting.Value = _publisherPrimaryServerIPValue.Data;
            }

            if (_publisherSecondaryServerIPValue.IsUpdated)
            {
                _publisherSecondaryServerIPSetting.Value =
                    _publisherSecondaryServerIPValue.Data;
            }

            if (_publisherPrimaryServerPortValue.IsUpdated)
            {
                _publisherPrimaryServerPortSetting.Value = _publisherPrimaryServerPortValue.Data;
            }

            if (_publisherSecondaryServerPortValue.IsUpdated)
            {
                _publisherSecondaryServerPortSetting.Value =
                    _publisherSecondaryServerPortValue.Data;
            }

            if (_activeDirAuthenticationValue.IsUpdated)
            {
                _activeDirAuthenticationSetting.Value = _activeDirAuthenticationValue.Data;
            }

            if (_activeDirEntryValue.IsUpdated)
            {
                _activeDirEntrySetting.Value = _activeDirEntryValue.Data;
            }

            // Without this guard, the null certificate copies would be dereferenced whenever ZFP
            // was off at construction.
            if (_isZfpEnabled)
            {
                if (_certAppValue.IsUpdated)
                {
                    _certAppSetting.Value = _certAppValue.Data;
                }

                if (_certRootValue.IsUpdated)
                {
                    _certRootSetting.Value = _certRootValue.Data;
                }

                if (_certAppCredNameValue.IsUpdated)
                {
                    _certAppCredNameSetting.Value = _certAppCredNameValue.Data;
                }

                // The && short-circuits. When ZFP over LL is off, the null _useZFPOverLLValue is
                // never read, and the LL setting is left alone.
                if (_isZfpOverLLEnabled && _useZFPOverLLValue.IsUpdated)
                {
                    _useZFPOverLLSetting.Value = _useZFPOverLLValue.Data;
                }
            }
        }
    }
}
