/*
 * Alert timing numbered 0 to 2, laid out like AlertOptions, with Never as the default.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum RecurringScheduleAlertOptions
    {
        Never = 0,
        OnItsDueDate = 1,
        NumberOfDaysInAdvance = 2
    }
}
