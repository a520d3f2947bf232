/*
 * Stores, for each entity property, a transmittal field code, a padding width and four order
 * numbers in attributes that can be read back through reflection. BaseTransmittalCodeAttribute
 * holds these values and works out IsKeyPropety from the last two characters of the code, and
 * every other type here inherits from it. TransmittalCodeAttribute adds a field type, a relative
 * year position, two more constructors and two aliases over the base's order values. The remaining
 * subclasses only pass their six arguments to the base unchanged. Because they all share the same
 * data, the attribute type itself is what marks which group of fields a property belongs to.
 */
using System;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// Base for attributes that map a property to a field code in the transmittal file.
    /// AttributeUsage is itself inherited, so the subclasses are also property-only and allowed
    /// once each. Being distinct types, different subclasses can still sit on the same property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class BaseTransmittalCodeAttribute : Attribute
    {
        #region Properties (7) 

        /// <summary>
        /// The field code exactly as passed in. Nothing checks its format, and a null or empty
        /// value is kept and only makes IsKeyPropety false.
        /// </summary>
        public string TransmittalCode { get; set; }
        /// <summary>
        /// Padding and the four order values are only stored here. Their meaning comes from the
        /// code that reads them.
        /// </summary>
        public int Padding { get; set; }
        /// <summary>
        /// The constructor sets the four order values together. They can still be overwritten
        /// afterwards as named arguments, because an attribute's named properties are assigned
        /// after its constructor runs.
        /// </summary>
        public int TransmittalEntityOrder { get; set; }
        /// <summary>
        /// In TransmittalCodeAttribute this is the same storage as LayoutSequence, so setting
        /// either one changes both.
        /// </summary>
        public int TransmittalFieldOrder { get; set; }
        /// <summary>
        /// Set from the fifth constructor argument. Both three-argument forms of
        /// TransmittalCodeAttribute pass 0 here, and they pass 0 for TransmittalEntityOrder as
        /// well.
        /// </summary>
        public int AssociationEntityOrder { get; set; }
        /// <summary>
        /// Shares storage with DataSequence in TransmittalCodeAttribute. The element-index
        /// constructor puts the same index here and in TransmittalFieldOrder.
        /// </summary>
        public int AssociationFieldOrder { get; set; }
        /// <summary>
        /// A code ending in "00" marks the key field of its record. "1200" is a key and "1201" is
        /// not. A null or empty code is never a key.
        /// </summary>
        public bool IsKeyPropety
        {
            // Computed on each read rather than stored, so changing TransmittalCode after
            // construction changes the result.
            get
            {
                // The empty check runs first so that EndsWith is never called on null. For
                // example, "1200" and "00" count as keys, while "120" and "0" do not. "1200 " with
                // a trailing space is not a key either, because nothing is trimmed.
                return (!string.IsNullOrEmpty(TransmittalCode) && TransmittalCode.EndsWith("00"));
            }
        }
        #endregion Properties 
        #region Constructor (1) 

        /// <summary>
        /// Copies the arguments in order without validation. Negative or duplicate order values are
        /// kept as given, and because four arguments share the int type, two of them can be swapped
        /// without a compile error.
        /// </summary>
        public BaseTransmittalCodeAttribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder,
            int associationEntityOrder, int associationFieldOrder) 
        {
            TransmittalCode = transmittalCode;
            // Stored as given. Zero and negative widths are not rejected here.
            Padding = padding;
            TransmittalEntityOrder = transmittalEntityOrder;
            TransmittalFieldOrder = transmittalFieldOrder;
            AssociationEntityOrder = associationEntityOrder;
            AssociationFieldOrder = associationFieldOrder;
        }

        #endregion Constructor 
    }

    /// <summary>
    /// Plain transmittal mapping with no extra behaviour. It adds only a distinct type to look up.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class TransmittalCodeAttribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        /// <summary>
        /// The same six-argument form as the base, for positional use where every order value is
        /// given explicitly.
        /// </summary>
        public TransmittalCodeAttribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        /// <summary>
        /// Form with the field's type and width; its place is set by the named LayoutSequence and
        /// DataSequence (BowlerAverage).
        /// </summary>
        public TransmittalCodeAttribute(string transmittalCode, TransmittalType transmittalType, int padding)
            : base(transmittalCode, padding, 0, 0, 0, 0)
        {
            // Only this constructor sets TransmittalType. The other two leave it at the enum's
            // default unless it is given as a named argument. This form also passes 0 for all four
            // orders, so the field is placed only by a named LayoutSequence or DataSequence and
            // otherwise stays at 0.
            TransmittalType = transmittalType;
        }

        /// <summary>
        /// Form with named arguments (ZipCode): the code and the field's index, which gives both
        /// its transmittal and its association order. donotUseForClassDesignator is not kept.
        /// </summary>
        public TransmittalCodeAttribute(string canadianTransmittal, int donotUseForClassDesignator, int elementIndex)
            : base(canadianTransmittal, 0, 0, elementIndex, 0, elementIndex)
        {
        }

        #endregion Constructor 

        /// <summary>
        /// Declared here rather than in the base, so none of the marker subclasses carries a field
        /// type.
        /// </summary>
        public TransmittalType TransmittalType { get; set; }

        /// <summary>
        /// The field's place in the transmittal layout (TransmittalFieldOrder).
        /// </summary>
        public int LayoutSequence
        {
            // Reads the base value, so a field built with the element-index constructor reports
            // that index here.
            get { return TransmittalFieldOrder; }
            // Writes the base value. Given as a named argument, it is applied after the
            // constructor and replaces whatever order the constructor passed.
            set { TransmittalFieldOrder = value; }
        }

        /// <summary>
        /// The field's place in the association data (AssociationFieldOrder).
        /// </summary>
        public int DataSequence
        {
            // Example: with elementIndex 7, both LayoutSequence and DataSequence read 7 until one
            // of them is set separately.
            get { return AssociationFieldOrder; }
            // Setting DataSequence alone leaves LayoutSequence untouched, so the two can differ
            // after construction.
            set { AssociationFieldOrder = value; }
        }

        /// <summary>
        /// No constructor sets this, so it is 0 unless it is given as a named argument.
        /// </summary>
        public int RelativeYearPosition { get; set; }
    }

    /// <summary>
    /// Marker type so center-owner fields can be found separately from other transmittal codes on
    /// the same entity.
    /// </summary>
    public class CenterOwnerTransmitAttribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        /// <summary>
        /// Unlike TransmittalCodeAttribute, this type has no TransmittalType and no sequence
        /// aliases. Its orders come from the constructor or from the base's settable order
        /// properties.
        /// </summary>
        public CenterOwnerTransmitAttribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }

    /// <summary>
    /// Marker type for center-manager fields.
    /// </summary>
    public class CenterManagerTransmitAttribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        /// <summary>
        /// A reflection search for BaseTransmittalCodeAttribute also returns this type, because it
        /// derives from the base. Only a search by this exact type keeps manager fields apart from
        /// the others.
        /// </summary>
        public CenterManagerTransmitAttribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }

    /// <summary>
    /// Marker type for the officer person fields.
    /// </summary>
    public class OBOfficerPersonTransmitAttribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        /// <summary>
        /// Inherits IsKeyPropety, so a code ending in "00" marks the officer key field in the same
        /// way as for every other type here.
        /// </summary>
        public OBOfficerPersonTransmitAttribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }   //end of class

    /// <summary>
    /// Marker type for the entry contact fields.
    /// </summary>
    public class TrnEntryContactTransmitAttribute : BaseTransmittalCodeAttribute
    {

        #region Constructor (1) 

        /// <summary>
        /// The parameters run code, padding, the two transmittal orders, then the two association
        /// orders. The base receives them in that same order.
        /// </summary>
        public TrnEntryContactTransmitAttribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }   //end of class

    /// <summary>
    /// Marker type for roster participant person fields.
    /// </summary>
    public class TrnRosterParticipantPersonTransmitAttribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        /// <summary>
        /// The "Attribute" suffix may be left off when the attribute is applied, so this type can
        /// be written as TrnRosterParticipantPersonTransmit on a property.
        /// </summary>
        public TrnRosterParticipantPersonTransmitAttribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }

    /// <summary>
    /// Marker type for individual game score person fields.
    /// </summary>
    public class TrnIndividualGameScorePersonTransmitAttribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        /// <summary>
        /// Adds no members, so an instance differs from a base attribute with the same arguments
        /// only by its type.
        /// </summary>
        public TrnIndividualGameScorePersonTransmitAttribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }   //end of class

    /// <summary>
    /// Marker type for individual prize person fields. The repeated "TrnTrn" is part of the type
    /// name that lookups use.
    /// </summary>
    public class TrnTrnIndividualPrizePersonTransmitAttribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        /// <summary>
        /// With the suffix dropped, this is applied as TrnTrnIndividualPrizePersonTransmit, and the
        /// repeated prefix stays.
        /// </summary>
        public TrnTrnIndividualPrizePersonTransmitAttribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }   //end of class

    /// <summary>
    /// Marker type for the session name field.
    /// </summary>
    public class OBSessionNameTransmitAttribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        /// <summary>
        /// The constructor body is empty. The values live only in the base properties.
        /// </summary>
        public OBSessionNameTransmitAttribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }

    /// <summary>
    /// Marker type for the session type field.
    /// </summary>
    public class OBSessionTypeTransmitAttribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        /// <summary>
        /// A property may carry this and OBSessionNameTransmitAttribute together, because
        /// AllowMultiple only limits repeats of one type.
        /// </summary>
        public OBSessionTypeTransmitAttribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }

    /// <summary>
    /// The BowlerAchievement types below only add a distinct type per achievement field. Each one
    /// can be found by its own type, and each behaves exactly like the base.
    /// </summary>
    public class BowlerAchievementNationalCodeAttribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        /// <summary>
        /// Passes every argument straight to the base in the same order. Each achievement type
        /// below repeats this exact constructor.
        /// </summary>
        public BowlerAchievementNationalCodeAttribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }

    /// <summary>
    /// Neither type derives from BowlerAchievementNationalCodeAttribute, so a search for one never
    /// returns the other despite their similar names.
    /// </summary>
    public class BowlerAchievementAchievementNationalCodeAttribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        /// <summary>
        /// Takes the same six values as its sibling above, so only the type tells this code apart
        /// from the other national code.
        /// </summary>
        public BowlerAchievementAchievementNationalCodeAttribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }

    /// <summary>
    /// The award national code gets its own type, apart from the achievement national code, so the
    /// two fields can carry different codes and orders.
    /// </summary>
    public class BowlerAchievementAwardNationalCodeAttribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        /// <summary>
        /// Forwards unchanged. Padding is the second argument, as in every constructor here.
        /// </summary>
        public BowlerAchievementAwardNationalCodeAttribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }

    /// <summary>
    /// Sponsors are split into an achievement type and an awards type, so each sponsor field can be
    /// mapped separately.
    /// </summary>
    public class BowlerAchievementAchievementSponsorAttribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        public BowlerAchievementAchievementSponsorAttribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }

    /// <summary>
    /// A property can carry both sponsor markers at once with different order values, because they
    /// are distinct types.
    /// </summary>
    public class BowlerAchievementAwardsSponsorAttribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        /// <summary>
        /// Forwards unchanged, with the same argument order as the achievement sponsor type above.
        /// </summary>
        public BowlerAchievementAwardsSponsorAttribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }

    /// <summary>
    /// Despite the date in its name, this type stores no date. It keeps only the code, padding and
    /// orders.
    /// </summary>
    public class BowlerAchievementAchievementDateLocalAwardFulfilledAttribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        /// <summary>
        /// Forwarding constructor. Named arguments can still reset any of the four base orders
        /// after it runs.
        /// </summary>
        public BowlerAchievementAchievementDateLocalAwardFulfilledAttribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }

    /// <summary>
    /// Holds no flag of its own. The shared base values are all it carries.
    /// </summary>
    public class BowlerAchievementAddPersonalizationsAttribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        public BowlerAchievementAddPersonalizationsAttribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }

    /// <summary>
    /// Ring personalization is split into numbered types 1 and 2, so two separate fields can each
    /// carry their own code.
    /// </summary>
    public class BowlerAchievementRingPersonalization1Attribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        /// <summary>
        /// Forwards unchanged. A code ending in "00" would make this field a key like any other.
        /// </summary>
        public BowlerAchievementRingPersonalization1Attribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }

    /// <summary>
    /// Keeps no count of its own, only the code, padding and order numbers shared by every type
    /// here.
    /// </summary>
    public class BowlerAchievementNumberOfScoresAttribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        public BowlerAchievementNumberOfScoresAttribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }

    /// <summary>
    /// The second ring personalization type is separate from type 1, so a search for one never
    /// yields the other.
    /// </summary>
    public class BowlerAchievementRingPersonalization2Attribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        /// <summary>
        /// Forwards its arguments in the shared order.
        /// </summary>
        public BowlerAchievementRingPersonalization2Attribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }

    /// <summary>
    /// One more achievement field marker, with no extra members.
    /// </summary>
    public class BowlerAchievementTopDesignAttribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        public BowlerAchievementTopDesignAttribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }

    /// <summary>
    /// Jacket personalization also comes as numbered types 1 and 2, one type per field.
    /// </summary>
    public class BowlerAchievementJacketPersonalization1Attribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        /// <summary>
        /// Forwards unchanged to the base.
        /// </summary>
        public BowlerAchievementJacketPersonalization1Attribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }

    /// <summary>
    /// Kept apart from jacket type 1 by type alone. The stored values have the same shape.
    /// </summary>
    public class BowlerAchievementJacketPersonalization2Attribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        /// <summary>
        /// Forwards its arguments in the shared order.
        /// </summary>
        public BowlerAchievementJacketPersonalization2Attribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }

    /// <summary>
    /// The mail-to group has one type per field (name, two address lines, city, state, zip and
    /// country), so each part can be found by its own type.
    /// </summary>
    public class BowlerAchievementMailToNameAttribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        /// <summary>
        /// Forwards unchanged. The order arguments decide this field's place.
        /// </summary>
        public BowlerAchievementMailToNameAttribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }

    /// <summary>
    /// First address line. The second has its own type below.
    /// </summary>
    public class BowlerAchievementMailToAddress1Attribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        public BowlerAchievementMailToAddress1Attribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }

    /// <summary>
    /// Second address line, separate from the first so each can have its own code and orders.
    /// </summary>
    public class BowlerAchievementMailToAddress2Attribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        public BowlerAchievementMailToAddress2Attribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }

    /// <summary>
    /// City field marker. It behaves like the base.
    /// </summary>
    public class BowlerAchievementMailToCityAttribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        public BowlerAchievementMailToCityAttribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }

    /// <summary>
    /// State field marker. It behaves like the base.
    /// </summary>
    public class BowlerAchievementMailToStateAttribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        public BowlerAchievementMailToStateAttribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }

    /// <summary>
    /// Zip field marker. Its padding, like every padding here, is stored but not applied in this
    /// code.
    /// </summary>
    public class BowlerAchievementMailToZipAttribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        public BowlerAchievementMailToZipAttribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }

    /// <summary>
    /// Country field marker. It is the last of the mail-to group.
    /// </summary>
    public class BowlerAchievementMailToCountryAttribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        public BowlerAchievementMailToCountryAttribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }

    /// <summary>
    /// Pin-top personalization gets its own type, apart from the ring and jacket personalization
    /// types.
    /// </summary>
    public class BowlerAchievementPinTopPersonalizationAttribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        /// <summary>
        /// Forwards unchanged to the base.
        /// </summary>
        public BowlerAchievementPinTopPersonalizationAttribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }

    /// <summary>
    /// The BowlerMembership types below follow the same pattern for membership fields. Renaming one
    /// changes the type that lookups search for.
    /// </summary>
    public class BowlerMembershipMembershipProductTransmitCodeAttribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        /// <summary>
        /// Passes every argument straight to the base. The other membership types repeat this
        /// constructor.
        /// </summary>
        public BowlerMembershipMembershipProductTransmitCodeAttribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }

    /// <summary>
    /// The person code for memberships, distinct from the product and product-owner code types.
    /// </summary>
    public class BowlerMembershipPersonTransmitCodeAttribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        /// <summary>
        /// Forwards its arguments in the shared order.
        /// </summary>
        public BowlerMembershipPersonTransmitCodeAttribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }

    /// <summary>
    /// Not related by inheritance to BowlerAchievementNationalCodeAttribute, so membership and
    /// achievement national codes are searched separately.
    /// </summary>
    public class BowlerMembershipNationalCodeAttribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        /// <summary>
        /// Forwards unchanged to the base.
        /// </summary>
        public BowlerMembershipNationalCodeAttribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }

    /// <summary>
    /// Holds no amount, only the code, padding and orders shared by all these types.
    /// </summary>
    public class BowlerMembershipNationalDuesAttribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        /// <summary>
        /// Forwards its arguments in the shared order.
        /// </summary>
        public BowlerMembershipNationalDuesAttribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder) 
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }

    /// <summary>
    /// The product-owner code type, kept apart from the product code type so a property can carry
    /// both.
    /// </summary>
    public class BowlerMembershipMembershipProductOwnerTransmitCodeAttribute : BaseTransmittalCodeAttribute
    {
        #region Constructor (1) 

        /// <summary>
        /// The last of the forwarding constructors. Like the others, it stores its values only
        /// through the base.
        /// </summary>
        public BowlerMembershipMembershipProductOwnerTransmitCodeAttribute(string transmittalCode, int padding, 
            int transmittalEntityOrder, int transmittalFieldOrder, 
            int associationEntityOrder, int associationFieldOrder)
            : base(transmittalCode, padding, 
            transmittalEntityOrder, transmittalFieldOrder, 
            associationEntityOrder, associationFieldOrder)
        {
        }

        #endregion Constructor 
    }
}
