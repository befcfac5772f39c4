/*
 * Shows a ServerTabModel's Bloomberg and publisher server addresses, override service names,
 * authentication choice and certificate settings in editable controls, and writes the edits back.
 * SetModel must run before GetModel or the Reset button, because both dereference _model. GetModel
 * checks only the Bloomberg-provided hosts and ports, and rejects the save if they are bad. The
 * CheckedChanged handlers keep dependent fields enabled or disabled. Reset fills the controls from
 * registry defaults, and the model changes only when GetModel is next called.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Bloomberg.Util;

namespace ServerIPConfig
{
    public partial class ServerTab : UserControl
    {
        /// <summary>
        /// Set by SetModel, written by GetModel, and read by btnReset_Click for its IsZfpEnabled
        /// flag.
        /// </summary>
        private ServerTabModel _model;

        public ServerTab()
        {
            InitializeComponent();
            // When override service names are disabled, all five related controls are hidden.
            // GetModel still copies their text and checked state into the model.
            label2.Visible = ApiRegistrySettings.IsDisabledForOverrideServiceName == false;
            label5.Visible = ApiRegistrySettings.IsDisabledForOverrideServiceName == false;
            _overrideService.Visible = ApiRegistrySettings.IsDisabledForOverrideServiceName == false;
            _overrideRefDataService.Visible = ApiRegistrySettings.IsDisabledForOverrideServiceName == false;
            _overrideSubscriptionService.Visible = ApiRegistrySettings.IsDisabledForOverrideServiceName == false;

            ControlsAdjuster.AdjustFontForResolution(label15);
        }

        public void SetModel(ServerTabModel model)
        {
            _model = model;
            _consumerPrimaryIPTextBox.Text = _model.ConsumerPrimaryServerIP;
            _consumerPrimaryPortTextBox.Text = _model.ConsumerPrimaryServerPort.ToString();
            _consumerSecondaryIPTextBox.Text  = _model.ConsumerSecondaryServerIP;
            _consumerSecondaryPortTextBox.Text = _model.ConsumerSecondaryServerPort.ToString();
            _overrideRefDataService.Text = _model.OverrideRefDataService;
            _overrideSubscriptionService.Text = model.OverrideSubscriptionService;
            // Setting Checked raises CheckedChanged only if the value changes. The explicit call
            // below makes the two text boxes match even when the box was already in that state.
            _overrideService.Checked = model.UseOverrideSetting;
            _setOverrideServiceNameState(model.UseOverrideSetting);

            _publisherPrimaryIPTextBox.Text = _model.PublisherPrimaryServerIP;
            _publisherPrimaryPortTextBox.Text = _model.PublisherPrimaryServerPort.ToString();
            _publisherSecondaryIPTextBox.Text = _model.PublisherSecondaryServerIP;
            _publisherSecondaryPortTextBox.Text = _model.PublisherSecondaryServerPort.ToString();

            // Both radio buttons sit in sectionPanel2, so checking one unchecks the other. The
            // Active Directory button's CheckedChanged handler then updates the entry field's
            // enabled state.
            if (_model.ActiveDirAuthentication)
            {
                _activeDirRadioButton.Checked = true;
            } 
            else
            {
                _windowsLoginRadioButton.Checked = true;
            }
            _activeDirTextBox.Text = _model.ActiveDirEntry;

            // ZFP only
            if (_model.IsZfpEnabled)
            {
                _certAppTextBox.Text = _model.CertApp;
                _certRootTextBox.Text = _model.CertRoot;
                _certAppCredNameTextBox.Text = _model.CertAppCredName;

                if (_model.IsZFPOverLLEnabled)
                {
                    // When leased-line ZFP is not available, the checkbox is disabled and keeps
                    // its designer default of unchecked.
                    _zfpOverLLCheckBox.Checked = _model.UseZFPOverLL;
                }
                else
                {
                    _zfpOverLLCheckBox.Enabled = false;
                }
            }
            else
            {
                // With ZFP off, the certificate panel is hidden and its text boxes stay empty.
                _zfpPanel.Visible = false;
            }
        }

        /// <summary>
        /// Returns false and shows a message if a Bloomberg-provided host is blank or a port is not
        /// an integer; otherwise it copies every field and returns true. The two IPs are stored
        /// before the ports are parsed. A bad port therefore returns false with the new IPs already
        /// in the model.
        /// </summary>
        public bool GetModel()
        {
            try
            {

                if (string.IsNullOrWhiteSpace(_consumerPrimaryIPTextBox.Text) || string.IsNullOrWhiteSpace(_consumerSecondaryIPTextBox.Text))
                {
                    throw new Exception("Cannot have empty Bloomberg Provided IPs");                    
                }

                _model.ConsumerPrimaryServerIP = _consumerPrimaryIPTextBox.Text;
                _model.ConsumerSecondaryServerIP = _consumerSecondaryIPTextBox.Text;
                // Convert.ToInt32 throws for "" or "abc" and for values beyond Int32 range. Any
                // other integer passes, such as "-1" or "70000".
                _model.ConsumerPrimaryServerPort = Convert.ToInt32(_consumerPrimaryPortTextBox.Text);
                _model.ConsumerSecondaryServerPort = Convert.ToInt32(_consumerSecondaryPortTextBox.Text);
            }
            catch
            {
                // One catch handles both the explicit blank-IP exception and the conversion
                // exceptions. It returns before any later field is copied.
                MessageBox.Show(this, "Bloomberg Provided Data hosts or ports are invalid, please enter valid hosts and ports.");
                
                return false;
            }

            // No need to validate these, only used in specific combination
            // thus easier if we let the API deal with invalid values when they have actually been used 

            _model.UseOverrideSetting = _overrideService.Checked;
            _model.OverrideRefDataService = _overrideRefDataService.Text;
            _model.OverrideSubscriptionService = _overrideSubscriptionService.Text;

            _model.PublisherPrimaryServerIP = _publisherPrimaryIPTextBox.Text;
            _model.PublisherSecondaryServerIP = _publisherSecondaryIPTextBox.Text;
            // Unlike the Bloomberg-provided ports, a blank or non-numeric publisher port becomes
            // null instead of failing the save.
            _model.PublisherPrimaryServerPort = ConvertPort(_publisherPrimaryPortTextBox.Text);
            _model.PublisherSecondaryServerPort = ConvertPort(_publisherSecondaryPortTextBox.Text);

            _model.ActiveDirAuthentication = _activeDirRadioButton.Checked;
            _model.ActiveDirEntry = _activeDirTextBox.Text;
            
            // ZFP specific
            if (_model.IsZfpEnabled)
            {
                // Only copied when ZFP is enabled, so the hidden panel never overwrites the
                // model's certificate values.
                _model.CertApp = _certAppTextBox.Text;
                _model.CertRoot = _certRootTextBox.Text;
                _model.CertAppCredName = _certAppCredNameTextBox.Text;

                if (_model.IsZFPOverLLEnabled)
                {
                    // When leased-line ZFP is not available, UseZFPOverLL keeps whatever value the
                    // model already had.
                    _model.UseZFPOverLL = _zfpOverLLCheckBox.Checked;
                }
            }
            

            return true;
        }

        private void _publisherCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Checking copies the current on-screen Bloomberg-provided values, not the model's,
            // into the publisher fields and locks them. Unchecking unlocks them but keeps the
            // copied text. SetModel never sets this checkbox, and GetModel never saves it.
            var useBloombergConfig = _publisherCheckBox.Checked;

            if(useBloombergConfig)
            {
                // just copy them over for convenience
                _publisherPrimaryIPTextBox.Text = _consumerPrimaryIPTextBox.Text;
                _publisherPrimaryPortTextBox.Text = _consumerPrimaryPortTextBox.Text;
                _publisherSecondaryIPTextBox.Text = _consumerSecondaryIPTextBox.Text;
                _publisherSecondaryPortTextBox.Text = _consumerSecondaryPortTextBox.Text;
            }

            _publisherPanel.Enabled = !useBloombergConfig;
        }

        /// <summary>
        /// Returns null instead of throwing for bad input: "8194" gives 8194, while "" or "x" gives
        /// null.
        /// </summary>
        private int? ConvertPort(string serverPortText)
        {         
            try
            {
                return  Convert.ToInt32(serverPortText);             
            }
            catch
            {
                return null;           
            }
        }
        /// <summary>
        /// Wired only to the Active Directory button. Its CheckedChanged also fires when it is
        /// unchecked, so choosing Windows Login disables the entry field too.
        /// </summary>
        private void Authentication_CheckedChanged(object sender, EventArgs e)
        {
            var isActiveDirSelected = _activeDirRadioButton.Checked;

            _activeDirLabel.Enabled = isActiveDirSelected;
            _activeDirTextBox.Enabled = isActiveDirSelected;
        }

        /// <summary>
        /// Changes the controls only; the registry or model is untouched until GetModel runs. The
        /// override, publisher and leased-line checkboxes keep their current state.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            _consumerPrimaryIPTextBox.Text = RegistrySettings.ConsumerPrimaryServerIP.DefaultValue;
            _consumerPrimaryPortTextBox.Text = RegistrySettings.ConsumerPrimaryServerPort.DefaultValue.ToString();
            _consumerSecondaryIPTextBox.Text = RegistrySettings.ConsumerSecondaryServerIP.DefaultValue;
            _consumerSecondaryPortTextBox.Text = RegistrySettings.ConsumerSecondaryServerPort.DefaultValue.ToString();
            _overrideRefDataService.Text = RegistrySettings.OverrideRefDataService.DefaultValue;
            _overrideSubscriptionService.Text = RegistrySettings.OverrideSubscriptionService.DefaultValue;

            _publisherPrimaryIPTextBox.Text = RegistrySettings.PublisherPrimaryServerIP.DefaultValue;
            _publisherPrimaryPortTextBox.Text = RegistrySettings.PublisherPrimaryServerPort.DefaultValue.ToString();
            _publisherSecondaryIPTextBox.Text = RegistrySettings.PublisherSecondaryServerIP.DefaultValue;
            _publisherSecondaryPortTextBox.Text = RegistrySettings.PublisherSecondaryServerPort.DefaultValue.ToString();

            if (RegistrySettings.ActiveDirAuthentication.DefaultValue)
            {
                _activeDirRadioButton.Checked = true;
            }
            else
            {
                _windowsLoginRadioButton.Checked = true;
            }
            _activeDirTextBox.Text = RegistrySettings.ActiveDirEntry.DefaultValue;
            
            // ZFP only
            if (_model.IsZfpEnabled)
            {
                // Certificate paths are cleared rather than taken from registry defaults.
                _certAppTextBox.Text = string.Empty;
                _certRootTextBox.Text = string.Empty;
                _certAppCredNameTextBox.Text = string.Empty;
            }
        }

        private void _overrideService_CheckedChanged(object sender, EventArgs e)
        {
            _setOverrideServiceNameState(_overrideService.Checked);
        }

        /// <summary>
        /// Shared by SetModel and the override checkbox handler so both apply the same enabled
        /// state to the two service-name fields.
        /// </summary>
        private void _setOverrideServiceNameState(bool enable)
        {
            _overrideRefDataService.Enabled = enable;
            _overrideSubscriptionService.Enabled = enable;
        }

        private void _certAppButton_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog. Cancelling leaves the text box unchanged.
            using (var fileDialog = new OpenFileDialog())
            {
                fileDialog.Filter = "Certificate File|*.pk12|All files (*.*)|*.*";
                fileDialog.Title = "Select App Certificate File";

                SetInitialDir(_certAppTextBox.Text, fileDialog);

                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    _certAppTextBox.Text = fileDialog.FileName;
                }
            }
        }

        private void _certRootButton_Click(object sender, EventArgs e)
        {
            using (var fileDialog = new OpenFileDialog())
            {
                // Root certificates default to a *.pk7 filter, while app certificates use *.pk12.
                fileDialog.Filter = "Certificate File|*.pk7|All files (*.*)|*.*";
                fileDialog.Title = "Select Root Certificate File";

                SetInitialDir(_certRootTextBox.Text, fileDialog);

                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    _certRootTextBox.Text = fileDialog.FileName;
                }
            }
        }

        /// <summary>
        /// Opens the dialog in the folder of the current path, if that folder can be found.
        /// "C:\certs\app.pk12" gives "C:\certs". For a drive root such as "C:\", GetDirectoryName
        /// returns null, so GetPathRoot supplies "C:\". A bare file name gives an empty directory,
        /// so the dialog keeps its default folder.
        /// </summary>
        private void SetInitialDir(string certPath, OpenFileDialog openDialog)
        {
            string dir = null;
            if (!String.IsNullOrEmpty(certPath))
            {
                dir = Path.GetDirectoryName(certPath);

                if(dir == null)
                {
                    dir = Path.GetPathRoot(certPath);
                }

                if (!String.IsNullOrEmpty(dir))
                {
                    openDialog.InitialDirectory = dir;
                }
            }
        }
    }
}
