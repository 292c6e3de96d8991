/*
 * Wraps fault details with a Cancel flag; both are settable, so a handler can replace the details
 * or cancel.
 */
using System;

namespace VALNEVIK.Huxley.UI.API.Base
{
	public class DecoratorFaultingArgs : EventArgs
	{
		public DecoratorFaultingArgs(DecoratorFaultArgs faultArgs)
		{
			FaultArgs = faultArgs;
		}

		public DecoratorFaultArgs FaultArgs
		{
			get;
			set;
		}

		public bool Cancel
		{
			get;
			set;
		}
	
	}
}
