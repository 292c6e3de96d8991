/*
 * A two-value statement filter, where Invoice is 0 and so is the default.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
	{
	#region StatementTypeFilter
	public enum StatementTypeFilter
		{
		Invoice  = 0x00,
		Activity = 0x01
		}
	#endregion
	}
