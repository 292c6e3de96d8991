/*
 * Declares an activity unit enum with explicit values and a super payroll category enum.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
	{
	public enum UIActivityUnit
		{
		/// <summary>
		/// NonHourly is 0 rather than UnKnown, so an unset value reads as NonHourly.
		/// </summary>
		UnKnown = 2,
		Hourly = 1,
		NonHourly = 0
		}

	public enum SuperPayrollCategoryType
		{
		SuperDeductionBeforeTax,
		SuperDeductionAfterTax,
		SuperExpense
		}
	}
