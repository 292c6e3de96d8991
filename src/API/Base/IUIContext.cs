/*
 * Defines the context a UI view works within, and it is the type returned by
 * IUICompanyFile.GetNewContext. It repeats much of the company file's state, such as the licence,
 * preferences, settings, user and cache. It adds folder paths, server port lookup, feature flags
 * and settings, property-change tracking, the presenter and linked view, and a CancellationToken.
 * Through its base interfaces it also creates services, serves cached lookup and reference data
 * and raises decorator faults. It is IDisposable, so it can sit in a using block.
 */
using System;
using System.Collections.Generic;
using System.Security.Principal;
using System.Threading;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Entities.MerchantConfig;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.API.Enums.OnlinePayments;
using VALNEVIK.Huxley.API.Security.Licensing;
using VALNEVIK.Huxley.UI.API.Enums;
using VALNEVIK.Huxley.Utilities;
using VALNEVIK.Huxley.Utilities.ServiceContext;

namespace VALNEVIK.Huxley.UI.API.Base
{
public interface IUIContext : IDisposable, IServiceCreator, IUIObjectCache, IUIDecoratorFaultHandler, IOAuthResultProvider
{
    Guid Id { get; }

    /// <summary>
    /// Two licence views: License is the general IUILicence, and CompanyLicence is the company-file
    /// form that extends it.
    /// </summary>
    IUILicence License { get; }

    IUICompanyFileLicence CompanyLicence { get; }

    ComplianceRegion ComplianceRegion { get; }

    IUIProductProfile ProductProfile { get; }

    ICloudContext CloudContext { get; }

    ProductCode ProductCode { get; }

    bool IsReadOnly { get; }

    bool IsMfaSmsEnabled { get; }

    bool CanPerformAbnValidation { get; }

    ICompanyFileStore SessionStore { get; }

    IUICompanyPreferences CompanyPreferences { get; }

    IUICompanySettings CompanySettings { get; }

    IUIUserPreferences UserPreferences { get; }

    IAccountingProperties AccountingProperties { get; }

    IEnumerable<IUIDefaultAccount> DefaultAccounts { get; }

    IUIOnlineRegistration OnlineRegistration { get; }

    CustomerPaymentSurchargingRegistrationStatus CustomerPaymentSurchargingRegistrationStatus { get; }

    IInvoiceControls InvoiceControls { get; }

    IDataCache Cache { get; }

    PayrollSetupStatus GetPayrollSetupStatus();

    void ResetCachedObjects();

    void ResetCachedObjects(SetType setType);

    /// <summary>
    /// Paths come in per-user and all-users forms, each with a versioned variant, and most take a
    /// create flag; the three layout path getters take no argument.
    /// </summary>
    string GetCurrentUserDocumentsPath(bool create);

    string GetAllUsersDocumentsPath(bool create);

    string GetVersionedCurrentUserDocumentsPath(bool create);

    string GetVersionedAllUsersDocumentsPath(bool create);

    string GetCurrentUserApplicationDataPath(bool create);

    string GetAllUsersApplicationDataPath(bool create);

    string GetAllUsersDocumentsBasePath(bool create);

    string GetSavedLayoutPath();

    string GetResetLayoutFilePath();

    string GetPreviousVersionSavedLayoutPath();

    string GetLocalApplicationDataVersionPath(bool create);

    IEnumerable<IUIBusinessRuleDescriptor> GetObjectRules(Type uiObjectType);

    void SetObjectRules(Type uiObjectType, IEnumerable<IUIBusinessRuleDescriptor> uiRules);

    void ClearObjectRules(Type uiObjectType);

    IUIUser CurrentUser { get; }

    bool ProxyServiceRequired { get; }

    IUICompanyRecord Company { get; }

    IConnection Connection { get; }

    Version Version { get; }

    string VersionDescription { get; }

    ICulture Culture { get; }

    bool InNetworkMode { get; }

    bool IsOnlineProduct { get; }

    bool IsOnlineFile { get; }

    bool IsSyncFile { get; }

    bool ShouldDisableEmailing { get; }

    event EventHandler<DecoratorFaultArgs> OnDecoratorFault;

    event EventHandler<DecoratorFaultingArgs> OnDecoratorFaulting;

    event EventHandler OnReadOnlyStatusChanged;

    /// <summary>
    /// A token rather than a source, so holders can observe cancellation but cannot request it;
    /// IUICompanyFile exposes the source itself.
    /// </summary>
    CancellationToken CancellationToken { get; }

    IUIValidationContext Validation { get; }

    void InitiateDiagnosticsMode();

    void SuspendDiagnosticsMode();

    /// <summary>
    /// Server and library ports are found either through a given locator host and port or, for the
    /// local machine, with no arguments.
    /// </summary>
    int GetHuxleyServerPortNumber(string serverLocatorHost, int serverLocatorPort);

    int GetLibraryPortNumber(string serverLocatorHost, int serverLocatorPort);

    int GetLocalServerPortNumber();

    int GetLocalLibraryPortNumber();

    /// <summary>
    /// Nullable, so the company file may have no locator port known.
    /// </summary>
    int? CompanyFileServerLocatorPort { get; }

    IEnumerable<Version> GetInstalledServersVersions(string host, int locatorport);

    IDictionary<int, T> GetCachedItemMap<T>() where T : class, IEntity;

    bool VerifyReadOnlyStatus();

    bool CanUseSmartInvoicing();

    /// <summary>
    /// allowNullCompanyFile is optional and is false when a caller omits it.
    /// </summary>
    bool FeatureIsEnabled(Features featureName, bool allowNullCompanyFile = false);

    bool FeatureIsEnabledForCompany(Features featureName);

    /// <summary>
    /// Feature settings can be read untyped as object, as a nullable bool, or as a bool with a
    /// fallback the caller supplies.
    /// </summary>
    object GetFeatureSetting(Features feature, string setting);

    bool? GetBoolFeatureSetting(Features feature, string setting);

    bool GetBoolFeatureSetting(Features feature, string setting, bool defaultValue);

    void DisableFeature(Features featureToDisable);

    /// <summary>
    /// The second overload adds a string identifier, while RetrieveCachedFeatureSettings below
    /// takes only the feature.
    /// </summary>
    void RetrieveFeatureSettings(Features feature);
    void RetrieveFeatureSettings(Features feature, string identifier);

    void RetrieveCachedFeatureSettings(Features feature);

    IFeatureSettingsCompanyFileStore FeatureSettingsCompanyFileStore { get; }

    TrackPropertyChangeState TrackPropertyChangeState { get; }

    /// <summary>
    /// Declared together with RestoreTrackingPropertyChanges below, and the current state is read
    /// through TrackPropertyChangeState.
    /// </summary>
    void SuspendTrackingPropertyChanges();

    void RestoreTrackingPropertyChanges();

    /// <summary>
    /// The presenter and the linked view are each set through a method and read through a get-only
    /// property.
    /// </summary>
    void SetPresenter(IUIViewPresenter presenter);

    IUIViewPresenter Presenter { get; }

    IApplicationConfig Config { get; }

    void SetLinkedView(UIViewType viewType);

    UIViewType LinkedView { get; }

    IIntCompanyPreferences HuxleyCompanyPreferences { get; }

    bool IsLocalVersionedServerRunning { get; }

    bool AreLocatorAndLibraryServersRunning { get; }

    bool AreCompleteSetOfLocalServersRunning { get; }

    IUICompanySendEmailProfile CompanySendEmailProfile { get; }

    Guid CreationFileId { get; }

    Guid? LoginSessionId { get; }

    bool IsLocalFile { get; }

    /// <summary>
    /// The only settable property on this interface; every other member here is get-only or a
    /// method.
    /// </summary>
    bool LoggedIntoCloud { get; set; }

    bool IsStpRegistered { get; }

    IHuxleyConfigurationSettings HuxleyConfigurationSettings { get; }

    bool IsMultiLocation { get; }

    bool IsStpPhase2 { get; }
}
}
