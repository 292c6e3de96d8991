/*
 * Tabs numbered 0 to 7 in declaration order, with Accounts as the default value.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum CommandCentreTabType
    {
        Accounts = 0,
        Banking = 1,
        Sales = 2,
        TimeBilling = 3,
        Purchases = 4,
        Payroll = 5,
        Inventory = 6,
        CardFile = 7
    }
}
