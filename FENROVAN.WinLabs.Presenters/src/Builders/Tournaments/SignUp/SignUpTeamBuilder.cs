/*
 * Builds and edits the view model behind a tournament team sign-up screen, where each team of an
 * entry in an event is shown as a block of rows, one per lineup slot, carrying squad, handicap and
 * scratch division, fees and paid flags. GetViewModel first posts any required division fees still
 * owed and saves those teams, then builds the rows, the bowler name list and the total, in that
 * order. Most other public methods take the view model and the view's selection, change the rows
 * of the selected team in place and return the same view model. CreateTeam and
 * CreateTeamParticipant turn the selected row back into entities without saving them, while
 * CreateTeam posts fee charges and refunds through the tournament service as it goes. Row Number 1
 * marks the first row of a team block, and display values and the total depend on it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments.SignUp
{
    /// <summary>
    /// Each method reloads the entities it needs by ID through the injected services instead of
    /// caching them in fields.
    /// </summary>
    public class SignUpTeamBuilder : ViewModelBuilder, ISignUpTeamBuilder
    {
        ITournamentService _tournamentService;
        ITrnTeamService _teamService;
        ITrnDivisionService _divisionService;

        public SignUpTeamBuilder(ITournamentService tournamentService, ITrnTeamService teamService, ITrnDivisionService divisionService) 
        {
            _tournamentService = tournamentService;
            _teamService = teamService;
            _divisionService = divisionService;
        }

        /// <summary>
        /// Both IDs default to null and are then looked up as 0; unless both an entry and an event
        /// are found, the new view model comes back with only its default values. E.g. entryId 12
        /// with EventId null asks for event 0 and, when nothing is found, returns that default
        /// model.
        /// </summary>
        public SignUpTeamViewModel GetViewModel(long? entryId = null, long? EventId = default(long?))
        {
            var vm = new SignUpTeamViewModel();

            vm.IsSimpleNotifier = false;

            var entry = _tournamentService.GetTrnEntryByID(entryId ?? 0);
            var trnEvent = _tournamentService.GetTrnEventByID(EventId ?? 0);

            if (entry != null && trnEvent != null)
            {
                vm.EventId = trnEvent.Id;
                // A null PlayersPerTeam becomes 0; IsAllTeamMates_Defined compares the count of
                // saved team members against this value.
                vm.MaxNumberOfTeam = trnEvent.PlayersPerTeam ?? 0;

                var divisions = _tournamentService.GetTrnDivisionsByEventID(trnEvent.Id);               
                // When the event has no divisions, both flags keep their defaults.
                if (divisions.Any())
                {                    
                    vm.HasHandicapDivision = divisions.Any(x => x.Type == DivisionTypes.Handicapped.Code);
                    vm.HasScratchDivision = divisions.Any(x => x.Type == DivisionTypes.Scratch.Code);
                }

                var teamsList = _tournamentService.GetTrnTeamsByEntryID(entry.Id);                
                // The entry's teams are narrowed to this event; the Any check only skips the
                // filter on an empty list.
                if (teamsList.Any())
                {
                    teamsList = teamsList.Where(x => x.TrnEventId == trnEvent.Id).ToList();
                }

                // Runs before the rows are built, so the fees it posts and the flags it saves are
                // already in place when each row reads the team's paid flags.
                PayRequiredDivisonFees(teamsList, trnEvent);
                vm.TeamParticipantRows = GetSignUpTeamParticipantRows(teamsList, entry, trnEvent);

                // Appends to BowlerNames, so it relies on the fresh view model created above.
                vm = PopulateBowlerNames(vm, entry);

                // Needs the rows in place, since the total is summed from them.
                vm = RefreshTotal(vm);

                // With several teams for the event, the name shown is that of the first one; with
                // none it is empty.
                var team = teamsList.FirstOrDefault();
                vm.TeamName = teamsList.Any() ? team.Name : "";
            }

            return vm;
        }

        /// <summary>
        /// For each team, posts the fee of a division that requires one and isn't marked paid yet,
        /// then sets the flag and saves the team, so a later call finds it paid and posts nothing
        /// again. Handicap and scratch are handled independently, and a team needing both is saved
        /// twice. A null division ID is looked up as 0, and a division that isn't found is skipped.
        /// The amounts come from the division service's fee methods, not from GetHandicapFee and
        /// GetScratchFee below.
        /// </summary>
        private void PayRequiredDivisonFees(List<TrnTeam> teams, TrnEvent trnEvent)
        {
            foreach (var team in teams)
            {
                var handicapDivision = _tournamentService.GetTrnDivisionByID(team.HandicappedDivisionId ?? 0);
                if (handicapDivision != null && handicapDivision.FeeRequired && !team.PaidHandicappedFee)
                {
                    _tournamentService.PostEventEntryFee(team.TrnEntryId, team.TrnEventId, _divisionService.GetHandicapFee(handicapDivision.Id, trnEvent.PlayersPerTeam ?? 0), DateTime.Today, false);
                    team.PaidHandicappedFee = true;
                    _teamService.Save(team);
                }

                var scratchDivision = _tournamentService.GetTrnDivisionByID(team.ScratchDivisionId ?? 0);
                if (scratchDivision != null && scratchDivision.FeeRequired && !team.PaidScratchFee)
                {
                    _tournamentService.PostEventEntryFee(team.TrnEntryId, team.TrnEventId, _divisionService.GetScratchFee(scratchDivision.Id, trnEvent.PlayersPerTeam ?? 0), DateTime.Today, false);
                    team.PaidScratchFee = true;
                    _teamService.Save(team);
                }
            }
        }

        /// <summary>
        /// Builds one row from whichever of team, participant, squad and event are given; any may
        /// be null, and CreateNewTeamRow passes null for all of them to make blank rows with every
        /// ID 0. Division fees are read with Event.PlayersPerTeam whenever a division is found, so
        /// a team with a division needs a non-null Event. The team's paid flags are raised in
        /// memory from the divisions' FeeRequired, but the team isn't saved here.
        /// </summary>
        public SignUpTeamParticipantRow CreateTeamParicipantRow(TrnTeam Team, TrnTeamParticipant TeamParticipant, TrnEntry Entry, TrnSquad squad, TrnEvent Event, int count)
        {
            TrnRosterParticipant rosterParticipant = null;
            TrnDivision handicapDivision = null;
            TrnDivision scratchDivision = null;

            // Both stay null when their source is null, which leaves the matching display values
            // empty.
            float? linageFee = null;
            short? squadName = null;

            if (TeamParticipant != null)
            {
                rosterParticipant = _tournamentService.GetTrnRosterParticipantByID(TeamParticipant.TrnRosterParticipantId);                
            }

            if (Team != null)
            {
                handicapDivision = _tournamentService.GetTrnDivisionByID(Team.HandicappedDivisionId ?? 0);
                scratchDivision = _tournamentService.GetTrnDivisionByID(Team.ScratchDivisionId ?? 0);

                // Only turns a flag on, never off: a team already marked paid stays paid whatever
                // the division says.
                if (!Team.PaidHandicappedFee && handicapDivision != null)
                {
                    Team.PaidHandicappedFee = handicapDivision.FeeRequired;
                }

                if (!Team.PaidScratchFee && scratchDivision != null)
                {
                    Team.PaidScratchFee = scratchDivision.FeeRequired;
                }
            }

            if (squad != null)
            {
                squadName = squad.ChoiceNumber;
            }

            if (Event != null)
            {
                // Linage is per player times team size, e.g. LinageFee 5 with 4 players per team
                // gives 20; a null on either side counts as 0.
                linageFee = (Event.LinageFee ?? 0) * (Event.PlayersPerTeam ?? 0);
            }
            
            // DisplaySquad and DisplayLinage are filled only for count 1 or lower, so each team
            // block shows its squad and linage once, on its first row, while SquadNum and
            // LinageFee are on every row.
            var stpr = new SignUpTeamParticipantRow
            {
                Id = rosterParticipant != null ? rosterParticipant.Id : 0,
                TeamParticipantId = TeamParticipant != null ? TeamParticipant.Id : 0,
                TeamId = Team != null ? Team.Id : 0,
                SquadId = Team != null ? (Team.TrnSquadId ?? 0) : 0,
                LinageFee = Event != null ? linageFee : 0,
                Number = count,
                SquadNum = squadName,
                DisplaySquad = count <= 1 ? squadName : null,
                DisplayLinage = count <= 1 ? linageFee : null,
                HandicapFee = handicapDivision == null ? 0 : GetHandicapFee((Team.HandicappedDivisionId ?? 0), Event.PlayersPerTeam ?? 0),
                HandicapDivision = handicapDivision == null ? null : handicapDivision.ChoiceNumber,
                PaidHandicappedFee = Team != null ? Team.PaidHandicappedFee : false,
                HandicapDivisionId = handicapDivision != null ? handicapDivision.Id : 0,
                ScratchFee = scratchDivision == null ? 0 : GetScratchFee((Team.ScratchDivisionId ?? 0), Event.PlayersPerTeam ?? 0),
                ScratchDivision = scratchDivision == null ? null : scratchDivision.ChoiceNumber,
                ScratchDivisionId = scratchDivision != null ? scratchDivision.Id : 0,
                PaidScratchFee = Team != null ? Team.PaidScratchFee : false,
                RosterParticipantId = rosterParticipant != null ? rosterParticipant.Id : 0
            };
            return stpr;
        }

        /// <summary>
        /// Appends one blank row per player slot, numbered 1 to PlayersPerTeam, e.g. 4 rows for a
        /// four-player event. A null PlayersPerTeam makes the comparison false, so no rows are
        /// added, and an unknown event leaves the model unchanged. All new rows have TeamId 0, so
        /// the TeamId-based methods treat them as one unsaved team.
        /// </summary>
        public SignUpTeamViewModel CreateNewTeamRow(SignUpTeamViewModel viewModel)
        {            
            var trnEvent = _tournamentService.GetTrnEventByID(viewModel.EventId);
            if (trnEvent != null)
            {
                for (int i = 1; i <= trnEvent.PlayersPerTeam; i++)
                {
                    viewModel.TeamParticipantRows.Add(CreateTeamParicipantRow(null, null, null, null, null, i));
                }
            }

            return viewModel;
        }

        /// <summary>
        /// Returns null for a null roster participant. When the person can't be found, the player
        /// gets an empty name and Id 0, like the placeholder entry in PopulateBowlerNames.
        /// </summary>
        public TeamPlayer GetTeamPlayer(TrnRosterParticipant RosterParticipant)
        {
            if (RosterParticipant == null)
            {
                return null;
            }

            var person = _tournamentService.GetPersonByID(RosterParticipant.PersonId);
            var RosterPersonsViewModels = new TeamPlayer
            {
                BowlerName = person != null ? person.FullNameLastFirstWithInitialAndLineage : "",
                Id = person != null ? RosterParticipant.Id : 0
            };
            return RosterPersonsViewModels;
        }

        /// <summary>
        /// The list starts with a blank placeholder with Id 0, followed by one player per roster
        /// participant of the entry; a null list leaves only the placeholder. Entries are appended,
        /// so calling it twice on one view model repeats them.
        /// </summary>
        public SignUpTeamViewModel PopulateBowlerNames(SignUpTeamViewModel viewModel, TrnEntry entry)
        {
            var RosterParticipantsList = _tournamentService.GetTrnRosterParticipantsByEntryID(entry.Id);
            if (RosterParticipantsList != null)
            {
                viewModel.BowlerNames.Add(new TeamPlayer { BowlerName = "", Id = 0 });
                foreach (var RosterParticipant in RosterParticipantsList)
                {
                    viewModel.BowlerNames.Add(GetTeamPlayer(RosterParticipant));
                }
            }
            else
            {
                viewModel.BowlerNames.Add(new TeamPlayer { BowlerName = "", Id = 0 });
            }

            return viewModel;
        }

        /// <summary>
        /// Sums the division's expense and prize fees and multiplies by team size, with nulls
        /// counted as 0, e.g. 12.5 + 7.5 with 4 players gives 80. A division that isn't found gives
        /// 0. The sum is done in float and widened to double on return.
        /// </summary>
        public double GetHandicapFee(long handicapDivisionId, short PlayersPerTeam)
        {
            var division = _tournamentService.GetTrnDivisionByID(handicapDivisionId);
            float fee = 0;
            if (division != null)
            {
                fee = ((division.ExpenseFee ?? 0) + (division.PrizeFee ?? 0)) * PlayersPerTeam;
            }
            return fee;
        }

        /// <summary>
        /// Same formula as GetHandicapFee; neither checks the division's type, so the two differ
        /// only in which ID the caller passes.
        /// </summary>
        public double GetScratchFee(long scratchDivisionId, short PlayersPerTeam)
        {
            var division = _tournamentService.GetTrnDivisionByID(scratchDivisionId);
            float fee = 0;
            if (division != null)
            {
                fee = ((division.ExpenseFee ?? 0) + (division.PrizeFee ?? 0)) * PlayersPerTeam;
            }
            return fee;
        }
        

        public void UpdateTeamRow2(SignUpTeamViewModel viewModel, SignUpTeamParticipantRow signUpTeamParticipantRow, long teamId)
        {            
        }



        /// <summary>
        /// Rewrites in place every row that has the same TeamId as the given row, using the team,
        /// event, entry and squad reloaded from teamId. The row whose roster participant matches
        /// the given row first takes its TeamParticipantId, so a newly saved participant's ID is in
        /// place before the participant is reloaded. Each row keeps its Number. Nothing happens
        /// when the team, event or entry is missing or the given row is null.
        /// </summary>
        public void UpdateTeamRows(SignUpTeamViewModel viewModel, SignUpTeamParticipantRow signUpTeamParticipantRow, long teamId)
        {
            var team = _tournamentService.GetTrnTeamByID(teamId);
            if (team == null)
            {
                return;
            }

            var Event = _tournamentService.GetTrnEventByID(team.TrnEventId);
            var Entry = _tournamentService.GetTrnEntryByID(team.TrnEntryId);
            // A team without a squad is looked up as 0, which gives a null squad and an empty
            // squad display.
            var squad = _tournamentService.GetTrnSquadByID(team.TrnSquadId ?? 0);

            if (Event == null || Entry == null)
            {
                return;
            }

            if (signUpTeamParticipantRow != null)
            {
                var teamRows = viewModel.TeamParticipantRows.Where(x => x.TeamId == signUpTeamParticipantRow.TeamId).ToList();
                foreach (var teamRow in teamRows)
                {
                    if (teamRow.RosterParticipantId == signUpTeamParticipantRow.RosterParticipantId)
                    {
                        teamRow.TeamParticipantId = signUpTeamParticipantRow.TeamParticipantId;
                    }
                    var teamParticipant = _tournamentService.GetTrnTeamParticipantByID(teamRow.TeamParticipantId);
                    UpdateTeamParicipantRow(teamRow, team, teamParticipant, squad, Event, teamRow.Number);
                }
            }
        }

        /// <summary>
        /// Rows without a stored participant, such as blank rows with ID 0, are skipped. Lineup is
        /// set from the row's Number on the loaded objects only; they are not saved here.
        /// </summary>
        public List<TrnTeamParticipant> GetTeamParticipantList(SignUpTeamViewModel viewModel)
        {
            var teamParticipants = new List<TrnTeamParticipant>();
            TrnTeamParticipant teamParticipant;

            foreach (var teamRow in viewModel.TeamParticipantRows)
            {
                teamParticipant = _tournamentService.GetTrnTeamParticipantByID(teamRow.TeamParticipantId);
                if (teamParticipant != null)
                {
                    teamParticipant.Lineup = (short)teamRow.Number;
                    teamParticipants.Add(teamParticipant);
                }
            }
            
            return teamParticipants;
        }

        /// <summary>
        /// Removes every row sharing the selected row's TeamId from the view model only; no stored
        /// data is touched. The matches are copied to a list first, because removing from the
        /// collection while enumerating it would throw. Rows of an unsaved team all have TeamId 0,
        /// so they are removed together.
        /// </summary>
        public SignUpTeamViewModel DeleteTeamRows(SignUpTeamViewModel viewModel, SignUpTeamParticipantRow SelectedTeamParticipant)
        {
            var teamParitcipantsToRemove = viewModel.TeamParticipantRows.Where(x => x.TeamId == SelectedTeamParticipant.TeamId).ToList();
            foreach (var teamParticipan in teamParitcipantsToRemove)
            {
                viewModel.TeamParticipantRows.Remove(teamParticipan);
            }
                        
            return viewModel;
        }

        /// <summary>
        /// Replaces all rows with a fresh list built from the team's stored participants in lineup
        /// order, numbered from 1. Unlike GetSignUpTeamParticipantRows it adds no blank rows for
        /// empty slots, and a null team leaves the grid empty. Entry and event come from the view's
        /// IDs rather than from the team.
        /// </summary>
        public SignUpTeamViewModel Autofill(SignUpTeamViewModel viewModel, ISignUpTeamView View, TrnTeam Team)
        {
            var teamParticipantRows = new BindingList<SignUpTeamParticipantRow>();
            if (Team != null)
            {
                var Entry = _tournamentService.GetTrnEntryByID(View.EntryId);
                var Event = _tournamentService.GetTrnEventByID(View.EventId);
                var squad = _tournamentService.GetTrnSquadByID(Team.TrnSquadId ?? 0);                
                var teamParticipants = _tournamentService.GetTrnTeamParticipantsByTeamID(Team.Id);

                if (teamParticipants.Any())
                {
                    int count = 1;
                    teamParticipants = teamParticipants.OrderBy(x => x.Lineup).ToList();
                    foreach (var teamParticipant in teamParticipants)
                    {
                        var stpr = CreateTeamParicipantRow(Team, teamParticipant, Entry, squad, Event, count);
                        teamParticipantRows.Add(stpr);                        
                        count++;
                    }
                }

                // A name the user has already typed wins over the stored team name.
                viewModel.TeamName = String.IsNullOrEmpty(viewModel.TeamName) ? Team.Name : viewModel.TeamName;
            }

            viewModel.TeamParticipantRows = teamParticipantRows;

            return viewModel;
        }

        /// <summary>
        /// True only when the selected team has at least one row with a stored participant and the
        /// count of such rows equals MaxNumberOfTeam. E.g. with 4 players per team and 3 saved
        /// members the result is false; with MaxNumberOfTeam 0 it is always false. The view must
        /// have a selected row.
        /// </summary>
        public bool IsAllTeamMates_Defined(SignUpTeamViewModel viewModel, ISignUpTeamView View)
        {
            var teamRows = viewModel.TeamParticipantRows.Where(x => x.TeamId == View.SelectedTeamParticipant.TeamId).ToList();
            var definedTeamRows = teamRows.Any() ? teamRows.Where(x => x.TeamParticipantId != 0).ToList() : new List<SignUpTeamParticipantRow>();
            if (definedTeamRows.Any() && definedTeamRows.Count() == viewModel.MaxNumberOfTeam)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Given a divisionType this method will return the Id of the division assigned to the team
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="View"></param>
        /// <param name="TeamId"></param>
        /// <param name="DivisionType">The type of Division "Handicapped" or "Scratch"</param>
        /// <returns>Id of the assigned Handicapped Division or Scratch Division</returns>
        public long? AssignDivision(SignUpTeamViewModel viewModel, ISignUpTeamView View, long TeamId, string DivisionType)
        {
            // The team and event are passed to the service as found, null included, and the choice
            // of division is left to AssignedDivision.
            var Team = _tournamentService.GetTrnTeamByID(TeamId);

            var Event = _tournamentService.GetTrnEventByID(View.EventId);
            var division = _tournamentService.AssignedDivision(Event, DivisionType, Team);
            if (division != null)
            {
                return division.Id;
            }
            return null;
        }

        /// <summary>
        /// Sets the squad on each row of the selected team, DisplaySquad included, in the view
        /// model only; nothing is saved. A missing selection or unknown squad leaves the model
        /// unchanged.
        /// </summary>
        public SignUpTeamViewModel UpdateTeamSquad(SignUpTeamViewModel viewModel, long squadId, ISignUpTeamView View)
        {
            var squad = _tournamentService.GetTrnSquadByID(squadId);

            if (View.SelectedTeamParticipant == null || squad == null)
            {
                return viewModel;
            }

            var teamRows = viewModel.TeamParticipantRows.Where(x => x.TeamId == View.SelectedTeamParticipant.TeamId).ToList();
            foreach (var teamRow in teamRows)
            {
                teamRow.SquadId = squadId;
                teamRow.DisplaySquad = squad.ChoiceNumber;
                teamRow.SquadNum = squad.ChoiceNumber;
            }

            return viewModel;
        }

        /// <summary>
        /// Applies a chosen division to all rows of the selected team: a division of the
        /// handicapped type fills the handicap fields, and any other type fills the scratch fields.
        /// The team is loaded once, its paid flag is raised in memory when the division requires a
        /// fee, without saving, and each row copies that flag. Nothing changes unless there is a
        /// selection, the division and event are found and the event has at least one division.
        /// </summary>
        public SignUpTeamViewModel UpdateTeamDivision(SignUpTeamViewModel viewModel, long divisionId, ISignUpTeamView view)
        {
            var division = _tournamentService.GetTrnDivisionByID(divisionId);
            var trnEvent = _tournamentService.GetTrnEventByID(view.EventId);
            var divisions = _tournamentService.GetTrnDivisionsByEventID(view.EventId);            
            if (view.SelectedTeamParticipant == null || division == null || trnEvent == null || !divisions.Any())
            {
                return viewModel;
            }

            viewModel.HasHandicapDivision = divisions.Any(x => x.Type == DivisionTypes.Handicapped.Code);
            viewModel.HasScratchDivision = divisions.Any(x => x.Type == DivisionTypes.Scratch.Code);

            var team = _tournamentService.GetTrnTeamByID(view.SelectedTeamParticipant.TeamId);
            var teamRows = viewModel.TeamParticipantRows.Where(x => x.TeamId == view.SelectedTeamParticipant.TeamId).ToList();
            foreach (var teamRow in teamRows)
            {                
                if (division.Type == DivisionTypes.Handicapped.Code)
                {
                    teamRow.HandicapFee = GetHandicapFee(divisionId, (trnEvent.PlayersPerTeam ?? 0));
                    teamRow.HandicapDivision = division.ChoiceNumber;
                    if (team != null && !team.PaidHandicappedFee)
                    {
                        team.PaidHandicappedFee = division.FeeRequired;
                    }
                    teamRow.PaidHandicappedFee = team == null ? false: team.PaidHandicappedFee;
                    teamRow.HandicapDivisionId = divisionId;
                }
                else
                {
                    teamRow.ScratchFee = GetScratchFee(divisionId, (trnEvent.PlayersPerTeam ?? 0));
                    teamRow.ScratchDivision = division.ChoiceNumber;
                    if (team != null && !team.PaidScratchFee)
                    {
                        team.PaidScratchFee = division.FeeRequired;
                    }
                    teamRow.PaidScratchFee = team == null ? false : team.PaidScratchFee;
                    teamRow.ScratchDivisionId = divisionId;
                }
            }

            return viewModel;
        }

        /// <summary>
        /// Turns the selected row into a team: loads the team by the row's TeamId or starts a new
        /// one for the view's event and entry, named from the view model. It copies squad and
        /// divisions from the row, then compares the row's paid flags, which hold what the user
        /// wants, with the team's stored flags and posts charges or refunds for the differences,
        /// plus linage. Postings go through the service at once, while the returned team is not
        /// saved here. With no event the team comes back without these changes. The view must have
        /// a selected row.
        /// </summary>
        public TrnTeam CreateTeam(SignUpTeamViewModel viewModel, ISignUpTeamView View)
        {            
            var teamRow = View.SelectedTeamParticipant;
            var team = _tournamentService.GetTrnTeamByID(teamRow.TeamId);

            var Event = _tournamentService.GetTrnEventByID(View.EventId);
            if (team == null)
            {
                team = new TrnTeam
                {
                    TrnEventId = View.EventId,
                    TrnEntryId = View.EntryId,
                    Name = viewModel.TeamName
                };
            }
            if (Event == null)
            {
                return team;
            }

            team.TrnSquadId = teamRow.SquadId;
            team.ScratchDivisionId = teamRow.ScratchDivisionId;
            team.HandicappedDivisionId = teamRow.HandicapDivisionId;

            // Rows use 0 for none, which is stored on the team as null.
            if (team.ScratchDivisionId == 0 && team.ScratchDivisionId != null)
            {
                team.ScratchDivisionId = null;
            }
            if (team.HandicappedDivisionId == 0 && team.HandicappedDivisionId != null)
            {
                team.HandicappedDivisionId = null;
            }
            if (team.TrnSquadId == 0 && team.TrnSquadId != null)
            {
                team.TrnSquadId = null;
            }

            var HandicappedDivision = _tournamentService.GetTrnDivisionByID(team.HandicappedDivisionId ?? 0);
            var ScratchDivision = _tournamentService.GetTrnDivisionByID(team.ScratchDivisionId ?? 0);
            var divisions = _tournamentService.GetTrnDivisionsByEventID(View.EventId);
            // Captured before any branch below changes the flags; the final flag updates and the
            // linage refund test read these earlier values.
            var wasPaidHandicappedFee = team.PaidHandicappedFee;
            var wasPaidScratchFee = team.PaidScratchFee;

            // Runs only when the event has a handicapped division.
            if (divisions.Any(x => x.Type == DivisionTypes.Handicapped.Code))
            {
                if (teamRow.PaidHandicappedFee && !team.PaidHandicappedFee && HandicappedDivision != null)
                {
                    // ?? binds looser than *, so a null PlayersPerTeam turns the whole product
                    // into 0; e.g. expense 10 and prize 15 with 4 players posts a charge of 100,
                    // and the refund below would post -100.
                    _tournamentService.PostEventEntryFee(View.EntryId, View.EventId, ((HandicappedDivision.ExpenseFee ?? 0) + (HandicappedDivision.PrizeFee ?? 0)) * Event.PlayersPerTeam ?? 0, DateTime.Today, false);
                }
                else if (teamRow.PaidHandicappedFee && team.PaidHandicappedFee && HandicappedDivision != null)
                {
                }
                else if (!teamRow.PaidHandicappedFee && team.PaidHandicappedFee && HandicappedDivision != null)
                {
                    // Refund path: posts the same amount as a negative entry and clears the flag.
                    _tournamentService.PostEventEntryFee(View.EntryId, View.EventId, -1 * ((HandicappedDivision.ExpenseFee ?? 0) + (HandicappedDivision.PrizeFee ?? 0)) * Event.PlayersPerTeam ?? 0, DateTime.Today, false);
                    team.PaidHandicappedFee = false;
                }
                // The flag is set when the division requires the fee or the row marks it paid. A
                // division with FeeRequired therefore stays marked paid after a save, except the
                // save that posts the refund above.
                if (teamRow.PaidHandicappedFee || !wasPaidHandicappedFee || HandicappedDivision == null)
                    team.PaidHandicappedFee = (HandicappedDivision != null && HandicappedDivision.FeeRequired) || teamRow.PaidHandicappedFee;

            }
            // Same rules as the handicap block, using the scratch division and flags.
            if (divisions.Any(x => x.Type == DivisionTypes.Scratch.Code))
            {
                if (teamRow.PaidScratchFee && !team.PaidScratchFee && ScratchDivision != null)
                {
                    _tournamentService.PostEventEntryFee(View.EntryId, View.EventId, ((ScratchDivision.ExpenseFee ?? 0) + (ScratchDivision.PrizeFee ?? 0)) * Event.PlayersPerTeam ?? 0, DateTime.Today, false);
                }
                else if (teamRow.PaidScratchFee && team.PaidScratchFee && ScratchDivision != null)
                {
                }
                else if (!teamRow.PaidScratchFee && team.PaidScratchFee && ScratchDivision != null)
                {
                    // Refund path for scratch: posts a negative entry and clears the flag.
                    _tournamentService.PostEventEntryFee(View.EntryId, View.EventId, -1 * ((ScratchDivision.ExpenseFee ?? 0) + (ScratchDivision.PrizeFee ?? 0)) * Event.PlayersPerTeam ?? 0, DateTime.Today, false);
                    team.PaidScratchFee = false;
                }
                if (teamRow.PaidScratchFee || !wasPaidScratchFee || ScratchDivision == null)
                    team.PaidScratchFee = (ScratchDivision != null && ScratchDivision.FeeRequired) || teamRow.PaidScratchFee;
            }

            // Linage is charged once when either division's fee goes from unpaid to paid in this
            // save. It is refunded only when both flags the team had before this save go from paid
            // to unpaid, so a new team is always charged.
            if ((teamRow.PaidHandicappedFee && !team.PaidHandicappedFee) || (teamRow.PaidScratchFee && !team.PaidScratchFee))
            {
                // With LinageFee 5 and 4 players this posts 20; the same precedence as above makes
                // it 0 when PlayersPerTeam is null.
                _tournamentService.PostEventEntryFee(View.EntryId, View.EventId, (Event.LinageFee ?? 0) * Event.PlayersPerTeam ?? 0, DateTime.Today, false);
            }
            else if (!teamRow.PaidHandicappedFee && wasPaidHandicappedFee && !teamRow.PaidScratchFee && wasPaidScratchFee)
            {
                // Posts the negative of the same linage amount, e.g. -20.
                _tournamentService.PostEventEntryFee(View.EntryId, View.EventId, -1 * (Event.LinageFee ?? 0) * Event.PlayersPerTeam ?? 0, DateTime.Today, false);
            }
            else if(team.Id == 0)
            {
                // Reached when no division fee moved from unpaid to paid, e.g. a new team saved
                // with both paid boxes clear.
                _tournamentService.PostEventEntryFee(View.EntryId, View.EventId, (Event.LinageFee ?? 0) * Event.PlayersPerTeam ?? 0, DateTime.Today, false);
            }
            return team;
        }

        /// <summary>
        /// Loads the participant for the row, or starts a new one on teamId when none is found; an
        /// existing participant keeps its own team ID. Roster participant and lineup come from the
        /// row, and averages and their verification flags are copied from the roster participant
        /// when it is found. The result is not saved here.
        /// </summary>
        public TrnTeamParticipant CreateTeamParticipant(SignUpTeamParticipantRow participantRow, long teamId)
        {
            var teamParticipant = _tournamentService.GetTrnTeamParticipantByID(participantRow.TeamParticipantId);
            if (teamParticipant == null)
            {
                teamParticipant = new TrnTeamParticipant
                {
                    TrnTeamId = teamId
                };
            }

            teamParticipant.TrnRosterParticipantId = participantRow.RosterParticipantId;
            teamParticipant.Lineup = (short)participantRow.Number;

            var rosterParticipant = _tournamentService.GetTrnRosterParticipantByID(teamParticipant.TrnRosterParticipantId);
            if (rosterParticipant != null)
            {
                teamParticipant.EnteringAverage = rosterParticipant.EnteringAverage;
                teamParticipant.ConfirmedAverage = rosterParticipant.ConfirmedAverage;
                teamParticipant.EnteringAverageVerified = rosterParticipant.EnteringAverageVerified;
                teamParticipant.AverageManuallyVerified = rosterParticipant.AverageManuallyVerified;
            }

            return teamParticipant;
        }

        /// <summary>
        /// Adds one charge per team by reading only rows numbered 1, the first row of each team
        /// block: linage plus each division fee whose paid flag is set. E.g. linage 20, a paid
        /// handicap fee of 100 and an unpaid scratch fee of 80 give 120. Blank rows from
        /// CreateNewTeamRow carry no fees and add 0.
        /// </summary>
        public SignUpTeamViewModel RefreshTotal(SignUpTeamViewModel viewModel)
        {
            double total = 0;

            foreach (var teamRow in viewModel.TeamParticipantRows)
            {
                if (teamRow.Number == 1)
                {
                    var HandicapFee = teamRow.PaidHandicappedFee ? teamRow.HandicapFee : 0;
                    var ScratchFee = teamRow.PaidScratchFee ? teamRow.ScratchFee : 0;
                    total += (teamRow.LinageFee ?? 0) + HandicapFee + ScratchFee;
                }
            }

            viewModel.Totals = total;

            return viewModel;
        }

        /// <summary>
        /// Produces rows for every team that has at least one stored participant: its members in
        /// lineup order numbered from 1, then blank rows carrying the team but no participant up to
        /// PlayersPerTeam. E.g. 3 members with 4 players per team gives rows 1 to 3 plus a blank
        /// row 4. Teams without participants produce no rows.
        /// </summary>
        BindingList<SignUpTeamParticipantRow> GetSignUpTeamParticipantRows(List<TrnTeam> teams, TrnEntry entry, TrnEvent trnEvent)
        {
            var SignUpTeamParticipantRows = new BindingList<SignUpTeamParticipantRow>();
            
            foreach (var team in teams)
            {                
                var squad = _tournamentService.GetTrnSquadByID(team.TrnSquadId ?? 0);
                var teamParticipants = _tournamentService.GetTrnTeamParticipantsByTeamID(team.Id);
                if (teamParticipants.Any())
                {
                    int count = 1;
                    teamParticipants = teamParticipants.OrderBy(x => x.Lineup).ToList();

                    var teamBowlerRows = new List<SignUpTeamParticipantRow>();

                    foreach (var teamParticipant in teamParticipants)
                    {
                        var stpr = CreateTeamParicipantRow(team, teamParticipant, entry, squad, trnEvent, count);
                        SignUpTeamParticipantRows.Add(stpr);
                        teamBowlerRows.Add(stpr);
                        count++;
                    }

                    // Parses as (PlayersPerTeam - count) ?? 0, so a null team size gives no blank
                    // rows, and a team with more members than slots gets a negative value and none
                    // either.
                    var blankRowsLeft = trnEvent.PlayersPerTeam - teamBowlerRows.Count ?? 0;
                    if (blankRowsLeft > 0)
                    {
                        for (int i = 0; i < blankRowsLeft; i++)
                        {
                            var stpr = CreateTeamParicipantRow(team, null, entry, squad, trnEvent, count);
                            SignUpTeamParticipantRows.Add(stpr);
                            count++;
                        }
                    }
                }
            }

            return SignUpTeamParticipantRows;
        }

        /// <summary>
        /// Does the same mapping as CreateTeamParicipantRow but writes into an existing row, so the
        /// row object already in the bound list is kept; the two must stay in step when a field is
        /// added. Like it, this raises the team's paid flags in memory and needs a non-null Event
        /// when the team has a division.
        /// </summary>
        private void UpdateTeamParicipantRow(SignUpTeamParticipantRow row, TrnTeam team, TrnTeamParticipant teamParticipant, TrnSquad squad, TrnEvent Event, int number)
        {
            TrnRosterParticipant rosterParticipant = null;
            TrnDivision handicapDivision = null;
            TrnDivision scratchDivision = null;

            float? linageFee = null;
            short? squadName = null;

            if (teamParticipant != null)
            {
                rosterParticipant = _tournamentService.GetTrnRosterParticipantByID(teamParticipant.TrnRosterParticipantId);
            }

            if (team != null)
            {
                handicapDivision = _tournamentService.GetTrnDivisionByID(team.HandicappedDivisionId ?? 0);
                scratchDivision = _tournamentService.GetTrnDivisionByID(team.ScratchDivisionId ?? 0);

                if (!team.PaidHandicappedFee && handicapDivision != null)
                {
                    team.PaidHandicappedFee = handicapDivision.FeeRequired;
                }

                if (!team.PaidScratchFee && scratchDivision != null)
                {
                    team.PaidScratchFee = scratchDivision.FeeRequired;
                }
            }

            if (squad != null)
            {
                squadName = squad.ChoiceNumber;
            }

            if (Event != null)
            {
                linageFee = (Event.LinageFee ?? 0) * (Event.PlayersPerTeam ?? 0);
            }

            row.Id = rosterParticipant != null ? rosterParticipant.Id : 0;
            row.TeamParticipantId = teamParticipant != null ? teamParticipant.Id : 0;
            row.TeamId = team != null ? team.Id : 0;
            row.SquadId = team != null ? (team.TrnSquadId ?? 0) : 0;
            row.LinageFee = Event != null ? linageFee : 0;
            row.Number = number;
            row.SquadNum = squadName;
            // Only the row numbered 1 or lower shows the squad and linage, matching the rows built
            // by CreateTeamParicipantRow.
            row.DisplaySquad = number <= 1 ? squadName : null;
            row.DisplayLinage = number <= 1 ? linageFee : null;
            row.HandicapFee = handicapDivision == null ? 0 : GetHandicapFee((team.HandicappedDivisionId ?? 0), Event.PlayersPerTeam ?? 0);
            row.HandicapDivision = handicapDivision == null ? null : handicapDivision.ChoiceNumber;            
            row.HandicapDivisionId = handicapDivision != null ? handicapDivision.Id : 0;
            row.ScratchFee = scratchDivision == null ? 0 : GetScratchFee((team.ScratchDivisionId ?? 0), Event.PlayersPerTeam ?? 0);
            row.ScratchDivision = scratchDivision == null ? null : scratchDivision.ChoiceNumber;
            row.ScratchDivisionId = scratchDivision != null ? scratchDivision.Id : 0;
            row.RosterParticipantId = rosterParticipant != null ? rosterParticipant.Id : 0;
            row.PaidHandicappedFee = team != null ? team.PaidHandicappedFee : false;
            row.PaidScratchFee = team != null ? team.PaidScratchFee : false;            
        }
    }
}
