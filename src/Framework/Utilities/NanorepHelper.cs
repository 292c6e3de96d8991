/*
 * Builds help-page addresses from a page id, the serial number and the data file id, decides which
 * windows and contexts may show this help, and opens the address. All state except the launcher is
 * static, so RegisterContext on any instance sets the serial number, data file id, flags and base
 * URL for every instance. Launch then opens the address with either the desktop browser or the
 * injected launcher, depending on the browser setting.
 */
using System;
using System.Configuration;
using VALNEVIK.Huxley.Utilities;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.VersionIndependent.Utilities.Logging;

namespace VALNEVIK.Huxley.UI.Framework.Utilities
{
    public class NanorepHelper
    {
        private static bool _nanoRepIntegrationEnabled;
        private static string _serialNumber;
        private static string _cfId;
        /// <summary>
        /// The base URL comes from the NanorepUrl app setting or a built-in default. Either may
        /// hold a {0} placeholder, which RegisterContext fills with the major version.
        /// </summary>
        private static string _baseUrl = ConfigurationManager.AppSettings["NanorepUrl"] ?? "https://help.vendor.example/ar{0}/";
        private readonly INanorepLauncher _launcher;
        /// <summary>
        /// Each constructor call replaces this shared logger with the one passed in.
        /// </summary>
        private static ILogger _logger = LogManager.GetCurrentClassLogger();
        private static bool? _useBrowser;
        
        public bool NanorepFeatureOn
        {
            get => _nanoRepIntegrationEnabled;
            private set => _nanoRepIntegrationEnabled = value;
        }

        public NanorepHelper(INanorepLauncher launcher, ILogger logger)
        {
            _launcher = launcher;
            _logger = logger;
        }

        public NanorepHelper() : this(new NanorepLauncher(_logger), _logger)
        {
        }

        public string BuildQueryStrings(string pageId, bool isNanorep)
        {
            // Every ".htm" in the page id is removed, and the flag is written as True or False.
            // For "pay.htm" and true, the result starts "?ID=pay&nanorep=True". Before
            // RegisterContext runs, the serial number and CFID are empty.
            return $"?ID={pageId.Replace(".htm", "")}&nanorep={isNanorep}&serialnumber={_serialNumber}&CFID={_cfId}";
        }

        public bool Launch(string pageId)
        {
            try
            {
                string uri = _baseUrl + BuildQueryStrings(pageId, true);
                // When no context has been registered, the setting is null; like false, this picks
                // the injected launcher.
                if (_useBrowser.HasValue && _useBrowser.Value)
                {
                    var browserUtility = new BrowserUtility();
                    browserUtility.LaunchWebBrowser(uri);
                }
                else
                {
                    _launcher.Launch(uri);

                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure is logged and reported as false instead of being thrown.
                _logger.ErrorException("Error when opening nanorep", ex);
                return false;
            }
        }

        public bool IsVisible(WindowID id, int context)
        {
            // Both the integration flag and the window and context check must hold.
            return _nanoRepIntegrationEnabled && IsSupportedNanorep(id, context);
        }

        public bool IsSupportedNanorep(WindowID id, int contextId)
        {
            // Windows in the plain id list match in any context; ConfirmSuperRegistation matches
            // only in ClassicPayRun.
            return IsProcessPayrollAssistanceVisible(id, contextId) || IsPaySuperVisible(id, contextId) || IsProcessPaymentSummaryVisible(id, contextId) || IsCommandCentreVisible(id, contextId) 
                || IsCardVisible(id, contextId) || id == WindowID.StartanewPayrollYear || id == WindowID.EntitlementInformation || 
                id == WindowID.PayrollCategoriesList || id == WindowID.PayEmployeeTemplate 
                || (id == WindowID.ConfirmSuperRegistation && contextId == (int) ProcessContext.ClassicPayRun);
        }

        private bool IsCommandCentreVisible(WindowID winId, int context)
        {
            return winId == WindowID.CommandCenter && (context == (int) ControllerContext.Employee ||
                                                    context == (int) ControllerContext.Payroll);
        }

        private bool IsCardVisible(WindowID winId, int context)
        {
            return winId == WindowID.CardInformation && context == (int) ControllerContext.EmployeeDetails;
        }

        private bool IsProcessPaymentSummaryVisible(WindowID winId, int contextId)
        {
            // Both bounds are inclusive, so every context value from PaymentSummaryProcess up to
            // UpdateFinalisedPaymentSummary counts.
            return winId == WindowID.PaymentSummaryAssistant && contextId >= (int)PaymentSummaryContext.PaymentSummaryProcess
                && contextId <= (int) PaymentSummaryContext.UpdateFinalisedPaymentSummary;
        }

        private bool IsPaySuperVisible(WindowID winId, int contextId)
        {
            // contextId is not consulted; the three superannuation windows match in any context.
            return winId == WindowID.PaySuperannuation ||
                   winId == WindowID.ViewSuperannuationFundList ||
                   winId == WindowID.SuperannuationFundInformation;
        }

        private bool IsProcessPayrollAssistanceVisible(WindowID winId, int contextId)
        {
            return winId == WindowID.ProcessPayrollAssistant && 
                   (contextId == (int)ProcessContext.ClassicPayRun || contextId == (int)ProcessContext.DeletePay ||
                    contextId == (int)ProcessContext.PayDay || contextId == (int)ProcessContext.StandardPayRun || contextId == (int)ProcessContext.SuperOnlyPayRun);
        }

        public void RegisterContext(IController controller)
        {
            // If the controller, its context, its licence or its company licence is missing,
            // nothing changes and earlier values stay.
            if (controller != null && controller.Context != null && controller.Context.License != null && controller.Context.CompanyLicence != null)
            {
                _serialNumber = controller.Context.License.SerialNumber;
                _cfId = controller.Context.CompanyLicence.DataFileGuid.ToString();
                // Registration sets the integration flag to false and chooses the launcher over
                // the browser.
                _nanoRepIntegrationEnabled = false;              
                _useBrowser = false;

                if (!string.IsNullOrEmpty(_baseUrl))
                {
                    // With no version on the context, major version 2016 is used.
                    var version = new Version(2016, 0);
                    if (controller.Context.Version != null)
                    {
                        version = controller.Context.Version;
                    }

                    // Formatting replaces the placeholder in the stored URL itself, so a later
                    // registration finds no placeholder and leaves the URL as it is. For example,
                    // version 2016 turns "ar{0}" into "ar2016".
                    _baseUrl = string.Format(_baseUrl, version.Major);
                }
            }
        }
    }
}
