/*
 * Two system account kinds, implicitly numbered 0 and 1 in declared order.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
	{
	public enum SystemAccountType
		{
		BalanceSheet,
		ProfitAndLoss
		}
	}
