/*
 * Like AddressNames but with MyCompany at 0, shifting each slot up by one.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum AddressNamesPurchase
    {
        MyCompany = 0,
        Address1 = 1,
        Address2 = 2,
        Address3 = 3,
        Address4 = 4,
        Address5 = 5,
        AnotherCard = 6
    }
}
