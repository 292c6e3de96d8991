/*
 * An attribute that maps a property to a named property, optionally on a given type, with an
 * optional integer key and an internal flag. Each longer constructor chains to a shorter one and
 * adds one value on top. Because AllowMultiple is true, one property can carry several of these
 * mappings.
 */
using System;

namespace VALNEVIK.Huxley.UI.API.Base
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class BusinessEntityPropertyMappingAttribute : Attribute
    {
        private string _propertyName = string.Empty;
        private Type _objectType;
        /// <summary>
        /// This stays null unless an overload taking a key is used. These four values have the same
        /// shape as UIPropertyMappingSummary's constructor arguments.
        /// </summary>
        private int? _key;
        /// <summary>
        /// This is false unless an overload taking internalMapping passes true.
        /// </summary>
        private bool _internalMapping;

        public BusinessEntityPropertyMappingAttribute(string propertyName)
        {
            _propertyName = propertyName;
        }

        public BusinessEntityPropertyMappingAttribute(Type objectType, string propertyName)
            : this(propertyName)
        {
            _objectType = objectType;
        }

        public BusinessEntityPropertyMappingAttribute(Type objectType, string propertyName, bool internalMapping)
            : this(objectType, propertyName)
        {
            _internalMapping = internalMapping;
        }

        public BusinessEntityPropertyMappingAttribute(Type objectType, string propertyName, int key)
            : this(objectType, propertyName)
        {
            _key = key;
        }

        public BusinessEntityPropertyMappingAttribute(Type objectType, string propertyName, int key, bool internalMapping)
            : this(objectType, propertyName, key)
        {
            _internalMapping = internalMapping;
        }

        public string PropertyName
        {
            get { return _propertyName; }
        }

        public Type ObjectType
        {
            get { return _objectType; }
        }

        public int? Key
        {
            get { return _key; }
        }

        public bool InternalMapping
        {
            get { return _internalMapping; }
        }
    }
}
