/*
 * Declares storage of user preferences addressed by UserPreferencesPath, readable and writable as
 * text or raw bytes, with existence checks and deletion.
 */
using System;

namespace SelviVex.Data.DataAccess
{
    public interface IUserPreferencesRepository : IRepository
    {
        bool PreferenceFileExists(UserPreferencesPath upp);
        void SavePreference(UserPreferencesPath upp, String content);
        void SavePreference(UserPreferencesPath upp, byte[] fileBuffer);
        String[] GetAllPreferencesAsString(UserPreferencesPath upp);
        String GetPreferenceAsString(UserPreferencesPath upp);
        byte[] GetPreference(UserPreferencesPath upp);        
        void DeletePreference(UserPreferencesPath upp);
    }
}
