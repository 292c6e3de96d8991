/*
 * Result of changing a serial number: None by default, or GoOnline.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum ChangeSerialNumberReturnStatus
    {
        None = 0,
        GoOnline = 1
    }
}
