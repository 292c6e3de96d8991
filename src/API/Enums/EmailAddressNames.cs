/*
 * Five email slots numbered from 0, with Email1 as the default.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum EmailAddressNames
    {
        Email1 = 0,
        Email2 = 1,
        Email3 = 2,
        Email4 = 3,
        Email5 = 4
    }
}
