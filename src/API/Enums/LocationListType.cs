/*
 * Location list filter: AllLocation by default, otherwise ShipAndSell.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum LocationListType
    {
        AllLocation = 0,
        ShipAndSell = 1
    }
}
