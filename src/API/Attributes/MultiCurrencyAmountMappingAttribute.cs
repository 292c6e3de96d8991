/*
 * An attribute for a single property that records the name of a related property and, optionally,
 * a type. AllowMultiple is false, so a property carries at most one of these attributes.
 */
using System;

namespace VALNEVIK.Huxley.UI.API.Attributes
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class MultiCurrencyAmountMappingAttribute : Attribute
    {
        private readonly string _propertyName = string.Empty;
        /// <summary>
        /// This stays null when the one-argument constructor is used.
        /// </summary>
        private Type _objectType;

        public MultiCurrencyAmountMappingAttribute(string propertyName)
        {
            _propertyName = propertyName;
        }

        public MultiCurrencyAmountMappingAttribute(Type objectType, string propertyName)
            : this(propertyName)
        {
            _objectType = objectType;
        }

        public string PropertyName
        {
            get { return _propertyName; }
        }

        public Type ObjectType
        {
            get { return _objectType; }
        }
    }
}
