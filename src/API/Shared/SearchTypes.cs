/*
 * Simple or advanced search mode, with Simple as the zero default.
 */
namespace VALNEVIK.Huxley.UI.API.Shared
	{
	public enum SearchTypes
		{
		Simple    =  0x00,
		Advanced  =  0x01
		}
	}
