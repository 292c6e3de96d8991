/*
 * Employment statuses numbered 0 to 3, with All set to -1.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum PayrollEmploymentStatus
    {
        All = -1,
        FullTime = 0,
        PartTime = 1,
        Other = 2,
        Casual = 3
    }
}
