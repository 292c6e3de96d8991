/*
 * Two serializable exceptions. DecoratorException passes its message and inner exception straight
 * to the base. DecoratorAbortException instead stores the given exception in
 * InnerDecoratorAbortException and passes null as the base inner exception.
 */
using System;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.UI.API.Exceptions
{
    [Serializable]
    public class DecoratorException : Exception
    {
        protected DecoratorException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public DecoratorException(string message, Exception exception)
            : base(message, exception)
        {
        }
    }

    [Serializable]
    public class DecoratorAbortException : DecoratorException
    {
        protected DecoratorAbortException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public DecoratorAbortException(string message, Exception exception)
            : base(message, null)
        {
            this.InnerDecoratorAbortException = exception;
        }

        public Exception InnerDecoratorAbortException { get; private set; }

        /// <summary>
        /// The 'new' modifier hides rather than overrides. Code holding the object as Exception
        /// still reads the base InnerException, which is null.
        /// </summary>
        public new Exception InnerException { get { return this.InnerDecoratorAbortException; } }
    }
}
