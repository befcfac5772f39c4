/*
 * Exercises the ServerIPConfig dialog over stored settings: each test finds controls by name
 * through Store.Find, edits or clicks them, and checks both what the boxes show and what reaches
 * the registry. OK is expected to write only edited settings, and nothing at all when a consumer
 * host or port is invalid. Cancel and Reset are expected to write nothing, and the ZFP flags
 * decide whether the certificate panel is shown and stored. Tests that change the flags build a
 * second dialog after setting them instead of using the shared one.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Bloomberg.Util;
using Xunit;
using static ServerIPConfig.Tests.Store;

namespace ServerIPConfig.Tests
{
    public class DialogTests : IDisposable
    {
        /// <summary>
        /// One dialog per test, created in the constructor after the store is seeded and disposed
        /// by Dispose, which xUnit calls after each test.
        /// </summary>
        readonly ServerIPConfig _dialog;

        public DialogTests()
        {
            Clear();
            // Non-default values, seeded through console mode, so that loaded values can be told
            // apart from defaults.
            Console("consumerip1=10.1.2.3", "pubport1=9000", "auth=ad", "adentry=upn");
            RegistrySettings.CertApp.Value = "stored.pk12";
            // Written directly, since console mode rejects certificate keys while the ZFP flags
            // are absent.
            RegistrySettings.UseZFPOverLL.Value = true;
            _dialog = new ServerIPConfig();
        }

        public void Dispose() => _dialog.Dispose();

        /// <summary>
        /// Throws unless exactly one TextBox of that name exists anywhere in the dialog.
        /// </summary>
        TextBox Box(string name) => Find<TextBox>(_dialog, name);

        [Fact]
        public void LoadsTheStoredValuesAndOkStoresAnEdit()
        {
            // Show raises the form's Load event before any box is read.
            _dialog.Show();
            Assert.Equal("10.1.2.3", Box("_consumerPrimaryIPTextBox").Text);
            Assert.Equal("9000", Box("_publisherPrimaryPortTextBox").Text);
            // The secondary publisher port was never stored, so its null default shows as empty
            // text.
            Assert.Equal("", Box("_publisherSecondaryPortTextBox").Text);
            Assert.True(Find<RadioButton>(_dialog, "_activeDirRadioButton").Checked);
            Assert.Equal("upn", Box("_activeDirTextBox").Text);

            Box("_consumerSecondaryIPTextBox").Text = "backup.host";
            Click(_dialog, "_okButton");

            Assert.Equal(DialogResult.OK, _dialog.DialogResult);
            // Only after OK does the edit reach the registry.
            Assert.Equal("backup.host", RegistrySettings.ConsumerSecondaryServerIP.Value);
        }

        [Fact]
        public void CancelStoresNothing()
        {
            _dialog.Show();
            // Names of the stored values before the edit; an equal array after Cancel means no
            // value was added.
            var before = StoredNames();
            Box("_consumerSecondaryIPTextBox").Text = "backup.host";
            Click(_dialog, "_cancelButton");

            Assert.Equal(before, StoredNames());
            // Never stored, so the default localhost is read.
            Assert.Equal("localhost", RegistrySettings.ConsumerSecondaryServerIP.Value);
        }

        [Fact]
        public void OkLeavesUntouchedSettingsAsStoredMeanwhile()
        {
            _dialog.Show();
            // Changes stored values after the dialog has already loaded them.
            Console("consumerip1=changed.elsewhere", "adentry=other");
            Box("_activeDirTextBox").Text = "sam";
            Click(_dialog, "_okButton");

            Assert.Equal("changed.elsewhere", RegistrySettings.ConsumerPrimaryServerIP.Value);
            Assert.Equal("sam", RegistrySettings.ActiveDirEntry.Value);
        }

        [Fact]
        public void ResetShowsTheDefaultsWithoutStoringThem()
        {
            // The flag is set before a new dialog is built, because _dialog was made while the
            // flag was absent.
            ApiRegistrySettings.IsZfpEnabled.Value = true;
            using (var dialog = new ServerIPConfig())
            {
                dialog.Show();
                var before = StoredNames();
                // btnReset puts defaults in the boxes: 8194 for a consumer port and empty text for
                // the null publisher port. It also selects Windows login, disables the AD box
                // while it still shows mail, and empties the certificate path.
                Click(dialog, "btnReset");

                Assert.Equal("localhost", Find<TextBox>(dialog, "_consumerPrimaryIPTextBox").Text);
                Assert.Equal("8194", Find<TextBox>(dialog, "_consumerPrimaryPortTextBox").Text);
                Assert.Equal("", Find<TextBox>(dialog, "_publisherPrimaryPortTextBox").Text);
                Assert.True(Find<RadioButton>(dialog, "_windowsLoginRadioButton").Checked);
                Assert.False(Find<TextBox>(dialog, "_activeDirTextBox").Enabled);
                Assert.Equal("mail", Find<TextBox>(dialog, "_activeDirTextBox").Text);
                Assert.Equal("", Find<TextBox>(dialog, "_certAppTextBox").Text);
                // Reset writes nothing: no new value names appear and the stored host stays
                // 10.1.2.3.
                Assert.Equal(before, StoredNames());
                Assert.Equal("10.1.2.3", RegistrySettings.ConsumerPrimaryServerIP.Value);
            }
        }

        [Fact]
        public void UseBloombergConfigurationCopiesTheConsumerHostsAndLocksThePublisherPanel()
        {
            _dialog.Show();
            // An unsaved edit, which the copy below picks up.
            Box("_consumerSecondaryPortTextBox").Text = "8196";
            Find<CheckBox>(_dialog, "_publisherCheckBox").Checked = true;

            Assert.Equal("10.1.2.3", Box("_publisherPrimaryIPTextBox").Text);
            Assert.Equal("8194", Box("_publisherPrimaryPortTextBox").Text);
            Assert.Equal("localhost", Box("_publisherSecondaryIPTextBox").Text);
            Assert.Equal("8196", Box("_publisherSecondaryPortTextBox").Text);
            // The publisher panel stays disabled while the box is checked and is enabled again
            // once the box is unchecked.
            Assert.False(Find<Panel>(_dialog, "_publisherPanel").Enabled);

            Find<CheckBox>(_dialog, "_publisherCheckBox").Checked = false;
            Assert.True(Find<Panel>(_dialog, "_publisherPanel").Enabled);
        }

        [Fact]
        public void CheckboxesAndRadioButtonsEnableTheirBoxes()
        {
            _dialog.Show();
            // UseOverrideSetting is absent, so both service boxes start disabled until the
            // checkbox is ticked.
            Assert.False(Box("_overrideRefDataService").Enabled);
            Find<CheckBox>(_dialog, "_overrideService").Checked = true;
            Assert.True(Box("_overrideRefDataService").Enabled);
            Assert.True(Box("_overrideSubscriptionService").Enabled);
            Find<CheckBox>(_dialog, "_overrideService").Checked = false;
            Assert.False(Box("_overrideSubscriptionService").Enabled);

            // Enabled at start because auth=ad was stored in the constructor.
            Assert.True(Box("_activeDirTextBox").Enabled);
            Find<RadioButton>(_dialog, "_windowsLoginRadioButton").Checked = true;
            Assert.False(Box("_activeDirTextBox").Enabled);
            Find<RadioButton>(_dialog, "_activeDirRadioButton").Checked = true;
            Assert.True(Box("_activeDirTextBox").Enabled);
        }

        /// <summary>
        /// Rows are (ZFP, leased line, disabled for persistence library), and the panel shows only
        /// when ZFP is on and the persistence flag is off. For example, (true, false, true) hides
        /// the panel and leaves the leased-line box enabled. OK then keeps stored.pk12 and the
        /// stored true.
        /// </summary>
        [Theory]
        [InlineData(false, false, false)]
        [InlineData(true, false, true)]
        [InlineData(true, false, false)]
        [InlineData(true, true, false)]
        public void ZfpFlagsDecideWhetherCertificatesAreShownAndStored(bool zfp, bool leasedLine, bool disabledForPersistence)
        {
            ApiRegistrySettings.IsZfpEnabled.Value = zfp;
            ApiRegistrySettings.IsZfpLLEnabled.Value = leasedLine;
            ApiRegistrySettings.IsDisabledForPersistenceLibrary.Value = disabledForPersistence;
            var shown = zfp && !disabledForPersistence;
            using (var dialog = new ServerIPConfig())
            {
                dialog.Show();
                Assert.Equal(shown, Find<Panel>(dialog, "_zfpPanel").Visible);
                var leasedLineBox = Find<CheckBox>(dialog, "_zfpOverLLCheckBox");
                // A hidden panel shows an empty certificate path, not the stored stored.pk12.
                Assert.Equal(shown ? "stored.pk12" : "", Find<TextBox>(dialog, "_certAppTextBox").Text);
                // The leased-line box is disabled only when the panel is shown and the leased-line
                // flag is off.
                Assert.Equal(leasedLine || !shown, leasedLineBox.Enabled);

                Find<TextBox>(dialog, "_certAppTextBox").Text = "new.pk12";
                // Unchecked from code even where the box is disabled. With (true, true, false), OK
                // stores false; with (true, false, false), the stored value stays true.
                leasedLineBox.Checked = false;
                Click(dialog, "_okButton");
            }

            // Only a shown panel writes the edited path; a hidden one leaves stored.pk12.
            Assert.Equal(shown ? "new.pk12" : "stored.pk12", RegistrySettings.CertApp.Value);
            Assert.Equal(!(shown && leasedLine), RegistrySettings.UseZFPOverLL.Value);
        }

        [Fact]
        public void InvalidPublisherPortIsStoredAsNull()
        {
            _dialog.Show();
            // An unparsable publisher port is not refused the way a consumer port is; OK stores it
            // as null.
            Box("_publisherPrimaryPortTextBox").Text = "port";
            Click(_dialog, "_okButton");

            Assert.Null(RegistrySettings.PublisherPrimaryServerPort.Value);
        }

        /// <summary>
        /// A whitespace-only host and a non-numeric port, each tested beside a valid AD edit.
        /// </summary>
        [Theory]
        [InlineData("_consumerSecondaryIPTextBox", " ")]
        [InlineData("_consumerPrimaryPortTextBox", "81x")]
        public void InvalidConsumerHostOrPortShowsAMessageAndStoresNothing(string box, string text)
        {
            _dialog.Show();
            var before = StoredNames();
            Box(box).Text = text;
            Box("_activeDirTextBox").Text = "sam";
            var messageShown = false;
            // A Windows Forms Timer ticks on the UI thread, so it can still run if the OK click
            // waits on a modal form. Every 200 ms it looks for the first open form other than the
            // dialog, and closing that form lets Click return.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var messageBox = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != _dialog);
                if (messageBox != null)
                {
                    timer.Stop();
                    messageShown = true;
                    messageBox.Close();
                }
            };
            timer.Start();
            Click(_dialog, "_okButton");
            timer.Dispose();

            Assert.True(messageShown);
            // The dialog stays open after the message, and even the valid edit sam is not stored:
            // ActiveDirEntry remains upn.
            Assert.True(_dialog.Visible);
            Assert.Equal(before, StoredNames());
            Assert.Equal("upn", RegistrySettings.ActiveDirEntry.Value);
        }
    }
}
