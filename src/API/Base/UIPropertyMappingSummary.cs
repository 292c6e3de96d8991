/*
 * An immutable description of one property mapping, with value equality so it can act as a
 * dictionary key, as in DirtyPropertiesTracker. Two summaries are equal when the property name,
 * key and type all match. InternalMapping plays no part in either equality or hashing.
 */
using System;

namespace VALNEVIK.Huxley.UI.API.Base
{
    public class UIPropertyMappingSummary
    {
        public UIPropertyMappingSummary(string propertyName, Type mappedType, int? mappedKey, bool internallyMapping)
        {
            PropertyName = propertyName;
            MappedType = mappedType;
            MappedKey = mappedKey;
            InternalMapping = internallyMapping;
        }

        // readonly properties already mean backing values cannot be modified outside of the object.
        public Type MappedType { get; private set; }
        public string PropertyName { get; private set; }
        public int? MappedKey { get; private set; }
        public bool InternalMapping { get; private set; }

        public static bool operator ==(UIPropertyMappingSummary obj1, UIPropertyMappingSummary obj2)
        {
            // A null left side is equal only to a null right side; otherwise Equals decides.
            return ReferenceEquals(obj1, null) ? ReferenceEquals(obj2, null) : obj1.Equals(obj2);
        }

        public static bool operator !=(UIPropertyMappingSummary obj1, UIPropertyMappingSummary obj2)
        {
            return !(obj1 == obj2);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(obj, null))
            {
                return false;
            }

            // ReSharper disable once PossibleNullReferenceException
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (GetType() != obj.GetType())
            {
                return false;
            }

            // ReSharper disable once PossibleNullReferenceException
            var other = obj as UIPropertyMappingSummary;
            if (other != null)
            {
                // An argument with a null name is never equal, even when this name is also null,
                // unless both are the same reference.
                if (other.PropertyName == null)
                {
                    return false;
                }

                if (other.PropertyName.Equals(PropertyName))
                {
                    // Nullable comparison: a null key matches only a null key.
                    if (other.MappedKey == MappedKey)
                    {
                        // The same mapped type only, as GetHashCode uses it; two null types match.
                        if (other.MappedType == MappedType)
                        {
                            return true;
                        }

                        return false;
                    }

                    return false;
                }

                return false;
            }

            return false;
        }

        public override int GetHashCode()
        {
            string propertyNameString = PropertyName ?? string.Empty;
            string typeString = MappedType != null ? MappedType.ToString() : string.Empty;
            // A null key becomes int.MinValue before padding. For example, name "Amount", no type
            // and key 3 give "Amount" followed by nineteen spaces and "3". A null key and an
            // explicit int.MinValue hash alike, but Equals still tells them apart.
            string keyString = MappedKey.GetValueOrDefault(int.MinValue).ToString().PadLeft(20); // using padleft to avoid collisions

            return (propertyNameString + typeString + keyString).GetHashCode();
        }
    }
}
