using System.Threading;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Services.Core;
using VALNEVIK.Huxley.Library.API;
using VALNEVIK.Huxley.Utilities.ServiceContext;
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.UI.API.Base
{
	/// <summary>
	/// This is the application-wide entry point for paths, service creation, cloud state, ports and
	/// configuration.
	/// </summary>
	public interface IUIApplication
	{
		/// <summary>
		/// Licence object for Product Profile.
		/// For example, can be Business Object ApplicationLicence providing functionality for:
		/// - IsElectronicPayRollLicenced
		/// - Get max lifed for each FakeDoorName
		/// - ...
		/// </summary>
		IUIApplicationLicence Licence { get; }

		/// <summary>
		/// Get a cloud context for services that are cloud enabled, Will throw exception if called while logged out of cloud
		/// </summary>
		ICloudContext CloudContext { get; }

		/// <summary>
		/// When create is true, the folder is created if it does not already exist. The Versioned
		/// variants return a folder specific to the product version.
		/// </summary>
		string GetVersionedCurrentUserDocumentsPath(bool create);
		string GetVersionedAllUsersDocumentsPath(bool create);
		string GetCurrentUserDocumentsPath(bool create);
		string GetAllUsersDocumentsPath(bool create);
		string GetCurrentUserApplicationDataPath(bool create);
		string GetAllUsersApplicationDataPath(bool create);
		string GetAllUsersDocumentsBasePath(bool create);
		string GetDiagnosticsLogPath();
		string GetSavedLayoutPath();
		/// <summary>
		/// Used to locate layouts saved by the previous version, so they can be carried forward.
		/// </summary>
		string GetPreviousVersionSavedLayoutPath();
		string GetResetLayoutFilePath();
		string GetLocalApplicationDataVersionPath(bool create);

		IUICompanyFile GetCompanyFile(IConnection connection);
		/// <summary>
		/// This is the only overload that returns IService and is bound to a company file. The
		/// other overloads return IServiceBase or TService.
		/// </summary>
		IService CreateService(Type serviceType, IUICompanyFile companyFile);
		IServiceBase CreateService(Type serviceType);
		IServiceBase CreateService(Type serviceType, IServiceContext serviceContext);
		TService CreateService<TService>() where TService : class, IServiceBase;
		TService CreateService<TService>(IServiceContext serviceContext) where TService : class, IServiceBase;
		TService CreateService<TService>(IUICompanyFile companyFile) where TService : class, IServiceBase;
		/// <summary>
		/// Unlike the CreateService overloads, this method puts no class or IServiceBase constraint
		/// on TService.
		/// </summary>
		TService CreateCollabService<TService>();

		/// <summary>
		/// This is just for display
		/// </summary>
		Version Version { get; }
		/// <summary>
		/// FileVersion is separate from the display Version and may differ from it.
		/// </summary>
		Version FileVersion { get; }
		string VersionDescription { get; }

		/// <summary>
		/// Each call returns a new context for the given view type.
		/// </summary>
		IUIContext GetNewContext(UIViewType viewType);
		/// <summary>
		/// This property is settable. Watch CloudLoginStatusChanged to learn about login changes,
		/// and do not poll this property.
		/// </summary>
		bool LoggedIntoCloud { get; set; }

		/// <summary>
		/// The number of instances that are running on the server
		/// </summary>
		int InstancesRunning { get; }

		/// <summary>
		/// Whether we're an online UI or not
		/// </summary>
		bool IsOnlineProduct { get; }

		void Cleanup();

		/// <summary>
		/// All tasks that the UI creates must be sent a cancellation token relevant to this application instance
		/// All tasks started here registered on cancel events
		/// </summary>
		CancellationTokenSource CancellationTokenSource { get; }

		/// <summary>
		/// Raised when the cloud login state changes. Handlers can then re-read LoggedIntoCloud or
		/// CloudContext.
		/// </summary>
		event EventHandler CloudLoginStatusChanged;

		/// <summary>
		/// Invoke this event manually for Diagnostics updates outside of settings and localization forms
		/// </summary>
		void InvokeDiagnosticsChanged(bool state);

		/// <summary>
		/// Raised when diagnostic mode turns on or off. InvokeDiagnosticsChanged raises it from
		/// outside the settings and localization forms.
		/// </summary>
		event DiagnosticEventHandler DiagnosticModeChanged;

		int GetLocalServerLocatorPortNumber();
		/// <summary>
		/// will fallback to default and then hardcoded port when settings value is null or can't be converted to int
		/// </summary>
		int GetHuxleyServerPortNumber(string serverLocatorHost, int serverLocatorPort);
		/// <summary>
		/// will fallback to default and then hardcoded port when settings value is null or can't be converted to int
		/// </summary>
		int GetLibraryPortNumber(string serverLocatorHost, int serverLocatorPort);

		int GetLocalServerPortNumber();
		int GetLocalLibraryPortNumber();

		/// <summary>
		/// Connects to the library service at the given host and port.
		/// </summary>
		ILibraryService CreateLibraryService(string host, int portNo);

		IEnumerable<Version> GetInstalledServersVersions();
		/// <summary>
		/// This overload asks the server locator at the given host and port. The overload with no
		/// parameters works without them.
		/// </summary>
		IEnumerable<Version> GetInstalledServersVersions(string host, int locatorport);

		IApplicationConfig Config { get; }
		IHuxleyConfigurationSettings HuxleyConfigurationSettings { get; }
	}
}
