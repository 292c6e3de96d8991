/*
 * Declares typed reading of an app setting, with a caller-supplied default.
 */
namespace VALNEVIK.Huxley.Utilities.Context
{
    public interface IConfigurationHelper
    {
        T GetAppSetting<T>(string key, T defaultValue);
    }
}
