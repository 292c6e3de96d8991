using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Core.Validation;

namespace VALNEVIK.Huxley.UI.API.Base
{
	/// <summary>
	/// Describes one validation rule: its name, the type and property it checks, and its
	/// parameters.
	/// </summary>
	public interface IUIBusinessRuleDescriptor
	{
		string RuleName { get; }
		Type ObjectType { get; }
		string PropertyName { get; }
		IEnumerable<RuleParameter> Parameters { get; }

		/// <summary>
		/// Can be used for anything in the consuming applications.
		/// E.g. Defining what rules need to run when a user makes a change and clicks to save
		/// </summary>
		string RuleTag { get; }

		/// <summary>
		/// Marks rules that belong to the newer validation path.
		/// </summary>
		bool IsNewValidationRule { get; }
	}
}
