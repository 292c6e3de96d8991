/*
 * Job filter: AllJobs by default, otherwise Detail or Header.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum JobType
    {
        AllJobs = 0,
        Detail = 1,
        Header = 2
    }
}
