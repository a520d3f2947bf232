/*
 * Builds and keeps up to date the view model for one person's achievement record, where the record
 * is loaded, copied or freshly created. GetViewModel loads the person, the record, its session and
 * center, edit rights and award lists, then the achievement choices and send-to settings. The
 * change handlers refresh the choices and awards when the format, date or achievement changes.
 * GetBowlerAchievement writes the view model back into the same BowlerAchievement instance the
 * view model holds, filling mailing addresses as it goes. GetOrderInfoVisible calls it, so every
 * visibility check also syncs that entity. CanEdit must be set before the record is applied and
 * before SetupSendTo, because several enable flags are derived from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Officers;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Builders.Bowler.Achievement
{
    public class BowlerAchievementDetailBuilder : ViewModelBuilder, IBowlerAchievementDetailBuilder
    {
        /// <summary>
        /// Collaborators injected through the constructor; being readonly, none can be replaced
        /// after construction.
        /// </summary>
        private readonly IAchievementService _achievementService;
        private readonly IBowlerAchievementApplicationService _applicationService;
        private readonly IBowlerAchievementDetailAwardBuilder _awardBuilder;
        private readonly IBowlerAchievementService _bowlerAchievementService;
        private readonly IBowlerAchievementValidationService _bowlerAchievementValidationService;
        private readonly ICenterService _centerService;
        private readonly IGameFormatService _gameFormatService;
        private readonly IOBSessionService _obSessionService;
        private readonly ILeagueOfficerService _officerService;
        private readonly IPersonService _personService;
        private readonly IBowlerAchievementFactory _bowlerAchievementFactory;

        /// <summary>
        /// The local association service is passed to the base class rather than stored here; the
        /// _localAssociationService read by GetViewModel, PopulateFromLocalAssociation and
        /// SetNationalAssociationData is declared in the base.
        /// </summary>
        public BowlerAchievementDetailBuilder(IBowlerAchievementService bowlerAchievementService,
                                              ICenterService centerService,
                                              IGameFormatService gameFormatService,
                                              IPersonService personService,
                                              IAchievementService achievementService,
                                              IBowlerAchievementApplicationService applicationService,
                                              ILocalAssociationService localAssociationService,
                                              ILeagueOfficerService officerService,
                                              IBowlerAchievementDetailAwardBuilder awardBuilder,
                                              IBowlerAchievementFactory bowlerAchievementFactory,
                                              IBowlerAchievementValidationService bowlerAchievementValidationService,
                                              IOBSessionService obSessionService)
            : base(null, localAssociationService)
        {
            _bowlerAchievementService = bowlerAchievementService;
            _centerService = centerService;
            _gameFormatService = gameFormatService;
            _personService = personService;
            _achievementService = achievementService;
            _applicationService = applicationService;
            _officerService = officerService;
            _awardBuilder = awardBuilder;
            _bowlerAchievementFactory = bowlerAchievementFactory;
            _bowlerAchievementValidationService = bowlerAchievementValidationService;
            _obSessionService = obSessionService;
        }

        /// <summary>
        /// Order matters: person before record, because the factory needs the person; session
        /// before CanEdit, which takes the session; CanEdit before applying the record and before
        /// SetupSendTo; achievements after the record, because they are filtered by its format,
        /// date and session.
        /// </summary>
        public BowlerAchievementDetailViewModel GetViewModel(long? bowlerAchievmentId, bool copy, long? leagueId, long personId, DateTime? lastBowlerAchievementDateBowled)
        {
            var viewModel = new BowlerAchievementDetailViewModel();

            viewModel.LocalAssociation = _localAssociationService.GetAssociation();
            // GameFormats must not be empty: its first entry is the default format for new and
            // copied records and for a view with no session.
            viewModel.GameFormats = GetGameFormats();

            SetPerson(viewModel, personId);
            SetupBowlerAchievement(viewModel, bowlerAchievmentId, leagueId, copy);

            // A record counts as new when its Id equals EntityBase.NewId, whether it was created
            // or copied.
            var isNewBowlerAchievement = viewModel.BowlerAchievement.Id == EntityBase.NewId;

            // A new entry reuses the date of the previously entered record, so a run of entries
            // for the same day needs no retyping; loaded records keep their own date.
            if (isNewBowlerAchievement && lastBowlerAchievementDateBowled.HasValue)
            {
                viewModel.BowlerAchievement.DateBowled = lastBowlerAchievementDateBowled.Value;
            }

            // A record with a session, or any existing record, loads its own OBSessionId; an
            // existing record with no session gets a null id, which blanks the session and center.
            // Only a new record without a session falls back to leagueId as the session id.
            if (viewModel.BowlerAchievement.OBSessionId.HasValue || !isNewBowlerAchievement)
            {
                SetupSessionAndCenter(viewModel, viewModel.BowlerAchievement.OBSessionId);
            }
            else
            {
                SetupSessionAndCenter(viewModel, leagueId);
            }

            // This has to run before ApplyBowlerAchievementToViewModel, which copies CanEdit into
            // IsGameFormatEnabled and IsAchievmentEnabled.
            viewModel.CanEdit = _bowlerAchievementValidationService.CanEdit(viewModel.BowlerAchievement, viewModel.LocalAssociation, viewModel.Session);

            _awardBuilder.SetAwardLists(viewModel, viewModel.BowlerAchievement);

            // This overwrites the center name, bowled-in name, sanction number and game format
            // that SetupSessionAndCenter just set, with the values stored on the record; SessionId
            // and Session stay as loaded.
            ApplyBowlerAchievementToViewModel(viewModel, viewModel.BowlerAchievement);

            _awardBuilder.SetAwardSelection(viewModel, true, false, false);

            // Recomputed after the award selection, because the order checks look at the awards
            // that GetBowlerAchievement copies onto the record.
            viewModel.IsOrderInfoVisible = GetOrderInfoVisible(viewModel);

            viewModel.Achievements = GetAchievements(viewModel);
            SetupSendTo(viewModel);

            return viewModel;
        }

        /// <summary>
        /// The application status on the record is refreshed first, so that the status message and
        /// problem flags computed while applying the record reflect it.
        /// </summary>
        public void UpdateViewModel(BowlerAchievementDetailViewModel viewModel, BowlerAchievement bowlerAchievement)
        {
            _applicationService.UpdateApplicationStatus(bowlerAchievement);
            ApplyBowlerAchievementToViewModel(viewModel, bowlerAchievement);
        }

        /// <summary>
        /// Copies the session's name, sanction number, format and type into the view model and sets
        /// the fulfillment label. For example, a session ending on a given date gives "League
        /// (ending date &lt;short date&gt;)", while a session with no end date, or no session at
        /// all, gives "League".
        /// </summary>
        public void SetLeagueAndCenter(BowlerAchievementDetailViewModel viewModel, OBSession session)
        {
            var prefix = "League";

            if (session!=null)
            {
                viewModel.SessionId = session.Id;
                viewModel.Session = session;
                viewModel.BowledInName = session.Name;

                // Left is only called on a non-empty name; a null or empty name is kept as it is.
                if (!string.IsNullOrEmpty(viewModel.BowledInName))
                {
                    viewModel.BowledInName = viewModel.BowledInName.Left(30);    
                }
                
                viewModel.BowledInSanctionNumber = session.SanctionNo;
                viewModel.GameFormat = session.GameFormat;
                viewModel.BowledIn = Choice.Get<OBSessionTypes>(session.OBType);

                if (session.ScheduleEnds != null)
                {
                    prefix = string.Format("League (ending date {0})", session.ScheduleEnds.Value.ToShortDateString());
                }

                SetCenter(viewModel, session.CenterId);
            }
            else
            {
                // Without a session the league fields are blanked and the format falls back to the
                // first lookup's code, so GameFormats must hold at least one entry. BowledIn is
                // not touched in this branch.
                viewModel.SessionId = null;
                viewModel.Session = null;
                viewModel.BowledInName = "";
                viewModel.BowledInSanctionNumber = null;
                viewModel.GameFormat = viewModel.GameFormats.First().Code;

                SetCenter(viewModel, null);
            }

            viewModel.LocalLeagueFulfillmentLabel = prefix;
        }

        /// <summary>
        /// Only CenterName and CenterCertificationNumber are set; viewModel.CenterId is left as it
        /// is.
        /// </summary>
        public void SetCenter(BowlerAchievementDetailViewModel viewModel, long? centerId)
        {
            if (centerId.HasValue)
            {
                var center = _centerService.Get((long) centerId, true);
                // Youth and traveling centers are shown with a blank name and no certification
                // number, the same as having no center.
                if (center.IsYouth || center.IsTraveling)
                {
                    viewModel.CenterName = "";
                    viewModel.CenterCertificationNumber = null;
                }
                else
                {
                    viewModel.CenterName = center.Name;
                    viewModel.CenterCertificationNumber = center.CertificationNo;
                }
            }
            else
            {
                viewModel.CenterName = "";
                viewModel.CenterCertificationNumber = null;
            }
        }

        /// <summary>
        /// The format is pushed onto the record before the refresh, because the available
        /// achievements depend on it.
        /// </summary>
        public void GameFormatChanged(BowlerAchievementDetailViewModel viewModel)
        {
            viewModel.BowlerAchievement.GameFormat = viewModel.GameFormat;

            AchievementFilterValueChanged(viewModel);
        }

        public void DateBowledChanged(BowlerAchievementDetailViewModel viewModel)
        {
            // A cleared date becomes default(DateTime), which is DateTime.MinValue, and is then
            // used to filter the available achievements.
            viewModel.BowlerAchievement.DateBowled =  viewModel.DateBowled.GetValueOrDefault();

            AchievementFilterValueChanged(viewModel);
        }

        /// <summary>
        /// Writes the view model back into the record it already holds, changing that instance in
        /// place, and returns that same instance. It is called from GetOrderInfoVisible,
        /// AchievementChangedCore and AchievementFilterValueChanged, so each of those also
        /// overwrites the record and refills its mailing addresses.
        /// </summary>
        public BowlerAchievement GetBowlerAchievement(BowlerAchievementDetailViewModel viewModel)
        {
                var bowlerAchievement = viewModel.BowlerAchievement;
              
               
                bowlerAchievement.BowledInChoice = viewModel.BowledIn;
                bowlerAchievement.BowledInName = viewModel.BowledInName;
                bowlerAchievement.BowledInSanctionNumber = viewModel.BowledInSanctionNumber;
                bowlerAchievement.OBSessionId = viewModel.SessionId;
                bowlerAchievement.Person = viewModel.Person;

                if (viewModel.AchievementId != null)
                {
                    bowlerAchievement.AchievementId = (long) viewModel.AchievementId;
                    // The Achievement entity is taken from the current lookup list; if the id is
                    // not in that list, the AchievementId is updated but the previous Achievement
                    // object is left in place.
                    var available = viewModel.Achievements.FirstOrDefault(x => x.Id == viewModel.AchievementId);

                    if (available != null)
                    {
                        bowlerAchievement.Achievement = available.AttachedEntity as WinLABS.Entities.Achievement;
                    }
                }

                bowlerAchievement.CenterId = viewModel.CenterId;
                bowlerAchievement.CenterName = viewModel.CenterName;
                bowlerAchievement.CenterCertificationNumber = viewModel.CenterCertificationNumber;
                bowlerAchievement.AppSignedByLeagueOrTournament = viewModel.IsApplicationSigned;
                bowlerAchievement.BowlerCurrentAverage = viewModel.BowlerCurrentAverage;
                bowlerAchievement.DateBowled = viewModel.DateBowled.GetValueOrDefault();
                bowlerAchievement.DateReceivedAtLocal = viewModel.DateReceivedAtLocal;
                bowlerAchievement.GameFormat = viewModel.GameFormat;
                // Empty score boxes are stored as 0.
                bowlerAchievement.GameScore1 = viewModel.GameScore1.GetValueOrDefault();
                bowlerAchievement.GameScore2 = viewModel.GameScore2.GetValueOrDefault();
                bowlerAchievement.GameScore3 = viewModel.GameScore3.GetValueOrDefault();
                bowlerAchievement.HandUsedChoice = viewModel.HandUsed;

                var localAward = _awardBuilder.GetLocalAward(viewModel);

                // An award is kept only when its id is real (not null and not NewId) and the award
                // builder can resolve it. In every other case both the id and the entity are
                // cleared, so the two always agree.
                if (HasLocalAward(viewModel) && localAward != null)
                {
                    bowlerAchievement.LocalAward = localAward;
                    bowlerAchievement.LocalAwardId = viewModel.LocalAwardId;
                }
                else
                {
                    bowlerAchievement.LocalAwardId = null;
                    bowlerAchievement.LocalAward = null;
                }

                var nationalAward = _awardBuilder.GetNationalAward(viewModel);

                if (HasNationalAward(viewModel) && nationalAward != null)
                {
                    bowlerAchievement.NationalAward = nationalAward;
                    bowlerAchievement.NationalAwardId = viewModel.NationalAwardId;
                }
                else
                {
                    bowlerAchievement.NationalAwardId = null;
                    bowlerAchievement.NationalAward = null;
                }

                bowlerAchievement.GamesInAverage = viewModel.GamesInAverage;
                bowlerAchievement.SeriesScore = viewModel.SeriesScore;

                bowlerAchievement.NationalSendToChoice = viewModel.NationalSendTo;
                bowlerAchievement.SendToChoice = viewModel.LocalSendTo;

                bowlerAchievement.AppSignedByLeagueOrTournament = viewModel.IsApplicationSigned;

                // This relies on IsNationalSendtoEnabled and IsLocalSendToEnabled as last computed
                // by SetupSendTo; it does not recompute them.
                SetupNationalMailTo(viewModel);

                return viewModel.BowlerAchievement;
            
        }

        /// <summary>
        /// The status is refreshed on the record being discarded before the record is reloaded from
        /// BowlerAchievementId. Only the record and its status fields are reset here; the other
        /// fields of the view model keep their edited values.
        /// </summary>
        public void ResetBowlerAchievement(BowlerAchievementDetailViewModel viewModel)
        {
            _applicationService.UpdateApplicationStatus(viewModel.BowlerAchievement);
            viewModel.BowlerAchievement = _bowlerAchievementFactory.GetExistingBowlerAchievement(viewModel.BowlerAchievementId, viewModel.Person);
            SetApplicationStatus(viewModel);
        }

        /// <summary>
        /// Does nothing when the chosen achievement equals PreviousAchievementId; otherwise it
        /// resets all three award settings.
        /// </summary>
        public void AchievementChanged(BowlerAchievementDetailViewModel viewModel)
        {
            AchievementChangedCore(viewModel, false);
        }

        /// <summary>
        /// Always runs, even when the achievement has not changed, and asks the award builder not
        /// to reset the awards.
        /// </summary>
        public void AchievementChangedPreserveAwards(BowlerAchievementDetailViewModel viewModel)
        {
            AchievementChangedCore(viewModel, true);
        }

        public void SetLocalAward(BowlerAchievementDetailViewModel viewModel, bool resetDates)
        {
            _awardBuilder.SetLocalAward(viewModel, resetDates);
        }

        /// <summary>
        /// Only the national award affects the order info, so the local counterpart skips this
        /// recomputation.
        /// </summary>
        public void SetNationalAward(BowlerAchievementDetailViewModel viewModel, bool resetDates)
        {
            _awardBuilder.SetNationalAward(viewModel, resetDates);
            viewModel.IsOrderInfoVisible = GetOrderInfoVisible(viewModel);
        }

        /// <summary>
        /// Local first, then national; each reads CanEdit, the award ids and the session type
        /// already on the view model.
        /// </summary>
        public void SetupSendTo(BowlerAchievementDetailViewModel viewModel)
        {
            SetLocalSendto(viewModel);
            SetNationalSendTo(viewModel);
        }

        public void SetLocalSendto(BowlerAchievementDetailViewModel viewModel)
        {
            // Local sending is enabled when the national award is fulfilled locally, or when a
            // real local award is chosen, and only if the user can edit. For example, with
            // LocalAwardId 5, CanEdit true, BowledIn League and no LocalSendTo, the result is
            // enabled, LocalSendTo becomes LocalBowler, and the league option is enabled.
            var sendEnabled = (viewModel.BowlerAchievement.NationalFulfilledByChoice == AwardFulfillmentChoices.Local);

            if (viewModel.LocalAwardId != null && viewModel.LocalAwardId != EntityBase.NewId)
            {
                sendEnabled = true;
            }

            viewModel.IsLocalSendToEnabled = sendEnabled && viewModel.CanEdit;
           
            var isLeague = false;
            if (viewModel.IsLocalSendToEnabled == true)
            {
                if (viewModel.BowledIn == OBSessionTypes.League)
                {
                    isLeague = true;
                }

                // Existing choices are kept; only a missing one gets the bowler as the default.
                if (viewModel.LocalSendTo == null)
                {
                    viewModel.LocalSendTo = LocalSendto.LocalBowler;
                }
            }

            // When local sending is disabled, isLeague stays false, so the league option is also
            // disabled.
            viewModel.IsLocalLeagueEnabled = (isLeague && viewModel.CanEdit);
        }

        /// <summary>
        /// National sending needs a real national award fulfilled by FENROVAN, and edit rights.
        /// When it is enabled, the address block is shown and a missing choice is defaulted from
        /// the award. When it is disabled, the record's national mailing data is cleared, but only
        /// if the user can edit, so read-only records keep what they have.
        /// </summary>
        public void SetNationalSendTo(BowlerAchievementDetailViewModel viewModel)
        {
            var sendEnabled = false;

            if (viewModel.NationalAwardId != null)
            {
                if (viewModel.NationalAwardId.Value != EntityBase.NewId  && viewModel.NationalFulfilledBy == AwardFulfillmentChoices.FENROVAN)
                {
                    sendEnabled = true;
                }
            }

            viewModel.IsNationalSendtoEnabled = (sendEnabled && viewModel.CanEdit);

            if (viewModel.IsNationalSendtoEnabled)
            {
                viewModel.IsAddressInfoVisible = true;

                bool isLeague;
                // League mode needs both a loaded session and a record marked as bowled in a
                // league; BowledIn on the view model is not consulted here.
                if ((viewModel.Session != null && viewModel.BowlerAchievement.BowledInChoice == OBSessionTypes.League))
                {
                    isLeague = true;
                }
                else
                {
                    isLeague = false;
                }

                // In league mode, any choice other than the competition official clears the
                // record's national choice and address. viewModel.NationalSendTo itself is not
                // changed.
                if (isLeague && viewModel.NationalSendTo != NationalSendTo.CompetitionOfficial)
                {
                    ResetNationalSendTo(viewModel.BowlerAchievement);
                }

                // The award's default is copied only when the view model has no choice yet; a
                // default of CompetitionOfficial also switches on the league option.
                if (viewModel.NationalSendTo == null)
                {
                    if (HasNationalAward(viewModel))
                    {
                        var existingAward = _awardBuilder.GetNationalAward(viewModel);

                        if (existingAward.NationalSendToChoice ==
                            NationalSendTo.LocalAssociation)
                        {
                            viewModel.NationalSendTo = NationalSendTo.LocalAssociation;
                        }
                        else if (existingAward.NationalSendToChoice ==
                                 NationalSendTo.NationalBowler)
                        {
                            viewModel.NationalSendTo = NationalSendTo.NationalBowler;
                        }
                        else if (existingAward.NationalSendToChoice ==
                                 NationalSendTo.CompetitionOfficial)
                        {
                            isLeague = true;
                            viewModel.NationalSendTo = NationalSendTo.CompetitionOfficial;
                        }
                    }
                }

                viewModel.IsNationalSendToLeagueEnabled = (isLeague && viewModel.CanEdit);
            }
            else
            {
                if (viewModel.CanEdit)
                {
                    ResetNationalSendTo(viewModel.BowlerAchievement);
                }

                viewModel.IsAddressInfoVisible = false;
            }
        }

        /// <summary>
        /// Clears the choice and sets every national mailing field to an empty string rather than
        /// null.
        /// </summary>
        public void ResetNationalSendTo(BowlerAchievement bowlerAchievement)
        {
            bowlerAchievement.NationalSendToChoice = null;
            bowlerAchievement.NationalMailToName = "";
            bowlerAchievement.NationalMailToAddress1 = "";
            bowlerAchievement.NationalMailToAddress2 = "";
            bowlerAchievement.NationalMailToCity = "";
            bowlerAchievement.NationalMailToState = "";
            bowlerAchievement.NationalMailToZip = "";
            bowlerAchievement.NationalMailToCountry = "";
        }

        /// <summary>
        /// Same as ResetNationalSendTo, but for the local mailing fields.
        /// </summary>
        public void ResetLocalSendTo(BowlerAchievement bowlerAchievement)
        {
            bowlerAchievement.SendToChoice = null;
            bowlerAchievement.MailToName = "";
            bowlerAchievement.MailToAddress1 = "";
            bowlerAchievement.MailToAddress2 = "";
            bowlerAchievement.MailToCity = "";
            bowlerAchievement.MailToState = "";
            bowlerAchievement.MailToZip = "";
            bowlerAchievement.MailToCountry = "";
        }

        /// <summary>
        /// Fills the bowler's home association number and affiliation from the local association
        /// only when the record has no number yet, so an existing value is never overwritten.
        /// Nothing happens when the local association has no Association.
        /// </summary>
        public void SetNationalAssociationData(BowlerAchievementDetailViewModel viewModel)
        {
            if (!viewModel.BowlerAchievement.BowlerHomeAssociationNumber.HasValue &&
                viewModel.LocalAssociation.Association != null)
            {
                viewModel.BowlerAchievement.BowlerHomeAssociationNumber =
                    viewModel.LocalAssociation.Association.LocalAssociationNo;
                viewModel.BowlerAchievement.BowlerHomeAssocAffiliation =
                    viewModel.LocalAssociation.Association.NationalAffiliation;
            }
        }

        /// <summary>
        /// Lookups use the name as the text and the code as the value, in the order the service
        /// returns them; the first one serves as the default format.
        /// </summary>
        private List<SimpleLookup> GetGameFormats()
        {
            var gameFormats = _gameFormatService.GetAll();

            return gameFormats.Select(gameFormat => new SimpleLookup(gameFormat.Name, gameFormat.Code)).ToList();
        }

        /// <summary>
        /// PersonId is always set to the requested id. An unknown person is replaced by an empty
        /// Person so later code never works with a null, and in that case Title is left unset.
        /// </summary>
        private void SetPerson(BowlerAchievementDetailViewModel viewModel, long personId)
        {
            viewModel.Person = _personService.Get(personId, true);
            viewModel.PersonId = personId;

            if (viewModel.Person != null)
            {
                viewModel.Title = String.Format("Achievements and Awards History for {0}", viewModel.Person.FullNameLastFirstWithInitialAndLineage);
            }
            else
            {
                viewModel.Person = new Person();
            }
        }

        /// <summary>
        /// A null id, or a session the service does not return, leads to the no-session branch of
        /// SetLeagueAndCenter.
        /// </summary>
        private void SetupSessionAndCenter(BowlerAchievementDetailViewModel viewModel, long? sessionId)
        {
            OBSession session = null;

            if (sessionId.HasValue)
            {
                session = _obSessionService.Get((long)sessionId, true);
            }

            SetLeagueAndCenter(viewModel, session);
        }

        /// <summary>
        /// Returns an empty list when no format is set. Otherwise the list starts with a blank
        /// entry built from a new Achievement, followed by the achievements the service allows for
        /// this format, person, existing records, date bowled and session.
        /// </summary>
        private List<SimpleLookup> GetAchievements(BowlerAchievementDetailViewModel viewModel)
        {
            var items = new List<SimpleLookup>();

            if (string.IsNullOrEmpty(viewModel.GameFormat))
            {
                return items;
            }

            var gameFormat = GameFormat.Get(viewModel.GameFormat);

            var currentAchievements = _bowlerAchievementService.GetBowlerAchievementsByPersonId(viewModel.PersonId);

            var availableAchievements =_achievementService.GetAvailableAchievements(gameFormat, viewModel.Person, currentAchievements, viewModel.DateBowled.GetValueOrDefault(), viewModel.Session);

            AddAchievement(items, new WinLABS.Entities.Achievement());

            foreach (var achievement in availableAchievements)
            {
               
                AddAchievement(items, achievement);
            }

            return items;
        }

        /// <summary>
        /// The text shown is empty unless the achievement has a sponsor. The entity is attached to
        /// the lookup so that SetAchievement and GetBowlerAchievement can get it back.
        /// </summary>
        private void AddAchievement(List<SimpleLookup> list, WinLABS.Entities.Achievement achievement)
        {
                    var name = "";

                    if (!string.IsNullOrEmpty(achievement.Sponsor))
                    {
                        name = SponsorChoices.GetNameAndOwner(achievement.Sponsor, achievement.Name);
                    }

                    list.Add(new SimpleLookup(name, achievement.Id, achievement));
        }

        /// <summary>
        /// Keeps the current choice only if it is still in the refreshed list. For example, if a
        /// date change removes achievement 12, the id, the previous id and both Achievement
        /// references are reset to NewId or null.
        /// </summary>
        private void SetAchievement(BowlerAchievementDetailViewModel viewModel)
        {
            SimpleLookup selected = null;

            // A NewId choice is never looked up, so it always goes through the reset path below.
            if (viewModel.AchievementId != EntityBase.NewId)
            {
                selected = viewModel.Achievements.FirstOrDefault(x => x.Id == viewModel.AchievementId);
            }


            if (selected == null)
            {
                viewModel.AchievementId = EntityBase.NewId;
                viewModel.PreviousAchievementId = EntityBase.NewId;
                viewModel.Achievement = null;
                viewModel.BowlerAchievement.Achievement = null;
                viewModel.BowlerAchievement.AchievementId = EntityBase.NewId;
                return;
            }

            viewModel.Achievement = selected.AttachedEntity as WinLABS.Entities.Achievement;
            viewModel.BowlerAchievement.Achievement = viewModel.Achievement;
            if (viewModel.AchievementId != null)
            {
                viewModel.BowlerAchievement.AchievementId = (long) viewModel.AchievementId;
            }
        }

        /// <summary>
        /// For each send-to choice, the fields are cleared and the choice is restored before the
        /// address is filled in. A source that cannot be found (no session, no secretary) therefore
        /// leaves the fields empty rather than stale. Restoring the same value means only one
        /// branch in each group applies.
        /// </summary>
        private void SetupNationalMailTo(BowlerAchievementDetailViewModel viewModel)
        {
            var bowlerAchievement = viewModel.BowlerAchievement;

            if (viewModel.IsNationalSendtoEnabled)
            {
                if (bowlerAchievement.NationalSendToChoice == NationalSendTo.LocalAssociation)
                {
                    ResetNationalSendTo(bowlerAchievement);

                    bowlerAchievement.NationalSendToChoice = NationalSendTo.LocalAssociation;

                    PopulateFromLocalAssociation(bowlerAchievement);
                }

                if (bowlerAchievement.NationalSendToChoice == NationalSendTo.NationalBowler)
                {
                    ResetNationalSendTo(bowlerAchievement);

                    bowlerAchievement.NationalSendToChoice = NationalSendTo.NationalBowler;

                    PopulateFromPerson(bowlerAchievement, viewModel.Person);
                }
                if (bowlerAchievement.NationalSendToChoice == NationalSendTo.CompetitionOfficial)
                {
                    ResetNationalSendTo(bowlerAchievement);

                    bowlerAchievement.NationalSendToChoice = NationalSendTo.CompetitionOfficial;

                    PopulateFromLeagueSecretary(viewModel);
                }
            }

            // The local branch checks LeagueSecretary before LocalBowler; each writes only the
            // MailTo fields.
            if (viewModel.IsLocalSendToEnabled)
            {
                if (bowlerAchievement.SendToChoice == LocalSendto.LeagueSecretary)
                {
                    ResetLocalSendTo(bowlerAchievement);

                    bowlerAchievement.SendToChoice = LocalSendto.LeagueSecretary;
                    PopulateLocalFromLeagueSecretary(viewModel);
                }

                if (bowlerAchievement.SendToChoice == LocalSendto.LocalBowler)
                {
                    ResetLocalSendTo(bowlerAchievement);

                    bowlerAchievement.SendToChoice = LocalSendto.LocalBowler;
                    PopulateLocalFromPerson(bowlerAchievement, viewModel.Person);
                }
            }
        }

        /// <summary>
        /// Fills the national mailing fields from the first officer whose role matches the
        /// secretary code for the record's session. Without a session or a secretary, nothing is
        /// written.
        /// </summary>
        private void PopulateFromLeagueSecretary(BowlerAchievementDetailViewModel viewModel)
        {
            var bowlerAchievement = viewModel.BowlerAchievement;

            if (bowlerAchievement.OBSessionId != null)
            {
                var officers = _officerService.GetOBOfficersByOBSessionId((long)bowlerAchievement.OBSessionId);

                var obOfficer = officers.FirstOrDefault(x => x.Role == LeagueOfficers.Secretary.Code);

                if (obOfficer != null)
                {
                    var person = _personService.Get(obOfficer.PersonId, true);

                    PopulateFromPerson(viewModel.BowlerAchievement, person);
                }
            }
        }

        /// <summary>
        /// Copies the local association's name and address into the national mailing fields.
        /// </summary>
        private void PopulateFromLocalAssociation(BowlerAchievement bowlerAchievement)
        {
            var association = _localAssociationService.GetAssociation();

            bowlerAchievement.NationalMailToName = association.AssociationName;
            bowlerAchievement.NationalMailToAddress1 = association.Address1;
            bowlerAchievement.NationalMailToAddress2 = association.Address2;
            bowlerAchievement.NationalMailToCity = association.City;
            bowlerAchievement.NationalMailToState = association.State;
            bowlerAchievement.NationalMailToZip = association.Zip;
            bowlerAchievement.NationalMailToCountry = association.Country;
        }

        /// <summary>
        /// The national mailing fields get the person's full name and address.
        /// </summary>
        private void PopulateFromPerson(BowlerAchievement bowlerAchievement, Person person)
        {
            bowlerAchievement.NationalMailToName = person.FullName;
            bowlerAchievement.NationalMailToAddress1 = person.Address1;
            bowlerAchievement.NationalMailToAddress2 = person.Address2;
            bowlerAchievement.NationalMailToCity = person.City;
            bowlerAchievement.NationalMailToState = person.State;
            bowlerAchievement.NationalMailToZip = person.Zip;
            bowlerAchievement.NationalMailToCountry = person.Country;
        }

        /// <summary>
        /// Same lookup as PopulateFromLeagueSecretary, but it writes the local MailTo fields
        /// instead.
        /// </summary>
        private void PopulateLocalFromLeagueSecretary(BowlerAchievementDetailViewModel viewModel)
        {
            var bowlerAchievement = viewModel.BowlerAchievement;

            if (bowlerAchievement.OBSessionId != null)
            {
                var officers = _officerService.GetOBOfficersByOBSessionId((long)bowlerAchievement.OBSessionId);

                var obOfficer = officers.FirstOrDefault(x => x.Role == LeagueOfficers.Secretary.Code);

                if (obOfficer != null)
                {
                    var person = _personService.Get(obOfficer.PersonId, true);

                    PopulateLocalFromPerson(viewModel.BowlerAchievement, person);
                }
            }
        }

        private void PopulateLocalFromPerson(BowlerAchievement bowlerAchievement, Person person)
        {
            bowlerAchievement.MailToName = person.FullName;
            bowlerAchievement.MailToAddress1 = person.Address1;
            bowlerAchievement.MailToAddress2 = person.Address2;
            bowlerAchievement.MailToCity = person.City;
            bowlerAchievement.MailToState = person.State;
            bowlerAchievement.MailToZip = person.Zip;
            bowlerAchievement.MailToCountry = person.Country;
        }

        /// <summary>
        /// There are three cases. Given a real id without copy, the record is loaded. Given copy
        /// and any non-null id, even NewId, the record is copied. Everything else creates a new
        /// one. For example, a null id with copy set to true creates a new record.
        /// </summary>
        private void SetupBowlerAchievement(BowlerAchievementDetailViewModel viewModel, long? bowlerAchievementId, long? leagueId, bool copy)
        {
            BowlerAchievement bowlerAchievement;

            if (bowlerAchievementId.HasValue && bowlerAchievementId != EntityBase.NewId && !copy)
            {
                bowlerAchievement = _bowlerAchievementFactory.GetExistingBowlerAchievement(bowlerAchievementId.Value, viewModel.Person);
            }
            else if (copy && (bowlerAchievementId != null))
            {
                bowlerAchievement = CopyBowlerAchievement(viewModel, bowlerAchievementId.Value, leagueId);
            }
            else
            {
                bowlerAchievement = CreateNewBowlerAchievement(viewModel, leagueId);
            }

            viewModel.BowlerAchievement = bowlerAchievement;
        }

        private BowlerAchievement CreateNewBowlerAchievement(BowlerAchievementDetailViewModel viewModel, long? leagueId)
        {
            // The default format is the first lookup itself, not just its code.
            var defaultGameFormat = viewModel.GameFormats.First();
            var person = viewModel.Person;
            var localAssociation = viewModel.LocalAssociation;
            
            return _bowlerAchievementFactory.CreateNewBowlerAchievement(leagueId, defaultGameFormat, person, localAssociation);
        }

        private BowlerAchievement CopyBowlerAchievement(BowlerAchievementDetailViewModel viewModel, long bowlerAchievementId, long? leagueId)
        {
            var defaultGameFormat = viewModel.GameFormats.First();
            var localAssociation = viewModel.LocalAssociation;
            
            return _bowlerAchievementFactory.CopyBowlerAchievement(bowlerAchievementId, leagueId, defaultGameFormat, viewModel.Person, localAssociation);
        }

        public void SetApplicationStatus(BowlerAchievementDetailViewModel viewModel)
        {
            SetApplicationStatusCore(viewModel);
        }

        /// <summary>
        /// PreviousAchievementId, PreviousNationalAwardId and PreviousLocalAwardId are set equal to
        /// the current ids, so the change handlers see no change until the user picks something
        /// else.
        /// </summary>
        private void ApplyBowlerAchievementToViewModel(BowlerAchievementDetailViewModel viewModel, BowlerAchievement bowlerAchievement)
        {
            viewModel.BowlerAchievement = bowlerAchievement;
            viewModel.BowlerAchievementId = bowlerAchievement.Id;
            viewModel.AchievementId = bowlerAchievement.AchievementId;
            viewModel.PreviousAchievementId = bowlerAchievement.AchievementId;

            // Person
            viewModel.PersonId = bowlerAchievement.PersonId;

            // Achievement
            viewModel.Achievement = bowlerAchievement.Achievement;
            viewModel.CenterName = bowlerAchievement.CenterName;
            viewModel.CenterCertificationNumber = bowlerAchievement.CenterCertificationNumber;

            // League or tournament
            viewModel.BowledIn = viewModel.BowlerAchievement.BowledInChoice;

            viewModel.BowledInName = viewModel.BowlerAchievement.BowledInName;

            if (!string.IsNullOrEmpty(viewModel.BowledInName))
            {
                viewModel.BowledInName = viewModel.BowledInName.Left(30);
            }
            viewModel.BowledInSanctionNumber = viewModel.BowlerAchievement.BowledInSanctionNumber;
            viewModel.GameFormat = bowlerAchievement.GameFormat;
            // These take CanEdit as it is at this moment, so it must already be computed.
            viewModel.IsGameFormatEnabled = viewModel.CanEdit;
            viewModel.IsAchievmentEnabled = viewModel.CanEdit;
            viewModel.DateBowled = bowlerAchievement.DateBowled;
            viewModel.DateReceivedAtLocal = bowlerAchievement.DateReceivedAtLocal;
            viewModel.GameScore1 = bowlerAchievement.GameScore1;
            viewModel.GameScore2 = bowlerAchievement.GameScore2;
            viewModel.GameScore3 = bowlerAchievement.GameScore3;
            viewModel.SeriesScore = bowlerAchievement.SeriesScore;
            viewModel.GamesInAverage = bowlerAchievement.GamesInAverage;
            viewModel.BowlerCurrentAverage = bowlerAchievement.BowlerCurrentAverage;
            viewModel.HandUsed = bowlerAchievement.HandUsedChoice;
            viewModel.NationalAwardId = bowlerAchievement.NationalAwardId;
            viewModel.LocalAwardId = bowlerAchievement.LocalAwardId;
            viewModel.PreviousNationalAwardId = bowlerAchievement.NationalAwardId;
            viewModel.PreviousLocalAwardId = bowlerAchievement.LocalAwardId;
            viewModel.NationalSendTo = bowlerAchievement.NationalSendToChoice;
            viewModel.LocalSendTo = bowlerAchievement.SendToChoice;
            viewModel.IsApplicationSigned = bowlerAchievement.AppSignedByLeagueOrTournament;

            // Status comes before the order check, which calls GetBowlerAchievement and so writes
            // these values straight back into the record.
            SetApplicationStatusCore(viewModel);

            viewModel.IsOrderInfoVisible = GetOrderInfoVisible(viewModel);
        }

        /// <summary>
        /// ApplicationStatus is only overwritten when the record has a status choice. The three
        /// problem flags are only ever set to true here, never cleared.
        /// </summary>
        private void SetApplicationStatusCore(BowlerAchievementDetailViewModel viewModel)
        {
            viewModel.IsApplicationSigned = viewModel.BowlerAchievement.AppSignedByLeagueOrTournament;
            viewModel.ApplicationStatusMessage = _applicationService.GetApplicationStatus(viewModel.BowlerAchievement);

            var applicationChoice = viewModel.BowlerAchievement.ApplicationStatusChoice;

            if (applicationChoice != null)
            {
                viewModel.ApplicationStatus = applicationChoice.Name;
            }

            // A complete application is flagged when the achievement and award do not validate, or
            // when a chosen local or national award has no acceptance date.
            if (applicationChoice == ApplicationStatus.Complete)
            {
                if (!viewModel.BowlerAchievement.IsAchievementAndAwardValid)
                {
                    viewModel.IsProblemWithAchievement = true;
                }
                
                if (viewModel.LocalAwardId != null)
                {
                    if (viewModel.BowlerAchievement.LocalAwardDateAccepted == null)
                    {
                        viewModel.IsProblemWithLocalAward = true;
                    }
                }

                if (viewModel.NationalAwardId != null)
                {
                    if (viewModel.BowlerAchievement.NationalAwardDateAccepted == null)
                    {
                        viewModel.IsProblemWithNationalAward = true;
                    }
                }
            }
        }

        /// <summary>
        /// reserveAwards skips the no-change check and passes false for all three award flags;
        /// otherwise all three are true. The loaded Achievement is set before the record is synced,
        /// and the record is synced before the awards are recalculated, because the award builder
        /// reads both.
        /// </summary>
        private void AchievementChangedCore(BowlerAchievementDetailViewModel viewModel, bool reserveAwards)
        {
            if (viewModel.AchievementId == viewModel.PreviousAchievementId && !reserveAwards)
            {
                return;
            }

            viewModel.PreviousAchievementId = viewModel.AchievementId;

            if (viewModel.AchievementId != null)
            {
                viewModel.Achievement =_achievementService.Get( (long) viewModel.AchievementId, true);
            }

            viewModel.BowlerAchievement = GetBowlerAchievement(viewModel);
            
            if (reserveAwards)
            {
                _awardBuilder.SetAwards(viewModel, false, false, false);
            }
            else
            {
                _awardBuilder.SetAwards(viewModel, true, true, true);
            }

            // Home association data is only filled in when the high-score section is visible.
            if (viewModel.IsHighScoreVisible)
            {
                SetNationalAssociationData(viewModel);
            }
        }

        /// <summary>
        /// The list must be rebuilt before SetAchievement, which searches it; the record is synced
        /// afterwards so it carries the possibly reset achievement into the award update.
        /// </summary>
        private void AchievementFilterValueChanged(BowlerAchievementDetailViewModel viewModel)
        {
            viewModel.Achievements = GetAchievements(viewModel);
            SetAchievement(viewModel);
            viewModel.BowlerAchievement = GetBowlerAchievement(viewModel);
            _awardBuilder.SetAwards(viewModel, true, false, false);
        }

        /// <summary>
        /// Syncing the record first makes the service checks see the current edits; this side
        /// effect also refills the mailing addresses.
        /// </summary>
        private bool GetOrderInfoVisible(BowlerAchievementDetailViewModel viewModel)
        {
            var bowlerAchievement = GetBowlerAchievement(viewModel);

            return (_bowlerAchievementService.IsOrderInfoVisible(bowlerAchievement) || _bowlerAchievementService.IsMerchandiseOrderInfoVisible(bowlerAchievement));
        }

        /// <summary>
        /// A NewId placeholder counts as no award; for example, NationalAwardId = NewId returns
        /// false.
        /// </summary>
        private static bool HasNationalAward(BowlerAchievementDetailViewModel viewModel)
        {
            return (viewModel.NationalAwardId != null
                &&
                viewModel.NationalAwardId !=
                EntityBase.NewId);
        }

        /// <summary>
        /// Same rule as HasNationalAward, applied to the local award id.
        /// </summary>
        private static bool HasLocalAward(BowlerAchievementDetailViewModel viewModel)
        {
            return (viewModel.LocalAwardId != null
                    &&
                    viewModel.LocalAwardId !=
                    EntityBase.NewId);
        }
    }
}
