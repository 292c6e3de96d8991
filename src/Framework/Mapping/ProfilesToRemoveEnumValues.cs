/*
 * Keeps a process-wide registry of which enum values are to be removed for a given product code
 * and compliance region. It is stored as enum value, then product code, then a set of regions.
 * AddMapping builds the nested levels on demand, and HasMappingForEnumProduct walks them,
 * answering false as soon as any level is absent.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Configuration;

namespace VALNEVIK.Huxley.UI.Framework.Mapping
{
    public static class ProfilesToRemoveEnumValues
    {
        private static readonly ConcurrentDictionary<Enum, ConcurrentDictionary<ProductCode, HashSet<ComplianceRegion>>> EnumValueProfilesToRemove
            = new ConcurrentDictionary<Enum, ConcurrentDictionary<ProductCode, HashSet<ComplianceRegion>>>();

        public static void AddMapping(Enum val, ProductCode productCode, ComplianceRegion complianceRegion)
         {
            // GetOrAdd keeps the inner map that is already stored for this value; the new one
            // passed in is then dropped.
            var productMappings =
                EnumValueProfilesToRemove.GetOrAdd(val, new ConcurrentDictionary<ProductCode, HashSet<ComplianceRegion>>());

            var complianceRegions =
             productMappings.GetOrAdd(productCode, new HashSet<ComplianceRegion>());

            // Adding the same region twice leaves the set unchanged.
            complianceRegions.Add(complianceRegion);
         }

        public static bool HasMappingForEnumProduct(Enum val, ProductCode productCode, ComplianceRegion complianceRegion)
         {
            if (!EnumValueProfilesToRemove.TryGetValue(val, out var productMappings))
                {
                    return false;
                }

            if (!productMappings.TryGetValue(productCode, out var complianceRegions))
                {
                    return false;
                }

            return complianceRegions.Contains(complianceRegion);
         }
    }
}
