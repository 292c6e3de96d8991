/*
 * Carries the details of a failed decorated call. The type, site name, exception, retry count and
 * decorator kind are fixed at construction. Handlers may set the continuation action, whether the
 * form is force-closed on abort, and whether the call ran on a background thread.
 */
using System;


namespace VALNEVIK.Huxley.UI.API.Base
{  
	public class DecoratorFaultArgs : EventArgs
	{
		private readonly Type _decoratedType;
		private readonly string _siteName;
		private readonly Exception _exception;
		private readonly int _retryAttempts;
		private readonly DecoratorType _decoratorType;

		public DecoratorFaultArgs(Type decoratedType, string siteName, Exception exception, int retryAttempts, DecoratorType decoratorType)
		{
			_decoratedType = decoratedType;
			_siteName = siteName;
			_exception = exception;
			_retryAttempts = retryAttempts;
			_decoratorType = decoratorType;

			// Handlers start with the form forced closed on abort and must clear this flag to keep
			// it open.
			ForceCloseFormOnAbort = true;
		}

		public Type DecoratedType
		{
			get { return _decoratedType; }
		}

		public string SiteName
		{
			get { return _siteName; }
		}

		public Exception Exception
		{
			get { return _exception; }
		}

		public int RetryAttempts
		{
			get { return _retryAttempts; }
		}

		public DecoratorType DecoratorType
		{
			get{return _decoratorType;}
		}

		public bool ForceCloseFormOnAbort { get; set; }

	    public bool CallWasOnBackgroundThread { get; set; }

        public DecoratorFaultContinuationAction ContinuationAction { get; set; }
	}
}
