using System;
using System.ComponentModel;
using System.Configuration;
using System.Globalization;

namespace VALNEVIK.Huxley.Utilities.Context
{
    /// <summary>
    /// Reads the application settings of the running program's configuration file. The file is
    /// opened by name: under Mono, once System.Web has built a url, ConfigurationManager.AppSettings
    /// reads no settings in an application domain of the program's own making.
    /// </summary>
    public class ConfigurationHelper : IConfigurationHelper
    {
        public static ConfigurationHelper Instance { get; } = new ConfigurationHelper();

        private readonly Lazy<KeyValueConfigurationCollection> _appSettings = new Lazy<KeyValueConfigurationCollection>(() =>
            ConfigurationManager.OpenMappedExeConfiguration(
                new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile },
                ConfigurationUserLevel.None).AppSettings.Settings);

        /// <summary>
        /// A missing setting, or one that does not convert to T, gives the default value.
        /// </summary>
        public T GetAppSetting<T>(string key, T defaultValue)
        {
            var value = _appSettings.Value[key]?.Value;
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
