/*
 * Holds a state record: a required name of up to 100 characters, a required code of up to 10, and
 * the Id of its country. Each property is set through the TrackChange-then-notify setter pattern.
 * One shared AllStates entry is also kept.
 */
namespace FENROVAN.WinLABS.Entities
{
    using System.ComponentModel.DataAnnotations;
    using FENROVAN.WinLABS.Entities.Attributes;

    /// <summary>
    /// State Entity
    /// </summary>
    public class State : DatabaseEntity, ICacheable, IEntity
    {
        #region Private Members

        private long _id;

        private string _name;
        private string _code;
        private long _countryId;

        #endregion

        #region Public Properties

        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public override long Id
        {
            get { return _id; }
            set
            {
                TrackChange("Id", _id, value);
                _id = value;
                OnPropertyChangedWithoutTrack("Id");
            }
        }

        [Required(ErrorMessage = "Field is Required")]
        [StringLength(100, ErrorMessage = "Max Length is 100")]
        public string Name
        {
            get { return _name; }
            set
            {
                TrackChange("Name", _name, value);
                _name = value;
                OnPropertyChangedWithoutTrack("Name");
            }
        }

        [StringLength(10, ErrorMessage = "Max Length is 10")]
        [Required(ErrorMessage = "Field is Required")]
        public string Code
        {
            get { return _code; }
            set
            {
                TrackChange("Code", _code, value);
                _code = value;
                OnPropertyChangedWithoutTrack("Code");
            }
        }

        /// <summary>
        /// The ForeignKey attribute names Country.Id as the target of CountryId, and the Range
        /// attribute accepts every long.
        /// </summary>
        [ForeignKey("FK_State$Country", "State", "CountryId", "Country", "Id", false)]
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public long CountryId
        {
            get { return _countryId; }
            set
            {
                TrackChange("CountryId", _countryId, value);
                _countryId = value;
                OnPropertyChangedWithoutTrack("CountryId");
            }
        }

        #endregion

        /// <summary>
        /// AllStates is a single static instance with Id -1 that all callers share, so changing its
        /// properties changes it for all of them. Its CountryId stays at the default 0, and its
        /// initializer runs the Id, Code and Name setters.
        /// </summary>
        public static State AllStates = new State { Id = -1, Code = "", Name = "All States" };
    }
}
