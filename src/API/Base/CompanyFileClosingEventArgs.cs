/*
 * Cancellable arguments for closing a company file, carrying a fixed flag whose default asks for
 * the backup check.
 */
using System.ComponentModel;

namespace VALNEVIK.Huxley.UI.API.Base
{
	public class CompanyFileClosingEventArgs : CancelEventArgs
	{
		#region DoBackupCheck
		public bool DoBackupCheck { get; private set; }
		#endregion

		#region Constructors

		public CompanyFileClosingEventArgs(bool doBackupCheck = true)
		{
			DoBackupCheck = doBackupCheck;
		}
		#endregion
	}
}
