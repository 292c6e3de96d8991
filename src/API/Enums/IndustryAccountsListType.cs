/*
 * Industry choices numbered 0 to 6, so Manufacturing is the default value 0.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum IndustryAccountsListType
    {
        Manufacturing = 0,
        Service = 1,
        WholeSaleImportExport = 2,
        Retail = 3,
        ConstructionAndBuilding = 4,
        Agriculture = 5,
        NotForProfit = 6
    }
}
