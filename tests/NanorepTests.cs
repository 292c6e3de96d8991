/*
 * Tests NanorepHelper and NanorepLauncher, which open a payroll help window. The helper takes its
 * context from a registered controller and builds the address from that context's version, serial
 * number and company file id. It passes the address to the injected launcher and reports success
 * as a bool. IsSupportedNanorep decides from a window id and a context value whether this help
 * applies. The launcher runs its entry point in a separate application domain.
 */
using System;
using System.IO;
using Moq;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.UI.Framework.Utilities;
using VALNEVIK.Huxley.VersionIndependent.Utilities.Logging;
using Xunit;

namespace Tests
{
    public class NanorepTests
    {
        private readonly Mock<INanorepLauncher> _launcher = new Mock<INanorepLauncher>();
        private readonly Mock<ILogger> _logger = new Mock<ILogger>();

        [Fact]
        public void RegisteredCompanyOpensThePayrollHelpWindowForItsVersion()
        {
            var controller = new Mock<IController>();
            // Version 2019.2 gives an ar2019 path segment; only the major version is used.
            controller.Setup(c => c.Context).Returns(Contexts.Create(version: new Version(2019, 2)).Object);
            var helper = new NanorepHelper(_launcher.Object, _logger.Object);

            helper.RegisterContext(controller.Object);

            // The page id drops ".htm". The serial number and company file id come from the
            // registered context.
            Assert.True(helper.Launch("pay.htm"));
            _launcher.Verify(l => l.Launch("https://help.vendor.example/ar2019/?ID=pay&nanorep=True&serialnumber=612345678901&CFID=7d9a3c1e-0b52-4f51-9c0e-5f6c3a1b2d4e"));
        }

        [Fact]
        public void LaunchFailureIsLoggedAndGivesFalse()
        {
            var failure = new InvalidOperationException("no window");
            // Any exception from the launcher is caught. It is logged with a fixed message, and
            // Launch returns false instead of rethrowing.
            _launcher.Setup(l => l.Launch(It.IsAny<string>())).Throws(failure);

            Assert.False(new NanorepHelper(_launcher.Object, _logger.Object).Launch("pay.htm"));
            _logger.Verify(l => l.ErrorException("Error when opening nanorep", failure));
        }

        /// <summary>
        /// Some windows are supported only for listed context values, while PaySuperannuation and
        /// PayrollCategoriesList accept any context. Windows outside payroll, such as BankRegister,
        /// are never supported.
        /// </summary>
        [Theory]
        [InlineData(WindowID.ProcessPayrollAssistant, (int)ProcessContext.ClassicPayRun, true)]
        [InlineData(WindowID.ProcessPayrollAssistant, (int)ProcessContext.DeletePay, true)]
        [InlineData(WindowID.ProcessPayrollAssistant, 99, false)]
        [InlineData(WindowID.CommandCenter, (int)ControllerContext.Payroll, true)]
        [InlineData(WindowID.CommandCenter, (int)ControllerContext.EmployeeDetails, false)]
        [InlineData(WindowID.CardInformation, (int)ControllerContext.EmployeeDetails, true)]
        [InlineData(WindowID.CardInformation, (int)ControllerContext.Payroll, false)]
        [InlineData(WindowID.PaymentSummaryAssistant, (int)PaymentSummaryContext.UpdateFinalisedPaymentSummary, true)]
        [InlineData(WindowID.PaymentSummaryAssistant, (int)PaymentSummaryContext.UpdateFinalisedPaymentSummary + 1, false)]
        [InlineData(WindowID.PaySuperannuation, 99, true)]
        [InlineData(WindowID.PayrollCategoriesList, 0, true)]
        [InlineData(WindowID.ConfirmSuperRegistation, (int)ProcessContext.ClassicPayRun, true)]
        [InlineData(WindowID.ConfirmSuperRegistation, (int)ProcessContext.PayDay, false)]
        [InlineData(WindowID.BankRegister, 0, false)]
        public void PayrollHelpIsOfferedOnPayrollWindowsOnly(WindowID window, int context, bool supported)
        {
            var helper = new NanorepHelper(_launcher.Object, _logger.Object);

            Assert.Equal(supported, helper.IsSupportedNanorep(window, context));
            // IsVisible stays false in every case for a helper that has no registered context.
            Assert.False(helper.IsVisible(window, context));
        }

        [Fact]
        public void LauncherOpensTheWindowInItsOwnDomain()
        {
            var file = Path.GetTempFileName();
            // The file path is also passed through an environment variable, which is process-wide.
            // That makes it readable from code running in another application domain.
            AppDomain.CurrentDomain.SetData("file", file);
            Environment.SetEnvironmentVariable("NANOREP_TEST_FILE", file);

            new NanorepLauncher(_logger.Object).Launch("https://help.vendor.example/ar2019/?ID=pay", Record);

            // The expected text has no " (default domain)" suffix, so Record ran outside the
            // default domain, and its base directory matches the current one.
            Assert.Equal("https://help.vendor.example/ar2019/?ID=pay " + AppDomain.CurrentDomain.BaseDirectory, File.ReadAllText(file));
            _logger.Verify(l => l.Information(It.IsAny<string>(), AppDomain.CurrentDomain.BaseDirectory));
        }

        /// <summary>
        /// Entry point handed to the launcher; it writes the first argument, its base directory and
        /// whether it ran in the default domain.
        /// </summary>
        private static void Record(string[] args)
        {
            File.WriteAllText(Environment.GetEnvironmentVariable("NANOREP_TEST_FILE"), args[0] + " " + AppDomain.CurrentDomain.BaseDirectory
                + (AppDomain.CurrentDomain.IsDefaultAppDomain() ? " (default domain)" : ""));
        }
    }
}
