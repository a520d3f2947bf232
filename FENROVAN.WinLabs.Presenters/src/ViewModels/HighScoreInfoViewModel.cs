/*
 * Holds the editable details of a high-score record: the hand used, the make, model and serial
 * number of the ball, the bowler's home association details and the linked BowlerAchievement, plus
 * two lookup lists to choose from. Each property keeps a private backing field and calls the
 * inherited OnPropertyChanged with its own name, but only when the new value differs from the
 * stored one. No property reads or writes another, so they can be set in any order. The validation
 * attributes declare limits, but the setters never check them and store whatever they are given.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    #region Using Directives

    using System.Collections.Generic;

    using FENROVAN.WinLABS.Entities;

    using FENROVAN.WinLABS.Business;

    #endregion

    /// <summary>
    /// HighScoreInfoViewModel class
    /// </summary>
    public class HighScoreInfoViewModel : BaseViewModel
    {
        #region Private Properties

        /// <summary>
        /// BallManufacturers property
        /// </summary>
        private List<SimpleLookup> ballManufacturers;

        /// <summary>
        /// Hands
        /// </summary>
        private List<SimpleLookup> hands;

        /// <summary>
        /// HandUsed property
        /// </summary>
        private string handUsed;

        /// <summary>
        /// ModelOfBall property
        /// </summary>
        private string modelOfBall;

        /// <summary>
        /// Serial Number on the Ball property
        /// </summary>
        private bool serialNumberOnBall;

        /// <summary>
        /// MakeOfBall property
        /// </summary>
        private string makeOfBall;

        /// <summary>
        /// SerialNumber property
        /// </summary>
        private string serialNumber;

        /// <summary>
        /// BowlerHomeAssociationNumber property
        /// </summary>
        private int? bowlerHomeAssociationNumber;

        /// <summary>
        /// BowlerHomeAssocAffiliation property
        /// </summary>
        private string bowlerHomeAssocAffiliation;

        /// <summary>
        /// HomeAssociationId property
        /// </summary>
        private long? homeAssociationId;

        /// <summary>
        /// HomeAssociationName property
        /// </summary>
        private string homeAssociationName;

        /// <summary>
        /// BowlerAchievement property
        /// </summary>
        private BowlerAchievement bowlerAchievement;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="HighScoreInfoViewModel" /> class.
        /// </summary>
        public HighScoreInfoViewModel()
        {
            // Both lookup lists start empty rather than null, so code that reads or enumerates
            // them before the real lookups are assigned finds no items instead of a null
            // reference. Assigning through the properties rather than the fields also raises a
            // change notification for each list, because the null field differs from the new list.
            this.Hands = new List<SimpleLookup>();
            this.BallManufacturers = new List<SimpleLookup>();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets Ball Manufacturer lookup property
        /// </summary>
        public List<SimpleLookup> BallManufacturers
        {
            get
            {
                return this.ballManufacturers;
            }

            set
            {
                // The comparison is by reference. Assigning a different list with the same items
                // still notifies, while adding or removing items in the current list runs no
                // setter and raises nothing.
                if (this.ballManufacturers != value)
                {
                    this.ballManufacturers = value;
                    this.OnPropertyChanged("BallManufacturers");
                }
            }
        }

        /// <summary>
        /// Gets or sets Used Hand lookup property
        /// </summary>
        public List<SimpleLookup> Hands
        {
            get
            {
                return this.hands;
            }

            set
            {
                // This uses the same reference test as BallManufacturers, so replace the list
                // instance rather than editing it in place when the change must be announced.
                if (this.hands != value)
                {
                    this.hands = value;
                    this.OnPropertyChanged("Hands");
                }
            }
        }

        /// <summary>
        /// Gets or sets HandUsed property     
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(1, ErrorMessage = "Max Length is 1")]
        public string HandUsed
        {
            get
            {
                return this.handUsed;
            }

            set
            {
                // String != compares text, so assigning an equal string does nothing, but null and
                // an empty string count as different and do notify. The one-character limit is not
                // enforced here: an over-long value is stored and is flagged only when the
                // attributes are validated, and that validation treats null as valid.
                if (this.handUsed != value)
                {
                    this.handUsed = value;
                    this.OnPropertyChanged("HandUsed");
                }
            }
        }

        /// <summary>
        /// Gets or sets ModelOfBall property      
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Field is required")]
        [System.ComponentModel.DataAnnotations.StringLength(20, ErrorMessage = "Max Length is 20")]
        public string ModelOfBall
        {
            get
            {
                return this.modelOfBall;
            }

            set
            {
                // Required makes null, empty and whitespace-only text fail validation by default,
                // in addition to the 20-character limit; the setter itself still stores any value.
                if (this.modelOfBall != value)
                {
                    this.modelOfBall = value;
                    this.OnPropertyChanged("ModelOfBall");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Serial Number on the Ball
        /// </summary>
        [System.ComponentModel.DataAnnotations.Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public bool SerialNumberOnBall
        {
            get
            {
                return this.serialNumberOnBall;
            }

            set
            {
                // A bool can only toggle, so assigning the opposite value always notifies and
                // repeating the current value never does.
                if (this.serialNumberOnBall != value)
                {
                    this.serialNumberOnBall = value;
                    this.OnPropertyChanged("SerialNumberOnBall");
                }
            }
        }

        /// <summary>
        /// Gets or sets MakeOfBall     
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(20, ErrorMessage = "Max Length is 20")]
        public string MakeOfBall
        {
            get
            {
                return this.makeOfBall;
            }

            set
            {
                if (this.makeOfBall != value)
                {
                    this.makeOfBall = value;
                    this.OnPropertyChanged("MakeOfBall");
                }
            }
        }

        /// <summary>
        /// Gets or sets SerialNumber property     
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(15, ErrorMessage = "Max Length is 15")]
        public string SerialNumber
        {
            get
            {
                return this.serialNumber;
            }

            set
            {
                // A value of up to 15 characters passes the length attribute. A 16-character
                // serial is still stored and notified, and fails only when the attributes are
                // validated.
                if (this.serialNumber != value)
                {
                    this.serialNumber = value;
                    this.OnPropertyChanged("SerialNumber");
                }
            }
        }

        /// <summary>
        /// Gets or sets BowlerHomeAssociationNumber property
        /// </summary>
        public int? BowlerHomeAssociationNumber
        {
            get
            {
                return this.bowlerHomeAssociationNumber;
            }

            set
            {
                // The lifted != on int? handles null: going from null to 5 or from 5 to null
                // notifies, while null to null does not.
                if (this.bowlerHomeAssociationNumber != value)
                {
                    this.bowlerHomeAssociationNumber = value;
                    this.OnPropertyChanged("BowlerHomeAssociationNumber");
                }
            }
        }

        /// <summary>
        /// Gets or sets BowlerHomeAssocAffiliation property   
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(1, ErrorMessage = "Max Length is 1")]
        public string BowlerHomeAssocAffiliation
        {
            get
            {
                return this.bowlerHomeAssocAffiliation;
            }

            set
            {
                // This has the same one-character limit and the same null-versus-empty behaviour
                // as HandUsed.
                if (this.bowlerHomeAssocAffiliation != value)
                {
                    this.bowlerHomeAssocAffiliation = value;
                    this.OnPropertyChanged("BowlerHomeAssocAffiliation");
                }
            }
        }

        /// <summary>
        /// Gets or sets HomeAssociationId property
        /// </summary>
        [System.ComponentModel.DataAnnotations.Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public long? HomeAssociationId
        {
            get
            {
                return this.homeAssociationId;
            }

            set
            {
                // The Range bounds cover every long, so any non-null id passes, and a null id is
                // not checked by Range at all.
                if (this.homeAssociationId != value)
                {
                    this.homeAssociationId = value;
                    this.OnPropertyChanged("HomeAssociationId");
                }
            }
        }

        /// <summary>
        /// Gets or sets HomeAssociationName property
        /// </summary>
        public string HomeAssociationName
        {
            get
            {
                return this.homeAssociationName;
            }

            set
            {
                if (this.homeAssociationName != value)
                {
                    this.homeAssociationName = value;
                    this.OnPropertyChanged("HomeAssociationName");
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
                // The entity is compared with !=, so reassigning the instance already held raises
                // nothing.
                if (this.bowlerAchievement != value)
                {
                    this.bowlerAchievement = value;
                    this.OnPropertyChanged("BowlerAchievement");
                }
            }
        }

        #endregion
    }
}
