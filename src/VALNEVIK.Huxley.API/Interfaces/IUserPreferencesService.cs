/*
 * Declares a service that reads one user's preferences by id and stores preferences back.
 */
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Services.Core;

namespace VALNEVIK.Huxley.API.Interfaces
{
    public interface IUserPreferencesService : IServiceBase
    {
        IUserPreferences GetPreferences(int userId);

        void SetPreferences(IUserPreferences preferences);
    }
}
