/*
 * Address slots numbered 0 to 4, plus AnotherCard at 5.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum AddressNames
    {
        Address1 = 0,
        Address2 = 1,
        Address3 = 2,
        Address4 = 3,
        Address5 = 4,
        AnotherCard = 5
    }
}
