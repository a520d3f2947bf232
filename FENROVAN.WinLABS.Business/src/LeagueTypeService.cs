/*
 * Supplies fixed lists of league mix types. The lists decide which types are offered, which can be
 * edited, and which get special handling on the edit screen. Each method builds a new list on
 * every call, so a caller can change the returned list without affecting later calls. Editability
 * is derived from the youth list: any type whose code matches one of those is locked.
 */
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class LeagueTypeService : ILeagueTypeService
    {
        /// <summary>
        /// Compares the given code with the Code of each uneditable type and returns true when none
        /// match, so an unknown code counts as editable.
        /// </summary>
        public bool IsMixTypeEditable(string mixType)
        {

            var notEditableMixType = GetUneditableMixTypes();

            if (notEditableMixType.All(t => t.Code != mixType))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the six adult types followed by the two adult-youth types, eight in all. None of
        /// them is in the uneditable list, so every type returned here is editable.
        /// </summary>
        public List<LeagueMixTypes> GetLeagueTypes()
        {
            var defaultTypes = new List<LeagueMixTypes>()
            {
                LeagueMixTypes.FENROVANAdultMixed,
                LeagueMixTypes.FENROVANAdultMen,
                LeagueMixTypes.FENROVANAdultWomen,
                LeagueMixTypes.FENROVANAdultBasicMen,
                LeagueMixTypes.FENROVANAdultBasicMixed,
                LeagueMixTypes.FENROVANAdultBasicWomen

            };

            defaultTypes.AddRange(GetYouthAdultMixTypes());

            return defaultTypes;
        }

        /// <summary>
        /// The uneditable set is exactly the youth list of fifteen types, so adding a type to
        /// GetYouthMixTypes also locks it against editing.
        /// </summary>
        public List<LeagueMixTypes> GetUneditableMixTypes()
        {
            var notEditableMixType = GetYouthMixTypes();
            return notEditableMixType;
        }


        public List<LeagueMixTypes> GetYouthMixTypes()
        {
            return new List<LeagueMixTypes>()
            {
                LeagueMixTypes.FENROVANYouthStandard,
                LeagueMixTypes.FENROVANRollNGrow,
                LeagueMixTypes.ScholasticHighSchool,
                LeagueMixTypes.ScholasticMiddleSchool,
                LeagueMixTypes.EightForEight,
                LeagueMixTypes.EightForEight_MP,
                LeagueMixTypes.YouthBasic,
                LeagueMixTypes.TenForTen_MP,
                LeagueMixTypes.TwelveForTwelve_MP,
				LeagueMixTypes.FENROVANYouthSport,
                LeagueMixTypes.FENROVANYouthBumper,
				LeagueMixTypes.FENROVANYouthScholastic,
                LeagueMixTypes.FENROVANYouthMissionPossible,
                LeagueMixTypes.FENROVANYouthHighSchool,
                LeagueMixTypes.FENROVANPromotional
            };

        }

        /// <summary>
        /// These two mixed adult-youth types are appended to the general league types rather than
        /// the youth list, so they stay editable.
        /// </summary>
        public List<LeagueMixTypes> GetYouthAdultMixTypes()
        {
            return new List<LeagueMixTypes>()
            {
                LeagueMixTypes.FENROVANAdultYouthMixed,
                LeagueMixTypes.FENROVANAdultYouthBasicMixed
            };
        }
        /// <summary>
        /// Used in Edit League to determine whether or not we allow the User to enter an email address.
        /// </summary>
        public List<LeagueMixTypes> GetBasicLeagueMixTypes()
        {
            // YouthBasic appears both here and in the youth list, so it is treated as a basic type
            // and is also uneditable.
            return new List<LeagueMixTypes>()
            {
                LeagueMixTypes.FENROVANAdultBasicMen,
                LeagueMixTypes.FENROVANAdultBasicMixed,
                LeagueMixTypes.FENROVANAdultBasicWomen,
                LeagueMixTypes.FENROVANAdultYouthBasicMixed,
                LeagueMixTypes.YouthBasic
            };

        }
        /// <summary>
        /// Used on the Edit League screen to determine if the league is a scholastic type (HighSchool or MiddleSchool)
        /// If it is, than we do not allow them to enter an email address.
        /// </summary>
        public List<LeagueMixTypes> GetScholasticLeagueMixTypes()
        {
            return new List<LeagueMixTypes>()
            {
                LeagueMixTypes.ScholasticHighSchool,
                LeagueMixTypes.ScholasticMiddleSchool
            };
        }

    }
}
