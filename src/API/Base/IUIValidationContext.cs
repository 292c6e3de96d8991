/*
 * Holds a disposable validation status, hands out disposable scopes for a given state, and raises
 * an event when the status changes.
 */
using System;
using VALNEVIK.Huxley.UI.API.Enums;

namespace VALNEVIK.Huxley.UI.API.Base {
	public interface IUIValidationContext : IDisposable {
		ObjectValidationState ValidationStatus { get; }
		IDisposable CreateValidationStatusScope(ObjectValidationState validationState);
		event EventHandler OnValidationStatusChanged;
	}
}
