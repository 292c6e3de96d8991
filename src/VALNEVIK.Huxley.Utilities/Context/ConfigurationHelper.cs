using System;
using System.ComponentModel;
using System.Configuration;
using System.Globalization;

namespace VALNEVIK.Huxley.Utilities.Context
{
    /// <summary>
    /// Reads the application settings of the running program's configuration file.
    /// </summary>
    public class ConfigurationHelper : IConfigurationHelper
    {
        public static ConfigurationHelper Instance { get; } = new ConfigurationHelper();

        /// <summary>
        /// A missing setting, or one that does not convert to T, gives the default value.
        /// </summary>
        public T GetAppSetting<T>(string key, T defaultValue)
        {
            var value = ConfigurationManager.AppSettings[key];
            if (value == null)
            {
                return defaultValue;
            }

            try
            {
                return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromString(null, CultureInfo.InvariantCulture, value);
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }
    }
}
