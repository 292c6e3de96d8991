namespace VALNEVIK.Huxley.UI.API.Shared
	{
	/// <summary>
	/// SinglePayrollCategory needs a unique identifier to find the category.
	/// </summary>
	public enum PayrollCategorySearchTypes
		{
		/// <summary>
		/// All payroll categories
		/// </summary>
		AllPayrollCategorys = 0,

		/// <summary>
		/// A single payroll category, unique identifier specified
		/// </summary>
		SinglePayrollCategory = 1
		}
	}
