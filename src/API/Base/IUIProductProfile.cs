/*
 * Describes the product profile in use: region, product code, level and payroll availability, over
 * an IProductProfile.
 */
using VALNEVIK.Huxley.API.Configuration;

namespace VALNEVIK.Huxley.UI.API.Base
{
public interface IUIProductProfile
{
    ComplianceRegion ComplianceRegion { get; }

    ProductCode ProductCode { get; }

    ProductLevel Level { get; }

    bool HasPayroll { get; }

    IProductProfile BusinessObject { get; }

    void Cleanup();
}
}
