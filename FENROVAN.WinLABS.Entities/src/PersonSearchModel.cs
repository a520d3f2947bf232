/*
 * Holds optional criteria for a person lookup. Every member can be null, so any mix of id parts,
 * names, birthdate, email, phone or address may be given.
 */
using System;

namespace FENROVAN.WinLABS.Entities
{
    public class PersonSearchModel
    {
        public Int16? NationalIDPrefix { get; set; }
        public int? NationalIDSuffix { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public DateTime? Birthdate { get; set; }
        public string EmailAddress { get; set; }
        public string EveningPhone { get; set; }
        public string Address1 { get; set; }
        
    }
}
