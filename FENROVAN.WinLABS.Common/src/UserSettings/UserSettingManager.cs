/*
 * Loads and saves per-user tournament filter settings as JSON in KeepHistory.txt, inside a winlabs
 * folder under the user's Personal folder. Reading returns a fresh object with every check
 * switched on when the file is missing; otherwise it deserializes the file through the injected
 * IJSONService. Saving creates the folder if needed and then overwrites the file. Both methods
 * build their paths from the same two private helpers, so they always address the same file.
 */
using System;
using System.IO;
using FENROVAN.WinLABS.Common.Services;

namespace FENROVAN.WinLABS.Common.UserSettings
{
    public class TournamentFilterSetting
    {
        public bool CheckMissingDivisionByGender { get; set; }

        public bool CheckMissingDivisionByAge { get; set; }

        public bool CheckMissingAverages { get; set; }

        public bool CheckUnverifiedAverages { get; set; }

        public bool CheckUnverifiedMemberships { get; set; }

        public bool CheckTeamsNotAssigned { get; set; }

        public bool CheckTeamsIncorrectDivisionsByAverage { get; set; }

        public bool CheckTeamsWithoutEnoughPlayers { get; set; }

        public bool CheckDuplicatePeopleOnRoster { get; set; }

        public bool CheckOutofBalanceEntries { get; set; }
    }

    public class UserSetting
    {
        public TournamentFilterSetting TournamentFilterSettings { get; set; }
    }

    public class UserSettingManager
    {
        private readonly IJSONService _jsonService;

        public UserSettingManager(IJSONService jsonService)
        {
            _jsonService = jsonService;
        }

        public UserSetting GetUsersetting()
        {
            var filePath = GetSettingsPath();
            // A missing file is not written here. The defaults exist only in memory until
            // SetKeepHistoryValues saves them.
            if (!File.Exists(filePath))
            {
                var userSetting = new UserSetting();
                userSetting.TournamentFilterSettings = new TournamentFilterSetting();
                userSetting.TournamentFilterSettings.CheckMissingDivisionByGender = true;
                userSetting.TournamentFilterSettings.CheckMissingDivisionByAge = true;
                userSetting.TournamentFilterSettings.CheckMissingAverages = true;
                userSetting.TournamentFilterSettings.CheckUnverifiedAverages = true;
                userSetting.TournamentFilterSettings.CheckUnverifiedMemberships = true;
                userSetting.TournamentFilterSettings.CheckTeamsNotAssigned = true;
                userSetting.TournamentFilterSettings.CheckTeamsIncorrectDivisionsByAverage = true;
                userSetting.TournamentFilterSettings.CheckTeamsWithoutEnoughPlayers = true;
                userSetting.TournamentFilterSettings.CheckDuplicatePeopleOnRoster = true;
                userSetting.TournamentFilterSettings.CheckOutofBalanceEntries = true;

                return userSetting;
            }

            var fileText = File.ReadAllText(filePath);
            // Nothing is merged with the defaults above, so any value the stored JSON lacks is
            // left to the JSON service rather than set to true.
            return _jsonService.DeserializeObject<UserSetting>(fileText);
        }

        public void SetKeepHistoryValues(UserSetting userSetting)
        {
            var directoryPath = GetSettingsPathWithoutFile();
           
            // The folder must exist first, because File.WriteAllText does not create directories.
            if(!Directory.Exists(directoryPath))
                Directory.CreateDirectory(directoryPath);

            var json = _jsonService.SerializeObject(userSetting);
            File.WriteAllText(GetSettingsPath(), json);
        }

        private string GetSettingsPath()
        {
            var filePath = Path.Combine(GetSettingsPathWithoutFile(), "KeepHistory.txt");
            return filePath;
        }

        private string GetSettingsPathWithoutFile()
        {
            // On Windows, SpecialFolder.Personal is the user's Documents folder, so the file ends
            // up at Documents\winlabs\KeepHistory.txt.
            var directoryPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "winlabs");
            return directoryPath;
            
        }
    }
}
