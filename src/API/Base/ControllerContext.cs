namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>
    /// Help contexts of the command centre and card windows.
    /// </summary>
    public enum ControllerContext
    {
        Employee,
        Payroll,
        EmployeeDetails
    }
}
