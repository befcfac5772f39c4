// Stand-in for the maker's Bloomberg.Util library, which this repo lacks: only the members that
// the program calls.
using System.ComponentModel;
using Microsoft.Win32;

namespace Bloomberg.Util
{
    /// <summary>
    /// A setting kept as text in one value under HKEY_CURRENT_USER\Software\ServerIPConfig. An
    /// absent value reads as DefaultValue; a null is stored as empty text and reads back as null.
    /// </summary>
    public class RegistrySetting<T> : ISetting<T>
    {
        public const string KeyPath = @"Software\ServerIPConfig";

        static readonly TypeConverter Converter = TypeDescriptor.GetConverter(typeof(T));

        readonly string _name;

        public RegistrySetting(string name, T defaultValue)
        {
            _name = name;
            DefaultValue = defaultValue;
        }

        public T DefaultValue { get; }

        public T Value
        {
            get
            {
                using (var key = Registry.CurrentUser.OpenSubKey(KeyPath))
                {
                    var text = key?.GetValue(_name) as string;
                    return text == null ? DefaultValue : (T)Converter.ConvertFromInvariantString(text);
                }
            }
            set
            {
                using (var key = Registry.CurrentUser.CreateSubKey(KeyPath))
                {
                    key.SetValue(_name, Converter.ConvertToInvariantString(value) ?? string.Empty);
                }
            }
        }
    }
}
