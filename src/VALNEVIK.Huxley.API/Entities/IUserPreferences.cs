/*
 * Declares user preferences exposing one read-write flag, UseInternetHelp.
 */
namespace VALNEVIK.Huxley.API.Entities
{
    public interface IUserPreferences
    {
        bool UseInternetHelp { get; set; }
    }
}
