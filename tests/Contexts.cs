/*
 * Builds the Moq mock of the caller context that the tests share. It sets the same region on the
 * context and its product profile, and the same serial number on both licence views.
 * DefaultValue.Mock makes members that are not set up here return mocks rather than null.
 */
using System;
using Moq;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.Utilities.ServiceContext;

namespace Tests
{
    /// <summary>
    /// The calling program's context, as it hands it to the library.
    /// </summary>
    internal static class Contexts
    {
        public static Mock<IUIContext> Create(ComplianceRegion region = ComplianceRegion.AUCompliance, Version version = null, string serialNumber = "612345678901", IUIUser user = null, bool useInternetHelp = true)
        {
            var context = new Mock<IUIContext> { DefaultValue = DefaultValue.Mock };
            // A null version falls back to 19.2, which matches the cloud context's version text
            // below.
            context.Setup(c => c.Version).Returns(version ?? new Version(19, 2));
            context.Setup(c => c.ComplianceRegion).Returns(region);
            context.Setup(c => c.ProductProfile.ComplianceRegion).Returns(region);
            context.Setup(c => c.CompanyLicence.SerialNumber).Returns(serialNumber);
            context.Setup(c => c.CompanyLicence.DataFileGuid).Returns(new Guid("7d9a3c1e-0b52-4f51-9c0e-5f6c3a1b2d4e"));
            context.Setup(c => c.License.SerialNumber).Returns(serialNumber);
            context.Setup(c => c.CurrentUser).Returns(user);
            context.Setup(c => c.UserPreferences.UseInternetHelp).Returns(useInternetHelp);
            // The cloud context is a separate mock. Its user id and the data file GUID above are
            // the values the telemetry tests expect to see.
            var cloud = new Mock<ICloudContext>();
            cloud.Setup(c => c.HuxleyVersion).Returns("2019.2");
            cloud.Setup(c => c.MyUserId).Returns(new Guid("11111111-2222-3333-4444-555555555555"));
            context.Setup(c => c.CloudContext).Returns(cloud.Object);
            return context;
        }
    }
}
