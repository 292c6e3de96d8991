namespace VALNEVIK.Huxley.UI.API.Base {
    /// <summary>
    /// Returned after calling DBConnectionInfo.OpenConnection. This indicates the result of the login process.
    /// </summary>
    public enum LoginResult {
		/// <summary>
		/// The login process has not happened
		/// </summary>
		None,

		/// <summary>
		/// The login was successful
		/// </summary>
		Successful,

		/// <summary>
		/// The user is inactive
		/// </summary>
		InactiveUser,

		/// <summary>
		/// The user/password combination was incorrect
		/// </summary>
		InvalidUserPassword,

		/// <summary>
		/// The CompanyFile was not found on the server
		/// </summary>
		CompanyFileNotFound,

		/// <summary>
		/// Online account authentication has failed
		/// </summary>
		MyValnevikAuthenticationFailed,

		/// <summary>
		/// The user has no permission to access the name company file
		/// </summary>
		CompanyFileNotAvailableToUser,

		/// <summary>
		/// The CompanyFile is restoring
		/// </summary>
		CompanyFileIsRestoring,

		/// <summary>
		/// The CompanyFile is in backup
		/// </summary>
		CompanyFileInBackup,

		/// <summary>
		/// The client's compliance region does not match the server's
		/// </summary>
		InvalidComplianceRegion,

		/// <summary>
		/// The client and server's versions are not matched
		/// </summary>
		ClientServerVersionMismatch,

		/// <summary>
		/// There is no connection to the WCF service
		/// </summary>
		NoServiceConnection,

		/// <summary>
		/// Contacting the WCF service has timed out
		/// </summary>
		ServiceTimeout,

		/// <summary>
		/// The CompanyFile is upgrading
		/// </summary>
		CompanyFileIsUpgrading,

		/// <summary>
		/// The CompanyFile is in maintenance mode
		/// </summary>
		CompanyFileIsInMaintenance,

		/// <summary>
		/// The data center is offline
		/// </summary>
		DataCenterOffline,

		/// <summary>
		/// The username is already linked to an online account
		/// </summary>
		UsernameAlreadyLinkedToMydot,

		/// <summary>
		/// A new online account user has been created
		/// </summary>
		NewUserForMydotCreated,

		/// <summary>
		/// None is 0 and is also the default value. Add new outcomes at the end so that existing
		/// numeric values stay the same.
		/// </summary>
		UserNameExists
    }
}
