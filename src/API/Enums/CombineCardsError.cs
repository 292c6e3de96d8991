/*
 * Outcomes of combining cards; Successful is 7, so the default value 0 is DefaultAccountDifferent
 * rather than success.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum CombineCardsError
    {
        DefaultAccountDifferent = 0,
        DefaultAccountTaxIDDifferent = 1,
        DefaultAccountTaxCodeDifferent = 2,
        TaxIDDifferent = 3,
        DefaultTaxCodeDifferent = 4,
        DefaultTaxCodeTaxIDDifferent = 5,
        DefaultTaxCodeTaxIDAccountDifferent = 6,
        Successful = 7
    }
}
