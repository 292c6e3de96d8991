/*
 * Extends IUILicence with the underlying IApplicationLicence business object.
 */
using VALNEVIK.Huxley.API.Security.Licensing;

namespace VALNEVIK.Huxley.UI.API.Base
{
	public interface IUIApplicationLicence : IUILicence
	{
		IApplicationLicence BusinessObject { get; }
	}
}
