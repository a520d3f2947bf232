/*
 * Declares eight attribute types for bowler membership fields, each a thin subclass of
 * BaseTransmittalCodeAttribute that adds no members and hands all six constructor arguments to the
 * base constructor unchanged. The types differ only by name, so a property tagged with one of them
 * can be told apart from one tagged with another purely by attribute type, while the code string,
 * padding and the entity and field orders all go through the shared base.
 */
namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// Tags the membership product name; like every sibling here it holds no state of its own.
    /// </summary>
    public class BowlerMembershipMembershipProductNameTransmitCodeAttribute : BaseTransmittalCodeAttribute
    {
        /// <summary>
        /// The six values reach the base in the same order they arrive, and since the last five are
        /// all int, swapping an entity order with a field order still compiles; the Award entity
        /// uses this same shape, for example ("0923", 0, 0, 14, 0, 14).
        /// </summary>
        public BowlerMembershipMembershipProductNameTransmitCodeAttribute(string transmittalCode, int padding, int transmittalEntityOrder, int transmittalFieldOrder, int associationEntityOrder, int associationFieldOrder)
            : base(transmittalCode, padding, transmittalEntityOrder, transmittalFieldOrder, associationEntityOrder, associationFieldOrder)
        {

        }
    }
    /// <summary>
    /// Person fields follow, one attribute type per field, starting with the name.
    /// </summary>
    public class BowlerMembershipPersonNameTransmitCodeAttribute : BaseTransmittalCodeAttribute
    {
        public BowlerMembershipPersonNameTransmitCodeAttribute(string transmittalCode, int padding, int transmittalEntityOrder, int transmittalFieldOrder, int associationEntityOrder, int associationFieldOrder)
            : base(transmittalCode, padding, transmittalEntityOrder, transmittalFieldOrder, associationEntityOrder, associationFieldOrder)
        {

        }
    }
    /// <summary>
    /// First address line, given its own type so it is not confused with the second line.
    /// </summary>
    public class BowlerMembershipPersonAddress1TransmitCodeAttribute : BaseTransmittalCodeAttribute
    {
        public BowlerMembershipPersonAddress1TransmitCodeAttribute(string transmittalCode, int padding, int transmittalEntityOrder, int transmittalFieldOrder, int associationEntityOrder, int associationFieldOrder)
            : base(transmittalCode, padding, transmittalEntityOrder, transmittalFieldOrder, associationEntityOrder, associationFieldOrder)
        {

        }
    }
    /// <summary>
    /// Second address line, separate from the first only by its type.
    /// </summary>
    public class BowlerMembershipPersonAddress2TransmitCodeAttribute : BaseTransmittalCodeAttribute
    {
        public BowlerMembershipPersonAddress2TransmitCodeAttribute(string transmittalCode, int padding, int transmittalEntityOrder, int transmittalFieldOrder, int associationEntityOrder, int associationFieldOrder)
            : base(transmittalCode, padding, transmittalEntityOrder, transmittalFieldOrder, associationEntityOrder, associationFieldOrder)
        {

        }
    }
    /// <summary>
    /// Tags the person's city field.
    /// </summary>
    public class BowlerMembershipPersonCityTransmitCodeAttribute : BaseTransmittalCodeAttribute
    {
        public BowlerMembershipPersonCityTransmitCodeAttribute(string transmittalCode, int padding, int transmittalEntityOrder, int transmittalFieldOrder, int associationEntityOrder, int associationFieldOrder)
            : base(transmittalCode, padding, transmittalEntityOrder, transmittalFieldOrder, associationEntityOrder, associationFieldOrder)
        {

        }
    }
    /// <summary>
    /// Tags the person's state field.
    /// </summary>
    public class BowlerMembershipPersonStateTransmitCodeAttribute : BaseTransmittalCodeAttribute
    {
        public BowlerMembershipPersonStateTransmitCodeAttribute(string transmittalCode, int padding, int transmittalEntityOrder, int transmittalFieldOrder, int associationEntityOrder, int associationFieldOrder)
            : base(transmittalCode, padding, transmittalEntityOrder, transmittalFieldOrder, associationEntityOrder, associationFieldOrder)
        {

        }
    }
    /// <summary>
    /// Tags the person's zip field.
    /// </summary>
    public class BowlerMembershipPersonZipTransmitCodeAttribute : BaseTransmittalCodeAttribute
    {
        public BowlerMembershipPersonZipTransmitCodeAttribute(string transmittalCode, int padding, int transmittalEntityOrder, int transmittalFieldOrder, int associationEntityOrder, int associationFieldOrder)
            : base(transmittalCode, padding, transmittalEntityOrder, transmittalFieldOrder, associationEntityOrder, associationFieldOrder)
        {

        }
    }
    /// <summary>
    /// Tags the person's country field, the last of the person attributes.
    /// </summary>
    public class BowlerMembershipPersonCountryTransmitCodeAttribute : BaseTransmittalCodeAttribute
    {
        public BowlerMembershipPersonCountryTransmitCodeAttribute(string transmittalCode, int padding, int transmittalEntityOrder, int transmittalFieldOrder, int associationEntityOrder, int associationFieldOrder)
            : base(transmittalCode, padding, transmittalEntityOrder, transmittalFieldOrder, associationEntityOrder, associationFieldOrder)
        {

        }
    }
}
