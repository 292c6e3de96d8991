/*
 * Review outcomes numbered 0 to 4, with Clean as the default value.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum CompanyDataAuditorReviewState
    {
        Clean = 0,
        Ok = 1,
        PossibleIssues = 2,
        FoundTransactions = 3,
        ExceptionsFound = 4
    }
}
