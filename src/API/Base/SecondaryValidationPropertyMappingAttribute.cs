/*
 * An attribute naming one related property by string. AllowMultiple keeps its default of false, so
 * a property carries at most one.
 */
using System;

namespace VALNEVIK.Huxley.UI.API.Base
{
    [AttributeUsage(AttributeTargets.Property)]
    public class SecondaryValidationPropertyMappingAttribute : Attribute
    {
        private string _propertyName = string.Empty;

        public SecondaryValidationPropertyMappingAttribute(string propertyName)
        {
            _propertyName = propertyName;
        }

        public string PropertyName
        {
            get { return _propertyName; }
        }
    }
}
