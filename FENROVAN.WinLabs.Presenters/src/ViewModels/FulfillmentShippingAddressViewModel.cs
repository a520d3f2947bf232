namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    #region Using Directives

    using System.Collections.Generic;

    using FENROVAN.WinLABS.Business;
    using FENROVAN.WinLABS.Entities;
    using FENROVAN.WinLabs.Presenters.ViewModels.Base;

    #endregion

    /// <summary>
    /// FulfillmentShippingAddressViewModel class
    /// </summary>
    public class FulfillmentShippingAddressViewModel : BaseViewModel, IZipCodeViewModel, ICountryStateViewModel
    {
        #region Private Properties

        /// <summary>
        /// BowlerAchievementId Property
        /// </summary>
        private long bowlerAchievementId;

        /// <summary>
        /// BowlerAchievement Property
        /// </summary>
        private BowlerAchievement bowlerAchievement;

        /// <summary>
        /// IsEnabled property
        /// </summary>
        private bool isEnabled;

        /// <summary>
        /// IsNational property
        /// </summary>
        private bool isNational;

        /// <summary>
        /// IsLocal property
        /// </summary>
        private bool isLocal;

        /// <summary>
        /// States property
        /// </summary>
        private List<SimpleLookup> states;

        /// <summary>
        /// Countries property
        /// </summary>
        private List<SimpleLookup> countries;

        /// <summary>
        /// National Name property
        /// </summary>
        private string nationalName;

        /// <summary>
        /// National Address1 property
        /// </summary>
        private string nationalAddress1;

        /// <summary>
        /// National Address2 property
        /// </summary>
        private string nationalAddress2;

        /// <summary>
        /// National City property
        /// </summary>
        private string nationalCity;

        /// <summary>
        /// National State property
        /// </summary>
        private string nationalState;

        /// <summary>
        /// National Zip property
        /// </summary>
        private string nationalZip;

        /// <summary>
        /// National Country property
        /// </summary>
        private string nationalCountry;

        /// <summary>
        /// Local Name property
        /// </summary>
        private string localName;

        /// <summary>
        /// Local Address1 property
        /// </summary>
        private string localAddress1;

        /// <summary>
        /// Local Address2 property
        /// </summary>
        private string localAddress2;

        /// <summary>
        /// Local City property
        /// </summary>
        private string localCity;

        /// <summary>
        /// Local State property
        /// </summary>
        private string localState;

        /// <summary>
        /// Local Zip property
        /// </summary>
        private string localZip;

        /// <summary>
        /// Local Country property
        /// </summary>
        private string localCountry;

        /// <summary>
        /// IsZipCodeFound property
        /// </summary>
        private bool isZipCodeFound;

        /// <summary>
        /// Local Association property
        /// </summary>
        private LocalAssociation localAssociation;

        #endregion

        #region Constructor 

        /// <summary>
        /// Initializes a new instance of the <see cref="FulfillmentShippingAddressViewModel" /> class.
        /// </summary>
        public FulfillmentShippingAddressViewModel()
        {
            // Starts both lookup lists empty so that bound lists see no entries rather than null
            // until real lookups are assigned.
            this.States = new List<SimpleLookup>();
            this.Countries = new List<SimpleLookup>();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets BowlerAchievementId property
        /// </summary>
        public long BowlerAchievementId
        {
            get
            {
                return this.bowlerAchievementId;
            }

            set
            {
                // The notification is raised only on a real change, so assigning the same id again
                // fires no event.
                if (this.bowlerAchievementId != value)
                {
                    this.bowlerAchievementId = value;
                    this.OnPropertyChanged("BowlerAchievementId");
                }
            }
        }

        /// <summary>
        /// Gets or sets BowlerAchievement object  
        /// </summary>
        public BowlerAchievement BowlerAchievement
        {
            get
            {
                return this.bowlerAchievement;
            }

            set
            {
                // This compares references unless BowlerAchievement overloads the operator, so an
                // equal but separate instance still counts as a change.
                if (this.bowlerAchievement != value)
                {
                    this.bowlerAchievement = value;
                    this.OnPropertyChanged("BowlerAchievement");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsEnabled
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                return this.isEnabled;
            }

            set
            {
                if (this.isEnabled != value)
                {
                    this.isEnabled = value;
                    this.OnPropertyChanged("IsEnabled");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsNational
        /// </summary>
        public bool IsNational
        {
            get
            {
                return this.isNational;
            }

            set
            {
                if (this.isNational != value)
                {
                    this.isNational = value;
                    this.OnPropertyChanged("IsNational");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsLocal
        /// </summary>
        public bool IsLocal
        {
            get
            {
                return this.isLocal;
            }

            set
            {
                if (this.isLocal != value)
                {
                    this.isLocal = value;
                    this.OnPropertyChanged("IsLocal");
                }
            }
        }

        /// <summary>
        /// Gets or sets the State of the National
        /// </summary>
        public string State
        {
            get
            {
                return this.NationalState;
            }

            // State is an alias for NationalState and keeps no value of its own. Any read or write
            // goes through the national field.
            set
            {
                if (this.State != value)
                {
                    // The NationalState setter raises both "State" and "NationalState" itself, so
                    // listeners on either name are updated.
                    this.NationalState = value;
                    this.OnPropertyChanged("State");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Country of the National
        /// </summary>
        public string Country
        {
            get
            {
                return this.NationalCountry;
            }

            // Country is an alias for NationalCountry. The local address has no such alias.
            set
            {
                if (this.Country != value)
                {
                    // The NationalCountry setter raises both "Country" and "NationalCountry".
                    this.NationalCountry = value;
                    this.OnPropertyChanged("Country");
                }
            }
        }

        /// <summary>
        /// Gets or sets States lookup property
        /// </summary>
        public List<SimpleLookup> States
        {
            get
            {
                return this.states;
            }

            set
            {
                // This compares references, so refilling the same list in place raises no
                // notification. The list has to be replaced for bound views to hear about it.
                if (this.states != value)
                {
                    this.states = value;
                    this.OnPropertyChanged("States");
                }
            }
        }

        /// <summary>
        /// Gets or sets Countries lookup property
        /// </summary>
        public List<SimpleLookup> Countries
        {
            get
            {
                return this.countries;
            }

            set
            {
                // As with States, only assigning a different list instance raises the change.
                if (this.countries != value)
                {
                    this.countries = value;
                    this.OnPropertyChanged("Countries");
                }
            }
        }

        /// <summary>
        /// Gets or sets NationalName property     
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(50, ErrorMessage = "Max Length is 50")]
        public string NationalName
        {
            get
            {
                return this.nationalName;
            }

            set
            {
                if (this.nationalName != value)
                {
                    this.nationalName = value;
                    this.OnPropertyChanged("NationalName");
                }
            }
        }

        /// <summary>
        /// Gets or sets NationalAddress1 property     
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(30, ErrorMessage = "Max Length is 30")]
        public string NationalAddress1
        {
            get
            {
                return this.nationalAddress1;
            }

            set
            {
                if (this.nationalAddress1 != value)
                {
                    this.nationalAddress1 = value;
                    this.OnPropertyChanged("NationalAddress1");
                }
            }
        }

        /// <summary>
        /// Gets or sets NationalAddress2 property    
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(30, ErrorMessage = "Max Length is 30")]
        public string NationalAddress2
        {
            get
            {
                return this.nationalAddress2;
            }

            set
            {
                if (this.nationalAddress2 != value)
                {
                    this.nationalAddress2 = value;
                    this.OnPropertyChanged("NationalAddress2");
                }
            }
        }

        /// <summary>
        /// Gets or sets NationalCity property    
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(20, ErrorMessage = "Max Length is 20")]
        public string NationalCity
        {
            get
            {
                return this.nationalCity;
            }

            // City is an alias for NationalCity, so both names are raised here. That way a binding
            // to either one refreshes when the other is edited.
            set
            {
                if (this.nationalCity != value)
                {
                    this.nationalCity = value;
                    this.OnPropertyChanged("City");
                    this.OnPropertyChanged("NationalCity");
                }
            }
        }

        /// <summary>
        /// Gets or sets NationalState property     
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(2, ErrorMessage = "Max Length is 2")]
        public string NationalState
        {
            get
            {
                return this.nationalState;
            }

            // The limit of 2 fits a two-letter state code. Both "State" and "NationalState" are
            // raised because State reads this field.
            set
            {
                if (this.nationalState != value)
                {
                    this.nationalState = value;
                    this.OnPropertyChanged("State");
                    this.OnPropertyChanged("NationalState");
                }
            }
        }

        /// <summary>
        /// Gets or sets NationalZip property
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(10, ErrorMessage = "Max Length is 10")]
        public string NationalZip
        {
            get
            {
                return this.nationalZip;
            }

            // The ZipCode alias reads this field, so "ZipCode" is raised together with
            // "NationalZip".
            set
            {
                if (this.nationalZip != value)
                {
                    this.nationalZip = value;
                    this.OnPropertyChanged("ZipCode");
                    this.OnPropertyChanged("NationalZip");
                }
            }
        }

        /// <summary>
        /// Gets or sets NationalCountry property
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(2, ErrorMessage = "Max Length is 2")]
        public string NationalCountry
        {
            get
            {
                return this.nationalCountry;
            }

            // The limit of 2 fits a two-letter country code. "Country" is raised too because the
            // alias reads this field.
            set
            {
                if (this.nationalCountry != value)
                {
                    this.nationalCountry = value;
                    this.OnPropertyChanged("Country");
                    this.OnPropertyChanged("NationalCountry");
                }
            }
        }

        /// <summary>
        /// Gets or sets LocalName property    
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(50, ErrorMessage = "Max Length is 50")]
        public string LocalName
        {
            get
            {
                return this.localName;
            }

            // Local fields raise only their own name. No alias or lookup property reads them.
            set
            {
                if (this.localName != value)
                {
                    this.localName = value;
                    this.OnPropertyChanged("LocalName");
                }
            }
        }

        /// <summary>
        /// Gets or sets LocalAddress1 property    
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(30, ErrorMessage = "Max Length is 30")]
        public string LocalAddress1
        {
            get
            {
                return this.localAddress1;
            }

            set
            {
                if (this.localAddress1 != value)
                {
                    this.localAddress1 = value;
                    this.OnPropertyChanged("LocalAddress1");
                }
            }
        }

        /// <summary>
        /// Gets or sets LocalAddress2 property    
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(30, ErrorMessage = "Max Length is 30")]
        public string LocalAddress2
        {
            get
            {
                return this.localAddress2;
            }

            set
            {
                if (this.localAddress2 != value)
                {
                    this.localAddress2 = value;
                    this.OnPropertyChanged("LocalAddress2");
                }
            }
        }

        /// <summary>
        /// Gets or sets LocalCity property    
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(20, ErrorMessage = "Max Length is 20")]
        public string LocalCity
        {
            get
            {
                return this.localCity;
            }

            set
            {
                if (this.localCity != value)
                {
                    this.localCity = value;
                    this.OnPropertyChanged("LocalCity");
                }
            }
        }

        /// <summary>
        /// Gets or sets LocalState property   
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(2, ErrorMessage = "Max Length is 2")]
        public string LocalState
        {
            get
            {
                return this.localState;
            }

            set
            {
                if (this.localState != value)
                {
                    this.localState = value;
                    this.OnPropertyChanged("LocalState");
                }
            }
        }

        /// <summary>
        /// Gets or sets LocalZip property
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(10, ErrorMessage = "Max Length is 10")]
        public string LocalZip
        {
            get
            {
                return this.localZip;
            }

            set
            {
                if (this.localZip != value)
                {
                    this.localZip = value;
                    this.OnPropertyChanged("LocalZip");
                }
            }
        }

        /// <summary>
        /// Gets or sets LocalCountry property     
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(2, ErrorMessage = "Max Length is 2")]
        public string LocalCountry
        {
            get
            {
                return this.localCountry;
            }

            set
            {
                if (this.localCountry != value)
                {
                    this.localCountry = value;
                    this.OnPropertyChanged("LocalCountry");
                }
            }
        }

        /// <summary>
        /// Gets or sets the City.
        /// </summary>
        /// <value>
        /// The City.
        /// </value>
        public string City
        {
            get
            {
                return this.NationalCity;
            }

            // City is another name for NationalCity. The StringLength limit of 20 sits on
            // NationalCity, not on this property.
            set
            {
                if (this.City != value)
                {
                    // The NationalCity setter already raises "City" and "NationalCity".
                    this.NationalCity = value;
                    this.OnPropertyChanged("City");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Zipcode.
        /// </summary>
        /// <value>
        /// The Zipcode.
        /// </value>
        public string ZipCode
        {
            get
            {
                return this.NationalZip;
            }

            // ZipCode maps to NationalZip and not to LocalZip, so anything that works through the
            // zip interface fills in only the national address.
            set
            {
                if (this.ZipCode != value)
                {
                    // The NationalZip setter already raises "ZipCode" and "NationalZip".
                    this.NationalZip = value;
                    this.OnPropertyChanged("ZipCode");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether zipcode is found
        /// </summary>
        public bool IsZipCodeFound
        {
            get
            {
                return this.isZipCodeFound;
            }

            // This only records whether a zip match was found. Nothing in this class changes it.
            set
            {
                if (this.isZipCodeFound != value)
                {
                    this.isZipCodeFound = value;
                    this.OnPropertyChanged("IsZipCodeFound");
                }
            }
        }

        /// <summary>
        /// Gets or sets Local Association  
        /// </summary>
        public LocalAssociation LocalAssociation
        {
            get
            {
                return this.localAssociation;
            }

            set
            {
                if (this.localAssociation != value)
                {
                    this.localAssociation = value;
                    this.OnPropertyChanged("LocalAssociation");
                }
            }
        }
        #endregion
    }
}
