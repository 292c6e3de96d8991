/*
 * Turns application events into Trackable records and passes them, along with identity, session
 * and company-file attributes, to a Hubble service. Every public method first checks the enabled
 * flag fixed at construction and returns at once when telemetry is off, so no service is built and
 * no settings are read. Otherwise the method builds a metric list, either as
 * TrackableMetricsCollection pairs or as a Metric array, chooses a feature name and a flow name,
 * and calls GetHubbleService. GetHubbleService creates, initializes and caches the service on
 * first use. The client id is static and shared by all instances, while the service and factory
 * are cached per instance.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using VALNEVIK.Huxley.VersionIndependent.Utilities.Logging;
using VALNEVIK.Hubble.SDK.Factories;
using VALNEVIK.Hubble.SDK.Models;
using VALNEVIK.Hubble.SDK.Services;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.UI.API.AutoUpdates;
using VALNEVIK.Huxley.UI.API.Properties;
using VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry.TrackableMetrics;
using VALNEVIK.Huxley.Utilities.Context;
using Newtonsoft.Json;
using Settings = VALNEVIK.Huxley.UI.API.Properties.Settings;

namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry
{
    /// <summary>
    /// There are three constructors. The public one reads versions and app settings from the
    /// running environment and creates its own edition and admin helpers. The two internal ones
    /// take every collaborator as a parameter: one takes a ready service and the other takes a
    /// factory, so callers can control how GetHubbleService resolves the service.
    /// </summary>
    public class TelemetryTracker : ITelemetryTracker
    {
        /// <summary>
        /// Cached service, null until GetHubbleService first runs. If the service-taking
        /// constructor supplied it, GetHubbleService returns it unchanged and never calls
        /// Initialize on it.
        /// </summary>
        private IHubbleService _hubbleService;

        /// <summary>
        /// This field is static, so every TelemetryTracker instance in the process shares it. Each
        /// constructor that takes a client id overwrites the value for all instances, and the id
        /// resolved by GetHubbleService stays in place for later instances.
        /// </summary>
        private static string _clientId;
        /// <summary>
        /// Normalized file version of the assembly that holds IApplication, passed to
        /// HubbleConfiguration. Only the public constructor assigns it, so it stays null after
        /// either internal constructor.
        /// </summary>
        private readonly string _fileVersion;
        private readonly string _huxleyVersion;
        /// <summary>
        /// Checked at the top of every public method. When false, the method returns before any
        /// metric is built or the service is touched.
        /// </summary>
        private readonly bool _isTelemetryEnabled;
        /// <summary>
        /// When true, TrackTransaction drops events whose action is Open and still sends every
        /// other transaction action.
        /// </summary>
        private readonly bool _isOpenTransactionTelemetryPaused;

        /// <summary>
        /// Settings source used only by the public constructor, for the two flags and for
        /// ClientEditionHelper.
        /// </summary>
        private readonly ConfigurationHelper _configurationHelper = ConfigurationHelper.Instance;
        /// <summary>
        /// Source of the service. If it is still null on first use, GetHubbleService creates a
        /// HubbleFactory from the current settings and stores it here, so an injected factory takes
        /// precedence.
        /// </summary>
        private IHubbleFactory _hubbleFactory;

        /// <summary>
        /// Custom numeric format with one required integer digit and at most one optional decimal
        /// digit. For example, 12.34 becomes "12.3", 7.0 becomes "7" and 0.04 becomes "0".
        /// </summary>
        private const string NumberFormat = "0.#";
        /// <summary>
        /// Read only in TrackStartupLaunch, to fill the CLIENT_EDITION metric.
        /// </summary>
        private IClientEditionHelper _clientEditionHelper;
        /// <summary>
        /// Read only in TrackStartupLaunch, to fill the IS_USER_ADMIN metric.
        /// </summary>
        private ICheckUserAdmin _checkUserAdmin;

        /// <summary>
        /// Whether auto update has been enabled
        /// </summary>
        private readonly bool _autoUpdateEnabled;

        /// <summary>
        /// Shared by all instances; GetHubbleService is the only place here that writes to it, when
        /// service initialization fails.
        /// </summary>
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public TelemetryTracker(
            string huxleyVersion,
            bool isTelemetryEnabled
        )
        {
            // FileVersionInfo reads the version resource of the file at the location of the
            // assembly that defines IApplication, not of the executing assembly.
            var fileVersionInfo = FileVersionInfo.GetVersionInfo(typeof(IApplication).Assembly.Location);
            _fileVersion = new Version(fileVersionInfo.FileVersion).ToString();

            _huxleyVersion = huxleyVersion;
            _isTelemetryEnabled = isTelemetryEnabled;

            // False is the default passed to GetAppSetting. The resulting flag is fixed for the
            // life of the instance and feeds the AutoUpdateEnabled "Y"/"N" text.
            _autoUpdateEnabled = _configurationHelper.GetAppSetting("AutoUpdateEnabled", false);

            // True is the default passed here, so open-transaction events are paused through this
            // constructor unless the setting says otherwise. The internal constructors default the
            // same flag to false.
            _isOpenTransactionTelemetryPaused = _configurationHelper.GetAppSetting("PauseOpenTransactionTelemetry", true);

            // Unlike the internal constructors, this one builds concrete helpers. The service
            // itself is left null, so it is created lazily on the first tracked event.
            _clientEditionHelper = new ClientEditionHelper(_configurationHelper, new ProcessWrapper());
            _checkUserAdmin = new CheckUserAdmin();
        }

        /// <summary>
        /// Supplies a ready service, so GetHubbleService returns it at once and skips settings
        /// lookup, client id generation, factory creation and Initialize. The clientId argument,
        /// empty by default, overwrites the static id seen by every other instance too.
        /// </summary>
        internal TelemetryTracker(
            IHubbleService hubbleService,
            bool isTelemetryEnabled,
            IClientEditionHelper clientEditionHelper,
            ICheckUserAdmin checkUserAdmin,
            string clientId = "",
            string huxleyVersion = null,
            bool autoUpdateEnabled = false,
            bool isOpenTransactionTelemetryPaused = false
        )
        {
            _hubbleService = hubbleService;
            _isTelemetryEnabled = isTelemetryEnabled;
            _clientId = clientId;
            _huxleyVersion = huxleyVersion;
            _autoUpdateEnabled = autoUpdateEnabled;
            _clientEditionHelper = clientEditionHelper;
            _isOpenTransactionTelemetryPaused = isOpenTransactionTelemetryPaused;
            _checkUserAdmin = checkUserAdmin;
        }
        /// <summary>
        /// Supplies a factory but no service. On first use, GetHubbleService still assembles a
        /// configuration and generates an id if needed, then takes the service from this factory
        /// and calls Initialize on it.
        /// </summary>
        internal TelemetryTracker(
            IHubbleFactory hubbleFactory,
            bool isTelemetryEnabled,
            IClientEditionHelper clientEditionHelper,
            ICheckUserAdmin checkUserAdmin,
            string clientId = "",
            string huxleyVersion = null,
            bool autoUpdateEnabled = false,
            bool isOpenTransactionTelemetryPaused = false
        )
        {
            _hubbleFactory = hubbleFactory;
            _isTelemetryEnabled = isTelemetryEnabled;
            _clientId = clientId;
            _huxleyVersion = huxleyVersion;
            _autoUpdateEnabled = autoUpdateEnabled;
            _clientEditionHelper = clientEditionHelper;
            _isOpenTransactionTelemetryPaused = isOpenTransactionTelemetryPaused;
            _checkUserAdmin = checkUserAdmin;
        }

        /// <summary>
        /// Returns the cached service when there is one. Otherwise it builds a configuration from
        /// app settings and the stored versions and id, obtains a service from the factory, tries
        /// to initialize it and caches it. Every tracking method reaches the service only through
        /// this method, and only after the enabled check.
        /// </summary>
        private IHubbleService GetHubbleService()
        {
            if (_hubbleService != null) return _hubbleService;

            // Missing settings become empty strings, so HubbleConfiguration never receives null
            // for the app id, developer key or environment id.
            var hubbleAppId = Settings.Default.HubbleAppId ?? string.Empty;
            var hubbleApiKey = Settings.Default.HubbleApiDeveloperKey ?? string.Empty;
            var hubbleEnvironmentKey = Settings.Default.HubbleEnvironmentId ?? string.Empty;

            // Only null triggers a new unique id. An empty string, which the internal constructors
            // store by default, is kept as it is.
            _clientId = _clientId ?? TrackingPropertyFactory.MakeUniqueId();

            var hubbleConfiguration = new HubbleConfiguration(
                hubbleAppId,
                hubbleApiKey,
                hubbleEnvironmentKey,
                _fileVersion,
                _huxleyVersion,
                _clientId
            );

            // The ?? operator keeps a factory injected through the constructor, so a HubbleFactory
            // is created only when none exists.
            _hubbleFactory = _hubbleFactory ?? new HubbleFactory(hubbleConfiguration);
            // The service is stored in the field before Initialize runs. If Initialize throws, the
            // same instance stays cached and is returned on every later call, and initialization
            // is not attempted again.
            _hubbleService = _hubbleFactory.GetHubbleService();

            try
            {
                _hubbleService.Initialize();
            }
            catch (Exception ex)
            {
                // Initialization failures are logged at debug level and swallowed rather than
                // rethrown. The caller's Track or Set call then goes to a service whose Initialize
                // did not complete.
                Logger.DebugException(ex.Message, ex);

            }

            return _hubbleService;
        }

        public void SetIdentityToken(string identityToken)
        {
            // The enabled check comes before the token check, so even a valid token does nothing
            // while telemetry is off.
            if (!_isTelemetryEnabled) return;

            // Null and empty tokens return before GetHubbleService, so they never cause the
            // service to be created and never reach SetIdentityToken.
            if (string.IsNullOrEmpty(identityToken)) return;

            var hubbleService = GetHubbleService();

            hubbleService.SetIdentityToken(identityToken);
        }

        /// <summary>
        /// Sends a Trackable built by the caller exactly as given. This is the only tracking method
        /// here that adds no metrics and names no feature of its own.
        /// </summary>
        public void SendTelemetry(Trackable trackable)
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Sends feature "BackupRestore" with flow "Backup" and four metrics. The two flags are
        /// encoded as "Y"/"N", so a call with the prompt enabled and online backup disabled sends
        /// BACKUP_REMINDER_PREFERENCE "Y" and USE_ONLINE_BACKUP_RESTORE_PREFERENCE "N".
        /// </summary>
        public void TrackBackup(
            string action,
            string entryPointValue,
            bool isBackupPromptEnabled,
            bool useOnlineBackupRestore
        )
        {
            if (!_isTelemetryEnabled) return;

            var metrics = new TrackableMetricsCollection();
            metrics.Add("ENTRY_POINT", entryPointValue);
            metrics.Add("BACKUP_ACTION", action);
            metrics.Add("BACKUP_REMINDER_PREFERENCE", isBackupPromptEnabled ? "Y" : "N");
            metrics.Add("USE_ONLINE_BACKUP_RESTORE_PREFERENCE", useOnlineBackupRestore ? "Y" : "N");

            var hubbleService = GetHubbleService();

            var trackable = new Trackable(
                "BackupRestore",
                "Backup",
                metrics.Collection.ToArray()
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Sends flow "Restore" under "BackupRestore". Only two metrics are fixed: a call with just
        /// an action and isRestoreOnline false sends RESTORE_ACTION and RESTORE_LOCATION "Offline"
        /// and nothing else.
        /// </summary>
        public void TrackRestore(
            string action,
            bool isRestoreOnline,
            bool? useOnlineBackupRestore = null,
            string backupType = null)
        {
            if (!_isTelemetryEnabled) return;

            var metrics = new TrackableMetricsCollection();
            metrics.Add("RESTORE_ACTION", action);
            metrics.Add("RESTORE_LOCATION", isRestoreOnline ? "Online" : "Offline");
            // A null preference means it is not known. The metric is then omitted rather than
            // reported as "N", which keeps it distinct from an explicit false.
            if (useOnlineBackupRestore != null)
            {
                metrics.Add("USE_ONLINE_BACKUP_RESTORE_PREFERENCE", useOnlineBackupRestore.Value ? "Y" : "N");
            }
            // The backup type is added only when supplied; an empty string is not null, so it is
            // still sent.
            if (backupType != null)
            {
                metrics.Add("RESTORE_BACKUP_TYPE", backupType);
            }

            var hubbleService = GetHubbleService();

            var trackable = new Trackable(
                "BackupRestore",
                "Restore",
                metrics.Collection.ToArray()
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Reports a change to the backup reminder setting as its own flow under "BackupRestore",
        /// with the new value as "Y"/"N".
        /// </summary>
        public void TrackChangeBackupReminderPreference(bool isBackupPromptEnabled)
        {
            if (!_isTelemetryEnabled) return;

            var metrics = new TrackableMetricsCollection();
            metrics.Add("BACKUP_REMINDER_PREFERENCE", isBackupPromptEnabled ? "Y" : "N");

            var hubbleService = GetHubbleService();

            var trackable = new Trackable(
                "BackupRestore",
                "BackupReminderPreference",
                metrics.Collection.ToArray()
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Reports a change to the online backup/restore setting as its own flow, using the same
        /// metric name and "Y"/"N" encoding that TrackBackup and TrackRestore use.
        /// </summary>
        public void TrackChangeUseOnlineBackupRestorePreference(bool useOnlineBackupRestore)
        {
            if (!_isTelemetryEnabled) return;

            var metrics = new TrackableMetricsCollection();
            metrics.Add("USE_ONLINE_BACKUP_RESTORE_PREFERENCE", useOnlineBackupRestore ? "Y" : "N");

            var hubbleService = GetHubbleService();

            var trackable = new Trackable(
                "BackupRestore",
                "UseOnlineBackupRestorePreference",
                metrics.Collection.ToArray()
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Sends flow "OpenAttempt" under "Startup". TrackOpenCompanyFile later sends "OpenSuccess"
        /// under the same feature, so the two can be matched.
        /// </summary>
        public void TrackOpenCompanyFileEntryPoint(string entryPointValue)
        {
            if (!_isTelemetryEnabled) return;

            var metrics = new TrackableMetricsCollection();
            metrics.Add("ENTRY_POINT", entryPointValue);
            // AutoUpdateEnabled reflects the flag captured at construction, not the setting's
            // current value.
            metrics.Add("AUTO_UPDATE_ENABLED", AutoUpdateEnabled);

            var hubbleService = GetHubbleService();

            var trackable = new Trackable(
                "Startup",
                "OpenAttempt",
                metrics.Collection.ToArray()
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Sends feature "UserLogin" with flow "RestrictedAccessAlert" and no metrics.
        /// </summary>
        public void TrackRestrictedAccessAlert()
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var trackable = new Trackable(
                "UserLogin",
                "RestrictedAccessAlert"
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// The flow name comes from recoveryStage, so each stage appears as its own flow under
        /// "RefreshTokenRecovery".
        /// </summary>
        public void TrackRefreshTokenRecovery(
            string recoveryStage,
            Guid? myDotUserId,
            Guid? companyFileId)
        {
            if (!_isTelemetryEnabled) return;

            var metrics = new TrackableMetricsCollection();
            // A null id becomes an empty string, so both metrics are present on every event from
            // this method.
            metrics.Add("MYDOT_USER_ID", myDotUserId?.ToString() ?? string.Empty);
            metrics.Add("CFID", companyFileId?.ToString() ?? string.Empty);

            var hubbleService = GetHubbleService();

            var trackable = new Trackable(
                "RefreshTokenRecovery",
                recoveryStage,
                metrics.Collection.ToArray()
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Sends flow "Launch" under "Startup", with client edition, admin status, auto-update
        /// state and display details in one event.
        /// </summary>
        public void TrackStartupLaunch(bool isAutoUpdateRetainedVersion, string screenResolution, string windowsScaling)
        {
            if (!_isTelemetryEnabled) return;

            // The service is fetched before the edition and admin helpers run, so it is created
            // and initialized even if either helper throws afterwards.
            var hubbleService = GetHubbleService();

            var metrics = new TrackableMetricsCollection();
            var clientEdition = _clientEditionHelper.GetClientEdition();
            metrics.Add("CLIENT_EDITION", clientEdition);
            // bool.ToString gives "True" or "False", unlike the "Y"/"N" text used for the
            // neighbouring auto-update flags.
            var isUserAdmin = _checkUserAdmin.IsUserAdmin().ToString();
            metrics.Add("IS_USER_ADMIN", isUserAdmin);
            metrics.Add("AUTO_UPDATE_ENABLED", AutoUpdateEnabled);
            // Marks whether this launch runs a version kept back by auto update: true sends "Y",
            // false sends "N".
            metrics.Add("AUTOUPDATE_RETAINEDVERSION", isAutoUpdateRetainedVersion ? "Y" : "N");
            metrics.Add("SCREEN_RESOLUTION", screenResolution);
            metrics.Add("WINDOWS_SCALING", windowsScaling);

            var trackable = new Trackable(
                "Startup",
                "Launch",
                metrics.Collection.ToArray()
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Converts the construction-time auto-update flag to the "Y"/"N" text shared by
        /// TrackOpenCompanyFileEntryPoint, TrackStartupLaunch, TrackOpenCompanyFile and
        /// TrackCloseApplication.
        /// </summary>
        private string AutoUpdateEnabled
        {
            get
            {
                if (!_autoUpdateEnabled)
                {
                    return "N";
                }
                else
                {
                    return "Y";
                }
            }
        }

        /// <summary>
        /// Sends an Attributes built from an empty metric array through SetAttributes. This is the
        /// same call SetCompanyFileAttributes uses to send its seven company-file metrics.
        /// </summary>
        public void ResetCompanyFileAttributes()

        {
            if (!_isTelemetryEnabled) return;

            var attributes = new Attributes(Array.Empty<Metric>());
            var hubbleService = GetHubbleService();
            hubbleService.SetAttributes(attributes);
        }

        /// <summary>
        /// Builds seven attribute metrics from the arguments, in the order shown, and hands them to
        /// SetAttributes. PRODUCT_FAMILY is the only value not taken from a parameter.
        /// </summary>
        public void SetCompanyFileAttributes(string cfId, string companyFileType, string region, string productType, string hashSerialNumber, string companyFileSessionId)
        {
            if (!_isTelemetryEnabled)
                return;

            var attributes = new Attributes(new[]
            {
                new Metric("CFID", cfId),
                new Metric("CF_TYPE", companyFileType),
                new Metric("REGION", region),
                new Metric("PRODUCT", productType),
                new Metric("PRODUCT_FAMILY", "AccountRight"),
                new Metric("SERIAL_NUMBER", hashSerialNumber),
                new Metric("COMPANY_FILE_SESSION_ID", companyFileSessionId)
            });

            var hubbleService = GetHubbleService();
            hubbleService.SetAttributes(attributes);
        }

        /// <summary>
        /// Passes the session id straight to SetSessionId. Unlike SetIdentityToken, there is no
        /// null or empty check here.
        /// </summary>
        public void SetApplicationSessionId(string sessionId)
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();
            hubbleService.SetSessionId(sessionId);
        }

        /// <summary>
        /// Sends flow "OpenSuccess" under "Startup". COMPANY_FILE_READ_ONLY uses bool.ToString
        /// ("True"/"False"), while BACKUP_REMINDER_PREFERENCE uses "Y"/"N".
        /// </summary>
        public void TrackOpenCompanyFile(bool isCompanyFileReadOnly, bool backupReminderPreference)
        {
            if (!_isTelemetryEnabled)
                return;

            var hubbleService = GetHubbleService();

            var metrics = new TrackableMetricsCollection();
            metrics.Add("AUTO_UPDATE_ENABLED", AutoUpdateEnabled);
            metrics.Add("COMPANY_FILE_READ_ONLY", isCompanyFileReadOnly.ToString());
            metrics.Add("BACKUP_REMINDER_PREFERENCE", backupReminderPreference ? "Y" : "N");

            var trackable = new Trackable(
                "Startup",
                "OpenSuccess",
                metrics.Collection.ToArray()
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Sends flow "Help" under "Startup" with five caller-supplied strings. The Trackable is
        /// built before the service is fetched; the order has no effect because nothing happens in
        /// between.
        /// </summary>
        public void TrackHelpLaunch(string helpScreenId, string controlType, string parentText, string defaultBrowser, string defaultBrowserVersion)
        {
            if (!_isTelemetryEnabled)
                return;

            var metrics = new TrackableMetricsCollection();
            metrics.Add("CONTROL_TYPE", controlType);
            metrics.Add("PARENT_TEXT", parentText);
            metrics.Add("HELP_SCREEN_ID", helpScreenId);
            metrics.Add("DEFAULT_BROWSER", defaultBrowser);
            metrics.Add("DEFAULT_BROWSER_VERSION", defaultBrowserVersion);

            var trackable = new Trackable(
                "Startup",
                "Help",
                metrics.Collection.ToArray()
            );

            var hubbleService = GetHubbleService();
            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Sends flow "Service" under "Startup", naming the service option and the default browser
        /// with its version.
        /// </summary>
        public void TrackServiceOptionsLaunch(string serviceOptionName, string defaultBrowser, string defaultBrowserVersion)
        {
            if (!_isTelemetryEnabled)
                return;

            var metrics = new TrackableMetricsCollection();
            metrics.Add("SERVICE", serviceOptionName);
            metrics.Add("DEFAULT_BROWSER", defaultBrowser);
            metrics.Add("DEFAULT_BROWSER_VERSION", defaultBrowserVersion);

            var trackable = new Trackable(
                "Startup",
                "Service",
                metrics.Collection.ToArray()
            );

            var hubbleService = GetHubbleService();
            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Sends feature "Report" with the caller's featureReference as the flow. The reportType
        /// flag is reported as IS_CUSTOM_REPORT via bool.ToString, so true becomes "True".
        /// </summary>
        public void TraceReportGeneration(string reportName, string entryPoint, bool reportType, int noOfPage, string featureReference, long? duration = null)
        {
            if (!_isTelemetryEnabled) return;

            var metrics = new TrackableMetricsCollection();

            metrics.Add("REPORT_NAME", reportName);
            metrics.Add("ENTRY_POINT", entryPoint);
            metrics.Add("IS_CUSTOM_REPORT", reportType.ToString());
            metrics.Add("PAGES", noOfPage.ToString());
            // DURATION is added only when supplied, as the plain integer text. For example, 1500
            // becomes "1500".
            if (duration != null)
            {
                metrics.Add("DURATION", duration.Value.ToString());
            }

            var hubbleService = GetHubbleService();

            var trackable = new Trackable("Report", featureReference, metrics.Collection.ToArray());
            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Uses TrackableFeature with only a feature and a flow, so the launch event carries no
        /// metrics.
        /// </summary>
        public void TrackLaunchTaxCodeCombine()
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var trackable = new TrackableFeature("CombineTaxCode", "Launch");
            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Sends flow "Combine" under "CombineTaxCode". Tax codes, rates and duration arrive as
        /// strings and are passed through without formatting.
        /// </summary>
        public void TrackSuccesfullyCombinedTaxCodes(string primaryTaxCode, string primaryTaxRate, string secondaryTaxCode, string secondaryTaxRate, string duration)
        {
            if (!_isTelemetryEnabled) return;

            const string featureName = "CombineTaxCode";
            const string featureFlow = "Combine";

            var metrics = new TrackableMetricsCollection();
            metrics.Add("PRIMARY_TAX_CODE", primaryTaxCode);
            metrics.Add("PRIMARY_TAX_RATE", primaryTaxRate);
            metrics.Add("SECONDARY_TAX_CODE", secondaryTaxCode);
            metrics.Add("SECONDARY_TAX_RATE", secondaryTaxRate);
            metrics.Add("DURATION", duration);

            var hubbleService = GetHubbleService();

            var trackable = new Trackable(
                featureName,
                featureFlow,
                metrics.Collection.ToArray()
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Sends the same five metrics as a successful combine, plus ERROR_TYPE taken from
        /// validationCode, under flow "Error".
        /// </summary>
        public void TrackCombineTaxCodeError(string primaryTaxCode, string primaryTaxRate, string secondaryTaxCode, string secondaryTaxRate, string duration, string validationCode)
        {
            if (!_isTelemetryEnabled) return;

            var metrics = new TrackableMetricsCollection();
            metrics.Add("PRIMARY_TAX_CODE", primaryTaxCode);
            metrics.Add("PRIMARY_TAX_RATE", primaryTaxRate);
            metrics.Add("SECONDARY_TAX_CODE", secondaryTaxCode);
            metrics.Add("SECONDARY_TAX_RATE", secondaryTaxRate);
            metrics.Add("DURATION", duration);
            metrics.Add("ERROR_TYPE", validationCode);

            var hubbleService = GetHubbleService();

            var trackable = new Trackable(
                "CombineTaxCode",
                "Error",
                metrics.Collection.ToArray()
            );

            hubbleService.Track(trackable);
        }

        #region ReceivePayment Card

        /// <summary>
        /// Uses TrackableFeature, so the launch of the card-combo advanced search carries no
        /// metrics.
        /// </summary>
        public void ReceivePaymentTrackLaunchAdvancedSearchInCardCombo()
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var trackable = new TrackableFeature(
                "ReceivePaymentAdvancedSearchCardCombo",
                "Launch");
            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Sends flow "Search" under "ReceivePaymentAdvancedSearchCardCombo", with the user's
        /// action as the only metric.
        /// </summary>
        public void TrackSuccesfullyReceivePaymentAdvancedSearchInCardCombo(string advancedSearchUserAction)
        {
            if (!_isTelemetryEnabled) return;

            const string featureName = "ReceivePaymentAdvancedSearchCardCombo";
            const string featureFlow = "Search";

            var metrics = new TrackableMetricsCollection();
            metrics.Add("ADVANCED_SEARCH_USER_ACTION", advancedSearchUserAction);

            var hubbleService = GetHubbleService();

            var trackable = new Trackable(
                featureName,
                featureFlow,
                metrics.Collection.ToArray()
            );

            hubbleService.Track(trackable);
        }

        #endregion ReceivePayment Card

        /// <summary>
        /// Sends the enum member names of status and mode as text under feature "Multicurrency",
        /// flow "Enable".
        /// </summary>
        public void TrackMulticurrencyEnabled(MulticurrencyEnableStatus status, MulticurrencyEnableMode mode)
        {
            if (!_isTelemetryEnabled) return;

            var metrics = new TrackableMetricsCollection();
            metrics.Add("STATUS", status.ToString());
            metrics.Add("MODE", mode.ToString());

            var hubbleService = GetHubbleService();

            var trackable = new Trackable(
                "Multicurrency",
                "Enable",
                metrics.Collection.ToArray()
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// The feature name comes from the caller and the flow is fixed at "Wizard", so several
        /// wizards can share this method. Page and action are sent as their enum member names.
        /// </summary>
        public void TrackWizardProgress(string feature,  TrackableMetricValue.WizardPage page, TrackableMetricValue.WizardAction action)
        {
            if (!_isTelemetryEnabled) return;

            const string featureFlow = "Wizard";
            var metrics = new TrackableMetricsCollection();
            metrics.Add("PAGE", page.ToString());
            metrics.Add("ACTION", action.ToString());

            var hubbleService = GetHubbleService();
            var trackable = new Trackable(
                feature,
                featureFlow,
                metrics.Collection.ToArray()
            );

            hubbleService.Track(trackable);
        }


        #region Multicurrency Upgrade Assistant

        /// <summary>
        /// Uses TrackableFeature, so the Upgrade Assistant launch carries no metrics.
        /// </summary>
        public void TrackUpgradeAssistantLaunch()
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var trackable = new TrackableFeature("UpgradeAssistant", "Launch");
            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Sends four fixed metrics, then one metric per entry in result, using the key as the
        /// metric name and the count as text. For example, an entry {"Invoices": 12} adds Invoices
        /// = "12". result must not be null, and the dictionary's enumeration order decides the
        /// order of these extra metrics.
        /// </summary>
        public void  TrackUpgradeAssistantProgress(UpgradeAssistantMode mode, UpgradeAssistantStatus status, IDictionary<string, int> result, string hashSerialNumber, int cfid)
        {
            if (!_isTelemetryEnabled) return;

            var metrics = new TrackableMetricsCollection();
            metrics.Add("MODE", mode.ToString());
            metrics.Add("STATUS", status.ToString());
            metrics.Add("SERIAL_NUMBER", hashSerialNumber);
            metrics.Add("CFID", cfid.ToString());

            foreach (var key in result.Keys)
            {
                metrics.Add(key, result[key].ToString());
            }

            var hubbleService = GetHubbleService();

            var trackable = new Trackable(
                "UpgradeAssistant",
                "MultiCurrencyEligibilityCheck",
                metrics.Collection.ToArray()
            );

            hubbleService.Track(trackable);

        }

        #endregion

        #region Transactions

        /// <summary>
        /// Returns early either when telemetry is off or when the action is Open and
        /// open-transaction events are paused. With the pause on, an Open call sends nothing while
        /// other actions go through.
        /// </summary>
        public void TrackTransaction(TrackableMetricValue.TransactionAction transactionAction, IDictionary<string, string> metrics, long? duration = null)
        {
            if (!_isTelemetryEnabled || (transactionAction == TrackableMetricValue.TransactionAction.Open && _isOpenTransactionTelemetryPaused))
            {
                return;
            }

            var trackableMetrics = new TrackableMetricsCollection();

            // Copies each caller entry under its own key, so the caller decides the metric names.
            // metrics must not be null.
            foreach (var key in metrics.Keys)
            {
                trackableMetrics.Add(key, metrics[key]);
            }
            // DURATION is appended after the caller's entries, and only when supplied.
            if (duration != null)
            {
                trackableMetrics.Add("DURATION", duration.Value.ToString());
            }

            var hubbleService = GetHubbleService();

            // The flow is the enum member name of transactionAction, under the fixed feature
            // "Transaction".
            var trackable = new Trackable(
                "Transaction",
                transactionAction.ToString(),
                trackableMetrics.Collection.ToArray()
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Uses the key CDF_GUID rather than CFID for the company file id. A null company file id
        /// or invoice guid is replaced by the Describe placeholders.
        /// </summary>
        public void TrackPrintOrSaveSales(PrintOrSaveSalesTrackableModel printOrSaveSalesTrackableModel)
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var metrics = new TrackableMetricsCollection();
            metrics.Add("CDF_GUID", DescribeCfId(printOrSaveSalesTrackableModel.CompanyDataFileId));
            metrics.Add("INVOICE_ID", printOrSaveSalesTrackableModel.InvoiceId.ToString());
            metrics.Add("INVOICE_GUID", DescribeInvoiceGuid(printOrSaveSalesTrackableModel.InvoiceGuid));
            metrics.Add("EVENT_TYPE", printOrSaveSalesTrackableModel.EventType.ToString());
            metrics.Add("SALE_TYPE", printOrSaveSalesTrackableModel.SaleType.ToString());

            var trackable = new Trackable("PrintOrSaveSales", "PrintOrSaveSalesFromDesktop", metrics.Collection.ToArray());
            hubbleService.Track(trackable);
        }

        /// <summary>
        /// The feature and flow constants are "Email" and "EnQueue". The metric "Action" repeats
        /// the flow text, and "EventType" is fixed at "Batch".
        /// </summary>
        public void TrackEmailBatchQueing(string id, int messageCount)
        {
            if (!_isTelemetryEnabled) return;
            const string eventType = "Email";
            const string action = "EnQueue";
            var metrics = new TrackableMetricsCollection();
            metrics.Add("EventType", "Batch");
            metrics.Add("EventID", id);
            metrics.Add("Action", "EnQueue");
            metrics.Add("MessageCount",messageCount.ToString());

            var hubbleService = GetHubbleService();

            var trackable = new Trackable(
                eventType,
                action,
                metrics.Collection.ToArray()
            );

            hubbleService.Track(trackable);
        }
        #endregion

        /// <summary>
        /// Sends flow "Exit" under "Startup", so launch, open and exit events share a feature.
        /// </summary>
        public void TrackCloseApplication()
        {

            if (!_isTelemetryEnabled)
                return;

            var hubbleService = GetHubbleService();

            var metrics = new TrackableMetricsCollection();
            metrics.Add("AUTO_UPDATE_ENABLED", AutoUpdateEnabled);

            var trackable = new Trackable(
                "Startup",
                "Exit",
                metrics.Collection.ToArray()
            );

            hubbleService.Track(trackable);
        }


        /// <summary>
        /// Builds a Metric array directly instead of using a TrackableMetricsCollection. TIMESTAMP
        /// is DateTime.Now, which is local time, passed as a value rather than as formatted text.
        /// </summary>
        public void TrackPayablesSendPayment(Guid? cfId, Guid? userId, Guid? accountId)
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var feature = "Payables";
            var action = "PayablesSendPayment";

            var metrics = new Metric[] {
                new Metric("CFID", DescribeCfId(cfId)),
                new Metric("MYDOT_USER_ID", DescribeUserId(userId)),
                new Metric("TIMESTAMP", DateTime.Now),
                new Metric("PAYABLES_ACCOUNTID", accountId?.ToString() ?? "no account selected")
            };

            hubbleService.Track(new Trackable(feature, action, metrics));
        }

        /// <summary>
        /// Each Describe helper turns a missing Guid into fixed placeholder text, so the metric is
        /// present with a non-null value. A present Guid prints in the default "D" form: 32 hex
        /// digits in five hyphen-separated groups.
        /// </summary>
        private static string DescribeUserId(Guid? userId) => userId?.ToString() ?? "No UserId";

        /// <summary>
        /// Placeholder for a missing card guid, used for the CARD_NUMBER metric in
        /// TrackEmployeeCardCreationAndDeletion.
        /// </summary>
        private static string DescribeCardId(Guid? cardId) => cardId?.ToString() ?? "No CardId";

        /// <summary>
        /// Placeholder for a missing company file id, used for both the CFID and CDF_GUID metric
        /// names.
        /// </summary>
        private static string DescribeCfId(Guid? cfId) => cfId?.ToString() ?? "No CompanyId";

        /// <summary>
        /// Placeholder for a missing invoice guid, used by TrackPrintOrSaveSales, TrackEmailInvoice
        /// and TrackSecureInvoicing.
        /// </summary>
        private static string DescribeInvoiceGuid(Guid? invoiceId) => invoiceId?.ToString() ?? "No InvoiceId";

        /// <summary>
        /// With NullValueHandling.Ignore, JSON.NET leaves null-valued properties out of the output
        /// instead of writing them as null, which keeps the LinkedTransactions metric shorter. The
        /// settings object is static and shared by all serializations.
        /// </summary>
        private static readonly JsonSerializerSettings InvoicePaymentLinesJsonSettings = new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore
        };

        /// <summary>
        /// Serializes the whole list into one JSON array string that TrackInvoicePayment stores as
        /// a single metric value.
        /// </summary>
        private static string SerializeInvoicePaymentLines(IList<InvoicePaymentLineItem> lines)
        {
            return JsonConvert.SerializeObject(lines, InvoicePaymentLinesJsonSettings);
        }

        /// <summary>
        /// Sends company file, user and local timestamp under "Payables" with flow
        /// "PayablesExportABA".
        /// </summary>
        public void TrackPayablesExportABA(Guid? cfId, Guid? userId)
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var feature = "Payables";
            var action = "PayablesExportABA";

            var metrics = new Metric[] {
                new Metric("CFID", DescribeCfId(cfId)),
                new Metric("MYDOT_USER_ID", DescribeUserId(userId)),
                new Metric("TIMESTAMP", DateTime.Now)
            };

            hubbleService.Track(new Trackable(feature, action, metrics));
        }

        /// <summary>
        /// The accountId parameter is not nullable here, so PAYABLES_ACCOUNTID always holds Guid
        /// text. The error text is passed as given.
        /// </summary>
        public void TrackPayablesSendPaymentError(Guid? cfId, Guid? userId, string error, Guid accountId)
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var feature = "Payables";
            var action = "PayablesSendPaymentError";

            var metrics = new Metric[] {
                new Metric("CFID", DescribeCfId(cfId)),
                new Metric("MYDOT_USER_ID", DescribeUserId(userId)),
                new Metric("TIMESTAMP", DateTime.Now),
                new Metric("PAYABLES_ACCOUNTID", accountId.ToString()),
                new Metric("PAYABLES_ERROR", error)
            };

            hubbleService.Track(new Trackable(feature, action, metrics));
        }

        /// <summary>
        /// The flow name is shared with TrackPayablesSendPaymentCancelled; only
        /// PAYABLES_CONFIRM_ACTION ("PayablesConfirmed" here) tells the two outcomes apart.
        /// </summary>
        public void TrackPayablesSendPaymentConfirmed(Guid? cfId, Guid? userId, Guid accountId)
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var feature = "Payables";
            var action = "PayablesSendPaymentConfirmation";

            var metrics = new Metric[] {
                new Metric("CFID", DescribeCfId(cfId)),
                new Metric("MYDOT_USER_ID", DescribeUserId(userId)),
                new Metric("TIMESTAMP", DateTime.Now),
                new Metric("PAYABLES_ACCOUNTID", accountId.ToString()),
                new Metric("PAYABLES_CONFIRM_ACTION", "PayablesConfirmed")
            };

            hubbleService.Track(new Trackable(feature, action, metrics));
        }

        /// <summary>
        /// Uses the same flow as the confirmed case and differs only in PAYABLES_CONFIRM_ACTION,
        /// which is "PayablesCancelled".
        /// </summary>
        public void TrackPayablesSendPaymentCancelled(Guid? cfId, Guid? userId, Guid accountId)
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var feature = "Payables";
            var action = "PayablesSendPaymentConfirmation";

            var metrics = new Metric[] {
                new Metric("CFID", DescribeCfId(cfId)),
                new Metric("MYDOT_USER_ID", DescribeUserId(userId)),
                new Metric("TIMESTAMP", DateTime.Now),
                new Metric("PAYABLES_ACCOUNTID", accountId.ToString()),
                new Metric("PAYABLES_CONFIRM_ACTION", "PayablesCancelled")
            };

            hubbleService.Track(new Trackable(feature, action, metrics));
        }

        /// <summary>
        /// Sends company file, user and local timestamp with flow "PayablesManagePaymentClick".
        /// </summary>
        public void TrackPayablesManagePayment(Guid? cfId, Guid? userId)
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var feature = "Payables";
            var action = "PayablesManagePaymentClick";

            var metrics = new Metric[] {
                new Metric("CFID", DescribeCfId(cfId)),
                new Metric("MYDOT_USER_ID", DescribeUserId(userId)),
                new Metric("TIMESTAMP", DateTime.Now)
            };

            hubbleService.Track(new Trackable(feature, action, metrics));
        }

        /// <summary>
        /// Sends the update URL being checked under feature "AutoUpdate", flow "CheckingUpdates".
        /// </summary>
        public void TrackCheckingUpdates(string updateUrl)
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var metrics = new TrackableMetricsCollection();
            metrics.Add("AUTO_UPDATE_URL", updateUrl);

            var trackable = new Trackable(
                "AutoUpdate",
                "CheckingUpdates",
                metrics.Collection.ToArray()
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// PACKAGE_SIZE is the raw long value. TIME_TO_DOWNLOAD uses NumberFormat with the
        /// invariant culture, so 12.34 becomes "12.3" with a dot whatever the user's regional
        /// settings.
        /// </summary>
        public void TrackUpdateDownloaded(string downloadedVersion, long packageSize, double timeToDownload)
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var metrics = new TrackableMetricsCollection();
            metrics.Add("DOWNLOADED_VERSION", downloadedVersion);
            metrics.Add("PACKAGE_SIZE", packageSize.ToString());
            metrics.Add("TIME_TO_DOWNLOAD", timeToDownload.ToString(NumberFormat, CultureInfo.InvariantCulture));

            var trackable = new Trackable(
                "AutoUpdate",
                "UpdateDownloaded",
                metrics.Collection.ToArray()
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// TIME_TO_APPLY is formatted the same way as the download time, so both durations share
        /// one decimal and a dot separator.
        /// </summary>
        public void TrackUpdateApplied(string appliedVersion, double timeToApply)
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var metrics = new TrackableMetricsCollection();
            metrics.Add("APPLIED_VERSION", appliedVersion);
            metrics.Add("TIME_TO_APPLY", timeToApply.ToString(NumberFormat, CultureInfo.InvariantCulture));

            var trackable = new Trackable(
                "AutoUpdate",
                "UpdateApplied",
                metrics.Collection.ToArray()
            );

            hubbleService.Track(trackable);

        }

        /// <summary>
        /// The flag picks the flow: true sends "RestartNotificationAccepted" and false sends
        /// "RestartNotificationDismissed". No metrics are attached.
        /// </summary>
        public void TrackUpdateNotificationAction(bool appRestartRequested)
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var feature = appRestartRequested
                ? "RestartNotificationAccepted"
                : "RestartNotificationDismissed";

            var trackable = new Trackable(
                "AutoUpdate",
                feature
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Works like TrackUpdateNotificationAction, but for the prompt to update because of a
        /// company file: true sends the accepted flow and false the dismissed one.
        /// </summary>
        public void TrackOnDemandUpdateAction(bool onDemandUpdateInitiated)
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var feature = onDemandUpdateInitiated
                ? "CompanyFileRequiredUpdateAccepted"
                : "CompanyFileRequiredUpdateDismissed";

            var trackable = new Trackable(
                "AutoUpdate",
                feature
            );

            hubbleService.Track(trackable);
        }

      
        /// <summary>
        /// Maps the update stage to a failure flow name and records the user's response to the
        /// alert as FAILURE_ALERT_ACTION.
        /// </summary>
        public void TrackUpdateFailureNotification(string action, UpdateStage updateStage)
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();
            var flow = string.Empty;
            switch (updateStage)
            {
                case UpdateStage.Checking:
                    flow = "CheckingUpdateFailure";
                    break;
                case UpdateStage.Downloading:
                    flow = "DownloadUpdateFailure";
                    break;
                case UpdateStage.Applying:
                    flow = "ApplyUpdateFailure";
                    break;
                // Any stage other than the three listed leaves flow as the empty string, and the
                // event is still sent with that flow.
                default:
                    break;
            }

            var metrics = new TrackableMetricsCollection();
            metrics.Add("FAILURE_ALERT_ACTION", action);

            var trackable = new Trackable(
                "AutoUpdate",
                flow,
                metrics.Collection.ToArray()
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Sends flow "SuccessfulRetainedOlderVersion" under "AutoUpdate" with no metrics.
        /// </summary>
        public void TrackSuccessfulRetainedOlderVersion()
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var feature = "SuccessfulRetainedOlderVersion";

            var trackable = new Trackable(
                "AutoUpdate",
                feature
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Sends flow "SuccessfulBackupCurrentVersion" under "AutoUpdate" with no metrics.
        /// </summary>
        public void TrackSuccessfulBackupCurrentVersion()
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var feature = "SuccessfulBackupCurrentVersion";

            var trackable = new Trackable(
                "AutoUpdate",
                feature
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Reports a failure to keep the older version as flow "UnSuccessfulRetainedOlderVersion",
        /// with the alert response under the same FAILURE_ALERT_ACTION name the update-stage
        /// failures use.
        /// </summary>
        public void TrackRetainOldVersionFailureNotification(string action)
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();
            var flow = "UnSuccessfulRetainedOlderVersion";

            var metrics = new TrackableMetricsCollection();
            metrics.Add("FAILURE_ALERT_ACTION", action);

            var trackable = new Trackable(
                "AutoUpdate",
                flow,
                metrics.Collection.ToArray()
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// The roles are joined with ", ", so {"Admin", "Payroll"} becomes "Admin, Payroll". Null
        /// roles become an empty string instead of throwing. The timestamp is local time.
        /// </summary>
        public void TrackOpenNewEssentialInBrowser(
            ArlToBrowserTrackableModel arlToBrowserTrackableInfo
        )
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var trackable = new Trackable(
                "OpenNewEssential", 
                "OpenNewEssentialInBrowser",
                new Metric[]
                {
                    new Metric("CFID", DescribeCfId(arlToBrowserTrackableInfo.CompanyDataFileId)),
                    new Metric("MYDOT_USER_ID", DescribeUserId(arlToBrowserTrackableInfo.UserId)),
                    new Metric("USER_ROLE", string.Join(", ", arlToBrowserTrackableInfo.UserRoles ?? Array.Empty<string>())),
                    new Metric("CUREENT_SCREEN", arlToBrowserTrackableInfo.CurrentScreen),
                    new Metric("CUREENT_WINDOW", arlToBrowserTrackableInfo.CurrentWindow),
                    new Metric("TIMESTAMP", DateTime.Now)
                }
            );

            hubbleService.Track(trackable);
        }

        #region Create CF workflow
        /// <summary>
        /// Marks the start of the create-company-file flow and records where it was entered from.
        /// TrackCreateCompanyFileCompleted and TrackCreateCompanyFileCanceled send the same
        /// ENTRY_POINT metric.
        /// </summary>
        public void TrackCreateCompanyFileInitialized(string entryPoint)
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var trackableMetrics = new TrackableMetricsCollection();
            trackableMetrics.Add("ENTRY_POINT", entryPoint);

            var trackable = new Trackable(
                "CreateCF",
                "CreateCFInitialized",
                trackableMetrics.Collection.ToArray()
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Sends nine metrics under flow "CreateCFCompleted". financialYear is plain integer text,
        /// and the signed-in flag is "Y"/"N".
        /// </summary>
        public void TrackCreateCompanyFileCompleted(string product, string region, string hashSerialNumber, string companyFileType, string createStatus, int financialYear, string accountOption, bool isSignedIn, string entryPoint)
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var trackableMetrics = new TrackableMetricsCollection();
            trackableMetrics.Add("PRODUCT", product);
            trackableMetrics.Add("REGION", region);
            trackableMetrics.Add("SERIAL_NUMBER", hashSerialNumber);
            trackableMetrics.Add("CF_TYPE", companyFileType);
            trackableMetrics.Add("STATUS", createStatus);
            trackableMetrics.Add("FINANCIAL_YEAR", financialYear.ToString());
            trackableMetrics.Add("ACCOUNT_OPTION", accountOption);
            trackableMetrics.Add("IS_SIGNED_IN", isSignedIn ? "Y" : "N");
            trackableMetrics.Add("ENTRY_POINT", entryPoint);

            var trackable = new Trackable(
                "CreateCF",
                "CreateCFCompleted",
                trackableMetrics.Collection.ToArray()
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Records the step at which creation was abandoned, together with the entry point.
        /// </summary>
        public void TrackCreateCompanyFileCanceled(string step, string entryPoint)
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var trackableMetrics = new TrackableMetricsCollection();
            trackableMetrics.Add("STEP", step);
            trackableMetrics.Add("ENTRY_POINT", entryPoint);

            var trackable = new Trackable(
                "CreateCF",
                "CreateCFCanceled",
                trackableMetrics.Collection.ToArray()
            );

            hubbleService.Track(trackable);
        }


        /// <summary>
        /// The authentication type is stored under the key "EventType", the same key
        /// TrackEmailBatchQueing uses for its batch marker.
        /// </summary>
        public void TrackCreateCompanyFileUserAuthentication(string step, string authenticationType)
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var trackableMetrics = new TrackableMetricsCollection();
            trackableMetrics.Add("STEP", step);
            trackableMetrics.Add("EventType", authenticationType);

            var trackable = new Trackable(
                "CreateCF",
                "CreateCFUserAuthentication",
                trackableMetrics.Collection.ToArray()
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Sends flow "CreateCFStaySignOutChecked" under "CreateCF" with no metrics.
        /// </summary>
        public void TrackCreateCompanyFileStaySignOutCheck()
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var trackable = new Trackable(
                "CreateCF",
                "CreateCFStaySignOutChecked"

            );

            hubbleService.Track(trackable);
        }
        #endregion

        /// <summary>
        /// Sends company file, user, screen and local timestamp under
        /// "FlareEmployeeSelfOnboarding", flow "OpenFlareEmployeeSelfOnboardingForm".
        /// </summary>
        public void TrackOpenFlareEmployeeSelfOnboardingForm(
            Guid? cfId,
            Guid? userId,
            string currentScreen
        )
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var trackable = new Trackable(
                "FlareEmployeeSelfOnboarding",
                "OpenFlareEmployeeSelfOnboardingForm",
                new Metric[]
                {
                    new Metric("CFID", DescribeCfId(cfId)),
                    new Metric("MYDOT_USER_ID", DescribeUserId(userId)),
                    new Metric("CUREENT_SCREEN", currentScreen),
                    new Metric("TIMESTAMP",DateTime.Now)
                }
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Sends the same four metrics as the form-open event, but with the flow for opening the
        /// pending-invites link.
        /// </summary>
        public void TrackOpenFlarePendingInvitesLinkInBrowser(
            Guid? cfId,
            Guid? userId,
            string currentScreen
        )
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var trackable = new Trackable(
                "FlareEmployeeSelfOnboarding",
                "OpenViewFlarePendingInvitesLinkInBrowser",
                new Metric[]
                {
                    new Metric("CFID", DescribeCfId(cfId)),
                    new Metric("MYDOT_USER_ID", DescribeUserId(userId)),
                    new Metric("CUREENT_SCREEN", currentScreen),
                    new Metric("TIMESTAMP",DateTime.Now)
                }
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Starts with the same four metrics as the form-open event. A List is used so that metrics
        /// can be appended when the benefit flag is known.
        /// </summary>
        public void TrackSubmitFlareEmployeeSelfOnboardingForm(
            Guid? cfId,
            Guid? userId,
            string currentScreen,
            int? employeeId,
            bool? isBenefitEnabled
        )
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var metrics = new List<Metric>()
            {
                new Metric("CFID", DescribeCfId(cfId)),
                new Metric("MYDOT_USER_ID", DescribeUserId(userId)),
                new Metric("CUREENT_SCREEN", currentScreen),
                new Metric("TIMESTAMP",DateTime.Now)
            };
            // EMPLOYEEID is added only together with IS_BENEFIT_ENABLED, so a call with a null
            // flag sends no employee id. A null employeeId interpolates to an empty string.
            if (isBenefitEnabled != null)
            {
                metrics.Add(new Metric("IS_BENEFIT_ENABLED", isBenefitEnabled));
                metrics.Add(new Metric("EMPLOYEEID", $"{employeeId}"));
            }

            var trackable = new Trackable(
                "FlareEmployeeSelfOnboarding",
                "SubmitFlareEmployeeSelfOnboardingForm",
                metrics.ToArray()
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Sends company file, user and local timestamp with flow
        /// "DownloadAndViewEmployeeSuperChoiceForm".
        /// </summary>
        public void TrackDownloadAndViewEmployeeSuperChoiceForm(
           Guid? cfId,
           Guid? userId
        )
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var trackable = new Trackable(
                "FlareEmployeeSelfOnboarding",
                "DownloadAndViewEmployeeSuperChoiceForm",
                new Metric[]
                {
                    new Metric("CFID", DescribeCfId(cfId)),
                    new Metric("MYDOT_USER_ID", DescribeUserId(userId)),
                    new Metric("TIMESTAMP",DateTime.Now)
                }
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Same three metrics as the super choice download, with the snapshot flow.
        /// </summary>
        public void TrackDownloadAndViewEmployeeSelfOnboardingSnapshot(
            Guid? cfId,
            Guid? userId
        )
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var trackable = new Trackable(
                "FlareEmployeeSelfOnboarding",
                "DownloadAndViewEmployeeSelfOnboardingSnapshot",
                new Metric[]
                {
                    new Metric("CFID", DescribeCfId(cfId)),
                    new Metric("MYDOT_USER_ID", DescribeUserId(userId)),
                    new Metric("TIMESTAMP",DateTime.Now)
                }
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// The flow comes from featureReference under feature "FlareEmployeeReviewAndComplete".
        /// EMPLOYEEID is always present and is empty text when employeeId is null.
        /// </summary>
        public void TrackOpenEmployeeReviewCompleteModal(
            Guid? cfId,
            Guid? userId,
            int? employeeId,
            string featureReference,
            string currentScreen
        )
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var trackable = new Trackable(
                "FlareEmployeeReviewAndComplete",
                featureReference,
                new Metric[]
                {
                    new Metric("CFID", DescribeCfId(cfId)),
                    new Metric("MYDOT_USER_ID", DescribeUserId(userId)),
                    new Metric("EMPLOYEEID", $"{employeeId}"),
                    new Metric("CUREENT_SCREEN", currentScreen),
                    new Metric("TIMESTAMP",DateTime.Now)
                }
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Sends five metrics under flow "SubmitFlareErcForm". TrackErcSendSuccessful and
        /// TrackErcSendFailed build the same set and differ only in the flow name.
        /// </summary>
        public void TrackErcSendInvitation(
            Guid? cfId,
            Guid? userId,
            int? employeeId,
            string currentScreen,
            bool? isBenefitEnabled
        )
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var metrics = new List<Metric>()
            {
                new Metric("CFID", DescribeCfId(cfId)),
                new Metric("MYDOT_USER_ID", DescribeUserId(userId)),
                new Metric("EMPLOYEEID", $"{employeeId}"),
                new Metric("CUREENT_SCREEN", currentScreen),
                new Metric("TIMESTAMP", DateTime.Now)
            };
            // IS_BENEFIT_ENABLED is appended only when the flag is known, so a null flag produces
            // five metrics instead of six.
            if (isBenefitEnabled != null)
                metrics.Add(new Metric("IS_BENEFIT_ENABLED", isBenefitEnabled.Value));

            var trackable = new Trackable(
                "FlareEmployeeReviewAndComplete",
                "SubmitFlareErcForm",
                metrics.ToArray()
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Same metrics as TrackErcSendInvitation, with flow "SubmitFlareErcFormSuccessfully".
        /// </summary>
        public void TrackErcSendSuccessful(
            Guid? cfId,
            Guid? userId,
            int? employeeId,
            string currentScreen,
            bool? isBenefitEnabled
        )
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var metrics = new List<Metric>()
            {
                new Metric("CFID", DescribeCfId(cfId)),
                new Metric("MYDOT_USER_ID", DescribeUserId(userId)),
                new Metric("EMPLOYEEID", $"{employeeId}"),
                new Metric("CUREENT_SCREEN", currentScreen),
                new Metric("TIMESTAMP", DateTime.Now)
            };
            if (isBenefitEnabled != null)
                metrics.Add(new Metric("IS_BENEFIT_ENABLED", isBenefitEnabled.Value));

            var trackable = new Trackable(
                "FlareEmployeeReviewAndComplete",
                "SubmitFlareErcFormSuccessfully",
                metrics.ToArray()
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Same metrics as TrackErcSendInvitation, with flow "SubmitFlareErcFormFailed".
        /// </summary>
        public void TrackErcSendFailed(
            Guid? cfId, 
            Guid? userId, 
            int? employeeId, 
            string currentScreen,
            bool? isBenefitEnabled)
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var metrics = new List<Metric>()
            {
                new Metric("CFID", DescribeCfId(cfId)),
                new Metric("MYDOT_USER_ID", DescribeUserId(userId)),
                new Metric("EMPLOYEEID", $"{employeeId}"),
                new Metric("CUREENT_SCREEN", currentScreen),
                new Metric("TIMESTAMP", DateTime.Now)
            };
            if (isBenefitEnabled != null)
                metrics.Add(new Metric("IS_BENEFIT_ENABLED", isBenefitEnabled.Value));

            var trackable = new Trackable(
                "FlareEmployeeReviewAndComplete",
                "SubmitFlareErcFormFailed",
                metrics.ToArray()
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Like the modal-open event, but IS_BENEFIT_ENABLED is added when known. The flow again
        /// comes from featureReference.
        /// </summary>
        public void TrackCloseEmployeeReviewCompleteModal(
            Guid? cfId,
            Guid? userId,
            int? employeeId,
            string featureReference,
            string currentScreen,
            bool? isBenefitEnabled
        )
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var metrics = new List<Metric>()
            {
                new Metric("CFID", DescribeCfId(cfId)),
                new Metric("MYDOT_USER_ID", DescribeUserId(userId)),
                new Metric("EMPLOYEEID", $"{employeeId}"),
                new Metric("CUREENT_SCREEN", currentScreen),
                new Metric("TIMESTAMP",DateTime.Now)
            };
            if (isBenefitEnabled != null)
                metrics.Add(new Metric("IS_BENEFIT_ENABLED", isBenefitEnabled.Value));

            var trackable = new Trackable(
                "FlareEmployeeReviewAndComplete",
                featureReference,
                metrics.ToArray()
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Uses feature "FlareEmployeeSelfOnboarding" with a caller-chosen flow and always sends
        /// EMPLOYEEID, as empty text when employeeId is null.
        /// </summary>
        public void TrackInformSetDefaultSuperFundModal(
            Guid? cfId,
            Guid? userId,
            int? employeeId,
            string featureReference,
            string currentScreen
        )
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var trackable = new Trackable(
                "FlareEmployeeSelfOnboarding",
                featureReference,
                new Metric[]
                {
                    new Metric("CFID", DescribeCfId(cfId)),
                    new Metric("MYDOT_USER_ID", DescribeUserId(userId)),
                    new Metric("EMPLOYEEID", $"{employeeId}"),
                    new Metric("CUREENT_SCREEN", currentScreen),
                    new Metric("TIMESTAMP", DateTime.Now)
                }
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Sends company file, user and local timestamp under "FlareEmployeeBenefits" for the
        /// benefits button click.
        /// </summary>
        public void TrackClickEmployeeBenefitsButton(
            Guid? cfId,
            Guid? userId
        )
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var trackable = new Trackable(
                "FlareEmployeeBenefits",
                "ClickEmployeeBenefitsButton",
                new Metric[]
                {
                    new Metric("CFID", DescribeCfId(cfId)),
                    new Metric("MYDOT_USER_ID", DescribeUserId(userId)),
                    new Metric("TIMESTAMP", DateTime.Now)
                }
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Sends the same three metrics as the button click, with the flow for continuing past the
        /// duplicate email dialog.
        /// </summary>
        public void TrackContinueFromEmployeeBenefitsDuplicateEmailDialog(
            Guid? cfId,
            Guid? userId
        )
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var trackable = new Trackable(
                "FlareEmployeeBenefits",
                "ContinueFromEmployeeBenefitsDuplicateEmailDialog",
                new Metric[]
                {
                    new Metric("CFID", DescribeCfId(cfId)),
                    new Metric("MYDOT_USER_ID", DescribeUserId(userId)),
                    new Metric("TIMESTAMP", DateTime.Now)
                }
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Sends the same three metrics as the continue event, with the flow for cancelling the
        /// duplicate email dialog.
        /// </summary>
        public void TrackCancelFromEmployeeBenefitsDuplicateEmailDialog(
            Guid? cfId,
            Guid? userId
        )
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var trackable = new Trackable(
                "FlareEmployeeBenefits",
                "CancelFromEmployeeBenefitsDuplicateEmailDialog",
                new Metric[]
                {
                    new Metric("CFID", DescribeCfId(cfId)),
                    new Metric("MYDOT_USER_ID", DescribeUserId(userId)),
                    new Metric("TIMESTAMP", DateTime.Now)
                }
            );

            hubbleService.Track(trackable);
        }

        public void TrackLendingHubFeatures(TrackableMetricValue.LendingHubAction action)
        {
            if (!_isTelemetryEnabled)
                return;

            var metrics = new TrackableMetricsCollection();
            // The enum member name passes through FirstLetterToLower before it is sent, unlike the
            // other enum-valued metrics, which use ToString directly.
            metrics.Add("ACTION", action.ToString().FirstLetterToLower());

            var trackable = new Trackable(
                "Lending",
                "LendingHub",
                metrics.Collection.ToArray()
            );

            var hubbleService = GetHubbleService();
            hubbleService.Track(trackable);
        }
        /// <summary>
        /// Sends flow "EmailInoviceFromDesktop" under "EmailInvoice". A null ActionStatus becomes
        /// an empty string, and the SMS flag is sent as "True"/"False".
        /// </summary>
        public void TrackEmailInvoice(EmailInvoiceTrackableModel emailInvoiceTrackableInfo)
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var metricsCollection = new TrackableMetricsCollection();
            metricsCollection.Add("CDF_GUID", DescribeCfId(emailInvoiceTrackableInfo.CompanyDataFileId));
            metricsCollection.Add("INVOICE_GUID", DescribeInvoiceGuid(emailInvoiceTrackableInfo.InvoiceId));
            metricsCollection.Add("EMAIL_METHOD", emailInvoiceTrackableInfo.EmailMethod.ToString());
            metricsCollection.Add("ACTION_STATUS", emailInvoiceTrackableInfo.ActionStatus?.ToString() ?? "");
            metricsCollection.Add("IS_SMS_NOTIFICATION_CHECKED", emailInvoiceTrackableInfo.IsSmsNotificationChecked.ToString());

            var trackable = new Trackable(
                "EmailInvoice",
                "EmailInoviceFromDesktop",
                metricsCollection.Collection.ToArray()
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// IsCreation picks the flow "EmployeeCardCreation" or "EmployeeCardDeletion". CARD_NUMBER
        /// holds the card guid, while CARD_ID holds the numeric id and is empty text when that id
        /// is null.
        /// </summary>
        public void TrackEmployeeCardCreationAndDeletion(EmployeeCardTrackableModel employeeCardTrackableInfo)
        {
            if (!_isTelemetryEnabled) return;

            var metricsCollection = new TrackableMetricsCollection();
            metricsCollection.Add("CFID", DescribeCfId(employeeCardTrackableInfo.CompanyDataFileId));
            metricsCollection.Add("CARD_NUMBER", DescribeCardId(employeeCardTrackableInfo.CardGuid));
            metricsCollection.Add("MYDOT_USER_ID", DescribeUserId(employeeCardTrackableInfo.UserId));
            metricsCollection.Add("CARD_ID", $"{employeeCardTrackableInfo.CardId}");
            // Formatted with the invariant culture, giving month/day/year followed by 24-hour time
            // whatever the user's regional settings.
            metricsCollection.Add("TIMESTAMP", DateTime.Now.ToString(CultureInfo.InvariantCulture));

            var trackable = new Trackable(
                "EmployeeCard",
                employeeCardTrackableInfo.IsCreation ? "EmployeeCardCreation" : "EmployeeCardDeletion",
                metricsCollection.Collection.ToArray()
            );

            var hubbleService = GetHubbleService();
            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Sends company file, user and an invariant-culture local timestamp under "PayRun", flow
        /// "PayrunRecored".
        /// </summary>
        public void TrackPayRunRecored(PayrunRecordTrackableModel payrunRecordTrackableModel)
        {
            if (!_isTelemetryEnabled) return;

            var metricsCollection = new TrackableMetricsCollection();
            metricsCollection.Add("CFID", DescribeCfId(payrunRecordTrackableModel.CompanyDataFileId));
            metricsCollection.Add("MYDOT_USER_ID", DescribeUserId(payrunRecordTrackableModel.UserId));
            metricsCollection.Add("TIMESTAMP", DateTime.Now.ToString(CultureInfo.InvariantCulture));

            var trackable = new Trackable(
                "PayRun",
                "PayrunRecored",
                metricsCollection.Collection.ToArray()
            );

            var hubbleService = GetHubbleService();
            hubbleService.Track(trackable);
        }

        /// <summary>
        /// When FeatureId and FeatureReference are null or empty, the defaults "EmailInvoice" and
        /// "EmailInoviceFromDesktop" match the names TrackEmailInvoice sends, so both events land
        /// in the same place.
        /// </summary>
        public void TrackSecureInvoicing(SecureInvoicingTrackableModel secureInvoicingTrackableModel)
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var metricsCollection = new TrackableMetricsCollection();
            metricsCollection.Add("INVOICE_GUID", DescribeInvoiceGuid(secureInvoicingTrackableModel.InvoiceId));
            metricsCollection.Add("EMAIL_METHOD", secureInvoicingTrackableModel.EmailMethod?.ToString() ?? "");
            metricsCollection.Add("ACTION_STATUS", secureInvoicingTrackableModel.ActionStatus?.ToString() ?? "");
            // Converted to UTC and printed in the "O" round-trip format, which ends in "Z" for UTC
            // values. A null date becomes an empty string.
            metricsCollection.Add("GRACE_PERIOD_END_DATE", secureInvoicingTrackableModel?.GracePeriodEndDate?.ToUniversalTime().ToString("O", CultureInfo.InvariantCulture) ?? "");


            var featureReference = string.IsNullOrEmpty(secureInvoicingTrackableModel.FeatureReference) ? "EmailInoviceFromDesktop" : secureInvoicingTrackableModel.FeatureReference;
            var trackable = new Trackable(
                string.IsNullOrEmpty(secureInvoicingTrackableModel.FeatureId) ? "EmailInvoice" : secureInvoicingTrackableModel.FeatureId,
                featureReference,
                metricsCollection.Collection.ToArray()
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Records the "do not ask again" choice under "SecureInvoicing", with the grace period end
        /// in the same UTC round-trip format and the window it was made in.
        /// </summary>
        public void TrackSecureInvoicingDoNotAskAgain(DateTime? gracePeriodEndDate, string window)
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var metricsCollection = new TrackableMetricsCollection();
            metricsCollection.Add("GRACE_PERIOD_END_DATE", gracePeriodEndDate?.ToUniversalTime().ToString("O", CultureInfo.InvariantCulture) ?? "");
            metricsCollection.Add("WINDOW", window);

            const string featureFlow = "DoNotAskAgain";

            var trackable = new Trackable(
                "SecureInvoicing",
                featureFlow,
                metricsCollection.Collection.ToArray()
            );

            hubbleService.Track(trackable);
        }


        /// <summary>
        /// Every metric is optional, so a model with no ids and no linked lines produces an event
        /// with zero metrics under the default names.
        /// </summary>
        public void TrackInvoicePayment(InvoicePaymentTrackableModel model)
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var metricsCollection = new TrackableMetricsCollection();
            if (model.TransactionId.HasValue)
            {
                // The transaction id is formatted with the invariant culture, so its text does not
                // depend on regional settings.
                metricsCollection.Add("TransactionId", model.TransactionId.Value.ToString(CultureInfo.InvariantCulture));
            }

            if (model.TransactionUid.HasValue)
            {
                metricsCollection.Add("TransactionUid", model.TransactionUid.Value.ToString());
            }

            var linkedTransactions = model.LinkedTransactions;
            // A null or empty list is skipped, so LinkedTransactions appears only when there is at
            // least one line to serialize.
            if (linkedTransactions != null && linkedTransactions.Count > 0)
            {
                metricsCollection.Add("LinkedTransactions", SerializeInvoicePaymentLines(linkedTransactions));
            }

            // The defaults "InvoicePayment" and "CreateReceivePayment" are used when the model
            // leaves FeatureId or FeatureReference null or empty.
            var featureReference = string.IsNullOrEmpty(model.FeatureReference) ? "CreateReceivePayment" : model.FeatureReference;
            var trackable = new Trackable(
                string.IsNullOrEmpty(model.FeatureId) ? "InvoicePayment" : model.FeatureId,
                featureReference,
                metricsCollection.Collection.ToArray()
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// The flow is the enum member name of action under "PartPaymentFakeDoorTesting".
        /// MERCHANT_HAS_OP is always sent, and the other three metrics only when present.
        /// </summary>
        public void TrackPartialPaymentFakeDoor(PartialPaymentFakeDoorAction action,
            PartialPaymentFakeDoorTrackableModel model)
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var metricsCollection = new TrackableMetricsCollection();
            metricsCollection.Add("MERCHANT_HAS_OP", model.MerchantHasOp.ToString());
            if (model.PartPaymentOptionIndex.HasValue)
            {
                metricsCollection.Add("PART_PAYMENT_OPTION_INDEX", model.PartPaymentOptionIndex.Value.ToString());
            }

            // Empty option content and empty comments are dropped as well as null ones, so a blank
            // comment box adds no metric.
            if (!string.IsNullOrEmpty(model.PartPaymentOptionContent))
            {
                metricsCollection.Add("PART_PAYMENT_OPTION_CONTENT", model.PartPaymentOptionContent);
            }

            if (!string.IsNullOrEmpty(model.CommentsText))
            {
                metricsCollection.Add("COMMENTS_TEXT", model.CommentsText);
            }

            var trackable = new Trackable(
                "PartPaymentFakeDoorTesting",
                action.ToString(),
                metricsCollection.Collection.ToArray()
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Builds the same six metrics as TrackOpenNewEssentialInBrowser under the same feature,
        /// differing only in the flow name.
        /// </summary>
        public void TrackOpenInvoiceReminderInBrowser(ArlToBrowserTrackableModel arlToBrowserTrackableInfo)
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var trackable = new Trackable(
                "OpenNewEssential",
                "OpenInvoiceReminderInBrowser",
                new[]
                {
                    new Metric("CFID", DescribeCfId(arlToBrowserTrackableInfo.CompanyDataFileId)),
                    new Metric("MYDOT_USER_ID", DescribeUserId(arlToBrowserTrackableInfo.UserId)),
                    new Metric("USER_ROLE", string.Join(", ", arlToBrowserTrackableInfo.UserRoles ?? Array.Empty<string>())),
                    new Metric("CUREENT_SCREEN", arlToBrowserTrackableInfo.CurrentScreen),
                    new Metric("CUREENT_WINDOW", arlToBrowserTrackableInfo.CurrentWindow),
                    new Metric("TIMESTAMP", DateTime.Now)
                }
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Passes the in-tray document fields straight through. The transaction type is sent as the
        /// text of TxnType, and the three amounts through their ToString.
        /// </summary>
        public void TrackSavedFromInTray(SavedFromInTrayTrackableModel model)
        {
            if (!_isTelemetryEnabled) return;

            var hubbleService = GetHubbleService();

            var trackableMetrics = new TrackableMetricsCollection();
            trackableMetrics.Add("DOCUMENT_ID", model.DocumentId);
            trackableMetrics.Add("SUPPLIER_INVOICE_NUMBER", model.SupplierInvoiceNumber);
            trackableMetrics.Add("BUSINESS_EVENT_UID", model.BusinessEventUid);
            trackableMetrics.Add("IN_TRAY_CHANNEL", model.InTrayChannel);
            trackableMetrics.Add("TRANSACTION_TYPE", model.TxnType.ToString());
            trackableMetrics.Add("BUSINESS_NUMBER", model.BusinessNumber);
            trackableMetrics.Add("INVOICE_DATE", model.InvoiceDate);
            trackableMetrics.Add("INVOICE_DUE_DATE", model.InvoiceDueDate);
            trackableMetrics.Add("TAX_EXCLUSIVE_AMOUNT", model?.TaxExclusiveAmount.ToString());
            trackableMetrics.Add("TAX_AMOUNT", model?.TaxAmount.ToString());
            trackableMetrics.Add("TAX_INCLUSIVE_AMOUNT", model?.TaxInclusiveAmount.ToString());

            var trackable = new Trackable(
                "SavedFromInTray",
                "SavedFromInTray",
                trackableMetrics.Collection.ToArray()
            );

            hubbleService.Track(trackable);
        }

        /// <summary>
        /// trackModalDisplay picks the flow: true means the modal was shown and false means
        /// feedback was submitted. Each score is sent only when not null, so a score of 0 is still
        /// sent.
        /// </summary>
        public void TrackPaymentScheduleFeedback(
            bool trackModalDisplay,
            int? easeOfUseScore = null,
            int? functionalityScore = null,
            string freeTextComment = null)
        {
            if (!_isTelemetryEnabled) return;

            var metricsCollection = new TrackableMetricsCollection();
            if(easeOfUseScore != null)
            {
                metricsCollection.Add("SCORE_EASY_TO_USE", easeOfUseScore.Value.ToString());
            }
            if(functionalityScore != null)
            {
                metricsCollection.Add("SCORE_MEETS_NEEDS", functionalityScore.Value.ToString());
            }
            // An empty comment is dropped. For example, ease of use 4, functionality null and
            // comment "" send only SCORE_EASY_TO_USE "4".
            if (!string.IsNullOrEmpty(freeTextComment))
            {
                metricsCollection.Add("FREE_TEXT_COMMENT", freeTextComment);
            }

            var trackable = new Trackable(
                "PaymentScheduleFeedback",
                trackModalDisplay ?
                    "DisplayPaymentScheduleFeedbackModal" :
                    "SubmitPaymentScheduleFeedback",
                metricsCollection.Collection.ToArray()
            );

            var hubbleService = GetHubbleService();
            hubbleService.Track(trackable);
        }

        /// <summary>
        /// Sends "Y"/"N" for whether the saved user is new. Null roles become an empty string, so
        /// ASSIGNED_ROLES is present on every event from this method.
        /// </summary>
        public void TrackUAMUserSaved(bool isNewUser, string assignedRoles)
        {
            if (!_isTelemetryEnabled) return;

            var metricsCollection = new TrackableMetricsCollection();
            metricsCollection.Add("IS_NEW_USER", isNewUser ? "Y" : "N");
            metricsCollection.Add("ASSIGNED_ROLES", assignedRoles ?? string.Empty);

            var trackable = new Trackable(
                "UserManagement",
                "UAMUserSaved",
                metricsCollection.Collection.ToArray()
            );

            var hubbleService = GetHubbleService();
            hubbleService.Track(trackable);
        }
    }
}
