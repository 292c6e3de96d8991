/*
 * Tracks a dirty flag per property, keyed by UIPropertyMappingSummary, so keys compare by name,
 * type and key rather than by reference. A property never seen reads as dirty. SetDirtyProperty
 * marks it dirty, and the reset methods clear the flag but keep the key, so afterwards it reads as
 * clean.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace VALNEVIK.Huxley.UI.API.Base
{
    public class DirtyPropertiesTracker
    {
        private readonly ConcurrentDictionary<UIPropertyMappingSummary, bool> _dirtyProperties = new ConcurrentDictionary<UIPropertyMappingSummary, bool>();

        public bool IsPropertyAbsentOrDirty(UIPropertyMappingSummary property)
        {
            bool dirty = false;
            // A null property skips the lookup and so counts as dirty.
            var containsKey = property != null && _dirtyProperties.TryGetValue(property, out dirty);
            return (containsKey == false) || dirty;
        }

        public void SetDirtyProperty(UIPropertyMappingSummary property)
        {
            _dirtyProperties[property] = true;
        }

        public void ResetDirtyProperty(UIPropertyMappingSummary property)
        {
            // TryUpdate only changes entries that are currently true; an absent key is not added.
            _dirtyProperties.TryUpdate(property, false, true);
        }

        public void ResetDirtyProperties()
        {
            foreach (var property in _dirtyProperties.Keys.ToList())
            {
                _dirtyProperties.TryUpdate(property, false, true);
            }
        }

        /// <summary>
        /// This counts every tracked entry, clean or dirty, because resetting keeps the keys.
        /// </summary>
        public bool ContainsAnyPropertApartFrom(IEnumerable<string> excludedProperties)
        {
            return _dirtyProperties.Any(dirtyProperty => !excludedProperties.Contains(dirtyProperty.Key.PropertyName));
        }
    }
}
