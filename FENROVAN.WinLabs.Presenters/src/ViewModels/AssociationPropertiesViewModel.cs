using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLabs.Presenters.DirtyAttributes;
using FENROVAN.WinLabs.Presenters.ViewModels.Base;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    /// <summary>
    /// The Association Properties ViewModel class.
    /// </summary>
    public class AssociationPropertiesViewModel : BaseViewModel, IZipCodeViewModel, ICountryStateViewModel
    {
        /// <summary>
        /// The states.
        /// </summary>
        private List<SimpleLookup> states;

        /// <summary>
        /// The countries.
        /// </summary>
        private List<SimpleLookup> countries;

        /// <summary>
        /// The affiliated states.
        /// </summary>
        private List<SimpleLookup> affiliatedStates;

        /// <summary>
        /// The co-signers.
        /// </summary>
        private List<OfficialPersonBinding> cosigners;

        #region backing fields

        /// <summary>
        /// The state.
        /// </summary>
        private string state;

        /// <summary>
        /// The country.
        /// </summary>
        private string country;

        /// <summary>
        /// The id.
        /// </summary>
        private long id;

        /// <summary>
        /// The name.
        /// </summary>
        private string name;

        /// <summary>
        /// The original name.
        /// </summary>
        private string originalName;

        /// <summary>
        /// The address 1.
        /// </summary>
        private string address1;

        /// <summary>
        /// The address 2.
        /// </summary>
        private string address2;

        /// <summary>
        /// The zip code.
        /// </summary>
        private string zipCode;

        /// <summary>
        /// The city.
        /// </summary>
        private string city;

        /// <summary>
        /// The phone.
        /// </summary>
        private string phone;

        /// <summary>
        /// The fax.
        /// </summary>
        private string fax;

        /// <summary>
        /// The email.
        /// </summary>
        private string email;

        /// <summary>
        /// The affiliated state.
        /// </summary>
        private string affiliatedState;

        /// <summary>
        /// The FENROVAN association no.
        /// </summary>
        private int? fenrovanAssociationNo;

        /// <summary>
        /// The FENROVAN bank name.
        /// </summary>
        private string fenrovanBankName;

        /// <summary>
        /// The FENROVAN bonding amount.
        /// </summary>
        private double? fenrovanBondingAmount;

        /// <summary>
        /// The FENROVAN maximum delegates.
        /// </summary>
        private short? fenrovanMaximumDelegates;

        /// <summary>
        /// The FENROVAN adjusted maximum delegates.
        /// </summary>
        private short? fenrovanAdjustedMaximumDelegates;

        /// <summary>
        /// The adult dues.
        /// </summary>
        private double? adultDues;

        /// <summary>
        /// The youth dues.
        /// </summary>
        private double? youthDues;

        /// <summary>
        /// The officers.
        /// </summary>
        private int officers;

        /// <summary>
        /// The directors.
        /// </summary>
        private int directors;

        /// <summary>
        /// The director vacancies.
        /// </summary>
        private int directorVacancies;

        /// <summary>
        /// The youth directors.
        /// </summary>
        private int youthDirectors;

        /// <summary>
        /// The is test database.
        /// </summary>
        private bool isTestDatabase;

        /// <summary>
        /// The original test database flag.
        /// </summary>
        private bool originalTestDatabaseFlag;

        /// <summary>
        /// The web site.
        /// </summary>
        private string website;

        private bool zipCodeFound;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="AssociationPropertiesViewModel"/> class.
        /// </summary>
        public AssociationPropertiesViewModel()
        {
            // Every lookup list starts empty rather than null, so bound drop-downs have a list to
            // read before any data is loaded.
            this.States = new List<SimpleLookup>();
            this.Countries = new List<SimpleLookup>();
            this.AffiliatedStates = new List<SimpleLookup>();
            // Starts as an empty list; assigning null later is still accepted by the setter.
            this.Cosigners = new List<OfficialPersonBinding>();
        }

        #region IAssociationPropertiesViewModel Members

        /// <summary>
        /// Gets or sets the states.
        /// </summary>
        /// <value>The states.</value>
        [DontChangeDirty]
        public List<SimpleLookup> States
        {
            get
            {
                return this.states;
            }

            set
            {
                // Reference comparison: refilling the same list instance raises no event, so a new
                // list must be assigned for the view to see new entries.
                if (this.states == value)
                {
                    return;
                }

                this.states = value;
                this.OnPropertyChanged("States");
            }
        }

        /// <summary>
        /// Gets or sets the countries.
        /// </summary>
        /// <value>The countries.</value>
        [DontChangeDirty]
        public List<SimpleLookup> Countries
        {
            get
            {
                return this.countries;
            }

            set
            {
                if (this.countries == value)
                {
                    return;
                }

                this.countries = value;
                this.OnPropertyChanged("Countries");
            }
        }

        /// <summary>
        /// Gets or sets the affiliated states.
        /// </summary>
        /// <value>The affiliated states.</value>
        [DontChangeDirty]
        public List<SimpleLookup> AffiliatedStates
        {
            get
            {
                return this.affiliatedStates;
            }

            set
            {
                if (this.affiliatedStates == value)
                {
                    return;
                }

                this.affiliatedStates = value;
                this.OnPropertyChanged("AffiliatedStates");
            }
        }

        /// <summary>
        /// Gets or sets the cosigners.
        /// </summary>
        /// <value>The cosigners.</value>
        [DontChangeDirty]
        public List<OfficialPersonBinding> Cosigners
        {
            get
            {
                return this.cosigners;
            }

            set
            {
                if (this.cosigners == value)
                {
                    return;
                }

                this.cosigners = value;
                this.OnPropertyChanged("Cosigners");
            }
        }

        /// <summary>
        /// Gets or sets the state.
        /// </summary>
        /// <value>The state.</value>
        public string State
        {
            get
            {
                return this.state;
            }

            set
            {
                // State has no Required attribute while Country has, so an empty state passes
                // validation here.
                if (string.Equals(this.state, value, StringComparison.Ordinal))
                    return;

                this.state = value;
                this.OnPropertyChanged("State");
            }
        }

        /// <summary>
        /// Gets or sets the country.
        /// </summary>
        /// <value>The country.</value>
        [Required(ErrorMessage = "Field is required")]
        public string Country
        {
            get
            {
                return this.country;
            }

            set
            {
                if (string.Equals(this.country, value, StringComparison.Ordinal))
                    return;

                this.country = value;
                this.OnPropertyChanged("Country");
            }
        }

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        public long Id
        {
            get
            {
                return this.id;
            }

            set
            {
                if (this.id == value)
                    return;

                this.id = value;
                this.OnPropertyChanged("Id");
            }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        [Required(ErrorMessage = "Field is required")]
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                if (string.Equals(this.name, value, StringComparison.Ordinal))
                    return;

                this.name = value;
                this.OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Gets or sets the name of the original.
        /// </summary>
        /// <value>The name of the original.</value>
        public string OriginalName
        {
            get
            {
                return this.originalName;
            }

            // Held apart from Name; setting it never changes Name and raises only its own event.
            set
            {
                if (string.Equals(this.originalName, value, StringComparison.Ordinal))
                    return;

                this.originalName = value;
                this.OnPropertyChanged("OriginalName");
            }
        }

        /// <summary>
        /// Gets or sets the address1.
        /// </summary>
        /// <value>The address1.</value>
        [Required(ErrorMessage = "Field is required")]
        public string Address1
        {
            get
            {
                return this.address1;
            }

            set
            {
                if (string.Equals(this.address1, value, StringComparison.Ordinal))
                    return;

                this.address1 = value;
                this.OnPropertyChanged("Address1");
            }
        }

        /// <summary>
        /// Gets or sets the address2.
        /// </summary>
        /// <value>The address2.</value>
        public string Address2
        {
            get
            {
                return this.address2;
            }

            set
            {
                if (string.Equals(this.address2, value, StringComparison.Ordinal))
                    return;

                this.address2 = value;
                this.OnPropertyChanged("Address2");
            }
        }

        /// <summary>
        /// Gets or sets the zip code.
        /// </summary>
        /// <value>The zip code.</value>
        [Required(ErrorMessage = "Field is required")]
        public string ZipCode
        {
            get
            {
                return this.zipCode;
            }

            set
            {
                // Ordinal comparison, so a change in case or spacing counts as new input and
                // raises the event.
                if (string.Equals(this.zipCode, value, StringComparison.Ordinal))
                    return;

                this.zipCode = value;
                this.OnPropertyChanged("ZipCode");
            }
        }

        /// <summary>
        /// Gets or sets the city.
        /// </summary>
        /// <value>The city.</value>
        [Required(ErrorMessage = "Field is required")]
        public string City
        {
            get
            {
                return this.city;
            }

            set
            {
                if (string.Equals(this.city, value, StringComparison.Ordinal))
                    return;

                this.city = value;
                this.OnPropertyChanged("City");
            }
        }

        /// <summary>
        /// Gets or sets the phone.
        /// </summary>
        /// <value>The phone.</value>
        [StringLength(int.MaxValue, ErrorMessage = "Must have at least 10 digits", MinimumLength = 12)]
        [FENROVAN.WinLABS.Entities.PhoneNumberFormatAttribute(false)]
        [Required(ErrorMessage = "Field is required")]
        public string Phone
        {
            get
            {
                return this.phone;
            }

            set
            {
                if (string.Equals(this.phone, value, StringComparison.Ordinal))
                    return;

                this.phone = value;
                this.OnPropertyChanged("Phone");
            }
        }

        /// <summary>
        /// Gets or sets the fax.
        /// </summary>
        /// <value>The fax.</value>
        [PhoneNumberFormatAttribute(true)]
        public string Fax
        {
            get
            {
                return this.fax;
            }

            set
            {
                if (string.Equals(this.fax, value, StringComparison.Ordinal))
                    return;

                this.fax = value;
                this.OnPropertyChanged("Fax");
            }
        }

        /// <summary>
        /// Gets or sets the email.
        /// </summary>
        /// <value>The email.</value>
        [Required(ErrorMessage = "Field is required")]
        public string Email
        {
            get
            {
                return this.email;
            }

            set
            {
                if (string.Equals(this.email, value, StringComparison.Ordinal))
                    return;

                this.email = value;
                this.OnPropertyChanged("Email");
            }
        }

        /// <summary>
        /// Gets or sets the affiliated state.
        /// </summary>
        /// <value>The affiliated state.</value>
        [Required(ErrorMessage = "Field is required")]
        public string AffiliatedState
        {
            get
            {
                return this.affiliatedState;
            }

            set
            {
                if (string.Equals(this.affiliatedState, value, StringComparison.Ordinal))
                    return;

                this.affiliatedState = value;
                this.OnPropertyChanged("AffiliatedState");
            }
        }

        /// <summary>
        /// Gets or sets the FENROVAN association no.
        /// </summary>
        /// <value>The FENROVAN association no.</value>
        [Required(ErrorMessage = "FENROVAN Assoc # is required")]
        public int? FENROVANAssociationNo
        {
            get
            {
                return this.fenrovanAssociationNo;
            }

            set
            {
                // Nullable.Equals treats null and null as equal, so clearing an already empty
                // number raises neither event.
                if (Nullable.Equals(this.fenrovanAssociationNo, value))
                    return;

                this.fenrovanAssociationNo = value;
                // IsAssociationStateNumberEnabled has no setter and is computed from this number,
                // so its change is announced here, before the number's own event.
                this.OnPropertyChanged("IsAssociationStateNumberEnabled");
                this.OnPropertyChanged("FENROVANAssociationNo");
            }
        }

        /// <summary>
        /// Gets or sets the name of the FENROVAN bank.
        /// </summary>
        /// <value>The name of the FENROVAN bank.</value>
        [Required(ErrorMessage = "Field is required")]
        public string FENROVANBankName
        {
            get
            {
                return this.fenrovanBankName;
            }

            set
            {
                if (string.Equals(this.fenrovanBankName, value, StringComparison.Ordinal))
                    return;

                this.fenrovanBankName = value;
                this.OnPropertyChanged("FENROVANBankName");
            }
        }

        /// <summary>
        /// Gets or sets the FENROVAN bonding amount.
        /// </summary>
        /// <value>The FENROVAN bonding amount.</value>
        [Required(ErrorMessage = "Field is required")]
        [Range(10000, 1000000, ErrorMessage = "Please enter a value between {1} and {2}")]
        public double? FENROVANBondingAmount
        {
            get
            {
                return this.fenrovanBondingAmount;
            }

            set
            {
                if (Nullable.Equals(this.fenrovanBondingAmount, value))
                    return;

                this.fenrovanBondingAmount = value;
                this.OnPropertyChanged("FENROVANBondingAmount");
            }
        }

        /// <summary>
        /// Gets or sets the FENROVAN maximum delegates.
        /// </summary>
        /// <value>The FENROVAN maximum delegates.</value>
        [Range(-32768, 32767, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short? FENROVANMaximumDelegates
        {
            get
            {
                return this.fenrovanMaximumDelegates;
            }

            set
            {
                if (Nullable.Equals(this.fenrovanMaximumDelegates, value))
                    return;

                this.fenrovanMaximumDelegates = value;
                this.OnPropertyChanged("FENROVANMaximumDelegates");
            }
        }

        /// <summary>
        /// Gets or sets the FENROVAN adjusted maximum delegates.
        /// </summary>
        /// <value>The FENROVAN adjusted maximum delegates.</value>
        [Range(-32768, 32767, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short? FENROVANAdjustedMaximumDelegates
        {
            get
            {
                return this.fenrovanAdjustedMaximumDelegates;
            }

            set
            {
                if (Nullable.Equals(this.fenrovanAdjustedMaximumDelegates, value))
                    return;

                this.fenrovanAdjustedMaximumDelegates = value;
                this.OnPropertyChanged("FENROVANAdjustedMaximumDelegates");
            }
        }

        /// <summary>
        /// Gets or sets the adult dues.
        /// </summary>
        /// <value>The adult dues.</value>
        [Required(ErrorMessage = "Field is required")]
        public double? AdultDues
        {
            get
            {
                return this.adultDues;
            }

            set
            {
                if (Nullable.Equals(this.adultDues, value))
                    return;

                this.adultDues = value;
                this.OnPropertyChanged("AdultDues");
            }
        }

        /// <summary>
        /// Gets or sets the youth dues.
        /// </summary>
        /// <value>The youth dues.</value>
        public double? YouthDues
        {
            get
            {
                return this.youthDues;
            }

            set
            {
                if (Nullable.Equals(this.youthDues, value))
                    return;

                this.youthDues = value;
                this.OnPropertyChanged("YouthDues");
            }
        }

        /// <summary>
        /// Gets or sets the officers.
        /// </summary>
        /// <value>The officers.</value>
        [Range(0, 9999, ErrorMessage = "Please enter a value between {0} and {1}")]
        public int Officers
        {
            get
            {
                return this.officers;
            }

            set
            {
                if (this.officers == value)
                    return;

                this.officers = value;
                this.OnPropertyChanged("Officers");
            }
        }

        /// <summary>
        /// Gets or sets the directors.
        /// </summary>
        /// <value>The directors.</value>
        [Range(0, 9999, ErrorMessage = "Please enter a value between {0} and {1}")]
        public int Directors
        {
            get
            {
                return this.directors;
            }

            set
            {
                if (this.directors == value)
                    return;

                this.directors = value;
                this.OnPropertyChanged("Directors");
            }
        }

        /// <summary>
        /// Gets or sets the director vacancies.
        /// </summary>
        /// <value>The director vacancies.</value>
        [Range(0, 9999, ErrorMessage = "Please enter a value between {0} and {1}")]
        public int DirectorVacancies
        {
            get
            {
                return this.directorVacancies;
            }

            set
            {
                if (this.directorVacancies == value)
                    return;

                this.directorVacancies = value;
                this.OnPropertyChanged("DirectorVacancies");
            }
        }

        /// <summary>
        /// Gets or sets the youth directors.
        /// </summary>
        /// <value>The youth directors.</value>
        [Range(0, 9999, ErrorMessage = "Please enter a value between {0} and {1}")]
        public int YouthDirectors
        {
            get
            {
                return this.youthDirectors;
            }

            set
            {
                if (this.youthDirectors == value)
                    return;

                this.youthDirectors = value;
                this.OnPropertyChanged("YouthDirectors");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is test database.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is test database; otherwise, <c>false</c>.
        /// </value>
        public bool TestDatabaseFlag
        {
            get
            {
                return this.isTestDatabase;
            }

            set
            {
                if (this.isTestDatabase == value)
                    return;

                this.isTestDatabase = value;
                this.OnPropertyChanged("TestDatabaseFlag");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is test database.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is test database; otherwise, <c>false</c>.
        /// </value>
        public bool OriginalTestDatabaseFlag
        {
            get
            {
                return this.originalTestDatabaseFlag;
            }

            // Stored apart from TestDatabaseFlag; setting either one never updates the other.
            set
            {
                if (this.originalTestDatabaseFlag == value)
                    return;

                this.originalTestDatabaseFlag = value;
                this.OnPropertyChanged("OriginalTestDatabaseFlag");
            }
        }

        /// <summary>
        /// Gets or sets the web site.
        /// </summary>
        /// <value>The web site.</value>
        public string Website
        {
            get
            {
                return this.website;
            }

            set
            {
                if (string.Equals(this.website, value, StringComparison.Ordinal))
                    return;

                this.website = value;
                this.OnPropertyChanged("Website");
            }
        }

        public bool IsAssociationStateNumberEnabled
        {
            get
            {
                // Enabled exactly when an association number has been entered; it becomes false
                // again when the number is cleared to null.
                return FENROVANAssociationNo.HasValue;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [zip code found].
        /// </summary>
        /// <value><c>true</c> if [zip code found]; otherwise, <c>false</c>.</value>
        public bool IsZipCodeFound
        {
            get
            {
                return this.zipCodeFound;
            }

            set
            {
                // Set from outside this class; nothing here changes it when ZipCode changes.
                if (this.zipCodeFound == value)
                    return;

                this.zipCodeFound = value;
                this.OnPropertyChanged("IsZipCodeFound");
            }
        }
        #endregion
    }
}
