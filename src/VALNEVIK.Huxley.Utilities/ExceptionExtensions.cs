using System;

namespace VALNEVIK.Huxley.Utilities
{
    public static class ExceptionExtensions
    {
        /// <summary>
        /// Follows InnerException to the end of the chain.
        /// </summary>
        public static Exception GetInnermostException(this Exception exception)
        {
            while (exception.InnerException != null)
            {
                exception = exception.InnerException;
            }

            return exception;
        }
    }
}
