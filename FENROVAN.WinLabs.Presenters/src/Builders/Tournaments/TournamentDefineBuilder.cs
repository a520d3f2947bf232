/*
 * Moves tournament definition data between the Tournament entity and the view model of the
 * definition screen. GetViewModel reads the tournament, its first officer as director, that
 * person's name and two summary strings through the injected services. GetTournament goes the
 * other way, loading or creating the entity and copying the edited fields onto it. The remaining
 * methods change single view-model fields as the user edits, and UpdateTournamentYear recomputes
 * season, tournament year and bowling year together from the start date.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLABS.Entities;
using System;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Officers;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public class TournamentDefineBuilder : ViewModelBuilder, ITournamentDefineBuilder
    {
        private readonly ITournamentService _TournamentService;
        /// <summary>
        /// The first officer this service returns for a tournament's id is treated as its director.
        /// </summary>
        private readonly ILeagueOfficerService _OBOfficerService;
        private readonly IPersonService _PersonService;
        private readonly ILocalAssociationService _LocalAssociationService;
        /// <summary>
        /// Consulted only to map a start date to a season code.
        /// </summary>
        private readonly ILeagueSeasonService _LeagueSeasonService;

        /// <summary>
        /// Builds the View Model for a tournament
        /// </summary>
        /// <param name="TournamentService">The Tournament service</param>
        /// <param name="OBOfficerService">The OBOfficerservice</param>
        /// <param name="PersonService">The Person service</param>
        /// <param name="localAssociationService">The Local Association Service</param>
        /// <param name="leagueSeasonService">The League Season Service</param>
        public TournamentDefineBuilder(ITournamentService TournamentService
            , ILeagueOfficerService OBOfficerService
            , IPersonService PersonService
            , ILocalAssociationService localAssociationService
            , ILeagueSeasonService leagueSeasonService)
        {
            _TournamentService = TournamentService;
            _OBOfficerService = OBOfficerService;
            _PersonService = PersonService;
            _LocalAssociationService = localAssociationService;
            _LeagueSeasonService = leagueSeasonService;
        }

        /// <summary>
        /// Returns a fully populated TournamentDefineViewModel
        /// </summary>
        /// <param name="view"></param>
        /// <returns></returns>
        public TournamentDefineViewModel GetViewModel(ITournamentDefineView view)
        {
            // A null or 0 tournament id means nothing is loaded: only IsEditable and
            // IsTournamentUnDefined are set.
            var OBsessionId = view.TournamentId;
            TournamentDefineViewModel viewModel = null;

            viewModel = new TournamentDefineViewModel();

            if (view.IsEditable)
            {
                viewModel.IsEditable = true;
            }
            else
            {
                viewModel.IsEditable = false;
            }

            if (OBsessionId != null && OBsessionId.Value != 0)
            {
                var Tournament = _TournamentService.Get((long)OBsessionId);

                viewModel.Id = Tournament.Id;

                // With no officer returned, the director and all person fields stay unset.
                viewModel.tournamentDirector = _OBOfficerService.GetBySessionId(Tournament.Id).FirstOrDefault();
                viewModel.Name = Tournament.Name;
                viewModel.AgeAsOf = Tournament.AgeAsOf;
                viewModel.HasAgeAsOf = Tournament.AgeAsOf != null;
                viewModel.CloseOfEntries = Tournament.CloseOfEntries;

                if (viewModel.tournamentDirector != null)
                {
                    var person = _PersonService.Get(viewModel.tournamentDirector.PersonId, true);
                    if (person != null)
                    {
                        // The name is built as first name, middle initial followed by a period,
                        // then last name, in the form "First M. Last".
                        viewModel.PersonName = person.FirstName + " " + person.MiddleInit +
                                               ". " + person.LastName;
                        viewModel.InitialPersonName = viewModel.PersonName;
                    }
                    // PersonId is copied even when the person lookup returns null, in which case
                    // the name fields stay empty.
                    viewModel.PersonId = viewModel.tournamentDirector.PersonId;
                }

                viewModel.CofirmationNote = Tournament.ConfirmationNote;
                viewModel.EndOfBowling = Tournament.ScheduleEnds;
                viewModel.StartOfBowling = Tournament.ScheduleBegins;
                viewModel.IsHidden = Tournament.Hidden;
                viewModel.Season = Tournament.Season;
                viewModel.LaneConditions = Tournament.LaneConditions;
                viewModel.IsTournamentUnDefined = false;
                viewModel.SanctionNumber = Tournament.SanctionNo;
                // A stored bowling year of null or 0 falls back to the calendar year of the start
                // of bowling; with no start date either, DateTime's default gives year 1.
                if (Tournament.BowlingYear.GetValueOrDefault() != 0)
                {
                    viewModel.BowlingYear = Tournament.BowlingYear;
                }
                else
                {
                    viewModel.BowlingYear =(short?)Tournament.ScheduleBegins.GetValueOrDefault().Year;
                }
                viewModel.TournamentYear = GetTournamentYear(Tournament.ScheduleBegins);
                viewModel.Tournament = Tournament;

                // Shows "Defined" only when a nonzero current average year is stored.
                viewModel.EnteringAveragesSummary = Tournament.CurrentAvgYear.HasValue && Tournament.CurrentAvgYear.Value != 0 ? "Defined" : "Not Defined";

                var sessions = _TournamentService.GetTrnEventsByOBsessionID((long)OBsessionId);
                // Counts the events set up under this tournament, so three events give "3 set up".
                viewModel.EventSetUpSummary = sessions.Count + " set up";
            }
            else
            {
                viewModel.IsTournamentUnDefined = true;
            }
            return viewModel;
        }

        /// <summary>
        /// Gets the tournament populated from the view model
        /// </summary>
        /// <param name="viewModel">The View Model that his bound</param>
        /// <returns></returns>
        public FENROVAN.WinLABS.Entities.Tournament GetTournament(TournamentDefineViewModel viewModel)
        {
            // When no tournament exists for the id, a new active one is made with the Red
            // lane-condition code parsed to an int (0 if it is not numeric) and the American
            // ten-pin format. An existing tournament keeps every field this method does not
            // assign.
            var tournament = _TournamentService.Get(viewModel.Id);
            if (tournament == null)
            {
                tournament = new FENROVAN.WinLABS.Entities.Tournament();
                tournament.Active = true;
                int laneCond;
                int.TryParse(LaneConditions.Red.Code, out laneCond);
                tournament.LaneConditions = laneCond;
                tournament.GameFormat = GameFormat.AmericanTenPin.Code;
            }

            tournament.Name = viewModel.Name;
            tournament.AgeAsOf = viewModel.AgeAsOf;
            tournament.Hidden = viewModel.IsHidden;
            tournament.LaneConditions = viewModel.LaneConditions;
            tournament.CloseOfEntries = viewModel.CloseOfEntries;
            tournament.ScheduleEnds = viewModel.EndOfBowling;
            tournament.ScheduleBegins = viewModel.StartOfBowling;
            tournament.SanctionNo = viewModel.SanctionNumber;
            tournament.ConfirmationNote = viewModel.CofirmationNote;
            // The id is copied from the view model in both cases, so a new tournament takes
            // whatever id the view model holds.
            tournament.Id = viewModel.Id;
            tournament.BowlingYear = viewModel.BowlingYear;
            // CurrentSeason is true when bowling ends today or later, and false when there is no
            // end date.
            tournament.CurrentSeason = tournament.ScheduleEnds != null && tournament.ScheduleEnds.Value.Date >= DateTime.Today;
            tournament.Season = viewModel.Season;
            // These two settings are written on every call, whatever the view model holds.
            tournament.AvgAggregationMethod = AverageTypes.BookAverage.Code;
            tournament.RerateUsingCurrentTrnAvgs = true;
            return tournament;
        }

        /// <summary>
        /// Binds the person for the persons grid
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="person"></param>
        /// <returns></returns>
        public TournamentDefineViewModel BindPerson(TournamentDefineViewModel viewModel, Person person)
        {
            // Only PersonId and PersonName change; InitialPersonName still holds the name loaded
            // by GetViewModel.
            viewModel.PersonId = person.Id;
            viewModel.PersonName = person.FirstName + " " + person.MiddleInit +
                                                      ". " + person.LastName;

            return viewModel;
        }

        /// <summary>
        /// Refreshes the Open Tournaments EventSet Up Summary
        /// </summary>
        /// <param name="viewModel">The View Model</param>
        /// <returns></returns>
        public TournamentDefineViewModel UpdateEventSetUpSummary(TournamentDefineViewModel viewModel)
        {
            // Re-queries the events, so the count reflects events added or removed since the view
            // model was built.
            var sessions = _TournamentService.GetTrnEventsByOBsessionID(viewModel.Id);
            viewModel.EventSetUpSummary = sessions.Count + " set up";
            return viewModel;
        }

        /// <summary>
        /// Refreshes the Entering Averages Summary of the tournament
        /// </summary>
        /// <param name="viewModel">The View Model being modified</param>
        /// <returns></returns>
        public TournamentDefineViewModel UpdateEnteringAverageSummary(TournamentDefineViewModel viewModel)
        {
            // Sets "Defined" without consulting the tournament or the service.
            viewModel.EnteringAveragesSummary = "Defined";
            return viewModel;
        }

        /// <summary>
        /// Returns the Code of the season the service finds for the date, or an empty string when
        /// it finds none; the service is called a second time to read that Code.
        /// </summary>
        public string GetSeason(DateTime? startingDate)
        {
            if (_LeagueSeasonService.GetSeason(startingDate) == null)
            {
                return "";
            }
            else
            {
                return _LeagueSeasonService.GetSeason(startingDate).Code;
            }
        }

        /// <summary>
        /// Months 1 to 7 belong to the span that began the previous year, and months 8 to 12 to the
        /// span that starts in that year. In year 2024, a March start gives "2023-2024" and a
        /// September start gives "2024-2025"; a null date gives an empty string.
        /// </summary>
        private string GetTournamentYear(DateTime? startingDate)
        {
            //Year goal, front 0-7 back 8-12 (Nothing == 8)
            var yearGoal = "";
            var forwardYear = 8;

            if (startingDate != null)
            {
                if (startingDate.Value.Month < forwardYear)
                {
                    yearGoal += startingDate.Value.Year - 1 + "-" + startingDate.Value.Year;
                }
                else
                {
                    yearGoal += startingDate.Value.Year + "-" + (startingDate.Value.Year + 1);
                }
            }

            return yearGoal;
        }

        public TournamentDefineViewModel UpdateTournamentYear(TournamentDefineViewModel viewModel, ITournamentDefineView View)
        {
            // A null start date on the view clears the start of bowling.
            viewModel.StartOfBowling = View.StartBowling;
            viewModel.Season = GetSeason(View.StartBowling);

            viewModel.TournamentYear = (GetTournamentYear(View.StartBowling));

            // The bowling year is the span's starting year, taken from the first four characters,
            // so "2023-2024" gives 2023. The empty string from a null date leaves BowlingYear as
            // it was.
            if (!string.IsNullOrEmpty(viewModel.TournamentYear)
                && viewModel.TournamentYear.Length > 4)
            {
                int year;
                if (int.TryParse(viewModel.TournamentYear.Substring(0, 4), out year))
                {
                    viewModel.BowlingYear = (short)year;
                }
            }

            return viewModel;
        }

        /// <summary>
        /// This and the two setters below only store the chosen date on the view model; nothing is
        /// recomputed or checked.
        /// </summary>
        public TournamentDefineViewModel UpdateBowlingEndDate(TournamentDefineViewModel viewModel, DateTime dateTime)
        {
            viewModel.EndOfBowling = dateTime;
            return viewModel;
        }

        public TournamentDefineViewModel UpdateBowlingCloseEntries(TournamentDefineViewModel viewModel, DateTime dateTime)
        {
            viewModel.CloseOfEntries = dateTime;
            return viewModel;
        }

        public TournamentDefineViewModel UpdateMaxAgeAsOf(TournamentDefineViewModel viewModel, DateTime dateTime)
        {
            viewModel.AgeAsOf = dateTime;
            return viewModel;
        }
    }
}
