/*
 * Carries the data for one person tied to a session: ids, name parts, contact details, bowling
 * year and season, pin, game and average figures, and status flags. NationalId and the three name
 * properties store nothing. Each read passes the object itself to NationalIdCreator or
 * NameCreator, which is why the class implements INationalIdSource and INamedSource. Changing a
 * name part or an id part therefore shows up at once in the derived values.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace FENROVAN.WinLABS.Entities
{
    public class BowlerSession : EntityBase, INationalIdSource, INamedSource
    {
        public override long Id { get; set; }

        public Int16 NationalIDPrefix { get; set; }
        public int NationalIDSuffix { get; set; }
        /// <summary>
        /// Gives "" unless both parts are non-zero; a prefix of 12 with a suffix of 345 reads
        /// "12-345".
        /// </summary>
        public string NationalId { get { return NationalIdCreator.GetNationalId(this); } }
        public long PersonId { get; set; }
        public long ParticipantId { get; set; }
        public string LastName { get; set; }
        public string FullName { get { return NameCreator.GetFullName(this); } }
        public string FullNameLastFirst { get { return NameCreator.FullNameLastFirst(this); } }
        /// <summary>
        /// The middle initial gets a trailing period and the lineage follows it after a space, as
        /// in "Doe, Jane Q. Jr"; without an initial the lineage follows a comma.
        /// </summary>
        public string FullNameLastFirstWithInitialAndLineage { get { return NameCreator.FullNameLastFirstWithInitialAndLineage(this); } }
        public string FirstName { get; set; }
        public string MiddleInit { get; set; }
        public string Lineage { get; set; }
        public string Address1 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string DaytimePhone { get; set; }
        public string EveningPhone { get; set; }
        public string EmailAddress { get; set; }
        public long SessionId { get; set; }
        public string SessionName { get; set; }
        public Int16? BowlingYear { get; set; }
        public string Season { get; set; }
        public bool Active { get; set; }
        public long? BowlerAverageId { get; set; }
        /// <summary>
        /// The {1} and {2} placeholders in the message show the minimum and maximum given here,
        /// which are the limits of the property's own numeric type.
        /// </summary>
        [Range(Int32.MinValue, Int32.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public int? Pins { get; set; }
        [Range(Int16.MinValue, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Int16 Games { get; set; }
        [Range(Int16.MinValue, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Int16 Average { get; set; }
        public Int16 CalculatedAverage { get; set; }
        public bool IsDeceased { get; set; }
        public bool IsSuspended { get; set; }
        public bool DoNotAllowUpdates { get; set; }
    }
}
