/*
 * Preference tabs numbered 0 to 8, with System first and as the default value.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum PreferencesTabOptions
    {
        System = 0,
        Windows = 1,
        ReportAndForms = 2,
        Banking = 3,
        Sales = 4,
        Purchases = 5,
        Inventory = 6,
        Security = 7,
        EmailDefault = 8
    }
}
