/*
 * Describes one disposable validation finding: its severity, object, property, codes and
 * parameters.
 */
using System;
using VALNEVIK.Huxley.API.Core.Validation;
using VALNEVIK.Huxley.UI.API.Enums;
using VALNEVIK.Huxley.API;

namespace VALNEVIK.Huxley.UI.API.Base {
    public interface IUIValidationResult : IDisposable{
		Severity Severity { get; }
		IUIValidatable UIObject { get; }
		string PropertyName { get; }
		UIValidationCode PrimaryCode { get; }
		ValidationCodes SecondaryCode { get; }
		object[] Parameters { get; }
		/// <summary>
		/// ScreenInError is the only member of the result that can be set.
		/// </summary>
		UIViewType ScreenInError { get; set; }
	}
}
