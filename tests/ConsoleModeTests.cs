/*
 * Drives console mode through Store.Console on an emptied settings key, then reads each setting
 * back through its RegistrySetting to check what was stored. It also reads the captured console
 * output for the message printed. A run is expected to do one of three things: store the parsed
 * pairs and print "Settings Updated", restore defaults on RESET and print "Settings Reset", or
 * print the help text and write no value at all.
 */
using System;
using System.IO;
using Bloomberg.Util;
using Xunit;
using static ServerIPConfig.Tests.Store;

namespace ServerIPConfig.Tests
{
    public class ConsoleModeTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with no stored values
        /// and each setting reads as its default.
        /// </summary>
        public ConsoleModeTests() => Clear();

        [Fact]
        public void KeyValuePairsAreStoredWithKeysAndFlagsInAnyCase()
        {
            var output = new StringWriter();
            // Qualified as System.Console because the unqualified name is Store.Console, imported
            // through using static; everything written after this line lands in the StringWriter.
            System.Console.SetOut(output);

            // Keys match whatever their case, a flag takes a lower-case t and auth takes AD.
            // adentry=cn=upn keeps everything after the first equals sign, so ActiveDirEntry
            // becomes cn=upn.
            Console("ConsumerIP1=10.1.2.3", "CONSUMERPORT2=9001", "useoverridesvc=t",
                "Auth=AD", "adentry=cn=upn", "pubip2=pub.host", "pubport1=7000");

            Assert.Contains("Settings Updated", output.ToString());
            Assert.Equal("10.1.2.3", RegistrySettings.ConsumerPrimaryServerIP.Value);
            Assert.Equal(9001, RegistrySettings.ConsumerSecondaryServerPort.Value);
            Assert.True(RegistrySettings.UseOverrideSetting.Value);
            Assert.True(RegistrySettings.ActiveDirAuthentication.Value);
            Assert.Equal("cn=upn", RegistrySettings.ActiveDirEntry.Value);
            Assert.Equal("pub.host", RegistrySettings.PublisherSecondaryServerIP.Value);
            Assert.Equal(7000, RegistrySettings.PublisherPrimaryServerPort.Value);
        }

        [Fact]
        public void PubUseBbConfigCopiesTheFinalConsumerSettingsWhateverTheOrder()
        {
            // pubusebbconfig comes before the consumer pairs and beside an explicit pubip1, yet
            // the publisher settings are expected to end up with the consumer values given later:
            // a.host, b.host, 1111 and 2222.
            Console("pubusebbconfig=T", "pubip1=ignored", "consumerip1=a.host", "consumerip2=b.host",
                "consumerport1=1111", "consumerport2=2222");

            Assert.Equal("a.host", RegistrySettings.PublisherPrimaryServerIP.Value);
            Assert.Equal("b.host", RegistrySettings.PublisherSecondaryServerIP.Value);
            Assert.Equal(1111, RegistrySettings.PublisherPrimaryServerPort.Value);
            Assert.Equal(2222, RegistrySettings.PublisherSecondaryServerPort.Value);
        }

        /// <summary>
        /// Runs once with both ZFP flags off and once with both on, since what the reset does to
        /// the certificate settings depends on them.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ResetStoresTheDefaults(bool zfpOn)
        {
            // Non-default values are stored first so that each assertion below can tell a reset
            // value from an untouched one.
            Console("consumerip1=x", "consumerport1=1", "useoverridesvc=T", "overriderefdata=r",
                "pubip1=p", "pubport2=2", "auth=ad", "adentry=e");
            // Written directly, because with the flags absent console mode treats appcertpath as
            // bad input, as the last test in this class shows.
            RegistrySettings.CertApp.Value = "app.pk12";
            RegistrySettings.CertRoot.Value = "root.pk7";
            RegistrySettings.UseZFPOverLL.Value = true;
            ApiRegistrySettings.IsZfpEnabled.Value = zfpOn;
            ApiRegistrySettings.IsZfpLLEnabled.Value = zfpOn;
            // Output is captured only now, so the assertion sees the reset's message and not the
            // earlier update's.
            var output = new StringWriter();
            System.Console.SetOut(output);

            // Upper-case RESET is accepted, like the mixed-case keys.
            Console("RESET");

            Assert.Contains("Settings Reset", output.ToString());
            Assert.Equal("localhost", RegistrySettings.ConsumerPrimaryServerIP.Value);
            Assert.Equal(8194, RegistrySettings.ConsumerPrimaryServerPort.Value);
            Assert.False(RegistrySettings.UseOverrideSetting.Value);
            Assert.Equal("//blp/refdata", RegistrySettings.OverrideRefDataService.Value);
            // Reset stores each default: empty text for the publisher host and null for its port,
            // which reads back as null.
            Assert.Equal("", RegistrySettings.PublisherPrimaryServerIP.Value);
            Assert.Null(RegistrySettings.PublisherSecondaryServerPort.Value);
            Assert.False(RegistrySettings.ActiveDirAuthentication.Value);
            Assert.Equal("mail", RegistrySettings.ActiveDirEntry.Value);
            // With the flags off the certificate settings are not the model's to touch.
            Assert.Equal(zfpOn ? "" : "app.pk12", RegistrySettings.CertApp.Value);
            Assert.Equal(zfpOn ? "" : "root.pk7", RegistrySettings.CertRoot.Value);
            // With the flags on, the leased-line flag is reset to false; with them off, it keeps
            // the true written above.
            Assert.Equal(!zfpOn, RegistrySettings.UseZFPOverLL.Value);
        }

        /// <summary>
        /// Each row is one command line split at spaces. The rows cover no arguments, a key without
        /// a value, an empty value, a non-numeric port, a flag given as true rather than T, an
        /// unknown auth kind and an unknown key. They also cover appcertpath while the ZFP flags
        /// are absent, a key repeated in another case, and RESET mixed with a pair. The valid
        /// consumerip1=a is expected not to be stored either.
        /// </summary>
        [Theory]
        [InlineData("")]
        [InlineData("consumerip1=a consumerip2")]
        [InlineData("consumerip1=a consumerip2=")]
        [InlineData("consumerip1=a consumerport1=81x")]
        [InlineData("consumerip1=a useoverridesvc=true")]
        [InlineData("consumerip1=a auth=kerberos")]
        [InlineData("consumerip1=a colour=blue")]
        [InlineData("consumerip1=a appcertpath=x")]
        [InlineData("consumerip1=a ConsumerIP1=b")]
        [InlineData("reset consumerip1=a")]
        public void BadInputShowsHelpAndStoresNothing(string args)
        {
            var output = new StringWriter();
            System.Console.SetOut(output);

            // RemoveEmptyEntries turns the empty row into zero arguments rather than one empty
            // argument.
            Console(args.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));

            Assert.Contains("Available Settings and formats:", output.ToString());
            // StoredNames gives an empty array both when the key has no values and when it does
            // not exist.
            Assert.Empty(StoredNames());
        }
    }
}
