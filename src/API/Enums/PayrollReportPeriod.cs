/*
 * Months run from July as 0 to June as 11, followed by the quarters at 12 to 15 and YearToDate at
 * 16; DateRange is -1.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum PayrollReportPeriod
    {
        DateRange = -1,
        July = 0,
        August = 1,
        September = 2,
        October = 3,
        November = 4,
        December = 5,
        January = 6,
        February = 7,
        March = 8,
        April = 9,
        May = 10,
        June = 11,
        FirstQuarter = 12,
        SecondQuarter = 13,
        ThirdQuarter = 14,
        FourthQuarter = 15,
        YearToDate = 16
    }
}
