/*
 * Converts between an Achievement entity and the detail screen's view model, in both directions.
 * GetViewModel first fills the gender and lane-condition pick lists. It then either copies a
 * stored achievement field by field or, for a new one, marks it affiliated and, if local, gives it
 * wide-open defaults. GetAchievement copies the edited values back onto a freshly loaded or a new
 * entity and returns it for the caller to save. Sponsorship links the two: loading derives IsLocal
 * and IsAffiliated from the stored sponsor code, and saving with IsLocal set forces the sponsor to
 * the local code.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLABS.Business;

namespace FENROVAN.WinLabs.Presenters.Builders
{
    public class AchievementDetailBuilder : ViewModelBuilder, IAchievementDetailBuilder
    {
        private readonly IAchievementService _achievementService;

        /// <summary>
        /// The association and lookup services go into fields this class does not declare itself,
        /// so they come from ViewModelBuilder. IsAffiliated depends on the association service
        /// being set here.
        /// </summary>
        public AchievementDetailBuilder(IAchievementService achievementService, ILookupService lookpService, ILocalAssociationService localAssociationService)
        {
            _achievementService = achievementService;
            _localAssociationService = localAssociationService;
            _lookupService = lookpService;
        }

        public AchievementDetailViewModel GetViewModel(long achievementId, bool isLocal)
        {
            // The pick lists are filled before anything else, so new and existing achievements
            // both get them. The caller's isLocal only survives for a new achievement, because a
            // loaded one replaces it with a value taken from its sponsor.
            var viewModel = new AchievementDetailViewModel();
            CreateLaneConditions(viewModel);
            CreateGenderChoices(viewModel);
            viewModel.IsLocal = isLocal;
            // Zero means a new achievement. Any other id is loaded through the service, with its
            // true flag, and copied across.
            if (achievementId != 0)
            {
                Achievement achievement = _achievementService.Get(achievementId, true);

                viewModel.AchievementId = achievement.Id;
                viewModel.Name = achievement.Name;
                viewModel.NationalCode = achievement.NationalCode;
                viewModel.LocalPoints = achievement.LocalPointsValue;
                // A missing retention period is shown as 0 years rather than left blank.
                if (achievement.RetentionPeriod != null)
                    viewModel.DeleteAfterYears = achievement.RetentionPeriod;
                else
                {
                    viewModel.DeleteAfterYears = 0;
                }
                viewModel.AvailableFromDate = achievement.AvailableFrom;
                viewModel.AvailableThruDate = achievement.AvailableThru;
                viewModel.IsSeniors = achievement.Seniors;
                viewModel.HighScore = achievement.HighScore;
                viewModel.LaneCondition = achievement.LaneConditions;
                // The stored sponsor code is turned back into its choice, so local status and
                // affiliation follow what was saved rather than what the caller passed in.
                SponsorChoices sponsor = Choice.Get<SponsorChoices>(achievement.Sponsor);
                viewModel.IsLocal = sponsor == SponsorChoices.Local;
                
                viewModel.IsAffiliated = IsAffiliated(sponsor);
                viewModel.GenderAvailableFor = achievement.GenderAvailableFor;
                viewModel.Sponsor = achievement.Sponsor;
                viewModel.MinimumGameScore = achievement.MinimumGameScore;
                viewModel.MaximumGameScore = achievement.MaximumGameScore;
                viewModel.MinimumSeriesScore = achievement.MinimumSeriesScore;
                viewModel.MaximumSeriesScore = achievement.MaximumSeriesScore;
                viewModel.MinimumAverage = achievement.MinimumAverage;
                viewModel.MaximumAverage = achievement.MaximumAverage;
                viewModel.MinimumGamesForAverage = achievement.MinimumGamesForAverage;
                viewModel.GamePinsOverAverage = achievement.GamePinsOverAverage;
                viewModel.SeriesPinsOverAverage = achievement.SeriesPinsOverAverage;
            }
            else
            {
                // Every new achievement is treated as affiliated. Only a new local one gets
                // defaults: either gender (the empty code), any lane, and open ranges such as game
                // 0–300, series 0–900 and average 0–300. A new non-local one keeps the view
                // model's own initial values.
                viewModel.IsAffiliated = true;
                if (viewModel.IsLocal)
                {
                    viewModel.GenderAvailableFor = "";
                    viewModel.LaneCondition = AchievementLaneConditions.Any.Code;
                    viewModel.HighScore = false;
                    viewModel.MinimumGameScore = 0;
                    viewModel.MinimumAverage = 0;
                    viewModel.MinimumSeriesScore = 0;
                    viewModel.MaximumGameScore = 300;
                    viewModel.MaximumAverage = 300;
                    viewModel.MaximumSeriesScore = 900;
                    viewModel.GamePinsOverAverage = 0;
                    viewModel.SeriesPinsOverAverage = 0;
                    viewModel.MinimumGamesForAverage = 0;
                }
            }
            return viewModel;
        }

        /// <summary>
        /// Either is listed first with the empty code, the same code a new local achievement is
        /// given, followed by male and female with their own names and codes.
        /// </summary>
        private void CreateGenderChoices(AchievementDetailViewModel viewModel)
        {
            viewModel.Genders = new System.Collections.Generic.List<FENROVAN.WinLABS.Business.SimpleLookup>();

            viewModel.Genders.Add(new SimpleLookup("Either", ""));
            viewModel.Genders.Add(new SimpleLookup(RequiredGenders.Male.Name, RequiredGenders.Male.Code));
            viewModel.Genders.Add(new SimpleLookup(RequiredGenders.Female.Name, RequiredGenders.Female.Code));
        }
        /// <summary>
        /// Lists Any, Standard and Sport in that order, each with its display name and stored code.
        /// </summary>
        private static void CreateLaneConditions(AchievementDetailViewModel viewModel)
        {
                viewModel.LaneConditions = new System.Collections.Generic.List<FENROVAN.WinLABS.Business.SimpleLookup>();
                viewModel.LaneConditions.Add(new SimpleLookup(AchievementLaneConditions.Any.Name, AchievementLaneConditions.Any.Code));
                viewModel.LaneConditions.Add(new SimpleLookup(AchievementLaneConditions.Standard.Name, AchievementLaneConditions.Standard.Code));
                viewModel.LaneConditions.Add(new SimpleLookup(AchievementLaneConditions.Sport.Name, AchievementLaneConditions.Sport.Code));
        }

        /// <summary>
        /// Fetches the association from the service on every call and lets SponsorChoices decide
        /// whether the sponsor type counts as affiliated with it.
        /// </summary>
        public bool IsAffiliated(SponsorChoices sponsorType)
        {
            LocalAssociation myAssociation = _localAssociationService.GetAssociation();
            return SponsorChoices.IsAffiliated(sponsorType, myAssociation);
        }

        /// <summary>
        /// Builds the entity to save from the edited view model, and saves nothing itself. A
        /// positive id reloads the stored achievement, so any field not copied below keeps its
        /// saved value. Otherwise a new entity is created that carries the view model's id.
        /// </summary>
        public Achievement GetAchievement(AchievementDetailViewModel viewModel)
        {
            Achievement achievement;
            if (viewModel.AchievementId > 0)
                achievement = _achievementService.Get(viewModel.AchievementId, true);
            else
            {
                achievement = new Achievement();
                achievement.Id = viewModel.AchievementId;
            }


            //Setting this is a bit nonsensical until we remove the 'local achievement' checkbox
            if (viewModel.IsLocal)
                achievement.Sponsor = SponsorChoices.Local.Code;
            else
                achievement.Sponsor = viewModel.Sponsor;


            achievement.Name = viewModel.Name;
            achievement.NationalCode = viewModel.NationalCode;
            achievement.LocalPointsValue = viewModel.LocalPoints;
            achievement.RetentionPeriod = viewModel.DeleteAfterYears;
            // Only the calendar date is kept, so the time of day is dropped from both ends of the
            // availability window. An empty date clears that end.
            if (viewModel.AvailableFromDate != null)
                achievement.AvailableFrom = viewModel.AvailableFromDate.Value.Date;
            else
                achievement.AvailableFrom = null;

            if (viewModel.AvailableThruDate != null)
                achievement.AvailableThru = viewModel.AvailableThruDate.Value.Date;    
            else
                achievement.AvailableThru = null;
            achievement.Seniors = viewModel.IsSeniors;
            achievement.GenderAvailableFor = viewModel.GenderAvailableFor;

            achievement.LaneConditions = viewModel.LaneCondition;
            achievement.HighScore = viewModel.HighScore;
            // Both fields are reset to empty on every save, whether the achievement is new or
            // existing.
            achievement.PlayersPerGame = "";
            achievement.ScoringMethod = "";

            achievement.MinimumGameScore = viewModel.MinimumGameScore;
            achievement.MaximumGameScore = viewModel.MaximumGameScore;
            achievement.MinimumSeriesScore = viewModel.MinimumSeriesScore;
            achievement.MaximumSeriesScore = viewModel.MaximumSeriesScore;
            achievement.MinimumAverage = viewModel.MinimumAverage;
            achievement.MaximumAverage = viewModel.MaximumAverage;
            achievement.MinimumGamesForAverage = viewModel.MinimumGamesForAverage;
            achievement.GamePinsOverAverage = viewModel.GamePinsOverAverage;
            achievement.SeriesPinsOverAverage = viewModel.SeriesPinsOverAverage;

            return achievement;
        }
    }
}
