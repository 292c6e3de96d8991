/*
 * A plain settable record pairing a business insights group and type with a sort order.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public class BICustomiseSetting
    {
        public int SortOrder { get; set; }
        public BusinessInsightsGroups Groups { get; set; }
        public BusinessInsightsType Type { get; set; }
    }
}
