/*
 * Read-only spell-checker option saying whether spelling is checked while typing.
 */
namespace VALNEVIK.Huxley.UI.API.Base
{
	public interface IStandardSpellCheckerOptions
	{
		bool CheckSpellingAsYouType { get; }
	}
}
