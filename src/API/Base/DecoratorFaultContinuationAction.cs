/*
 * Three choices after a decorator fault: rethrow, retry or abort.
 */
namespace VALNEVIK.Huxley.UI.API.Base
{
	public enum DecoratorFaultContinuationAction
	{
		Rethrow,
		Retry,
		Abort
	}
}
