/*
 * Serves as the base for fixed lookup lists: a subclass declares its entries as public static
 * fields of its own type, and the generic static methods find them by reflection. GetAll, Get,
 * GetByName and GetByValue each create a T only to get its runtime type. They scan that type's
 * public fields and read each value as a T. The three lookups return the first match or null. The
 * properties use the same TrackChange-then-notify setters as other entities, so the object
 * initializers that build subclass entries run them as well.
 */
namespace FENROVAN.WinLABS.Entities
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Reflection;

    public class Choice : DatabaseEntity, IEntity, ICacheable
    {
        #region Private Members

        private string _collection;
        private string _code;
        private short? _value;
        private int? _rank;
        private string _name;
        private string _codeName;

        #endregion

        #region Public Properties

        /// <summary>
        /// Required and StringLength(4) make a valid Collection non-empty and at most four
        /// characters, e.g. "MC" for CollectFromChoices.
        /// </summary>
        [StringLength(4, ErrorMessage = "Max Length is 4")]
        [Required(ErrorMessage = "Field is Required")]
        public string Collection
        {
            get { return _collection; }
            set
            {
                TrackChange("Collection", _collection, value);
                _collection = value;
                OnPropertyChangedWithoutTrack("Collection");
            }
        }

        /// <summary>
        /// Get matches on Code with case-sensitive ordinal equality, so "a" does not find the entry
        /// whose Code is "A".
        /// </summary>
        [Required(ErrorMessage = "Field is Required")]
        [StringLength(2, ErrorMessage = "Max Length is 2")]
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

        [Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short? Value
        {
            get { return _value; }
            set
            {
                TrackChange("Value", _value, value);
                _value = value;
                OnPropertyChangedWithoutTrack("Value");
            }
        }

        [Range(int.MinValue, int.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public int? Rank
        {
            get { return _rank; }
            set
            {
                TrackChange("Rank", _rank, value);
                _rank = value;
                OnPropertyChangedWithoutTrack("Rank");
            }
        }

        [StringLength(40, ErrorMessage = "Max Length is 40")]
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

        [StringLength(100, ErrorMessage = "Max Length is 100")]
        [Required(ErrorMessage = "Field is Required")]
        public string CodeName
        {
            get { return _codeName; }
            set
            {
                TrackChange("CodeName", _codeName, value);
                _codeName = value;
                OnPropertyChangedWithoutTrack("CodeName");
            }
        }

        #endregion

        #region Overriden Properties

        /// <summary>
        /// Id is a plain auto-property here, so unlike the other properties its changes do not pass
        /// through TrackChange.
        /// </summary>
        public override long Id { get; set; }

        #endregion

        #region Public Static Methods

        /// <summary>
        /// Returns one item per public field of T, in the order reflection yields them. A field
        /// whose value is not a T adds a null item rather than being skipped.
        /// </summary>
        public static List<T> GetAll<T>() where T : Choice, new()
        {
            T instance = new T();
            var enumType = instance.GetType();
            FieldInfo[] choices = enumType.GetFields();
            List<T> collection = new List<T>();
            foreach (FieldInfo choice in choices)
            {
                // For a static field the target argument is ignored. The as-cast turns any value
                // that is not a T into null.
                T result = choice.GetValue(choice) as T;
                collection.Add(result);
            }

            return collection;
        }

        /// <summary>
        /// A null or empty code returns null at once. Otherwise the first T with an equal Code is
        /// returned, e.g. Get&lt;CollectFromChoices&gt;("A") gives League, and an unknown code such
        /// as "Z" gives null.
        /// </summary>
        public static T Get<T>(string code) where T : Choice, new()
        {
            if (string.IsNullOrEmpty(code))
            {
                return null;
            }

            T instance = new T();
            var enumType = instance.GetType();
            FieldInfo[] choices = enumType.GetFields();
            foreach (FieldInfo choice in choices)
            {
                T result = choice.GetValue(choice) as T;
                if (result is T && result.Code == code)
                {
                    return result;
                }
            }

            return null;
        }

        /// <summary>
        /// Runs the same scan as Get but matches Name, e.g.
        /// GetByName&lt;SponsorChoices&gt;("State") gives SponsorChoices.State.
        /// </summary>
        public static T GetByName<T>(string name) where T : Choice, new()
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }

            T instance = new T();
            var enumType = instance.GetType();
            FieldInfo[] choices = enumType.GetFields();
            foreach (FieldInfo choice in choices)
            {
                T result = choice.GetValue(choice) as T;
                if (result is T && result.Name == name)
                {
                    return result;
                }
            }

            return null;
        }

        public static T GetByValue<T>(short value) where T : Choice, new()
        {
            T instance = new T();
            var enumType = instance.GetType();
            FieldInfo[] choices = enumType.GetFields();
            foreach (FieldInfo choice in choices)
            {
                T result = choice.GetValue(choice) as T;
                // Value is a short? compared with a short, so an entry whose Value is null never
                // matches. Every CollectFromChoices and SponsorChoices entry has Value = null, so
                // for those types this returns null for any argument.
                if ((result is T) && result.Value == value)
                {
                    return result;
                }
            }

            return null;
        }

        public static string GetCode(Choice value)
        {
            if (value == null)
            {
                return null;
            }

            return value.Code;
        }

        #endregion

        #region Overriden Methods

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // For example, CollectFromChoices.Local prints as "Collection: MC - Code: B - Name:
            // Local".
            return string.Format("Collection: {0} - Code: {1} - Name: {2}", Collection, Code, Name);
        }

        #endregion
    }
}
