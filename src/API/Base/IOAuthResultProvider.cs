using VALNEVIK.Huxley.Utilities.OAuth;

namespace VALNEVIK.Huxley.UI.API.Base
{
	/// <summary>
	/// Any object can implement this interface to provide a store for oauth results for multiple servers
	/// </summary>
	public interface IOAuthResultProvider
	{
		/// <summary>
		/// Keeps one result for each OAuth resource, so each server can hold its own token.
		/// </summary>
		AuthenticationResult GetOAuthResult(OAuthResource resource);
		void SetOAuthResult(OAuthResource resource, AuthenticationResult authenticationResult);
	}
}
