/*
 * Card search modes, 0 to 5: all cards, a single card, or one card kind.
 */
namespace VALNEVIK.Huxley.UI.API.Shared
	{
	public enum CardSearchTypes
		{
		AllCards		= 0,
		SingleCard		= 1,

		Customer		= 2,
		Employee		= 3,
		Supplier		= 4,
		Personal		= 5
		}
	}
