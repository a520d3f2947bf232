/*
 * Holds one row of an achievement search result as bindable properties: an Int64 Id, the center,
 * bowled-in and achievement names, the date bowled and a status message. Each setter compares the
 * new value with the stored one and returns early when they match, so OnPropertyChanged is called
 * only on a real change. The name passed to OnPropertyChanged is a string literal, so renaming a
 * property means updating that string too.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    using System;
    using FENROVAN.WinLABS.Entities;

    /// <summary>
    /// This contains the info for each row in the achievement search results.
    /// </summary>
    public class BowlerAchievementHistoryItemViewModel : BaseViewModel, IEntity
    {
        #region Member Variables
        /// <summary>
        /// Backing fields are only written by the matching setters below; writing one directly
        /// skips the change notification.
        /// </summary>
        private Int64 _Id;
        private string _CenterName;
        private string _BowledInName;
        private DateTime _DateBowled;
        private string _AchievementName;
        private string _ApplicationStatusMessage;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public BowlerAchievementHistoryItemViewModel()
            : base()
        {

        }
        #endregion

        #region Properties
        public Int64 Id
        {
            get { return this._Id; }
            set
            {
                // Returning on an equal Id keeps a repeated assignment of the same value, such as
                // refilling the row, from raising a notification.
                if (this._Id == value)
                    return;

                this._Id = value;
                this.OnPropertyChanged("Id");
            }
        }

        /// <summary>
        /// Get/Set the center name.
        /// </summary>
        public string CenterName
        {
            get { return this._CenterName; }
            set
            {
                // Static string.Equals is ordinal and case-sensitive and treats two nulls as
                // equal, so null to null is silent while a change in letter case alone notifies.
                if (string.Equals(this._CenterName, value))
                    return;

                this._CenterName = value;
                this.OnPropertyChanged("CenterName");
            }
        }

        /// <summary>
        /// Get/Set the name of what the achievement was bowled in.
        /// </summary>
        public string BowledInName
        {
            get { return this._BowledInName; }
            set
            {
                if (string.Equals(this._BowledInName, value))
                    return;

                this._BowledInName = value;
                this.OnPropertyChanged("BowledInName");
            }
        }

        /// <summary>
        /// Get/Set the date the achievement was bowled.
        /// </summary>
        public DateTime DateBowled
        {
            get { return this._DateBowled; }
            set
            {
                // DateTime.Equals compares ticks only, so a value that differs just in its Kind
                // counts as unchanged and raises nothing.
                if (DateTime.Equals(this._DateBowled, value))
                    return;

                this._DateBowled = value;
                this.OnPropertyChanged("DateBowled");
            }
        }

        /// <summary>
        /// The name of the achievement.
        /// </summary>
        public string AchievementName
        {
            get { return this._AchievementName; }
            set
            {
                if (string.Equals(this._AchievementName, value))
                    return;

                this._AchievementName = value;
                this.OnPropertyChanged("AchievementName");
            }
        }

        /// <summary>
        /// The application status message.
        /// </summary>
        public string ApplicationStatusMessage
        {
            get { return this._ApplicationStatusMessage; }
            set
            {
                if (string.Equals(this._ApplicationStatusMessage, value))
                    return;

                this._ApplicationStatusMessage = value;
                this.OnPropertyChanged("ApplicationStatusMessage");
            }
        }
        #endregion
    }
}
