/*
 * Builds and maintains the view model for a team sign-up grid, where each team of an entry in one
 * event becomes a block of rows sharing a TeamId and padded to the event's players-per-team.
 * GetViewModel loads the entry's teams, posts any unpaid required division fees, builds the rows
 * and sums a total. The later Update, Delete and Is methods find a team's rows by matching TeamId
 * against the selected row. Division fees are computed as (ExpenseFee + PrizeFee) ×
 * PlayersPerTeam, and linage as LinageFee × PlayersPerTeam. CreateTeam posts or reverses fee
 * transactions by comparing the grid's paid checkboxes with the stored team flags, and returns the
 * team for the caller to save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments.SignUp
{
    /// <summary>
    /// Every lookup and fee posting goes through _tournamentService; _teamService saves teams in
    /// PayRequiredDivisonFees, and _divisionService supplies the fee amounts posted there.
    /// </summary>
    public class SignUpDoublesBuilder : ViewModelBuilder, ISignUpDoublesBuilder
    {
        private readonly ITournamentService _tournamentService;
        private readonly ITrnTeamService _teamService;
        private readonly ITrnDivisionService _divisionService;

        public SignUpDoublesBuilder(ITournamentService tournamentService, ITrnTeamService teamService, ITrnDivisionService divisionService)
        {
            _tournamentService = tournamentService;
            _teamService = teamService;
            _divisionService = divisionService;
        }
        /// <summary>
        /// Null ids become 0 before lookup; if the entry or the event is not found, the fresh view
        /// model is returned with none of the fields below set.
        /// </summary>
        public SignUpDoublesViewModel GetViewModel(long? entryId = null, long? eventId = null)
        {
            SignUpDoublesViewModel viewModel = new SignUpDoublesViewModel();
            //get needed object on database
            TrnEntry entry = _tournamentService.GetTrnEntryByID(entryId.GetValueOrDefault());
            TrnEvent trnEvent = _tournamentService.GetTrnEventByID(eventId.GetValueOrDefault());
            if (entry != null && trnEvent != null)
            {
                viewModel.EventId = trnEvent.Id;
                viewModel.MaxNumberOfTeam = trnEvent.PlayersPerTeam.GetValueOrDefault();
                // The squad-sharing event comes from the service, and the flag simply records
                // whether one was returned.
                viewModel.EventSharingSquad = _tournamentService.GetEventSharingSquadWithThisEvent(eventId.GetValueOrDefault());
                if (viewModel.EventSharingSquad != null)
                {
                    viewModel.IsEventSharingSquad = true;
                }
                else
                    viewModel.IsEventSharingSquad = false;

                List<TrnDivision> trnDivisions = _tournamentService.GetTrnDivisionsByEventID(trnEvent.Id);
                // With no divisions on the event, HasHandicapDivision and HasScratchDivision keep
                // their defaults.
                if (trnDivisions.Any())
                {
                    viewModel.HasHandicapDivision = trnDivisions.Any(x => x.Type == DivisionTypes.Handicapped.Code);
                    viewModel.HasScratchDivision = trnDivisions.Any(x => x.Type == DivisionTypes.Scratch.Code);
                }
                viewModel.TeamName = entry.SponsorName;

                List<TrnTeam> teams = _tournamentService.GetTrnTeamsByEntryID(entry.Id);
                // Keeps only this event's teams; the Any check just skips filtering an already
                // empty list, so the result is the same either way.
                teams = teams.Any() ? teams.Where(x => x.TrnEventId == trnEvent.Id).ToList() : teams;
                // Runs before the rows are built so the paid flags it sets and saves are read by
                // CreateTeamParicipantRow and counted in the total.
                PayRequiredDivisonFees(teams, trnEvent);
                BindingList<SignUpTeamParticipantRow> signUpTeamParticipantRows = GetSignUpTeamParticipantRows(teams, entry, trnEvent);
                viewModel.TeamParticipantRows = signUpTeamParticipantRows;

                viewModel.BowlerNames = PopulateBowlerNames(entry);

                // Computed from the rows just built, so it includes the fees marked paid above.
                viewModel.Totals = RefreshTotal(viewModel.TeamParticipantRows);
            }
            return viewModel;
        }

        /// <summary>
        /// For each team, posts the fee of any division that has FeeRequired and is not yet paid,
        /// then sets the paid flag and saves the team. The flag check means a repeat call posts
        /// nothing, and a team needing both fees is saved twice.
        /// </summary>
        private void PayRequiredDivisonFees(List<TrnTeam> teams, TrnEvent trnEvent)
        {
            foreach (TrnTeam team in teams)
            {
                // An unset division id becomes 0 for the lookup, and the null check then skips
                // that division.
                TrnDivision handicappedDivison = _tournamentService.GetTrnDivisionByID(team.HandicappedDivisionId.GetValueOrDefault());
                if (handicappedDivison != null && handicappedDivison.FeeRequired && !team.PaidHandicappedFee)
                {
                    // The amount comes from _divisionService, not from this class's
                    // GetHandicapFee, and is posted with today's date.
                    _tournamentService.PostEventEntryFee(team.TrnEntryId, team.TrnEventId, _divisionService.GetHandicapFee(handicappedDivison.Id, trnEvent.PlayersPerTeam.GetValueOrDefault()), DateTime.Today, false);
                    team.PaidHandicappedFee = true;
                    _teamService.Save(team);
                }
                TrnDivision scratchDivison = _tournamentService.GetTrnDivisionByID(team.ScratchDivisionId.GetValueOrDefault());
                if (scratchDivison != null && scratchDivison.FeeRequired && !team.PaidScratchFee)
                {
                    _tournamentService.PostEventEntryFee(team.TrnEntryId, team.TrnEventId, _divisionService.GetScratchFee(scratchDivison.Id, trnEvent.PlayersPerTeam.GetValueOrDefault()), DateTime.Today, false);
                    team.PaidScratchFee = true;
                    _teamService.Save(team);
                }
            }
        }

        /// <summary>
        /// Builds one grid row from a team, participant, squad and event, any of which may be null;
        /// with all null it yields a blank row with zeros. When the team has a division, Event must
        /// be supplied because its PlayersPerTeam is read for the fee. Entry is not read.
        /// </summary>
        public SignUpTeamParticipantRow CreateTeamParicipantRow(TrnTeam Team, TrnTeamParticipant TeamParticipant, TrnEntry Entry, TrnSquad squad, TrnEvent Event, int count)
        {
            TrnRosterParticipant RosterParticipant = null;
            TrnDivision handicappDivision = null;
            TrnDivision scratchDivision = null;
            float? linageFee = null;
            short? squadNum = null;

            if (TeamParticipant != null)
            {
                RosterParticipant = _tournamentService.GetTrnRosterParticipantByID(TeamParticipant.TrnRosterParticipantId);
            }
            if (Team != null)
            {
                handicappDivision = _tournamentService.GetTrnDivisionByID(Team.HandicappedDivisionId.GetValueOrDefault());
                scratchDivision = _tournamentService.GetTrnDivisionByID(Team.ScratchDivisionId.GetValueOrDefault());
                //auto check first team mate
                if(!Team.PaidHandicappedFee && handicappDivision != null)
                    Team.PaidHandicappedFee = handicappDivision.FeeRequired;
                if (!Team.PaidScratchFee && scratchDivision != null)
                    Team.PaidScratchFee = scratchDivision.FeeRequired;
            }
            if (squad != null)
            {
                squadNum = squad.ChoiceNumber;
            }
            if (Event != null)
                linageFee = Event.LinageFee.GetValueOrDefault() * Event.PlayersPerTeam.GetValueOrDefault();

            // Id and RosterParticipantId both hold the roster participant id, or 0 for an empty
            // slot. DisplaySquad and DisplayLinage are filled only for row Number 1, so a team
            // shows squad and linage once while every row keeps SquadNum and LinageFee.
            SignUpTeamParticipantRow signupteamparticipantrow = new SignUpTeamParticipantRow
            {
                Id = RosterParticipant != null ? RosterParticipant.Id : 0,
                TeamParticipantId = TeamParticipant != null ? TeamParticipant.Id : 0,
                TeamId = Team != null ? Team.Id : 0,
                SquadId = Team != null ? Team.TrnSquadId.GetValueOrDefault() : 0,
                LinageFee = Event != null ? linageFee : 0,
                Number = count,
                SquadNum = squadNum,
                DisplaySquad = (count > 1) ? null : squadNum,
                DisplayLinage = (count > 1) ? null : linageFee,
                HandicapFee = (handicappDivision != null) ? GetHandicapFee(Team.HandicappedDivisionId.GetValueOrDefault(), Event.PlayersPerTeam.GetValueOrDefault()) : 0,
                HandicapDivision = (handicappDivision != null) ? handicappDivision.ChoiceNumber : null,
                PaidHandicappedFee = (Team != null) ? Team.PaidHandicappedFee : false,
                HandicapDivisionId = (handicappDivision != null) ? handicappDivision.Id : 0,
                ScratchFee = (scratchDivision != null) ? GetScratchFee(Team.ScratchDivisionId.GetValueOrDefault(), Event.PlayersPerTeam.GetValueOrDefault()) : 0,
                ScratchDivision = (scratchDivision != null) ? scratchDivision.ChoiceNumber : null,
                ScratchDivisionId = (scratchDivision != null) ? scratchDivision.Id : 0,
                PaidScratchFee = (Team != null) ? Team.PaidScratchFee : false,
                RosterParticipantId = RosterParticipant != null ? RosterParticipant.Id : 0
            };

            return signupteamparticipantrow;
        }
        /// <summary>
        /// Appends PlayersPerTeam blank rows numbered 1 to n, for example two rows for a doubles
        /// event. All of them have TeamId 0, so the TeamId-based methods treat every unsaved new
        /// row as one group. Nothing is added when the event is missing or has no team size.
        /// </summary>
        public SignUpDoublesViewModel CreateNewTeamRow(SignUpDoublesViewModel viewModel)
        {
            TrnEvent Event = _tournamentService.GetTrnEventByID(viewModel.EventId);
            if (Event != null)
            {
                for (int count = 1; count <= Event.PlayersPerTeam.GetValueOrDefault(); count++)
                {
                    viewModel.TeamParticipantRows.Add(CreateTeamParicipantRow(null, null, null, null, null, count));
                }
            }
            return viewModel;
        }

        /// <summary>
        /// Returns null for a null roster participant. If the person is not found, the name is
        /// empty and Id is 0, the same as the placeholder entry.
        /// </summary>
        public TeamPlayer GetTeamPlayer(TrnRosterParticipant RosterParticipant)
        {
            if(RosterParticipant == null)
            {
                return null;
            }
            Person p = _tournamentService.GetPersonByID(RosterParticipant.PersonId);
            TeamPlayer player = new TeamPlayer()
            {
                BowlerName = p != null ? p.FullNameLastFirstWithInitialAndLineage : "",
                Id = p != null ? RosterParticipant.Id : 0
            };
            return player;
        }

        /// <summary>
        /// Produces the bowler dropdown list for the entry, starting with an empty placeholder
        /// whose Id is 0 so that no bowler can be selected.
        /// </summary>
        public List<TeamPlayer> PopulateBowlerNames(TrnEntry entry)
        {
            //get roster participants on this entry
            List<TrnRosterParticipant> rosterparticipants = _tournamentService.GetTrnRosterParticipantsByEntryID(entry.Id);
            //create list of bowler's names that is used to generate the dropdown list
            List<TeamPlayer> bowlernames = new List<TeamPlayer>();
            bowlernames.Add(new TeamPlayer() { BowlerName = "", Id = 0 });
            if(rosterparticipants != null)
            {
                //add bowlers from roster participants
                foreach (TrnRosterParticipant rp in rosterparticipants)
                {
                    bowlernames.Add(GetTeamPlayer(rp));
                }
            }
            // Now find the first duplicate name by grouping the names
            string duplicate = bowlernames
                .GroupBy(n => n.BowlerName)
                .Where(g => g.Count() > 1)
                .Select(g => g.Key)
                .ToList()
                .FirstOrDefault();

            // Empty names are ignored here, so the placeholder pairing with a nameless player does
            // not trigger renaming.
            if (!String.IsNullOrEmpty(duplicate))
            {
                bowlernames = UpdateBowlerNameDuplicates(rosterparticipants, bowlernames, duplicate);
            }

            return bowlernames;
        }

        //Append the Lineup Number to the end of Duplicate Names
        private List<TeamPlayer> UpdateBowlerNameDuplicates(List<TrnRosterParticipant> rosterParticipants, List<TeamPlayer> bowlerNames, String duplicate)
        {
            foreach (TrnRosterParticipant trp in rosterParticipants)
            {
                Person p = _tournamentService.GetPersonByID(trp.PersonId);
                if (p.FullNameLastFirstWithInitialAndLineage == duplicate)
                {
                    foreach (TeamPlayer player in bowlerNames)
                    {
                        if (player.Id == trp.Id)
                        {
                            player.BowlerName = duplicate + " (" + trp.Lineup + ")";
                        }
                    }
                }
            }
            return bowlerNames;
        }

        /// <summary>
        /// For example, ExpenseFee 5 and PrizeFee 15 with 2 players give (5 + 15) × 2 = 40. Missing
        /// parts count as 0, and an unknown division gives 0. The sum is formed in float, then
        /// widened to double.
        /// </summary>
        public double GetHandicapFee(long handicapDivisionId, short PlayersPerTeam)
        {
            TrnDivision division = _tournamentService.GetTrnDivisionByID(handicapDivisionId);
            float fee = 0;
            if (division != null)
            {
                fee = (division.ExpenseFee.GetValueOrDefault() + division.PrizeFee.GetValueOrDefault()) * PlayersPerTeam;
            }
            return fee;
        }
        /// <summary>
        /// Uses the same formula as GetHandicapFee; only the parameter name differs.
        /// </summary>
        public double GetScratchFee(long scratchDivisionId, short PlayersPerTeam)
        {
            TrnDivision division = _tournamentService.GetTrnDivisionByID(scratchDivisionId);
            float fee = 0;
            if (division != null)
            {
                fee = (division.ExpenseFee.GetValueOrDefault() + division.PrizeFee.GetValueOrDefault()) * PlayersPerTeam;
            }
            return fee;
        }
        /// <summary>
        /// Refreshes every row whose TeamId matches the passed row's TeamId from freshly loaded
        /// team, event, entry and squad data. Rows keep their Number. The view model is returned
        /// unchanged if the team, event or entry is missing, or if no row is passed.
        /// </summary>
        public SignUpDoublesViewModel UpdateTeamRow(SignUpDoublesViewModel viewModel, SignUpTeamParticipantRow signUpTeamParticipantRow, long TeamId)
        {
            //get needed objects from the database
            TrnTeam trnteam = _tournamentService.GetTrnTeamByID(TeamId);
            if (trnteam == null)
                return viewModel;
            TrnEvent trnevent = _tournamentService.GetTrnEventByID(trnteam.TrnEventId);
            TrnEntry trnentry = _tournamentService.GetTrnEntryByID(trnteam.TrnEntryId);
            TrnSquad trnsquad = _tournamentService.GetTrnSquadByID(trnteam.TrnSquadId.GetValueOrDefault());

            if (trnevent == null || trnentry == null)
                return viewModel;

            //update team participant rows related to this trn_team
            if (signUpTeamParticipantRow != null)
            {
                // The filter uses the passed row's TeamId, while the TeamId parameter only selects
                // which team record to load.
                List<SignUpTeamParticipantRow> teamParticipantRows = viewModel.TeamParticipantRows.Where(x => x.TeamId == signUpTeamParticipantRow.TeamId).ToList();
                foreach (SignUpTeamParticipantRow participantRow in teamParticipantRows)
                {
                    // Copies the participant id onto the matching bowler's row, so a newly saved
                    // participant is found by the lookup below.
                    if (participantRow.RosterParticipantId == signUpTeamParticipantRow.RosterParticipantId)
                    {
                        participantRow.TeamParticipantId = signUpTeamParticipantRow.TeamParticipantId;
                    }
                    SignUpTeamParticipantRow row = participantRow;
                    // A row whose TeamParticipantId is 0 gets a null participant and is rebuilt as
                    // a blank slot that still carries the team's squad, division and fee columns.
                    TrnTeamParticipant teamParticipant = _tournamentService.GetTrnTeamParticipantByID(participantRow.TeamParticipantId);
                    UpdateTeamParicipantRow(row, trnteam, teamParticipant, trnentry, trnsquad, trnevent, participantRow.Number);
                }
            }
            return viewModel;
        }

        /// <summary>
        /// Loads the stored participant behind each row and sets its Lineup to the row's position
        /// number. Rows with no stored participant are skipped, and the changed objects are
        /// returned without being saved.
        /// </summary>
        public List<TrnTeamParticipant> GetTeamParticipantList(SignUpDoublesViewModel viewModel)
        {
            List<TrnTeamParticipant> TeamParticipantList = new List<TrnTeamParticipant>();
            foreach (var row in viewModel.TeamParticipantRows)
            {
                TrnTeamParticipant tp = _tournamentService.GetTrnTeamParticipantByID(row.TeamParticipantId);
                if (tp != null)
                {
                    tp.Lineup = (short)row.Number;
                    TeamParticipantList.Add(tp);
                }
            }
            return TeamParticipantList;
        }

        /// <summary>
        /// Removes every row of the selected row's team from the bound list. This affects only the
        /// view model; no records are deleted here.
        /// </summary>
        public SignUpDoublesViewModel DeleteTeamRows(SignUpDoublesViewModel viewModel, SignUpTeamParticipantRow SelectedTeamParticipant)
        {
            //find team participant rows that belong to the Selected Row parent Team (TRN_TEAM) Id.
            //delete the rows in list so the view does not see them
            List<SignUpTeamParticipantRow> rows = viewModel.TeamParticipantRows.Where(x => x.TeamId == SelectedTeamParticipant.TeamId).ToList();
            foreach (var row in rows)
            {
                viewModel.TeamParticipantRows.Remove(row);
            }
            return viewModel;
        }

        /// <summary>
        /// Applies the same field rules as CreateTeamParicipantRow, but writes onto an existing row
        /// so the grid keeps the same bound instance. Changes to one builder must be mirrored in
        /// the other.
        /// </summary>
        public SignUpTeamParticipantRow UpdateTeamParicipantRow(SignUpTeamParticipantRow row, TrnTeam Team, TrnTeamParticipant TeamParticipant, TrnEntry Entry, TrnSquad squad, TrnEvent Event, int count)
        {
            TrnRosterParticipant RosterParticipant = null;
            TrnDivision handicappDivision = null;
            TrnDivision scratchDivision = null;
            float? linageFee = null;
            short? squadNum = null;

            if (TeamParticipant != null)
            {
                RosterParticipant = _tournamentService.GetTrnRosterParticipantByID(TeamParticipant.TrnRosterParticipantId);
            }
            if (Team != null)
            {
                handicappDivision = _tournamentService.GetTrnDivisionByID(Team.HandicappedDivisionId.GetValueOrDefault());
                scratchDivision = _tournamentService.GetTrnDivisionByID(Team.ScratchDivisionId.GetValueOrDefault());
                //auto check first team mate
                if (!Team.PaidHandicappedFee && handicappDivision != null)
                    Team.PaidHandicappedFee = handicappDivision.FeeRequired;
                if (!Team.PaidScratchFee && scratchDivision != null)
                    Team.PaidScratchFee = scratchDivision.FeeRequired;
            }
            if (squad != null)
            {
                squadNum = squad.ChoiceNumber;
            }
            if (Event != null)
                linageFee = Event.LinageFee.GetValueOrDefault() * Event.PlayersPerTeam.GetValueOrDefault();

            row.Id = RosterParticipant != null ? RosterParticipant.Id : 0;
            row.TeamParticipantId = TeamParticipant != null ? TeamParticipant.Id : 0;
            row.TeamId = Team != null ? Team.Id : 0;
            row.SquadId = Team != null ? Team.TrnSquadId.GetValueOrDefault() : 0;
            row.LinageFee = Event != null ? linageFee : 0;
            row.Number = count;
            row.SquadNum = squadNum;
            row.DisplaySquad = (count > 1) ? null : squadNum;
            row.DisplayLinage = (count > 1) ? null : linageFee;
            row.HandicapFee = (handicappDivision != null) ? GetHandicapFee(Team.HandicappedDivisionId.GetValueOrDefault(), Event.PlayersPerTeam.GetValueOrDefault()) : 0;
            row.HandicapDivision = (handicappDivision != null) ? handicappDivision.ChoiceNumber : null;
            row.HandicapDivisionId = (handicappDivision != null) ? handicappDivision.Id : 0;
            row.ScratchFee = (scratchDivision != null) ? GetScratchFee(Team.ScratchDivisionId.GetValueOrDefault(), Event.PlayersPerTeam.GetValueOrDefault()) : 0;
            row.ScratchDivision = (scratchDivision != null) ? scratchDivision.ChoiceNumber : null;
            row.ScratchDivisionId = (scratchDivision != null) ? scratchDivision.Id : 0;
            row.RosterParticipantId = RosterParticipant != null ? RosterParticipant.Id : 0;
            row.PaidHandicappedFee = (Team != null) ? Team.PaidHandicappedFee : false;
            row.PaidScratchFee = (Team != null) ? Team.PaidScratchFee : false;
            return row;
        }

        /// <summary>
        /// Returns true when the number of the selected team's rows that have a saved participant
        /// equals MaxNumberOfTeam. For example, a doubles team with both rows saved gives 2 == 2,
        /// which is true, while one saved row gives false. A team size of 0 gives false because of
        /// the Any check. View.SelectedTeamParticipant must not be null.
        /// </summary>
        public bool IsAllTeamMates_Defined(SignUpDoublesViewModel viewModel, ISignUpDoublesView View)
        {
            List<SignUpTeamParticipantRow> allTeamMateRows = viewModel.TeamParticipantRows.Where(x => x.TeamId == View.SelectedTeamParticipant.TeamId).ToList();
            List<SignUpTeamParticipantRow> teamMateRows = allTeamMateRows.Any() ? allTeamMateRows.Where(x => x.TeamParticipantId != 0).ToList() : new List<SignUpTeamParticipantRow>();

            if (teamMateRows.Any() && teamMateRows.Count == viewModel.MaxNumberOfTeam)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Leaves the choice of division to the service for the team and event; returns its id, or
        /// null when none is assigned.
        /// </summary>
        public long? AssignDivision(SignUpDoublesViewModel viewModel, ISignUpDoublesView View, long TeamId, string DivisionType)
        {
            TrnTeam Team = _tournamentService.GetTrnTeamByID(TeamId);
            TrnEvent Event = _tournamentService.GetTrnEventByID(View.EventId);
            TrnDivision AssignedDivision = _tournamentService.AssignedDivision(Event, DivisionType, Team);
            if (AssignedDivision != null)
            {
                return AssignedDivision.Id;
            }
            return null;
        }

        /// <summary>
        /// Does nothing without a selected row or a known squad. Otherwise it sets the squad on
        /// every row of the selected team, including DisplaySquad on each row, whereas the row
        /// builders show it only on row 1.
        /// </summary>
        public SignUpDoublesViewModel UpdateTeamSquad(SignUpDoublesViewModel viewModel, long squadId, ISignUpDoublesView View)
        {
            TrnSquad trnsquad = _tournamentService.GetTrnSquadByID(squadId);
            if (View.SelectedTeamParticipant == null || trnsquad == null)
                return viewModel;
            List<SignUpTeamParticipantRow> rows = viewModel.TeamParticipantRows.Where(x => x.TeamId == View.SelectedTeamParticipant.TeamId).ToList();
            foreach (SignUpTeamParticipantRow row in rows)
            {
                row.SquadId = squadId;
                row.DisplaySquad = trnsquad.ChoiceNumber;
                row.SquadNum = trnsquad.ChoiceNumber;
            }
            return viewModel;
        }
        /// <summary>
        /// Returns unchanged when there is no selected row, division or event, or when the event
        /// has no divisions. Otherwise it refreshes the division flags and writes the chosen
        /// division onto every row of the selected team.
        /// </summary>
        public SignUpDoublesViewModel UpdateTeamDivision(SignUpDoublesViewModel viewModel, long divisionId, ISignUpDoublesView view)
        {
            //get objects from the database
            TrnDivision trndivision = _tournamentService.GetTrnDivisionByID(divisionId);
            TrnEvent trnEvent = _tournamentService.GetTrnEventByID(view.EventId);
            List<TrnDivision> trndivisions = _tournamentService.GetTrnDivisionsByEventID(view.EventId);
            if (view.SelectedTeamParticipant == null || trndivision == null || trnEvent == null || !trndivisions.Any())
                return viewModel;

            viewModel.HasHandicapDivision = trndivisions.Any(x => x.Type == DivisionTypes.Handicapped.Code);
            viewModel.HasScratchDivision = trndivisions.Any(x => x.Type == DivisionTypes.Scratch.Code);

            // This can be null for an unsaved team, whose TeamId is 0; the rows are still updated,
            // and only the team flag update is skipped.
            TrnTeam trnteam = _tournamentService.GetTrnTeamByID(view.SelectedTeamParticipant.TeamId);

            List<SignUpTeamParticipantRow> rows = viewModel.TeamParticipantRows.Where(x => x.TeamId == view.SelectedTeamParticipant.TeamId).ToList();
            foreach (SignUpTeamParticipantRow row in rows)
            {
                // A division of Handicapped type fills the handicap columns; any other type fills
                // the scratch columns.
                if (trndivision.Type == DivisionTypes.Handicapped.Code)
                {
                    row.HandicapFee = GetHandicapFee(divisionId, trnEvent.PlayersPerTeam.GetValueOrDefault());
                    row.HandicapDivision = trndivision.ChoiceNumber;
                    //auto check first team mate
                    if (trnteam != null && !trnteam.PaidHandicappedFee)
                        trnteam.PaidHandicappedFee = trndivision.FeeRequired;
                    // The row checkbox is set to FeeRequired, so picking a division with no
                    // required fee clears it, while the in-memory team flag is only ever raised.
                    row.PaidHandicappedFee = trndivision.FeeRequired;
                    row.HandicapDivisionId = divisionId;
                }
                else
                {
                    row.ScratchFee = GetScratchFee(divisionId, trnEvent.PlayersPerTeam.GetValueOrDefault());
                    row.ScratchDivision = trndivision.ChoiceNumber;
                    //auto check first team mate
                    if (trnteam != null && !trnteam.PaidScratchFee)
                        trnteam.PaidScratchFee = trndivision.FeeRequired;
                    row.PaidScratchFee = trndivision.FeeRequired;
                    row.ScratchDivisionId = divisionId;
                }
            }
            return viewModel;
        }
        /// <summary>
        /// Builds a new team or updates the stored one from the selected row and posts fee
        /// transactions, then returns it without saving. View.SelectedTeamParticipant must not be
        /// null. A new team takes its event and entry from the view; if the event is missing, the
        /// team is returned before any row values are copied.
        /// </summary>
        public TrnTeam CreateTeam(SignUpDoublesViewModel viewModel, ISignUpDoublesView View)
        {
            //get objects that we need from  database to create new team
            TrnTeam Team = _tournamentService.GetTrnTeamByID(View.SelectedTeamParticipant.TeamId);
            TrnEvent Event = _tournamentService.GetTrnEventByID(View.EventId);

            if (Team == null)
            {
                Team = new TrnTeam();
                Team.TrnEventId = View.EventId;
                Team.TrnEntryId = View.EntryId;
            }
            if (Event == null)
                return Team;

            // The grid uses 0 for no squad or division; the checks below store null instead of 0
            // on the team.
            Team.TrnSquadId = View.SelectedTeamParticipant.SquadId;
            Team.ScratchDivisionId = View.SelectedTeamParticipant.ScratchDivisionId;
            Team.HandicappedDivisionId = View.SelectedTeamParticipant.HandicapDivisionId;
            //fix divisions that are 0 in view
            if (Team.ScratchDivisionId == 0 && Team.ScratchDivisionId != null)
            {
                Team.ScratchDivisionId = null;
            }
            if (Team.HandicappedDivisionId == 0 && Team.HandicappedDivisionId != null)
            {
                Team.HandicappedDivisionId = null;
            }
            if (Team.TrnSquadId == 0 && Team.TrnSquadId != null)
            {
                Team.TrnSquadId = null;
            }
            // These lookups use the cleaned ids, so a null id becomes 0 here and finds no
            // division.
            TrnDivision HandicappedDivision = _tournamentService.GetTrnDivisionByID(Team.HandicappedDivisionId.GetValueOrDefault());
            TrnDivision ScratchDivision = _tournamentService.GetTrnDivisionByID(Team.ScratchDivisionId.GetValueOrDefault());
            List<TrnDivision> trndivisions = _tournamentService.GetTrnDivisionsByEventID(View.EventId);
            // The stored paid flags are captured before the blocks below change them, because the
            // linage reversal compares against what was paid when this call began.
            bool wasPaidHandicappedFee = Team.PaidHandicappedFee;
            bool wasPaidScratchFee = Team.PaidScratchFee;
            //create transaction for paid Handicapped Fee
            if (trndivisions.Any(x => x.Type == DivisionTypes.Handicapped.Code))
            {
                if (View.SelectedTeamParticipant.PaidHandicappedFee && !Team.PaidHandicappedFee && HandicappedDivision != null)
                {
                    _tournamentService.PostEventEntryFee(View.EntryId, View.EventId, (HandicappedDivision.ExpenseFee.GetValueOrDefault() + HandicappedDivision.PrizeFee.GetValueOrDefault()) * Event.PlayersPerTeam.GetValueOrDefault(), System.DateTime.Today, false);
                }
                else if (!View.SelectedTeamParticipant.PaidHandicappedFee && Team.PaidHandicappedFee && HandicappedDivision != null)
                {
                    _tournamentService.PostEventEntryFee(View.EntryId, View.EventId, -(HandicappedDivision.ExpenseFee.GetValueOrDefault() + HandicappedDivision.PrizeFee.GetValueOrDefault()) * Event.PlayersPerTeam.GetValueOrDefault(), System.DateTime.Today, false);
                    Team.PaidHandicappedFee = false;
                }
                // A division with FeeRequired stays marked paid even if the box is unchecked,
                // except in the save that posts the reversal above.
                if (View.SelectedTeamParticipant.PaidHandicappedFee || !wasPaidHandicappedFee || HandicappedDivision == null)
                    Team.PaidHandicappedFee = ((HandicappedDivision != null && HandicappedDivision.FeeRequired) || View.SelectedTeamParticipant.PaidHandicappedFee) ? true : false;
            }
            //create transaction for paid Scratch Fee
            if (trndivisions.Any(x => x.Type == DivisionTypes.Scratch.Code))
            {
                if (View.SelectedTeamParticipant.PaidScratchFee && !Team.PaidScratchFee && ScratchDivision != null)
                {
                    _tournamentService.PostEventEntryFee(View.EntryId, View.EventId, (ScratchDivision.ExpenseFee.GetValueOrDefault() + ScratchDivision.PrizeFee.GetValueOrDefault()) * Event.PlayersPerTeam.GetValueOrDefault(), System.DateTime.Today, false);
                }
                else if (!View.SelectedTeamParticipant.PaidScratchFee && Team.PaidScratchFee && ScratchDivision != null)
                {
                    _tournamentService.PostEventEntryFee(View.EntryId, View.EventId, -(ScratchDivision.ExpenseFee.GetValueOrDefault() + ScratchDivision.PrizeFee.GetValueOrDefault()) * Event.PlayersPerTeam.GetValueOrDefault(), System.DateTime.Today, false);
                    Team.PaidScratchFee = false;
                }
                //update Boolean
                if (View.SelectedTeamParticipant.PaidScratchFee || !wasPaidScratchFee || ScratchDivision == null)
                    Team.PaidScratchFee = ((ScratchDivision != null && ScratchDivision.FeeRequired) || View.SelectedTeamParticipant.PaidScratchFee) ? true : false;
            }

            //create transaction for paid Linage Fee
            if ((View.SelectedTeamParticipant.PaidHandicappedFee && !Team.PaidHandicappedFee) || (View.SelectedTeamParticipant.PaidScratchFee && !Team.PaidScratchFee))
            {
                // Team linage is LinageFee × PlayersPerTeam, for example 10 × 2 = 20. It is posted
                // when a checked box is not matched by the team flag as it stands after the blocks
                // above.
                _tournamentService.PostEventEntryFee(View.EntryId, View.EventId, Event.LinageFee.GetValueOrDefault() * Event.PlayersPerTeam.GetValueOrDefault(), System.DateTime.Today, false);
            }// If transaction had been posted, but now it is not needed. Then undo the transaction.
            else if (!View.SelectedTeamParticipant.PaidHandicappedFee && wasPaidHandicappedFee && !View.SelectedTeamParticipant.PaidScratchFee && wasPaidScratchFee)
            {
                // The linage is reversed only when both boxes are now unchecked and both fees were
                // marked paid when the call began.
                _tournamentService.PostEventEntryFee(View.EntryId, View.EventId, -(Event.LinageFee.GetValueOrDefault() * Event.PlayersPerTeam.GetValueOrDefault()), System.DateTime.Today, false);
            }
            else if (Team.Id == 0)
            {
                // A team not yet saved, with Id 0, has its linage posted when neither branch above
                // applied, for example a new team with no box checked.
                _tournamentService.PostEventEntryFee(View.EntryId, View.EventId, Event.LinageFee.GetValueOrDefault() * Event.PlayersPerTeam.GetValueOrDefault(), System.DateTime.Today, false);
            }
            return Team;
        }

        /// <summary>
        /// Loads the row's participant or creates one tied to teamId; an existing participant keeps
        /// its team. Lineup is taken from the row number, and the averages are copied from the
        /// roster participant when it is found. Nothing is saved here.
        /// </summary>
        public TrnTeamParticipant CreateTeamParticipant(SignUpTeamParticipantRow participantRow, long teamId)
        {
            //get/create TrnTeamParticipant object
            TrnTeamParticipant tp = _tournamentService.GetTrnTeamParticipantByID(participantRow.TeamParticipantId);
            if (tp == null)
            {
                tp = new TrnTeamParticipant();
                tp.TrnTeamId = teamId;
            }
            tp.TrnRosterParticipantId = participantRow.RosterParticipantId;
            tp.Lineup = (short)participantRow.Number;
            TrnRosterParticipant trp = _tournamentService.GetTrnRosterParticipantByID(tp.TrnRosterParticipantId);
            if(trp != null)
            {
                tp.EnteringAverage = trp.EnteringAverage;
                tp.ConfirmedAverage = trp.ConfirmedAverage;
                tp.EnteringAverageVerified = trp.EnteringAverageVerified;
                tp.AverageManuallyVerified = trp.AverageManuallyVerified;
            }
            return tp;
        }

        /// <summary>
        /// Counts only rows numbered 1, one per team, because every row of a team carries the same
        /// team-level linage and division fees. For example, linage 20, a paid handicap of 40 and
        /// an unpaid scratch of 30 give 60 for that team, and row 2 adds nothing.
        /// </summary>
        public double RefreshTotal(IList<SignUpTeamParticipantRow> teamParticipantRows)
        {
            double Total = 0;
            foreach (SignUpTeamParticipantRow row in teamParticipantRows)
            {
                if (row.Number == 1)
                {
                    double handicapFee = (row.PaidHandicappedFee) ? row.HandicapFee : 0;
                    double scratchFee = (row.PaidScratchFee) ? row.ScratchFee : 0;
                    Total += row.LinageFee.GetValueOrDefault() + handicapFee + scratchFee;
                }

            }
            return Total;
        }
        #region private methods

        /// <summary>
        /// Teams with no participants produce no rows at all. For the others, participants are
        /// sorted by Lineup and renumbered 1 to n in that order, so gaps in stored lineups close
        /// up; the team is then padded with blank rows up to PlayersPerTeam.
        /// </summary>
        private BindingList<SignUpTeamParticipantRow> GetSignUpTeamParticipantRows(List<TrnTeam> teams, TrnEntry entry, TrnEvent trnEvent)
        {
            BindingList<SignUpTeamParticipantRow> signUpTeamParticipantRows = new BindingList<SignUpTeamParticipantRow>();
            //create resultant collection by looping through all teams on the entry
            foreach (TrnTeam team in teams)
            {
                // An unset squad id becomes 0; if no squad is found, the rows' squad number and
                // displayed squad stay empty.
                TrnSquad squad = _tournamentService.GetTrnSquadByID(team.TrnSquadId.GetValueOrDefault());
                List<TrnTeamParticipant> TeamParticipants = _tournamentService.GetTrnTeamParticipantsByTeamID(team.Id);
                //Loop through all team particippants on the team
                if (TeamParticipants.Any())
                {
                    int count = 1;
                    TeamParticipants = TeamParticipants.OrderBy(x => x.Lineup).ToList();
                    List<SignUpTeamParticipantRow> participantRows = new List<SignUpTeamParticipantRow>();
                    foreach (TrnTeamParticipant tp in TeamParticipants)
                    {
                        //create team participant view row
                        SignUpTeamParticipantRow row = CreateTeamParicipantRow(team, tp, entry, squad, trnEvent, count);
                        signUpTeamParticipantRows.Add(row);
                        // participantRows is kept just to count this team's filled rows for the
                        // padding below.
                        participantRows.Add(row);
                        count += 1;
                    }

                    //Create Empty Rows
                    int blank_rows = trnEvent.PlayersPerTeam.GetValueOrDefault() - participantRows.Count;
                    if (blank_rows > 0)
                    {
                        for (int c = 0; c < blank_rows; c++)
                        {
                            // Blank rows get the team, squad and event, so they still carry the
                            // team's fee and division columns.
                            SignUpTeamParticipantRow row = CreateTeamParicipantRow(team, null, entry, squad, trnEvent, count);
                            signUpTeamParticipantRows.Add(row);
                            count++;
                        }
                    }
                }
            }
            return signUpTeamParticipantRows;
        }
	  #endregion
    }
}
