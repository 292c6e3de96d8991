using Microsoft.Win32;

namespace VALNEVIK.Huxley.VersionIndependent.Utilities
{
    /// <summary>
    /// Wraps a registry key that may be missing: reads through a missing key give the default.
    /// </summary>
    public class RegistryKeyWrapper
    {
        private readonly RegistryKey _key;

        public RegistryKeyWrapper(RegistryKey key)
        {
            _key = key;
        }

        public RegistryKeyWrapper OpenSubKey(string name)
        {
            return new RegistryKeyWrapper(_key?.OpenSubKey(name));
        }

        public string GetValue(string name, string defaultValue)
        {
            return _key?.GetValue(name, defaultValue)?.ToString() ?? defaultValue;
        }
    }
}
