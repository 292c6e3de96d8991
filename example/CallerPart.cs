using System.Collections.Generic;
using System.Reflection;

namespace Example
{
    /// <summary>
    /// The caller's side of a contract that the library only reads: the properties given here
    /// answer with their values, and every other member with its type's default.
    /// </summary>
    public class CallerPart<T> : DispatchProxy
    {
        private IDictionary<string, object> _values;

        public static T Create(IDictionary<string, object> values)
        {
            var part = Create<T, CallerPart<T>>();
            ((CallerPart<T>)(object)part)._values = values;
            return part;
        }

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            if (_values.TryGetValue(targetMethod.Name.Replace("get_", ""), out var value))
            {
                return value;
            }

            var returnType = targetMethod.ReturnType;
            return returnType.IsValueType && returnType != typeof(void) ? System.Activator.CreateInstance(returnType) : null;
        }
    }
}
