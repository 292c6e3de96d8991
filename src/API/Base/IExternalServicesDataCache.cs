/*
 * Cache keyed by ExternalServicesDataType, with typed Get, awaitable forced refresh and an
 * existence check.
 */
using System.Threading.Tasks;
using VALNEVIK.Huxley.UI.API.Enums;

namespace VALNEVIK.Huxley.UI.API.Base
{
	public interface IExternalServicesDataCache
	{
		T Get<T>(ExternalServicesDataType type);
		Task ForceRefreshAsync(ExternalServicesDataType type);
		bool IsServiceModelExist(ExternalServicesDataType type);
	}
}
