/*
 * Defines six sponsor choices as static entries in collection "WS", with helpers that classify a
 * sponsor or format it next to a name. Each helper has a string overload that returns early on a
 * null or empty code. Otherwise it resolves the code through Choice.Get and calls the entity
 * overload, which treats a null entity as the negative case.
 */
namespace FENROVAN.WinLABS.Entities
{
    using FENROVAN.WinLABS.Entities;

    public class SponsorChoices : Choice
    {
        public static SponsorChoices Local = new SponsorChoices() { Collection = "WS", Code = "B", Value = null, Rank = 1, Name = "Local" };

        public static SponsorChoices State = new SponsorChoices() { Collection = "WS", Code = "C", Value = null, Rank = 2, Name = "State" };

        public static SponsorChoices ABC = new SponsorChoices() { Collection = "WS", Code = "D", Value = null, Rank = 3, Name = "ABC" };

        public static SponsorChoices WIBC = new SponsorChoices() { Collection = "WS", Code = "E", Value = null, Rank = 4, Name = "WIBC" };

        public static SponsorChoices YABA = new SponsorChoices() { Collection = "WS", Code = "F", Value = null, Rank = 5, Name = "YABA" };

        public static SponsorChoices FENROVAN = new SponsorChoices() { Collection = "WS", Code = "U", Value = null, Rank = 6, Name = "FENROVAN" };

        #region Static Methods

        public static bool IsNationalSponsor(string sponsorCode)
        {
            if (string.IsNullOrEmpty(sponsorCode))
            {
                return false;
            }

            SponsorChoices entity = Get<SponsorChoices>(sponsorCode);

            return IsNationalSponsor(entity);
        }

        public static bool IsNationalSponsor(SponsorChoices sponsor)
        {
            if (sponsor == null)
            {
                return false;
            }

            // Local and State are not national, so IsNationalSponsor("B") is false and
            // IsNationalSponsor("E") is true.
            return sponsor == ABC || sponsor == WIBC || sponsor == YABA || sponsor == FENROVAN;
        }

        public static bool IsAffiliated(string sponsorCode, LocalAssociation localAssociation)
        {
            if (string.IsNullOrEmpty(sponsorCode))
            {
                return false;
            }

            SponsorChoices entity = Get<SponsorChoices>(sponsorCode);

            return IsAffiliated(entity, localAssociation);
        }

        /// <summary>
        /// Needs both arguments. Sponsor ABC with an association whose IsABC is false gives false,
        /// while Local gives true for any non-null association.
        /// </summary>
        public static bool IsAffiliated(SponsorChoices sponsor, LocalAssociation localAssociation)
        {
            if (sponsor == null || localAssociation == null)
            {
                return false;
            }

            // Local, State and FENROVAN count as affiliated for any association. ABC, WIBC and YABA
            // depend on the association's matching flag.
            if (sponsor == Local || sponsor == State || sponsor == FENROVAN)
            {
                return true;
            }

            if (sponsor == ABC && localAssociation.IsABC)
            {
                return true;
            }

            if (sponsor == WIBC && localAssociation.IsWIBC)
            {
                return true;
            }

            if (sponsor == YABA && localAssociation.IsYABA)
            {
                return true;
            }

            return false;
        }

        public static string GetNameAndOwner(string sponsorCode, string name)
        {
            // The name is normalized before lookup, so this overload never returns null.
            if (string.IsNullOrEmpty(name))
            {
                name = "";
            }

            if (!string.IsNullOrEmpty(sponsorCode))
            {
                SponsorChoices entity = Get<SponsorChoices>(sponsorCode);
                return GetNameAndOwner(entity, name);
            }

            return name;
        }

        /// <summary>
        /// Formats as "name - sponsor name", e.g. ("Spring", ABC) gives "Spring - ABC", and a null
        /// sponsor returns the name alone. A null name is not normalized here, so with a sponsor it
        /// yields " - ABC".
        /// </summary>
        public static string GetNameAndOwner(SponsorChoices sponsor, string name)
        {
            if (sponsor == null)
            {
                return name;
            }

            return string.Format("{0} - {1}", name, sponsor.Name);
        }
        
        #endregion
    }
}
