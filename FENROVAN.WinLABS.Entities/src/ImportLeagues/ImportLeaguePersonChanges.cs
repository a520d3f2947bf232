/*
 * Holds one boolean flag per person field: prefix/suffix, SocialSecurityNumber, the name parts,
 * two address lines, city, state, zip, country, phones, Birtdate, gender and ExcludeMailings. Each
 * flag is a property over its own backing field. The class has no logic, so every flag stays false
 * until a caller sets it, and ImportLeagueHelper carries an instance alongside an entity and its
 * import map.
 */
using System.ComponentModel.DataAnnotations;

namespace FENROVAN.WinLABS.Entities.ImportLeagues
{
    public class ImportLeaguePersonChanges
    {
        public bool _prefixSuffix;
        public bool PrefixSuffix { get { return _prefixSuffix; } set { _prefixSuffix = value; } }

        private bool _socialSecurityNumber;
        public bool SocialSecurityNumber{ get { return _socialSecurityNumber; } set { _socialSecurityNumber = value; } }

        private bool _lastName;
        public bool LastName { get { return _lastName; } set { _lastName = value; } }

        private bool _firstName;
        public bool FirstName { get { return _firstName; } set { _firstName = value; } }

        private bool _middleInit;
        public bool MiddleInit { get { return _middleInit; } set { _middleInit = value; } }

        private bool _lineage;
        public bool Lineage { get { return _lineage; } set { _lineage = value; } }

        private bool _address1;
        public bool Address1 { get { return _address1; } set { _address1 = value; } }

        private bool _address2;
        public bool Address2 { get { return _address2; } set { _address2 = value; } }

        private bool _city;
        public bool City { get { return _city; } set { _city = value; } }

        private bool _state;
        public bool State { get { return _state; } set { _state = value; } }

        private bool _zipCode;
        public bool ZipCode { get { return _zipCode; } set { _zipCode = value; } }

        private bool _country;
        public bool Country { get { return _country; } set { _country = value; } }

        private bool _eveningPhone;
        public bool EveningPhone { get { return _eveningPhone; } set { _eveningPhone = value; } }

        private bool _daytimePhone;
        public bool DaytimePhone { get { return _daytimePhone; } set { _daytimePhone = value; } }

        private bool _birthdate;
        public bool Birtdate { get { return _birthdate; } set { _birthdate = value; } }

        private bool _gender;
        public bool Gender { get { return _gender; } set { _gender = value; } }

        private bool _excludeMailings;
        public bool ExcludeMailings { get { return _excludeMailings; } set { _excludeMailings = value; } }
    }
}
