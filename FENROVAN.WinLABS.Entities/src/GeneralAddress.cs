namespace FENROVAN.WinLABS.Entities
{

    /// <summary>
    /// A simple entity that holds the parts of a street address.
    /// </summary>
    public class GeneralAddress
    {
        /// <summary>
        /// Gets or sets the number.
        /// </summary>
        /// <value>
        /// The number.
        /// </value>
        public string Number { get; set; }

        /// <summary>
        /// Gets or sets the street direction.
        /// </summary>
        /// <value>
        /// The street direction.
        /// </value>
        public string StreetDirection { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the secondary unit number.
        /// </summary>
        /// <value>
        /// The secondary unit number.
        /// </value>
        public string SecondaryUnitNumber { get; set; }

        /// <summary>
        /// Gets or sets the secondary unit type.
        /// </summary>
        /// <value>
        /// The secondary unit type.
        /// </value>
        public string SecondaryUnitType { get; set; }

        /// <summary>
        /// Gets or sets the type of the street.
        /// </summary>
        /// <value>
        /// The type of the street.
        /// </value>
        public string StreetType { get; set; }
    }
}
