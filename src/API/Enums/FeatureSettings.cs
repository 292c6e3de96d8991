/*
 * Groups setting key names as string constants: two general flags and two reminders-portal
 * dimension keys.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public static class FeatureSettings
    {
        public const string IsEnabled = "IsEnabled";
        public const string ShowNewBadge = "showNewBadge";
        
        public const string RemindersPortalWidth = "width";
        public const string RemindersPortalHeight = "height";
    }
}
