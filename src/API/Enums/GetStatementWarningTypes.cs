/*
 * Statement warning kinds numbered 1 to 4; the default 0 has no name.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum GetStatementWarningTypes
    {
        MpsNotRegistered = 1,
        NoFirstDate = 2,
        NoMatchingTransactions = 3,
        AccountsNotMatched = 4
    }
}
