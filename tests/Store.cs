/*
 * Shared test helpers over the one settings key and the dialog's controls. The assembly attribute
 * runs tests one at a time because every test shares that key and the process-wide console output.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Bloomberg.Util;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ServerIPConfig.Tests
{
    /// <summary>
    /// The settings key that every test starts from empty, and lookups of the dialog's controls.
    /// </summary>
    static class Store
    {
        /// <summary>
        /// Deletes the key with all its values; false means no error when the key is already
        /// absent.
        /// </summary>
        public static void Clear() =>
            Registry.CurrentUser.DeleteSubKeyTree(RegistrySetting<string>.KeyPath, false);

        public static string[] StoredNames()
        {
            using (var key = Registry.CurrentUser.OpenSubKey(RegistrySetting<string>.KeyPath))
            {
                // An absent key gives an empty array, the same as a key with no values.
                return key?.GetValueNames() ?? new string[0];
            }
        }

        /// <summary>
        /// Searches all nested controls. Single throws if the name matches no control or more than
        /// one, and the cast throws on a control of another type.
        /// </summary>
        public static T Find<T>(Control parent, string name) where T : Control =>
            (T)parent.Controls.Find(name, true).Single();

        public static void Click(Control parent, string name) => Find<Button>(parent, name).PerformClick();

        public static void Console(params string[] args) => new ServerIPConfigConsoleMode().ApplySettings(args);
    }
}
