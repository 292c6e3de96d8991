namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>
    /// Help contexts of the payroll processing windows.
    /// </summary>
    public enum ProcessContext
    {
        ClassicPayRun,
        StandardPayRun,
        SuperOnlyPayRun,
        PayDay,
        DeletePay
    }
}
