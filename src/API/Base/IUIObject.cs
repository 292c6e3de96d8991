/*
 * Base contract for UI objects, with validation, property-change events, context injection, rules,
 * a validator, a dirty-state reset, a nullable identity and a settable factory. Cleanup and
 * HasCleanupFired end its use.
 */
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Services.Core;

namespace VALNEVIK.Huxley.UI.API.Base
{
public interface IUIObject : IUIValidatable, IUIPropertyChanged, IUIContextInjector
{
    IEnumerable<IUIBusinessRuleDescriptor> GetObjectRules();

    void SetValidator(IValidator validator);

    bool SuppressUIPropertyChanged { get; set; }

    void Cleanup();

    bool HasCleanupFired { get; }

    bool CanPerformSave { get; }

    void ResetIsDirty();

    int? GetIdentity();

    IFactory Factory { get; set; }
}
}
