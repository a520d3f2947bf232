using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Entities.Helpers;
using FENROVAN.WinLABS.Common;


namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    /// <summary>
    /// The AssociationOptionsViewModel class.
    /// </summary>
    public class AssociationOptionsViewModel : BaseViewModel
    {

        private long id;
        private bool isAutoLookupZipCodes;
        private string defaultGender;
        private string defaultCountry;
        private string defaultAreaCode;
        private string defaultStartingField;
        private string defaultAverageYear;
        private int defaultAverageMinGames;
        private string dataLocation;
        private float? searchAfterSecondsPassed;
        private bool isCheckMath;
        private bool isWinterOnly;
        private bool isSummerOnly;
        private bool isSummerIfNotWinter;
        private bool isSummerAndWinter;
        private string defaultExportFormat;
        private DateTime? ageAsOf;

        private List<SimpleLookup> genderCodes;
        private List<SimpleLookup> countryCodes;
        private List<SimpleLookup> reportFormatCodes;
        private List<SimpleLookup> defaultStartingFields;

        private LocalAssociationOptions association;
        private ApplicationOption application;

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        public long Id
        {
            // The setters in this class return early on an equal value, so the change event fires
            // only on a real change.
            get { return this.id; }
            set
            {
                if (this.id == value)
                    return;

                this.id = value;
                this.OnPropertyChanged("Id");
            }
        }


        /// <summary>
        /// Gets or sets a value indicating whether [is auto zip code look up].
        /// </summary>
        public bool IsAutoLookupZipCodes
        {
            get { return this.isAutoLookupZipCodes; }
            set
            {
                if (this.isAutoLookupZipCodes == value)
                    return;

                this.isAutoLookupZipCodes = value;
                this.OnPropertyChanged("IsAutoLookupZipCodes");
            }
        }


        /// <summary>
        /// Gets or sets the default gender.
        /// </summary>
        /// <value>
        /// The default gender.
        /// </value>
        public string DefaultGender
        {
            get { return this.defaultGender; }
            set
            {
                // Ordinal comparison, so a change in letter case alone still counts as a change
                // and raises the event.
                if (String.Equals(this.defaultGender, value, StringComparison.Ordinal))
                    return;

                this.defaultGender = value;
                this.OnPropertyChanged("DefaultGender");
            }
        }


        /// <summary>
        /// Gets or sets the default country.
        /// </summary>
        /// <value>
        /// The default country.
        /// </value>
        public string DefaultCountry
        {
            get { return this.defaultCountry; }
            set
            {
                if (String.Equals(this.defaultCountry, value, StringComparison.Ordinal))
                    return;

                this.defaultCountry = value;
                this.OnPropertyChanged("DefaultCountry");
            }
        }


        /// <summary>
        /// Gets or sets the default area code.
        /// </summary>
        /// <value>
        /// The default area code.
        /// </value>
        public string DefaultAreaCode
        {
            get { return this.defaultAreaCode; }
            set
            {
                if (String.Equals(this.defaultAreaCode, value, StringComparison.Ordinal))
                    return;

                this.defaultAreaCode = value;
                this.OnPropertyChanged("DefaultAreaCode");
            }
        }


        /// <summary>
        /// Gets or sets the default starting field.
        /// </summary>
        /// <value>
        /// The default starting field.
        /// </value>
        public string DefaultStartingField
        {
            get { return this.defaultStartingField; }
            set
            {
                if (String.Equals(this.defaultStartingField, value, StringComparison.Ordinal))
                    return;

                this.defaultStartingField = value;
                this.OnPropertyChanged("DefaultStartingField");
            }
        }


        /// <summary>
        /// Gets or sets the default average year.
        /// </summary>
        /// <value>
        /// The default average year.
        /// </value>
        public string DefaultAverageYear
        {
            get { return this.defaultAverageYear; }
            set
            {
                if (String.Equals(this.defaultAverageYear, value, StringComparison.Ordinal))
                    return;

                this.defaultAverageYear = value;
                // DisplayAverageYear is derived from this field and has no field of its own, so it
                // must be re-announced whenever the year changes.
                this.OnPropertyChanged("DisplayAverageYear");
                this.OnPropertyChanged("DefaultAverageYear");
            }
        }


        /// <summary>
        /// Gets or sets the display average year.
        /// </summary>
        public string DisplayAverageYear
        {
            get
            {
                // Any failure while converting or formatting makes the getter return null instead
                // of throwing, so a binding never sees an exception from this getter.
                try
                {
                    // Formats the stored year as a season span, e.g. "2023" gives "2023-24",
                    // because Right(2) keeps the last two digits of 2024.
                    var year = FENROVAN.WinLABS.Common.Utilities.DataConverter.GetInt(this.DefaultAverageYear);
                    var nextyear = (year + 1).ToString().Right(2);
                    var retval = String.Format("{0}-{1}", year, nextyear);
                    return retval;
                } 
                catch (Exception e)
                {
                    return null;
                }
            }

            set
            {
                // Compared against the formatted text rather than the raw year, so typing back the
                // text already on display, e.g. "2023-24", stores nothing.
                if (string.Equals(this.DisplayAverageYear, value, StringComparison.Ordinal))
                    return;

                try
                {
                    // If it's a number, then get the left 4 or however many characters we can
                    if (DataConverter.GetNullableInt(value).HasValue)
                    {
                        var yearSource = value;
                        // An empty string stores nothing and falls through to the notification.
                        if (yearSource.Length > 0)
                        {
                            var hypen = yearSource.IndexOf("-");
                            // Only a hyphen after the first character takes this branch; a leading
                            // hyphen, or none at all, falls to the four-character cut below.
                            if (hypen > 0)
                            {
                                yearSource = yearSource.Left(hypen - 1);
                            }
                            else
                            {
                                // With no usable hyphen, only the first four characters are kept,
                                // e.g. "202345" becomes "2023".
                                yearSource = yearSource.Left(4);
                            }
                            // The current year minus 99 is passed with the parsed number, so the
                            // result depends on the clock at the moment of the call.
                            yearSource = DateOperations.sMake4DigitYear(DateTime.Now.Year - 99,
                                                                        FENROVAN.WinLABS.Common.Utilities.DataConverter.
                                                                            GetInt(yearSource));
                            // Goes through the DefaultAverageYear setter, which raises both change
                            // events; this setter never writes the field directly.
                            this.DefaultAverageYear = yearSource;
                        }
                    }
                }
                catch (Exception e)
                {
                    // A failure during conversion leaves the stored year unchanged and skips the
                    // notification below.
                    return;
                }
                // Raised even when nothing was stored, so the display is refreshed to the getter's
                // formatted value after rejected input.
                this.OnPropertyChanged("DisplayAverageYear");
            }
        }


        /// <summary>
        /// Gets or sets the default average min games.
        /// </summary>
        /// <value>
        /// The default average min games.
        /// </value>
        public int DefaultAverageMinGames
        {
            get { return this.defaultAverageMinGames; }
            set
            {
                if (this.defaultAverageMinGames == value)
                    return;

                this.defaultAverageMinGames = value;
                this.OnPropertyChanged("DefaultAverageMinGames");
            }
        }
        

        /// <summary>
        /// Gets or sets the data location.
        /// </summary>
        /// <value>
        /// The data location.
        /// </value>
        public string DataLocation
        {
            get { return this.dataLocation; }
            set
            {
                if (String.Equals(this.dataLocation, value, StringComparison.Ordinal))
                    return;

                this.dataLocation = value;
                this.OnPropertyChanged("DataLocation");
            }
        }


        /// <summary>
        /// Gets or sets the average search seconds passed.
        /// </summary>
        /// <value>
        /// The average search seconds passed.
        /// </value>
        public float? SearchAfterSecondsPassed
        {
            get { return this.searchAfterSecondsPassed; }
            set
            {
                // Nullable.Equals treats two nulls as equal and a null against a value as
                // different, so clearing the setting raises the event once.
                if (Nullable.Equals(this.searchAfterSecondsPassed, value))
                    return;

                this.searchAfterSecondsPassed = value;
                this.OnPropertyChanged("SearchAfterSecondsPassed");
            }
        }


        /// <summary>
        /// Gets or sets a value indicating whether this instance is check math.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is check math; otherwise, <c>false</c>.
        /// </value>
        public bool IsCheckMath
        {
            get { return this.isCheckMath; }
            set
            {
                if (this.isCheckMath == value)
                    return;

                this.isCheckMath = value;
                this.OnPropertyChanged("IsCheckMath");
            }
        }


        /// <summary>
        /// Gets or sets a value indicating whether this instance is winter only.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is winter only; otherwise, <c>false</c>.
        /// </value>
        public bool IsWinterOnly
        {
            // The four season flags are separate fields; nothing here keeps them mutually
            // exclusive, so setting one leaves the others as they were.
            get { return this.isWinterOnly; }
            set
            {
                if (this.isWinterOnly == value)
                    return;

                this.isWinterOnly = value;
                this.OnPropertyChanged("IsWinterOnly");
            }
        }


        /// <summary>
        /// Gets or sets a value indicating whether this instance is summer only.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is summer only; otherwise, <c>false</c>.
        /// </value>
        public bool IsSummerOnly
        {
            get { return this.isSummerOnly; }
            set
            {
                if (this.isSummerOnly == value)
                    return;

                this.isSummerOnly = value;
                this.OnPropertyChanged("IsSummerOnly");
            }
        }


        /// <summary>
        /// Gets or sets a value indicating whether this instance is summer if not winter.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is summer if not winter; otherwise, <c>false</c>.
        /// </value>
        public bool IsSummerIfNotWinter
        {
            get { return this.isSummerIfNotWinter; }
            set
            {
                if (this.isSummerIfNotWinter == value)
                    return;

                this.isSummerIfNotWinter = value;
                this.OnPropertyChanged("IsSummerIfNotWinter");
            }
        }


        /// <summary>
        /// Gets or sets a value indicating whether this instance is summer and winter.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is summer and winter; otherwise, <c>false</c>.
        /// </value>
        public bool IsSummerAndWinter
        {
            get { return this.isSummerAndWinter; }
            set
            {
                if (this.isSummerAndWinter == value)
                    return;

                this.isSummerAndWinter = value;
                this.OnPropertyChanged("IsSummerAndWinter");
            }
        }


        /// <summary>
        /// Gets or sets the default export format.
        /// </summary>
        /// <value>
        /// The default export format.
        /// </value>
        public string DefaultExportFormat
        {
            get { return this.defaultExportFormat; }
            set
            {
                if (String.Equals(this.defaultExportFormat, value, StringComparison.Ordinal))
                    return;

                this.defaultExportFormat = value;
                this.OnPropertyChanged("DefaultExportFormat");
            }
        }


        /// <summary>
        /// Gets or sets the age as of.
        /// </summary>
        /// <value>
        /// The age as of.
        /// </value>
        public DateTime? AgeAsOf
        {
            get { return this.ageAsOf; }
            set
            {
                // A null date is allowed; it is compared like any other value, so moving between
                // null and a date raises the event.
                if (Nullable.Equals(this.ageAsOf, value))
                    return;

                this.ageAsOf = value;
                this.OnPropertyChanged("AgeAsOf");
            }
        }


        /// <summary>
        /// Gets or sets the gender codes.
        /// </summary>
        /// <value>
        /// The gender codes.
        /// </value>
        public List<SimpleLookup> GenderCodes
        {
            get { return this.genderCodes; }
            set
            {
                // Reference comparison only: assigning the same list instance after changing its
                // contents raises no event, so a new list must be assigned to refresh the view.
                if (this.genderCodes == value)
                    return;

                this.genderCodes = value;
                this.OnPropertyChanged("GenderCodes");
            }
        }


        /// <summary>
        /// Gets or sets the country codes.
        /// </summary>
        /// <value>
        /// The country codes.
        /// </value>
        public List<SimpleLookup> CountryCodes
        {
            get { return this.countryCodes; }
            set
            {
                if (this.countryCodes == value)
                    return;

                this.countryCodes = value;
                this.OnPropertyChanged("CountryCodes");
            }
        }


        /// <summary>
        /// Gets or sets the report format codes.
        /// </summary>
        /// <value>
        /// The report format codes.
        /// </value>
        public List<SimpleLookup> ReportFormatCodes
        {
            get { return this.reportFormatCodes; }
            set
            {
                if (this.reportFormatCodes == value)
                    return;

                this.reportFormatCodes = value;
                this.OnPropertyChanged("ReportFormatCodes");
            }
        }


        /// <summary>
        /// Gets or sets the default starting fields.
        /// </summary>
        /// <value>
        /// The default starting fields.
        /// </value>
        public List<SimpleLookup> DefaultStartingFields
        {
            get { return this.defaultStartingFields; }
            set
            {
                if (this.defaultStartingFields == value)
                    return;

                this.defaultStartingFields = value;
                this.OnPropertyChanged("DefaultStartingFields");
            }
        }

        #region IWinLabsAssociationOptions

        /// <summary>
        /// Gets or sets the association.
        /// </summary>
        /// <value>The association.</value>
        public LocalAssociationOptions LocalAssociationOptions
        {
            get { return this.association; }
            set
            {
                // Reference comparison, so the event fires only when a different options object is
                // assigned, not when the members of the current one change.
                if (this.association == value)
                    return;

                this.association = value;
                this.OnPropertyChanged("LocalAssociationOptions");
            }
        }


        /// <summary>
        /// Gets or sets the application.
        /// </summary>
        /// <value>The application.</value>
        public ApplicationOption ApplicationOptions
        {
            get { return this.application; }
            set
            {
                // Same reference rule as LocalAssociationOptions; edits made inside the held
                // object raise no event from this view model.
                if (this.application == value)
                    return;

                this.application = value;
                this.OnPropertyChanged("ApplicationOptions");
            }
        }

        #endregion
    }
}
