using VALNEVIK.Huxley.API.Services.Core;
using VALNEVIK.Huxley.Library.API;
using VALNEVIK.Huxley.Utilities.ServiceContext;

namespace VALNEVIK.Huxley.UI.API.Base
{
	/// <summary>
	/// Creates services for the current connection. The forceApplicationFileService flag creates an
	/// application-wide service instead of one tied to the company file.
	/// </summary>
	public interface IServiceCreator
	{
		/// <summary>
		/// For normal behaviour of service creation (it will use current URL and settings)
		/// Important: Do not make this async. it's the cause of a lot of deadlock issues in Sync sendToAccountant. 
		///  It's also no longer as expensive as it once was since there is a factory cache in place
		/// </summary>
		/// <typeparam name="TService">Service interface</typeparam>
		/// <param name="forceApplicationFileService">If true, it will create an application-wide service</param>
		/// <returns>A serice instance</returns>
		TService CreateService<TService>(bool forceApplicationFileService = false)
			where TService : class, IServiceBase;
		/// <summary>
		/// Uses the given service context instead of the current one. The
		/// forceApplicationFileService flag has the same meaning as in the other overloads.
		/// </summary>
		TService CreateService<TService>(IServiceContext serviceContext, bool forceApplicationFileService = false)
			where TService : class, IServiceBase;
		/// <summary>
		/// For normal behaviour of service creation (it will use current URL and settings)
		/// </summary>
		/// <param name="serviceType"></param>
		/// <param name="forceApplicationFileService">If true, it will create an application-wide service</param>
		/// <returns>A serice instance</returns>
		IServiceBase CreateService(System.Type serviceType, bool forceApplicationFileService = false);
		/// <summary>
		/// This is the untyped form of the overload that takes a context. It must stay synchronous,
		/// for the same reason as the generic overloads.
		/// </summary>
		IServiceBase CreateService(System.Type serviceType, IServiceContext serviceContext, bool forceApplicationFileService = false);

		TService CreateCollabService<TService>();

		/// <summary>
		/// locatorPortNo is the port of the server locator, not the port of the library service
		/// itself.
		/// </summary>
		ILibraryService CreateLibraryService(string serverName, int locatorPortNo);
	}
}
