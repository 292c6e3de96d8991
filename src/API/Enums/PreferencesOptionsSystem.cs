/*
 * System preference options numbered 0 to 8 in declaration order, with RefreshItems as the default
 * 0.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum PreferencesOptionsSystem
    {
        RefreshItems = 0,
        TimeBilling = 1,
        TimeSheets = 2,
        RetailManager = 3,
        TimeslipAccountLink = 4,
        MultiCurrency = 5,
        InternetHelp = 6,
        JobNotAssigned = 7,
        CategoryTracking = 8
    }
}
