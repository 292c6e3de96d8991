/*
 * Declares the contract for an open company file as the UI sees it. It covers login and logout,
 * the licence, connection and user, the creation of services and per-view contexts, and a cache of
 * lookup and reference data keyed by SetType. Company, preferences, settings, default accounts,
 * accounting properties and user preferences each have an Inject method that takes the business
 * type, beside a property that often returns a UI-side interface instead. The file ends through
 * Close, with Closing and Closed events around it.
 */
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Entities.MerchantConfig;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.API.Enums.OnlinePayments;
using VALNEVIK.Huxley.API.Services.Core;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;

namespace VALNEVIK.Huxley.UI.API.Base
{
public interface IUICompanyFile : IOAuthResultProvider
{
    IIntCompanyFile BusinessObject { get; }

    Guid Id { get; }

    string DataFilePath { get; set; }

    IUICompanyRecord Company { get; }

    IUIUser CurrentUser { get; }

    IUIApplication Application { get; }

    IUICompanyFileLicence Licence { get; }

    IConnection Connection { get; }

    IBRVPolicy BRVPolicy { get; }

    IUIProductProfile ProductProfile { get; }

    IUICompanySendEmailProfile CompanySendEmailProfile { get; }

    ICulture Culture { get; }

    /// <summary>
    /// Takes only a SystemRoleId, while IUIUser also offers an overload taking a raw int role.
    /// </summary>
    bool IsUserInRole(SystemRoleId systemRoleId);

    bool IsReadOnly { get; }

    bool CanPerformAbnValidation { get; set; }

    Guid? LoginSessionId { get; }

    IUIOnlineRegistration OnlineRegistration { get; }

    CustomerPaymentSurchargingRegistrationStatus CustomerPaymentSurchargingRegistrationStatus { get; }

    bool Login(string userName, string password);

    bool LoginAndLinkMydot(string userName, string password, string mydotUsername);

    void Logout();

    /// <summary>
    /// This overload takes a single mydot user name and no password, unlike the Login and
    /// LoginAndLinkMydot forms above.
    /// </summary>
    bool Login(string mydotUsername);

    IServiceBase CreateService(Type typeOfService);

    /// <summary>
    /// Generic form of CreateService: the constraint limits TService to reference types
    /// implementing IServiceBase, so the caller gets the typed service without a cast.
    /// </summary>
    TService CreateService<TService>() where TService : class, IServiceBase;

    /// <summary>
    /// Business rule descriptors are kept per UI object Type, so each of these three calls names
    /// the type whose rules it reads, sets or clears.
    /// </summary>
    IEnumerable<IUIBusinessRuleDescriptor> GetObjectRules(Type uiObjectType);

    void SetObjectRules(Type uiObjectType, IEnumerable<IUIBusinessRuleDescriptor> uiRules);

    void ClearObjectRules(Type uiObjectType);

    IBackupManager BackupManager { get; }

    bool IsConnectionToLocalServer { get; }

    bool IsLocalFileAccess { get; }

    void Cleanup();

    void RefreshLicence();

    event EventHandler LicenceChanged;

    ICompanyFileStore SessionStore { get; }

    IDataCache Cache { get; }

    /// <summary>
    /// Returns a new IUIContext for the given view type, and IUIContext repeats many members of
    /// this interface.
    /// </summary>
    IUIContext GetNewContext(UIViewType viewType);

    /// <summary>
    /// Marked Obsolete, so any use of it compiles with a warning.
    /// </summary>
    [Obsolete]
    bool ProxyServiceRequired { get; }

    bool IsOnlineFile { get; }

    void InjectAccountingProperties(IAccountingProperties accountingProperties);

    IAccountingProperties AccountingProperties { get; }

    void InjectUserPreferences(IUserPreferences userPreferences);

    IUIUserPreferences UserPreferences { get; }

    void InjectCompany(ICompany company);

    void InjectCompanyPreferences(ICompanyPreferences companyPreferences);

    IUICompanyPreferences Preferences { get; }

    void InjectCompanySettings(ICompanySettings companySettings);

    IUICompanySettings Settings { get; }

    void InjectDefaultAccounts(IEnumerable<IDefaultAccountSetting> defaultAccounts);

    IEnumerable<IUIDefaultAccount> DefaultAccounts { get; }

    void InjectLookupData(SetType setType, IEnumerable<ILookupKey> lookupData, ObjectSetDetails setDetails);

    /// <summary>
    /// Both Try methods return a bool beside an out parameter that carries the lookup data or
    /// object.
    /// </summary>
    bool TryGetLookupData<TLookupData>(out IEnumerable<TLookupData> lookupData) where TLookupData : class, ILookupKey;

    bool TryGetLookupObject<TLookupType>(int id, out TLookupType lookupObject) where TLookupType : class, ILookupKey;

    void InjectReferenceData(SetType setType, IEnumerable<IBusinessObject> referenceData, ObjectSetDetails setDetails);

    bool TryGetReferenceObject<TReferenceType>(int id, out TReferenceType referenceObject) where TReferenceType : class, IBusinessObject;

    IDictionary<int, T> GetCachedItemMap<T>() where T : class, IEntity;

    IEnumerable<IObjectSetVersion> GetCacheState();

    void ClearCache(SetType setType);

    void SaveCacheToStorage();

    /// <summary>
    /// Takes an array, so several set types go in one call, while the generic overload below names
    /// a single lookup type.
    /// </summary>
    void RefreshCache(SetType[] setType);

    void RefreshCache<TLookupType>() where TLookupType : class, ILookupKey;

    /// <summary>
    /// Exposes the whole CancellationTokenSource rather than just its token, so holders of this
    /// interface can also request cancellation.
    /// </summary>
    System.Threading.CancellationTokenSource CancellationTokenSource { get; }

    bool CacheFileWasLoaded { get; }

    bool LoadCacheFile();

    Guid CreationFileId { get; }

    /// <summary>
    /// Returns a non-nullable Guid, whereas DataFileGuid on the licence is nullable.
    /// </summary>
    Guid GetDataFileGuid();

    string GetCloudFileDisplayName();

    /// <summary>
    /// The flag is passed into closing as doBackupCheck, and the bool result is returned to the
    /// caller.
    /// </summary>
    bool Close(bool doBackupCheck);

    event EventHandler Closed;

    event EventHandler<CompanyFileClosingEventArgs> Closing;

    event EventHandler<DecoratorFaultArgs> OnContextDecoratorFault;

    event EventHandler<CacheRefreshEventArgs> OnCacheRefreshEvent;

    void InjectServerLocatorPort(int serverLocatorPort);

    int ServerLocatorPort { get; }

    string LibraryPath { get; }

    /// <summary>
    /// Takes a delegate, so the caller supplies code to run rather than a value.
    /// </summary>
    void SetCacheResetAction(Action action);

    void ResetCachePollCycle();

    void InjectCompanySendEmailProfile(ICompanySendEmailProfile companySendEmailProfile);

    void LoadDataCacheFromExternalServices();

    IExternalServicesDataCache ExternalServicesDataCache { get; }

    IInvoiceControls InvoiceControls { get; }
}
}
