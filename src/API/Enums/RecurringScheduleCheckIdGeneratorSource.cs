/*
 * Either the next sequential number, the default 0, or a custom number.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum RecurringScheduleCheckIdGeneratorSource
    {
        UseTheNextSequentialNumber = 0,
        UseCustomNumber = 1
    }
}
