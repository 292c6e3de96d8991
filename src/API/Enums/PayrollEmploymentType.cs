/*
 * Employment types numbered 0 to 2, with All set to -1.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum PayrollEmploymentType
    {
        All = -1,
        Individual = 0,
        LabourHire = 1,
        Other = 2
    }
}
