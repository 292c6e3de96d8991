namespace VALNEVIK.Huxley.UI.API.Enums
{
    /// <summary>
    /// Valid year index's for Task Register
    /// </summary>
    public enum TimeBillingTaskRegisterYearIndex
    {
        /// <summary>
        /// Earlier years are negative offsets from the current year, so PreviousYear3 is three
        /// years back; only one year ahead is allowed.
        /// </summary>
        PreviousYear1 = -1,
        PreviousYear2 = -2,
        PreviousYear3 = -3,
        PreviousYear4 = -4,
        PreviousYear5 = -5,
        CurrentYear = 0,
        NextYear = 1
    }
}
