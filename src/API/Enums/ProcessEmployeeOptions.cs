/*
 * Either process all employees, the default 0, or an individual employee.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum ProcessEmployeeOptions
    {
        ProcessAllEmployees = 0,
        ProcessIndividualEmployee = 1
    }
}
