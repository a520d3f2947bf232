using System;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// POCO
    /// </summary>
    public class ChangeTrack
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ChangeTrack()
        {
            // Uses local time, so entries made across a clock change may not sort by Created in
            // the order they happened.
            Created = DateTime.Now;
        }

        /// <summary>
        /// Gets or sets the name of the property that the <see cref="PropertyValue"/>
        /// was changed.
        /// </summary>
        /// <value>The name of the property that was changed.</value>
        public string PropertyName { get; set; }
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value the <see cref="PropertyName"/> was set to, but originated from before.</value>
        public object PropertyValue { get; set; }
        /// <summary>
        /// Gets or sets the created.
        /// </summary>
        /// <value>The time / date upon which the change to <see cref="PropertyValue"/> was made</value>
        public DateTime  Created { get; set; }
        /// <summary>
        /// Gets or sets the causes x mit change.
        /// </summary>
        /// <value>True if the change causes a transmittal change.</value>
        public bool CausesXMitChange { get; set; }

        /// <summary>
        /// Almost the same as the JSON representation of this entire POCO
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Milliseconds and ticks are added because the default DateTime text stops at seconds,
            // so changes made within the same second would otherwise look the same.
            return string.Format("{0} ::  {1} :: {2}:{3}:{4}", PropertyName,PropertyValue,Created, Created.Millisecond, Created.Ticks);
        }
    }
}
