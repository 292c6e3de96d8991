/*
 * Either remind the user, the default 0, or record the transaction automatically.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum RecurringScheduleAlertType
    {
        RemindUserToRecordThisTransaction = 0,
        AutomaticallyRecordThisTransaction = 1
    }
}
