/*
 * Outcome of recording a transaction; None is the default 0.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum RecordTransactionResult
    {
        None = 0,
        Failed = 1,
        Succeeded = 2,
        ReenterDate = 3
    }
}
