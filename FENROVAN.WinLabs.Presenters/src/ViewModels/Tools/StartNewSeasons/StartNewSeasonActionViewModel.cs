namespace FENROVAN.WinLabs.Presenters.ViewModels.Tools.StartNewSeasons
{
    #region Using Directives

    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel.DataAnnotations;
    using FENROVAN.WinLABS.Business;

    #endregion

    /// <summary>
    /// StartNewSeasonActionViewModel class
    /// </summary>
    public class StartNewSeasonActionViewModel : BaseViewModel
    {
        /// <summary>
        /// Gets or sets NewYear property
        /// </summary>
        [StringLength(7, ErrorMessage = "Expected Length is {1}", MinimumLength = 4)]
        public string NewYear { get; set; }

        /// <summary>
        /// Gets or sets NewSeason property
        /// </summary>
        [Required(ErrorMessage = "Field is Required")]
        public string NewSeason { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether DeleteMemberships property
        /// </summary>
        public bool DeleteMemberships { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether DeleteTransmittals property
        /// </summary>
        public bool DeleteTransmittals { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether DeleteNationalDataChanges property
        /// </summary>
        public bool DeleteNationalDataChanges { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether DeleteAchievements property
        /// </summary>
        public bool DeleteAchievements { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether DeleteAverages property
        /// </summary>
        public bool DeleteAverages { get; set; }

        /// <summary>
        /// Gets or sets DeleteMembershipsDate property
        /// </summary>
        public DateTime DeleteMembershipsDate { get; set; }

        /// <summary>
        /// Gets or sets DeleteTransmittalsDate property
        /// </summary>
        public DateTime DeleteTransmittalsDate { get; set; }

        /// <summary>
        /// Gets or sets DeleteNationalDataChangesDate property
        /// </summary>
        public DateTime DeleteNationalDataChangesDate { get; set; }

        /// <summary>
        /// Gets or sets DeleteAveragesYear property
        /// </summary>
        [StringLength(7, ErrorMessage = "Expected Length is {1}", MinimumLength = 4)]
        public string DeleteAveragesYear { get; set; }

        /// <summary>
        /// Gets or sets DeleteAveragesSeason property
        /// </summary>
        [Required(ErrorMessage = "Field is Required")]
        public string DeleteAveragesSeason { get; set; }
        
        /// <summary>
        /// Seasons field
        /// </summary>
        private ReadOnlyCollection<SimpleLookup> seasons;

        /// <summary>
        /// Gets or sets Seasons Property 
        /// </summary>
        public ReadOnlyCollection<SimpleLookup> Seasons
        {
            get
            {
                return this.seasons;
            }

            // Seasons is the only property here that raises notifications. The other settings are
            // plain auto-properties, so bound views do not hear when code changes them.
            set
            {
                // This compares references, so a new read-only wrapper must be assigned for the
                // change to be raised.
                if (this.seasons != value)
                {
                    this.seasons = value;
                    this.OnPropertyChanged("Seasons");
                }
            }
        }
    }
}
