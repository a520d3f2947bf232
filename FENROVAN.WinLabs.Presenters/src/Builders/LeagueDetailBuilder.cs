/*
 * Builds and reads back the view model behind a league detail screen, from a stored league or for
 * a new league at a given center. GetViewModel loads the league by id, fills the dropdown lists
 * from the lookup, center, season, game-format and league-type services, then copies the league's
 * values and sets the title, read-only state and lane conditions. GetModel does the reverse: it
 * copies form values onto a loaded or new League, including the lane-condition list packed into
 * one value. Callers also use the public helpers to recompute season, bowling year, game formats
 * and lane conditions when the schedule start date or center changes. Several helpers read
 * viewModel.Centers, so they need a view model that GetViewModel has already filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Officers;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Builders
{
    public class LeagueDetailBuilder : ViewModelBuilder, ILeagueDetailBuilder
    {
        private readonly ILeagueService _leagueService;
        private readonly ILeagueSeasonService _leagueSeasonService;
        private readonly IGameFormatService _gameFormatService;
        private readonly ILeagueOfficerService _officerService;
        private readonly IPersonService _personService;
        private readonly ICenterService _centerService;
        private readonly ILaneConditionService _laneConditionService;
        private readonly ILeagueTypeService _leagueTypeService;
        private readonly IOBParticipantService _obParticipantService;
        private readonly IBowlerAverageService _bowlerAverageService;

        public LeagueDetailBuilder(ILookupService lookupService,
                                   ILeagueService leagueService,
                                   IGameFormatService gameFormatService,
                                   ILeagueOfficerService officerService,
                                   IPersonService personService,
                                   ICenterService centerService,
                                   ILocalAssociationService localAssociationService,
                                   ILeagueSeasonService leagueSeasonService,
                                   ILaneConditionService laneConditionService,
                                   ILeagueTypeService leagueTypeService,
                                   IOBParticipantService obParticipantService,
                                   IBowlerAverageService bowlerAverageService)
        {
            _lookupService = lookupService;
            _leagueService = leagueService;
            _gameFormatService = gameFormatService;
            _officerService = officerService;
            _personService = personService;
            _centerService = centerService;
            _leagueSeasonService = leagueSeasonService;
            _laneConditionService = laneConditionService;
            _leagueTypeService = leagueTypeService;
            _localAssociationService = localAssociationService;
            _obParticipantService = obParticipantService;
            _bowlerAverageService = bowlerAverageService;
        }

        /// <summary>
        /// A null sessionId means a new league; the entity stays null and UpdateViewModel takes its
        /// new-league branch using centerId.
        /// </summary>
        public LeagueDetailViewModel GetViewModel(long? sessionId, long centerId = 0)
        {
            League entity = null;
            if (sessionId != null)
            {
                entity = _leagueService.Get(sessionId.Value, true);
            }

            var viewModel = new LeagueDetailViewModel();

            return UpdateViewModel(entity, viewModel, centerId);
        }

        /// <summary>
        /// Builds the game-format options valid on the given date. If gameFormatCode names an
        /// obsolete format, that format is added too, so a league keeping a retired format still
        /// shows it. The list is sorted by Rank, so for new leagues the first option is the
        /// lowest-ranked format.
        /// </summary>
        private List<SimpleLookup> LoadGameFormats(string gameFormatCode, DateTime date)
        {
            List<GameFormat> gameFormats = _gameFormatService.GetValidGameFormats(date);

            //add current one if necessary
            if (!string.IsNullOrEmpty(gameFormatCode))
            {
                List<GameFormat> obsoleteGameFormats = _gameFormatService.GetObsoleteGameFormats();
                GameFormat currentGameFormat = obsoleteGameFormats.FirstOrDefault(g => g.Code == gameFormatCode);

                if (currentGameFormat != null)
                {
                    gameFormats.Add(currentGameFormat);
                }
            }

            gameFormats = gameFormats.OrderBy(n => n.Rank).ToList();

            return gameFormats.Select(x => new SimpleLookup(x.Name, x.Code)).ToList();
        }

        /// <summary>
        /// Returns league-type options in three parts: a blank first entry, each type the service
        /// returns, and, last, the league's own type if that list does not contain it. The Contains
        /// check relies on LeagueMixTypes equality.
        /// </summary>
        private List<SimpleLookup> LoadLeagueTypes(League league)
        {
            List<LeagueMixTypes> leagueMixTypesList = _leagueTypeService.GetLeagueTypes();

            var leagueTypes = new List<SimpleLookup>(leagueMixTypesList.Count);

            //be able to select empty type
            leagueTypes.Add(new SimpleLookup("", (string)null));

            leagueTypes.AddRange(leagueMixTypesList.Select(t => new SimpleLookup(t.Name, t.Code)));

            if (league != null)
            {
                //add (selected) league type if not found in active league types, in case it isn't active anymore and wouldn't otherwise have a corresponding option in the select list
                LeagueMixTypes selectedLeagueType = league.LeagueType;

                if (selectedLeagueType != null && !leagueMixTypesList.Contains(selectedLeagueType))
                {
                    leagueTypes.Add(new SimpleLookup(selectedLeagueType.Name, selectedLeagueType.Code));
                }
            }

            return leagueTypes.ToList();
        }

        private List<SimpleLookup> LoadLeagueSeasons()
        {
            return _lookupService.GetSeasonCodes("");
        }

        /// <summary>
        /// A blank day-of-week option is inserted at index 0 so the field can be left empty.
        /// </summary>
        private List<SimpleLookup> LoadDayOfWeeks()
        {
            List<SimpleLookup> dows = _lookupService.GetDayOfWeekCodes("");

            dows.Insert(0, new SimpleLookup("", (string)null));

            return dows;
        }

        /// <summary>
        /// Each option keeps its Center as AttachedEntity; GetTravelCenterLookup and
        /// GetYouthCenterLookup read the IsTraveling and IsYouth flags from it.
        /// </summary>
        private List<SimpleLookup> LoadCenters()
        {
            List<Center> centers = _centerService.Get();

            return centers.Select(center => new SimpleLookup(center.Name, center.Id, center)).ToList();
        }

        /// <summary>
        /// Loads the league and formats its contact as "first last phone"; the result is null when
        /// the league has no contact person.
        /// </summary>
        public string GetLeagueOfficerName(long leagueId)
        {
            League league = _leagueService.Get(leagueId, true);

            return GetLeagueOfficerName(league);
        }

        /// <summary>
        /// Writes the form values onto the stored league if one exists for viewModel.Id, otherwise
        /// onto a new League with that Id, and returns it without saving.
        /// </summary>
        public League GetModel(LeagueDetailViewModel viewModel, long centerId)
        {
            League league = _leagueService.Get(viewModel.Id, true);

            if (league == null)
            {
                league = new League {Id = viewModel.Id};
            }

            league.CenterId = viewModel.CenterId;
            league.Active = viewModel.IsActive;
            league.Name = viewModel.LeagueName;
            league.BowlingYear = viewModel.BowlingYear;
            league.Season = viewModel.LeagueSeason;
            league.GameFormat = viewModel.GameFormatCode;
            league.ScheduleBegins = viewModel.ScheduleBegins;
            league.ScheduleEnds = viewModel.ScheduleEnds;

            // When no received date is entered, the league keeps whatever SanctionAppReceived it
            // already had; any entered value is cut to its date part.
            if (viewModel.DateReceived != null)
            {
                league.SanctionAppReceived = viewModel.DateReceived.Value.Date;
            }

            league.YearbookAbbrev = viewModel.YearbookAbbreviation;
            league.Teams = viewModel.NumberOfTeams;
            league.BowlersPerTeam = viewModel.PlayersPerTeam;
            league.DOWBowls = viewModel.DayOfWeek;
            // Stored as a 12-hour time string; for example, 19:30 becomes "07:30 PM" in an English
            // culture. With no time entered, DateTime.MinValue formats as "12:00 AM".
            league.TimeBowls = viewModel.BowlingTime.GetValueOrDefault().ToString("hh:mm tt");
            league.WeeksBowls = viewModel.NumberOfWeeks;
            league.BondingAmount = viewModel.BondingAmount;
            league.AccountBalance = viewModel.AccountAmount;
            league.MixType = viewModel.LeagueTypeCode;
            league.SanctionNo = viewModel.SanctionNo;
            league.Managed = viewModel.IsManaged;
            league.Scholarship = viewModel.IsScholarship;
            league.Seniors = viewModel.IsSeniors;
            league.Traveling = viewModel.IsTraveling;
            league.ComputerizedRecords = viewModel.IsComputerizedRecord;
            league.CurrentSeason = viewModel.IsCurrentSeason;
            league.SystemOfRecordId = viewModel.NationalIDPrefix;

            // Packs SelectedLaneConditions into the league's single LaneConditions value.
            SetLaneConditions(league, viewModel);

            return league;
        }

        /// <summary>
        /// Decides the traveling flag from the center choice and the traveling center; without a
        /// traveling center the checkbox value is returned unchanged. The two inner checks in the
        /// changed-center branch can't both match, because CenterId and InitialCenterId differ
        /// there. Moving into the traveling center gives true and moving out of it gives false. A
        /// move between two other centers keeps the checkbox value.
        /// </summary>
        public bool GetIsTravelingFromViewModel(LeagueDetailViewModel viewModel)
        {
            SimpleLookup travelCenterLookup = GetTravelCenterLookup(viewModel);

            bool isTraveling = viewModel.IsTraveling;
            if (travelCenterLookup == null)
            {
                return isTraveling;
            }
            if (viewModel.CenterId != viewModel.InitialCenterId)
            {
                if (viewModel.CenterId == travelCenterLookup.Id)
                {
                    // If you are in the traveling center, 
                    isTraveling = true;
                }
                if (viewModel.InitialCenterId == travelCenterLookup.Id)
                {
                    isTraveling = false;
                }
            }
            else
            {
                // 2. If you are in the traveling center, it doesn't matter what you had as the initial center. 
                if (viewModel.CenterId == travelCenterLookup.Id)
                {
                    isTraveling = true;
                }
            }
            return isTraveling;
        }

        /// <summary>
        /// Recomputes season code, season name, bowling year and its display string from
        /// ScheduleBegins. When the service finds no season for that date, both season fields are
        /// cleared.
        /// </summary>
        public void CreateBowlingYearAndSeason(LeagueDetailViewModel viewModel)
        {
            LeagueSeasons leagueSeason = _leagueSeasonService.GetSeason(viewModel.ScheduleBegins);

            if (leagueSeason != null)
            {
                viewModel.LeagueSeason = leagueSeason.Code;
                viewModel.LeagueSeasonText = leagueSeason.Name;
            }
            else
            {
                viewModel.LeagueSeason = null;
                viewModel.LeagueSeasonText = null;
            }

            short? leagueBowlingYear = _leagueSeasonService.GetBowlingYear(viewModel.ScheduleBegins);

            //need the string for the UI for unsaved records
            string leagueBowlingYearRangeString = _leagueSeasonService.GetBowlingYearRangeString(viewModel.ScheduleBegins);

            viewModel.BowlingYear = leagueBowlingYear;
            viewModel.BowlingYearString = leagueBowlingYearRangeString;
        }

        /// <summary>
        /// Without a start date, the lane conditions valid at the current season's start are shown.
        /// SelectedLaneConditions is left as it is.
        /// </summary>
        public void UpdateDisplayedLaneConditions(LeagueDetailViewModel viewModel)
        {
            DateTime scheduleBeginDate = viewModel.ScheduleBegins != null
                                             ? viewModel.ScheduleBegins.Value
                                             : _leagueSeasonService.GetSeasonStartDate(DateTime.Now);

            List<LaneConditions> displayLaneConditions = _laneConditionService.GetValidLaneConditions(scheduleBeginDate);

            viewModel.DisplayLaneConditions = displayLaneConditions.AsReadOnly();
        }

        /// <summary>
        /// Passes no current code, so obsolete formats are not added back. A selected code missing
        /// from the new list is cleared rather than kept.
        /// </summary>
        public void UpdateGameFormats(LeagueDetailViewModel viewModel)
        {
            viewModel.GameFormats = LoadGameFormats(null, GetScheduleBegin(viewModel.ScheduleBegins));

            if (viewModel.GameFormats.All(format => format.Code != viewModel.GameFormatCode))
            {
                viewModel.GameFormatCode = null;
            }
        }

        /// <summary>
        /// Returns the first center option whose Center is marked traveling, or null; Centers must
        /// already be loaded.
        /// </summary>
        public SimpleLookup GetTravelCenterLookup(LeagueDetailViewModel viewModel)
        {
            return viewModel.Centers.FirstOrDefault(x => x.AttachedEntity is Center && ((Center)x.AttachedEntity).IsTraveling);
        }

        public SimpleLookup GetYouthCenterLookup(LeagueDetailViewModel viewModel)
        {
            return viewModel.Centers.FirstOrDefault(x => x.AttachedEntity is Center && ((Center)x.AttachedEntity).IsYouth);
        }

        /// <summary>
        /// The order of steps matters here. The lookup lists are filled first because later steps
        /// read Centers and LeagueSeasons. League data is copied before the lane-condition and
        /// season steps because they read ScheduleBegins from the view model.
        /// </summary>
        private LeagueDetailViewModel UpdateViewModel(League league, LeagueDetailViewModel viewModel, long centerId)
        {
            LocalAssociation association = _localAssociationService.GetAssociation();

            viewModel.IsCenterSelectionEnabled = true;
            viewModel.Centers = LoadCenters();
            viewModel.BasicLeagueMix = _leagueTypeService.GetBasicLeagueMixTypes();
            viewModel.LeagueSeasons = LoadLeagueSeasons();
            viewModel.DayOfWeekCodes = LoadDayOfWeeks();
            viewModel.LeagueTypes = LoadLeagueTypes(league);

            //for new records, this is a descision made by the caller and is part of creating the builder. 
            //Hence we should not include this in the UpdateViewModelWithLeagueData.
            var gameFormatCode = league != null ? league.GameFormat : "";
            if (league != null)
            {
                // For an existing league, game formats are those valid at its schedule start, plus
                // its own format if that format is obsolete; a new league uses the current
                // season's start date.
                viewModel.GameFormats = LoadGameFormats(gameFormatCode, GetScheduleBegin(league.ScheduleBegins));
            }
            else
            {
                viewModel.GameFormats = LoadGameFormats(gameFormatCode, GetScheduleBegin(null));
            }

            UpdateViewModelWithLeagueData(league, viewModel);

            if (league != null) //presumes that you are editing an existing league; Hence all the attributes get filled in.
            {
                // The caller's centerId is replaced by the league's own center, which is 0 when
                // the league has none; it is then used for the participant count and the title.
                centerId = league.CenterId.GetValueOrDefault();
                viewModel.Contact = GetLeagueOfficerName(league);
                viewModel.IsReadOnly = !_leagueService.IsEditable(league, association);
                viewModel.CanEditScheduleBegins = _leagueService.CanEditScheduleBegins(league.Id);
                viewModel.HasActiveParticipants = GetActiveParticipantCount(centerId, league.Id) > 0;
                //for an existing league, format header for league name control, else show blank
                viewModel.LeagueSeasonText = viewModel.LeagueSeasons.Where(s => s.Code == league.Season).Select(s => s.Name).FirstOrDefault();

                // Decodes the stored lane-condition value into the selected list, and adds any
                // selected condition that is no longer valid to the shown list.
                SetLaneConditions(viewModel, league.LaneConditions);
                CreateBowlingYearAndSeason(viewModel);

                //Formatted account balance in title

                var leagueBalance = string.Empty;

                if (league.AccountBalance != null)
                {
                    // Currency format follows the current culture, e.g. a balance of 1234.5 shows
                    // as "$1,234.50" in US English; a null balance leaves the text empty.
                    leagueBalance = league.AccountBalance.Value.ToString("C");
                }
                var centerName = viewModel.Centers.FirstOrDefault(x => x.Id == centerId);
                var centerNameValue = centerName == null ? "" : centerName.Name;
                // Gives a title such as "Monday Mixers at Main Lanes [Balance  $1,234.50]"; an
                // unknown center id leaves the center part blank.
                viewModel.Title = string.Format("{0} at {1} [Balance  {2}]", league.Name, centerNameValue, leagueBalance);
            }
            else //new league
            {
                viewModel.NationalIDPrefix = association.NationalIDPrefix;
                viewModel.CenterId = centerId;
                //used to check for center changing in validation. 0 is used in view models to indicate default values.
                viewModel.InitialCenterId = centerId;

                //select the first one if none selected
                if (viewModel.GameFormats.Any())
                {
                    viewModel.GameFormatCode = viewModel.GameFormats[0].Code;
                }

                //at least get the Neither Blind nor Seeded option
                SetLaneConditions(viewModel, null);
                viewModel.Title = "Create New League";
            }

            // Must follow the branch above because it compares against viewModel.CenterId, which
            // either branch has just set.
            SetYouthAndTravel(viewModel);

            //if league is read only, then center control should also be disabled.
            if (viewModel.IsReadOnly)
            {
                viewModel.IsCenterSelectionEnabled = false;
            }

            return viewModel;
        }

        /// <summary>
        /// Choosing the traveling center forces both traveling flags to true. The youth center
        /// option is removed from Centers unless it is already the selected center, so other
        /// leagues can't be moved into it. If there is no youth center, Remove is passed null and
        /// the list does not change.
        /// </summary>
        private void SetYouthAndTravel(LeagueDetailViewModel viewModel)
        {
            SimpleLookup travelCenterLookup = GetTravelCenterLookup(viewModel);

            if (travelCenterLookup != null && travelCenterLookup.Id == viewModel.CenterId)
            {
                viewModel.IsTraveling = true;
                viewModel.IsTravelingLeague = true;
            }

            SimpleLookup youthCenterLookup = GetYouthCenterLookup(viewModel);

            if (youthCenterLookup != null && youthCenterLookup.Id == viewModel.CenterId)
            {
                viewModel.IsYouthLeague = true;
            }
            else
            {
                viewModel.Centers.Remove(youthCenterLookup);
            }
        }

        /// <summary>
        /// Copies a league's stored values onto the view model, or sets the new-league defaults
        /// (active, current season) when league is null.
        /// </summary>
        public static LeagueDetailViewModel UpdateViewModelWithLeagueData(League league, LeagueDetailViewModel viewModel)
        {
            if (league != null)
            {
                viewModel.Id = league.Id;
                viewModel.LeagueName = league.Name;
                viewModel.YearbookAbbreviation = league.YearbookAbbrev;
                viewModel.SanctionNo = league.SanctionNo;
                viewModel.IsManaged = league.Managed;
                viewModel.IsScholarship = league.Scholarship;
                viewModel.IsSeniors = league.Seniors;
                viewModel.IsTraveling = league.Traveling;
                viewModel.IsComputerizedRecord = league.ComputerizedRecords;
                // Missing team and player counts show as 0.
                viewModel.NumberOfTeams = league.Teams.GetValueOrDefault();
                viewModel.PlayersPerTeam = league.BowlersPerTeam.GetValueOrDefault();
                viewModel.ScheduleBegins = league.ScheduleBegins;
                viewModel.ScheduleEnds = league.ScheduleEnds;
                viewModel.BowlingYear = league.BowlingYear;
                // TimeBowls is stored as text. If it does not parse as a date/time, today's date
                // at midnight is shown instead.
                viewModel.BowlingTime = DataConverter.GetNullableDateTime(league.TimeBowls) ?? DateTime.Today;
                viewModel.NumberOfWeeks = league.WeeksBowls;
                viewModel.DateReceived = league.SanctionAppReceived;
                viewModel.DayOfWeek = league.DOWBowls;
                viewModel.LeagueSeason = league.Season;
                viewModel.BondingAmount = league.BondingAmount;
                viewModel.AccountAmount = league.AccountBalance;
                viewModel.GameFormatCode = league.GameFormat;
                viewModel.LeagueTypeCode = league.MixType;
                viewModel.IsCurrentSeason = league.CurrentSeason;
                viewModel.IsActive = league.Active;
                viewModel.CenterId = league.CenterId;
                // InitialCenterId keeps the center as loaded; GetIsTravelingFromViewModel compares
                // against it to detect a center change.
                viewModel.InitialCenterId = league.CenterId;
                viewModel.NationalIDPrefix = league.SystemOfRecordId;
            }
            else
            {
                viewModel.IsCurrentSeason = true; //assume current season by default
                viewModel.IsActive = true;
            }

            // Keeps IsActive as loaded, so the current form value can be compared with it.
            viewModel.OriginalIsActive = viewModel.IsActive;

            return viewModel;
        }

        /// <summary>
        /// laneConditionCode is the packed value stored on the league. The service expands it into
        /// a list for the schedule start date, and null gives an empty selection. The shown list is
        /// the conditions valid on that date, with any selected ones not among them added at the
        /// end. This keeps a retired condition visible while it is still selected.
        /// </summary>
        private void SetLaneConditions(LeagueDetailViewModel viewModel, int? laneConditionCode)
        {
            List<LaneConditions> selectedConditions = new List<LaneConditions>();

            DateTime scheduleBeginDate = GetScheduleBegin(viewModel.ScheduleBegins);

            if (laneConditionCode != null)
            {
                selectedConditions = _laneConditionService.GetLaneConditions(laneConditionCode.Value, scheduleBeginDate);
            }

            List<LaneConditions> displayConditions = _laneConditionService.GetValidLaneConditions(scheduleBeginDate);

            IEnumerable<LaneConditions> uniqueSelectedConditions = selectedConditions.Where(l => !displayConditions.Contains(l));

            foreach(LaneConditions uniqueSelectedCondition in uniqueSelectedConditions)
            {
                displayConditions.Add(uniqueSelectedCondition);
            }
            
            viewModel.DisplayLaneConditions = displayConditions.AsReadOnly();

            viewModel.SelectedLaneConditions = selectedConditions;

            viewModel.HasSelectedLaneConditions = selectedConditions.Any();
        }

        /// <summary>
        /// Reverse of the overload above. No selection, whether null or empty, is stored as
        /// LaneConditions.None.Value; otherwise the service combines the selected list into one
        /// value.
        /// </summary>
        private void SetLaneConditions(OBSession session, LeagueDetailViewModel viewModel)
        {
            if (viewModel.SelectedLaneConditions == null || viewModel.SelectedLaneConditions.Count == 0)
            {
                session.LaneConditions = LaneConditions.None.Value;
            }
            else
            {
                session.LaneConditions = _laneConditionService.GetLanesValue(viewModel.SelectedLaneConditions);
            }
        }

        private string GetLeagueOfficerName(OBSession session)
        {
            var contactPersonId = _leagueService.GetContactPersonId(session);

            if (contactPersonId == null)
            {
                return null;
            }

            Person person = _personService.Get(contactPersonId.Value, true);

            // Assumes the person lookup returns a record for the contact id; a missing phone
            // simply leaves the last part empty.
            return string.Format("{0} {1} {2}", person.FirstName, person.LastName, person.DaytimePhone);
        }

        /// <summary>
        /// Fetches the league's bowler sessions at the center with the optional filters left null,
        /// then counts those marked Active; UpdateViewModel only checks whether this is above zero.
        /// </summary>
        private int GetActiveParticipantCount(long centerId, long sessionId)
        {
            List<BowlerSession> activeBowlers = _leagueService.GetBowlerSessions(centerId, sessionId, null, null, null, null, null, null);

            return (activeBowlers.Count(x => x.Active));
        }

        /// <summary>
        /// Shared fallback for a missing start date: the start of the season containing today.
        /// </summary>
        private DateTime GetScheduleBegin(DateTime? scheduleBegins)
        {
            return scheduleBegins != null
                       ? scheduleBegins.Value
                       : _leagueSeasonService.GetSeasonStartDate(DateTime.Now);
        }
    }
}
