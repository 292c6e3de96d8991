namespace VALNEVIK.Huxley.UI.API.Enums
{
    /// <summary>
    /// Item detail type - used for item detail tab headings
    /// </summary>
    public enum InventoryItemDetailType
    {
        /// <summary>
        /// Values follow declaration order from 0, so Profile is the default. Moving a member
        /// changes the value of every tab after it.
        /// </summary>
        Profile,
        Details,
        SellingDetails,
        BuyingDetails,
        History,
        AutoBuild,
        Locations
    }
}
