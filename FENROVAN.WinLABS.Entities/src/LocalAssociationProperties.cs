/*
 * Stores one local association's contact details and, for each governing body, its association
 * number, annual meeting dates, delegate warnings, bank and bonding amount, together with dues,
 * board counts and flags. Most date fields come as a pair: a nullable DateTime and a separate
 * string, each set on its own. The only validation is the DataAnnotations Range attribute on the
 * two delegate limits. No property derives its value from another.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// This table managed association information
    /// </summary>
    public class LocalAssociationProperties : EntityBase
    {
        public override long Id { get; set; }
        public string AssociationName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        /// <summary>
        /// Address, Address1 and Address2 are independent stored values; none is built from the
        /// others here.
        /// </summary>
        public string Address { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        /// <summary>
        /// CityStateZIP and FullAddress are stored as given, so changing City, State or Zip does
        /// not update them.
        /// </summary>
        public string CityStateZIP { get; set; }
        public string Zip { get; set; }
        public string Country { get; set; }
        public string CountryCode { get; set; }
        public string FullAddress { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string ActualState { get; set; }
        public string AssociationType { get; set; }
        public int? ABCAssociationNo { get; set; }
        public int? FENROVANAssociationNo { get; set; }
        public int? WIBCAssociationNo { get; set; }
        public int? YABAAssociationNo { get; set; }
        /// <summary>
        /// Each meeting or warning date sits beside a matching String property; nothing here keeps
        /// the pair in step, so code that writes one must write the other as well or readers of the
        /// two will disagree.
        /// </summary>
        public DateTime? ABCLastAnnualMeeting { get; set; }
        public string ABCLastAnnualMeetingString { get; set; }
        public DateTime? FENROVANLastAnnualMeeting { get; set; }
        public string FENROVANLastAnnualMeetingString { get; set; }
        public DateTime? WIBCLastAnnualMeeting { get; set; }
        public string WIBCLastAnnualMeetingString { get; set; }
        public DateTime? YABALastAnnualMeeting { get; set; }
        public string YABALastAnnualMeetingString { get; set; }
        public DateTime? ABCNextAnnualMeeting { get; set; }
        public string ABCNextAnnualMeetingString { get; set; }
        public DateTime? FENROVANNextAnnualMeeting { get; set; }
        public string FENROVANNextAnnualMeetingString { get; set; }
        public DateTime? WIBCNextAnnualMeeting { get; set; }
        public string WIBCNextAnnualMeetingString { get; set; }
        public DateTime? YABANextAnnualMeeting { get; set; }
        public string YABANextAnnualMeetingString { get; set; }
        public DateTime? ABCDelegateWarningGiven { get; set; }
        public string ABCDelegateWarningGivenString { get; set; }
        public DateTime? FENROVANDelegateWarningGiven { get; set; }
        public string FENROVANDelegateWarningGivenString { get; set; }
        public DateTime? WIBCDelegateWarningGiven { get; set; }
        public string WIBCDelegateWarningGivenString { get; set; }
        /// <summary>
        /// The range is the full Int16 span, so every value the short type can hold passes. A null
        /// value also passes, because RangeAttribute treats null as valid. The {1} and {2} in the
        /// message are filled with the minimum and maximum when the message is formatted.
        /// </summary>
        [Range((int)Int16.MinValue, (int)Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short? FENROVANMaximumDelegates { get; set; }
        /// <summary>
        /// Same full-Int16 range and null handling as FENROVANMaximumDelegates.
        /// </summary>
        [Range((int)Int16.MinValue, (int)Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short? FENROVANAdjustedMaximumDelegates { get; set; }

        public string ABCBankName { get; set; }
        public string FENROVANBankName { get; set; }
        public string WIBCBankName { get; set; }
        public string YABABankName { get; set; }
        /// <summary>
        /// Bonding amounts and dues are doubles, so they can carry binary rounding in money sums.
        /// </summary>
        public double ABCBondingAmount { get; set; }
        public double FENROVANBondingAmount { get; set; }
        public double WIBCBondingAmount { get; set; }
        public double YABABondingAmount { get; set; }
        public double CurrentDues { get; set; }
        public double AdultDues { get; set; }
        public double YouthDues { get; set; }
        public int Officers { get; set; }
        public int Directors { get; set; }
        public int DirectorVacancies { get; set; }
        public int YouthDirectors { get; set; }
        public bool TestDatabaseFlag { get; set; }
        public bool xmitChangeFlag { get; set; }
        public string AssociationWebsite { get; set; }
        /// <summary>
        /// Nullable short, the same width as Role.NationalIdPrefix, which the Role class joins with
        /// a suffix to build a national id.
        /// </summary>
        public short? NationalIDPrefix { get; set; }
    }
}
