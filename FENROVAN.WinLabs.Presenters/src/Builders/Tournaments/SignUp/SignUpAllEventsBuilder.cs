/*
 * Builds and edits the sign-up grid for one event of a tournament entry: one row per line-up slot
 * of each team, with squad, linage, division fees and paid flags, plus a grand total and a list of
 * bowler names to choose from. GetViewModel loads the entry, event, divisions and teams, posts any
 * required division fee still unpaid, and turns each team's participants into rows through
 * CreateTeamParicipantRow, padding short teams with blank rows. The other public methods apply
 * view actions to rows grouped by TeamId, and turn the selected row back into TrnTeam and
 * TrnTeamParticipant entities. CreateTeam also posts fee charges or refunds. Rows are told apart
 * by TeamId and by Number, the 1-based slot, and RefreshTotal has to run after rows change for
 * Totals to match them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Transactions;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments.SignUp
{
    /// <summary>
    /// Holds no state of its own besides the three services, so every method works from the view
    /// model and view it is given plus fresh service reads.
    /// </summary>
    public class SignUpAllEventsBuilder : ViewModelBuilder, ISignUpAllEventsBuilder
    {
        /// <summary>
        /// Used for nearly every read and for posting all fee charges and refunds.
        /// </summary>
        private readonly ITournamentService _tournamentService;
        /// <summary>
        /// Used only to save teams after PayRequiredDivisonFees marks a fee paid.
        /// </summary>
        private readonly ITrnTeamService _teamService;
        /// <summary>
        /// Supplies the fee amounts in PayRequiredDivisonFees only; every other fee in this class
        /// comes from the local GetHandicapFee and GetScratchFee.
        /// </summary>
        private readonly ITrnDivisionService _divisionService;

        public SignUpAllEventsBuilder(ITournamentService tournamentService, ITrnTeamService teamService, ITrnDivisionService divisionService)
        {
            _tournamentService = tournamentService;
            _teamService = teamService;
            _divisionService = divisionService;
        }

        /// <summary>
        /// Not read-only: through PayRequiredDivisonFees it can post fees and save teams before any
        /// row is built. An entry or event that cannot be found yields a model with default values
        /// and no bowler names.
        /// </summary>
        public SignUpAllEventsViewModel GetViewModel(long? entryId = null, long? EventId = null)
        {
            SignUpAllEventsViewModel vm = new SignUpAllEventsViewModel();
            // A missing or zero entry id returns the bare model at once, with no bowler name
            // choices and no total.
            if (entryId == null || entryId == 0)
                return vm;

            TrnEntry entry = _tournamentService.GetTrnEntryByID(entryId.GetValueOrDefault());
            // A null EventId becomes 0 and is looked up as such; the whole body is skipped when
            // that lookup finds nothing.
            TrnEvent Event = _tournamentService.GetTrnEventByID(EventId.GetValueOrDefault());

            if (entry != null && Event != null)
            {
                vm.EventId = Event.Id;
                vm.TrnEntryId = entry.Id;
                // Players per team, 0 when unset, which IsAllTeamMates_Defined later compares
                // filled rows against.
                vm.MaxNumberOfTeam = Event.PlayersPerTeam.GetValueOrDefault();

                var divisions = _tournamentService.GetTrnDivisionsByEventID(Event.Id);
                // With no divisions both flags keep their default values.
                if (divisions.Any())
                {
                    vm.HasHandicapDivision = divisions.Any(x => x.Type == DivisionTypes.Handicapped.Code);
                    vm.HasScratchDivision = divisions.Any(x => x.Type == DivisionTypes.Scratch.Code);
                }

                vm.TeamName = entry.SponsorName;

                // Teams come from the entry, so an event's teams are always tied to the entry
                // being shown.
                List<TrnTeam> teams = _tournamentService.GetTrnTeamsByEntryID(entry.Id);
                // Only teams of this event are shown. The entry may hold teams for other events
                // too.
                List<TrnTeam> clubTeams = !teams.Any() ? teams : teams.Where(x => x.TrnEventId == Event.Id).ToList();

                //based on if fee is required, lets create transaction to add this teams fees and mark as paid
                PayRequiredDivisonFees(clubTeams, Event);

                // A team with no stored participants adds no rows at all, blank ones included,
                // because the padding below sits inside the participant check.
                foreach (TrnTeam team in clubTeams)
                {
                    // A team with no squad looks up id 0, and a null squad leaves the row's squad
                    // number empty.
                    var trnSquad = _tournamentService.GetTrnSquadByID(team.TrnSquadId.GetValueOrDefault());

                    List<TrnTeamParticipant> teamParticipants = _tournamentService.GetTrnTeamParticipantsByTeamID(team.Id);

                    if (teamParticipants.Any())
                    {
                        // Numbering restarts at 1 for each team, so each team has exactly one slot
                        // 1 row.
                        int count = 1;
                        //sorting
                        teamParticipants = teamParticipants.OrderBy(x => x.Lineup).ToList();
                        List<SignUpTeamParticipantRow> vmTeamParticipants = new List<SignUpTeamParticipantRow>();
                        foreach (TrnTeamParticipant teamParticipant in teamParticipants)
                        {
                            // count is the 1-based line-up slot. Slot 1 carries the squad and
                            // linage display and is the only slot counted in RefreshTotal.
                            SignUpTeamParticipantRow row = CreateTeamParicipantRow(team, teamParticipant, entry, trnSquad, Event, count);
                            //add this data to the view
                            vm.TeamParticipantRows.Add(row);

                            //add to our vmTeamParticipants to keep track of the bowlers added
                            vmTeamParticipants.Add(row);
                            count++;
                        }

                        //check if not enough bowlers are on this team...we need to add blank rows for the view
                        int totalBowlerAdded = Event.PlayersPerTeam.GetValueOrDefault() - (vmTeamParticipants.Count);
                        // Example: 4 players per team and 3 stored participants gives one blank
                        // row numbered 4, with TeamParticipantId 0 but the team's TeamId. A team
                        // with more participants than PlayersPerTeam keeps all its rows and gets
                        // no padding.
                        if (totalBowlerAdded > 0)
                        {
                            for (int i = 0; i < totalBowlerAdded; i++)
                            {
                                SignUpTeamParticipantRow row = CreateTeamParicipantRow(team, null, entry, trnSquad, Event, count);
                                vm.TeamParticipantRows.Add(row);
                                count++;
                            }
                        }
                    }
                }

                // Runs after all rows exist so the total sees every team's slot 1 row; both calls
                // change and return the same model object.
                vm = PopulateBowlerNames(vm, entry);
                vm = RefreshTotal(vm);
            }

            return vm;
        }

        /// <summary>
        /// Posts each required, not-yet-paid division fee once and saves the paid flag right away.
        /// This keeps a later GetViewModel from charging the same team again.
        /// </summary>
        private void PayRequiredDivisonFees(List<TrnTeam> teams, TrnEvent trnEvent)
        {
            // Each fee type is checked on its own, so one team can be charged both fees and saved
            // twice in one pass. The save right after each post keeps the paid flag in line with
            // the posted charge.
            foreach (TrnTeam team in teams)
            {
                //Handicap Division
                TrnDivision handicapDiv = _tournamentService.GetTrnDivisionByID(team.HandicappedDivisionId.GetValueOrDefault());
                // The division lookup uses 0 when no division is set. The check relies on that
                // lookup returning null so teams without a division are skipped.
                if (handicapDiv != null && handicapDiv.FeeRequired && !team.PaidHandicappedFee)
                {
                    // The charge is dated today and uses the division service's handicap fee for
                    // the event's team size.
                    _tournamentService.PostEventEntryFee(team.TrnEntryId, team.TrnEventId, _divisionService.GetHandicapFee(handicapDiv.Id, trnEvent.PlayersPerTeam.GetValueOrDefault()), System.DateTime.Today, false);

                    team.PaidHandicappedFee = true;
                    _teamService.Save(team);
                }

                //Scratch Division
                TrnDivision scratchDivision = _tournamentService.GetTrnDivisionByID(team.ScratchDivisionId.GetValueOrDefault());
                // Same steps as the handicap check, for the scratch division and its own paid
                // flag.
                if (scratchDivision != null && scratchDivision.FeeRequired && !team.PaidScratchFee)
                {
                    _tournamentService.PostEventEntryFee(team.TrnEntryId, team.TrnEventId, _divisionService.GetScratchFee(scratchDivision.Id, trnEvent.PlayersPerTeam.GetValueOrDefault()), System.DateTime.Today, false);

                    team.PaidScratchFee = true;
                    _teamService.Save(team);
                }
            }
        }

        /// <summary>
        /// Appends one blank slot per player, numbered 1 to PlayersPerTeam. With no team or event
        /// given, each row has ids 0, LinageFee 0, no display values and unpaid fees, so new rows
        /// add nothing to the total. An unknown event leaves the model unchanged.
        /// </summary>
        public SignUpAllEventsViewModel createNewTeamRow(SignUpAllEventsViewModel viewModel)
        {
            TrnEvent trnEvent = _tournamentService.GetTrnEventByID(viewModel.EventId);
            if (trnEvent != null)
            {
                for (int i = 1; i <= trnEvent.PlayersPerTeam.GetValueOrDefault(); i++)
                {
                    // Blank rows have TeamId 0, so all unsaved new rows share that team id in the
                    // filters above.
                    viewModel.TeamParticipantRows.Add(CreateTeamParicipantRow(null, null, null, null, null, i));
                }
            }
            return viewModel;
        }

        /// <summary>
        /// Rows are picked by the selection's TeamId, while the team, event, entry and squad used
        /// to fill them come from the TeamId argument. Nothing changes when the team, its event or
        /// entry is missing, or when no row is selected.
        /// </summary>
        public SignUpAllEventsViewModel UpdateTeamRow(SignUpAllEventsViewModel viewModel, ISignUpAllEventsView View, long TeamId)
        {
            TrnTeam team = _tournamentService.GetTrnTeamByID(TeamId);
            if (team == null)
                return viewModel;

            TrnEvent trnEvent = _tournamentService.GetTrnEventByID(team.TrnEventId);
            TrnEntry entry = _tournamentService.GetTrnEntryByID(team.TrnEntryId);
            TrnSquad squad = _tournamentService.GetTrnSquadByID(team.TrnSquadId.GetValueOrDefault());

            if (trnEvent == null || entry == null)
                return viewModel;

            if (View.SelectedTeamParticipant != null)
            {
                // All rows of the selected team are refreshed. Only the row matching the chosen
                // roster bowler has its participant id replaced.
                List<SignUpTeamParticipantRow> rows = viewModel.TeamParticipantRows.Where(x => x.TeamId == View.SelectedTeamParticipant.TeamId).ToList();
                foreach (var row in rows)
                {
                    if (row.RosterParticipantId == View.SelectedTeamParticipant.RosterParticipantId)
                    {
                        // The selection's participant id is copied into the row, so the stored
                        // participant read below decides the roster bowler that the row will show.
                        row.TeamParticipantId = View.SelectedTeamParticipant.TeamParticipantId;
                    }

                    SignUpTeamParticipantRow vmTeamParticipant = row;
                    // A row whose id has no stored participant gets a null here, and
                    // UpdateTeamParicipantRow then clears its roster and participant ids to 0.
                    TrnTeamParticipant teamParticipant = _tournamentService.GetTrnTeamParticipantByID(row.TeamParticipantId);
                    // The row is changed in place; its own Number is passed back so slot order and
                    // the slot 1 squad and linage display stay as they were.
                    vmTeamParticipant = UpdateTeamParicipantRow(vmTeamParticipant, team, teamParticipant, entry, squad, trnEvent, row.Number);
                }
            }

            return viewModel;
        }

        /// <summary>
        /// Covers every row of every team, not just the selection. The returned entities are
        /// neither saved nor checked for duplicates here.
        /// </summary>
        public List<TrnTeamParticipant> GetTeamParticipantList(SignUpAllEventsViewModel viewModel)
        {
            List<TrnTeamParticipant> teamParticipants = new List<TrnTeamParticipant>();
            foreach (SignUpTeamParticipantRow row in viewModel.TeamParticipantRows)
            {
                TrnTeamParticipant teamParic = _tournamentService.GetTrnTeamParticipantByID(row.TeamParticipantId);
                // Rows for blank slots have TeamParticipantId 0 and are skipped when no
                // participant is found.
                if (teamParic == null)
                    continue;

                // Line-up order is taken from the row's on-screen slot, overwriting the stored
                // value.
                teamParic.Lineup = (short)row.Number;
                teamParticipants.Add(teamParic);
            }
            return teamParticipants;
        }

        /// <summary>
        /// Only the view model changes; no team or participant is removed from storage and Totals
        /// is not recomputed. Because unsaved rows share TeamId 0, deleting one removes every
        /// unsaved row.
        /// </summary>
        public SignUpAllEventsViewModel DeleteTeamRows(SignUpAllEventsViewModel viewModel, SignUpTeamParticipantRow SelectedTeamParticipant)
        {
            var rows = viewModel.TeamParticipantRows.Where(x => x.TeamId == SelectedTeamParticipant.TeamId).ToList();
            foreach (var row in rows)
            {
                viewModel.TeamParticipantRows.Remove(row);
            }

            return viewModel;
        }

        /// <summary>
        /// Requires a non-null selection. Example: MaxNumberOfTeam 4 with 3 rows holding a
        /// participant id gives false, 4 gives true, 5 gives false. A team with no filled rows is
        /// never complete, even when MaxNumberOfTeam is 0.
        /// </summary>
        public bool IsAllTeamMates_Defined(SignUpAllEventsViewModel viewModel, ISignUpAllEventsView View)
        {
            List<SignUpTeamParticipantRow> rows = viewModel.TeamParticipantRows.Where(x => x.TeamId == View.SelectedTeamParticipant.TeamId).ToList();
            // A team counts as complete only when the filled rows exactly equal PlayersPerTeam.
            List<SignUpTeamParticipantRow> teamRows = rows.Any() ? rows.Where(x => x.TeamParticipantId != 0).ToList() : new List<SignUpTeamParticipantRow>();
            if (teamRows.Any() && teamRows.Count == viewModel.MaxNumberOfTeam)
                return true;

            return false;
        }

        /// <summary>
        /// Division choice is left to the tournament service for the event, division type and team;
        /// the method returns the division's id, or null when none is chosen.
        /// </summary>
        public long? AssignDivision(SignUpAllEventsViewModel viewModel, ISignUpAllEventsView View, long TeamId, string DivisionType)
        {
            TrnTeam team = _tournamentService.GetTrnTeamByID(TeamId);
            TrnEvent Event = _tournamentService.GetTrnEventByID(View.EventId);
            TrnDivision division = _tournamentService.AssignedDivision(Event, DivisionType, team);
            if (division != null)
                return division.Id;
            return null;
        }

        /// <summary>
        /// Every row of the selected team gets the squad number in DisplaySquad, not only slot 1.
        /// Nothing is saved, and a missing squad or selection leaves the model unchanged.
        /// </summary>
        public SignUpAllEventsViewModel UpdateTeamSquad(SignUpAllEventsViewModel viewModel, long squadId, ISignUpAllEventsView View)
        {
            TrnSquad squad = _tournamentService.GetTrnSquadByID(squadId);
            if (View.SelectedTeamParticipant == null || squad == null)
                return viewModel;

            List<SignUpTeamParticipantRow> rows = viewModel.TeamParticipantRows.Where(x => x.TeamId == View.SelectedTeamParticipant.TeamId).ToList();
            foreach (var row in rows)
            {
                row.SquadId = squadId;
                row.DisplaySquad = squad.ChoiceNumber;
                row.SquadNum = squad.ChoiceNumber;
            }

            return viewModel;
        }

        /// <summary>
        /// Any division whose type is not the handicapped code goes to the scratch branch. The Has
        /// flags are refreshed from the event's divisions before rows change.
        /// </summary>
        public SignUpAllEventsViewModel UpdateTeamDivision(SignUpAllEventsViewModel viewModel, long DivisionId, ISignUpAllEventsView View)
        {
            TrnDivision division = _tournamentService.GetTrnDivisionByID(DivisionId);
            TrnEvent trnEvent = _tournamentService.GetTrnEventByID(View.EventId);
            List<TrnDivision> divisions = _tournamentService.GetTrnDivisionsByEventID(View.EventId);
            // Missing selection, division or event, or an event without divisions, returns the
            // model unchanged.
            if (View.SelectedTeamParticipant == null || division == null || trnEvent == null || !divisions.Any())
                return viewModel;

            viewModel.HasHandicapDivision = divisions.Any(x => x.Type == DivisionTypes.Handicapped.Code);
            viewModel.HasScratchDivision = divisions.Any(x => x.Type == DivisionTypes.Scratch.Code);

            TrnTeam team = _tournamentService.GetTrnTeamByID(View.SelectedTeamParticipant.TeamId);

            List<SignUpTeamParticipantRow> rows = viewModel.TeamParticipantRows.Where(x => x.TeamId == View.SelectedTeamParticipant.TeamId).ToList();
            // Only the view-model rows and the in-memory team change here; nothing is saved or
            // posted.
            foreach (var row in rows)
            {
                if (division.Type == DivisionTypes.Handicapped.Code)
                {
                    // Example: expense 5 and prize 10 with 4 players gives 60 on every row of the
                    // team, though RefreshTotal only counts it from slot 1.
                    row.HandicapFee = GetHandicapFee(DivisionId, trnEvent.PlayersPerTeam.GetValueOrDefault());
                    row.HandicapDivision = division.ChoiceNumber;
                    if (team != null)
                    {
                        // The paid flag is only turned on, never cleared, so an already paid fee
                        // stays paid when the division changes.
                        if (!team.PaidHandicappedFee)
                            team.PaidHandicappedFee = division.FeeRequired;
                    }

                    row.PaidHandicappedFee = team != null ? team.PaidHandicappedFee : false;
                    row.HandicapDivisionId = DivisionId;
                }
                else
                {
                    // Same steps as the handicap branch, written to the scratch columns and the
                    // team's scratch paid flag.
                    row.ScratchFee = GetScratchFee(DivisionId, trnEvent.PlayersPerTeam.GetValueOrDefault());
                    row.ScratchDivision = division.ChoiceNumber;
                    if (team != null)
                    {
                        if (!team.PaidScratchFee)
                            team.PaidScratchFee = division.FeeRequired;
                    }

                    row.PaidScratchFee = team != null ? team.PaidScratchFee : false;
                    row.ScratchDivisionId = DivisionId;
                }
            }

            return viewModel;
        }

        /// <summary>
        /// Builds or updates the team from the selected row and posts fee charges or refunds for
        /// any change in paid state. The returned team is not saved here.
        /// </summary>
        public TrnTeam CreateTeam(SignUpAllEventsViewModel viewModel, ISignUpAllEventsView View)
        {
            // SelectedTeamParticipant must be non-null here. A TeamId with no stored team creates
            // a new team for the view's event and entry.
            TrnTeam team = _tournamentService.GetTrnTeamByID(View.SelectedTeamParticipant.TeamId);
            // The event comes from the view, not from the team, so a stored team is handled with
            // the view's event fees.
            TrnEvent Event = _tournamentService.GetTrnEventByID(View.EventId);

            if (team == null)
            {
                team = new TrnTeam();
                team.TrnEventId = View.EventId;
                team.TrnEntryId = View.EntryId;
            }

            // Without an event the team is returned before any field is copied or any fee posted.
            if (Event == null)
                return team;

            // The row's ids are copied over and then turned from 0 into null, so the team stores
            // null for no squad or division.
            team.TrnSquadId = View.SelectedTeamParticipant.SquadId;
            team.ScratchDivisionId = View.SelectedTeamParticipant.ScratchDivisionId;
            team.HandicappedDivisionId = View.SelectedTeamParticipant.HandicapDivisionId;

            //lets do some cleanup
            if (team.ScratchDivisionId == 0 && team.ScratchDivisionId != null)
                team.ScratchDivisionId = null;
            if (team.HandicappedDivisionId == 0 && team.HandicappedDivisionId != null)
                team.HandicappedDivisionId = null;
            if (team.TrnSquadId == 0 && team.TrnSquadId != null)
                team.TrnSquadId = null;

            // A null division id is looked up as 0, and that lookup is expected to find nothing.
            TrnDivision handDiv = _tournamentService.GetTrnDivisionByID(team.HandicappedDivisionId.GetValueOrDefault());
            TrnDivision scratch = _tournamentService.GetTrnDivisionByID(team.ScratchDivisionId.GetValueOrDefault());

            // Flags before this save; the guards below and the linage refund compare against these
            // and not against flags changed in between.
            bool wasPaidHandicappedFee = team.PaidHandicappedFee;
            bool wasPaidScratchFee = team.PaidScratchFee;

            List<TrnDivision> divisions = _tournamentService.GetTrnDivisionsByEventID(View.EventId);
            // Only runs when the event has a handicapped division at all, so an event without one
            // never charges or refunds that fee here.
            if (divisions.Any(x => x.Type == DivisionTypes.Handicapped.Code))
            {
                // Charges only when the row is ticked paid and the team is not yet paid; the flag
                // itself is set by the assignment at the end of the block.
                if (View.SelectedTeamParticipant.PaidHandicappedFee && !team.PaidHandicappedFee && handDiv != null)
                {
                    // The amount is (expense + prize) per player times players per team. With 5 +
                    // 10 and 4 players, that is 60.
                    _tournamentService.PostEventEntryFee(View.EntryId, View.EventId, (handDiv.ExpenseFee.GetValueOrDefault() + handDiv.PrizeFee.GetValueOrDefault()) * Event.PlayersPerTeam.GetValueOrDefault(), System.DateTime.Today, false);
                }
                else if (!View.SelectedTeamParticipant.PaidHandicappedFee && team.PaidHandicappedFee && handDiv != null)
                {
                    // A negative amount reverses the handicap fee posted earlier.
                    _tournamentService.PostEventEntryFee(View.EntryId, View.EventId, -(handDiv.ExpenseFee.GetValueOrDefault() + handDiv.PrizeFee.GetValueOrDefault()) * Event.PlayersPerTeam.GetValueOrDefault(), System.DateTime.Today, false);
                    team.PaidHandicappedFee = false;
                }

                // A fee-required division forces the flag on even when the user cleared it, except
                // in the save that posts the refund above.
                if (View.SelectedTeamParticipant.PaidHandicappedFee || !wasPaidHandicappedFee || handDiv == null)
                    team.PaidHandicappedFee = (handDiv != null && handDiv.FeeRequired) || View.SelectedTeamParticipant.PaidHandicappedFee;
            }
            // Mirrors the handicap block for the scratch fee and flag.
            if (divisions.Any(x => x.Type == DivisionTypes.Scratch.Code))
            {
                if (View.SelectedTeamParticipant.PaidScratchFee && !team.PaidScratchFee && scratch != null)
                {
                    _tournamentService.PostEventEntryFee(View.EntryId, View.EventId, (scratch.ExpenseFee.GetValueOrDefault() + scratch.PrizeFee.GetValueOrDefault()) * Event.PlayersPerTeam.GetValueOrDefault(), System.DateTime.Today, false);

                }
                else if (!View.SelectedTeamParticipant.PaidScratchFee && team.PaidScratchFee && scratch != null)
                {
                    // A negative amount reverses the scratch fee posted earlier.
                    _tournamentService.PostEventEntryFee(View.EntryId, View.EventId, -(scratch.ExpenseFee.GetValueOrDefault() + scratch.PrizeFee.GetValueOrDefault()) * Event.PlayersPerTeam.GetValueOrDefault(), System.DateTime.Today, false);
                    team.PaidScratchFee = false;
                }

                // Example: a team not paid before, row unticked, division fee-required: the flag
                // becomes true here with no charge posted in this block.
                if (View.SelectedTeamParticipant.PaidScratchFee || !wasPaidScratchFee || scratch == null)
                    team.PaidScratchFee = (scratch != null && scratch.FeeRequired) || View.SelectedTeamParticipant.PaidScratchFee;
            }


            // The linage fee is posted once per team, scaled by players per team: a new team is
            // charged it whatever division fees are paid. The first check compares against the
            // flags left by the division blocks; the refund compares against the flags the team
            // had before this save.
            if (View.SelectedTeamParticipant.PaidHandicappedFee && !team.PaidHandicappedFee || View.SelectedTeamParticipant.PaidScratchFee && !team.PaidScratchFee)
            {
                //addd linage fee
                _tournamentService.PostEventEntryFee(View.EntryId, View.EventId, (Event.LinageFee.GetValueOrDefault() * Event.PlayersPerTeam.GetValueOrDefault()), System.DateTime.Today, false);
            }
            else if (!View.SelectedTeamParticipant.PaidHandicappedFee && wasPaidHandicappedFee && !View.SelectedTeamParticipant.PaidScratchFee && wasPaidScratchFee)
            {
                //remove linage fee
                _tournamentService.PostEventEntryFee(View.EntryId, View.EventId, -(Event.LinageFee.GetValueOrDefault() * Event.PlayersPerTeam.GetValueOrDefault()), System.DateTime.Today, false);
            }
            else if (team.Id == 0)
            {
                // Because both division blocks set a flag whenever its row box is ticked, the
                // first linage branch fires only for a fee type whose block was skipped. Example:
                // linage 3 and 4 players posts 12.
                _tournamentService.PostEventEntryFee(View.EntryId, View.EventId, (Event.LinageFee.GetValueOrDefault() * Event.PlayersPerTeam.GetValueOrDefault()), System.DateTime.Today, false);
            }

            return team;
        }

        /// <summary>
        /// Requires a non-null selection. The TeamId argument is used only for a new participant; a
        /// stored one keeps its team. Nothing is saved here.
        /// </summary>
        public TrnTeamParticipant CreateTeamParticipant(SignUpAllEventsViewModel viewModel, ISignUpAllEventsView View, long TeamId)
        {
            TrnTeamParticipant teamParticipant = _tournamentService.GetTrnTeamParticipantByID(View.SelectedTeamParticipant.TeamParticipantId);
            if (teamParticipant == null)
            {
                teamParticipant = new TrnTeamParticipant();
                teamParticipant.TrnTeamId = TeamId;
            }
            teamParticipant.TrnRosterParticipantId = View.SelectedTeamParticipant.RosterParticipantId;
            // Lineup is taken from the row's slot number, so slot order decides line-up order.
            teamParticipant.Lineup = (short)View.SelectedTeamParticipant.Number;

            //update the avg
            TrnRosterParticipant rosterPar = _tournamentService.GetTrnRosterParticipantByID(teamParticipant.TrnRosterParticipantId);
            // Averages and verification flags are copied from the roster bowler; when no roster
            // bowler is found, a stored participant keeps its own values.
            if (rosterPar != null)
            {
                teamParticipant.EnteringAverage = rosterPar.EnteringAverage;
                teamParticipant.ConfirmedAverage = rosterPar.ConfirmedAverage;
                teamParticipant.EnteringAverageVerified = rosterPar.EnteringAverageVerified;
                teamParticipant.AverageManuallyVerified = rosterPar.AverageManuallyVerified;
            }

            return teamParticipant;
        }

        /// <summary>
        /// Replaces every row with the stored participants of the given teams. Squad is passed as
        /// null, so squad numbers are not shown, and no blank rows are added.
        /// </summary>
        public SignUpAllEventsViewModel AddAllBowlers(SignUpAllEventsViewModel viewModel, ISignUpAllEventsView View, List<TrnTeam> Teams)
        {
            BindingList<SignUpTeamParticipantRow> rows = new BindingList<SignUpTeamParticipantRow>();
            // Entry and event are read again for each team with the same ids. Teams without stored
            // participants add no rows.
            foreach (TrnTeam team in Teams)
            {
                var entry = _tournamentService.GetTrnEntryByID(View.EntryId);
                var Event = _tournamentService.GetTrnEventByID(View.EventId);
                List<TrnTeamParticipant> teamParticipants = _tournamentService.GetTrnTeamParticipantsByTeamID(team.Id);
                if (teamParticipants.Any())
                {
                    int count = 1;
                    //sorting
                    teamParticipants = teamParticipants.OrderBy(x => x.Lineup).ToList();
                    foreach (TrnTeamParticipant teamParticipant in teamParticipants)
                    {
                        SignUpTeamParticipantRow row = CreateTeamParicipantRow(team, teamParticipant, entry, null, Event, count);
                        rows.Add(row);
                        count++;
                    }
                }
            }

            // The model gets a new list object rather than an updated one, and Totals is not
            // recomputed here.
            viewModel.TeamParticipantRows = rows;

            return viewModel;
        }

        /// <summary>
        /// Recomputes the grand total from the rows alone; no data is read from the service.
        /// </summary>
        public SignUpAllEventsViewModel RefreshTotal(SignUpAllEventsViewModel viewModel)
        {
            // The total starts from 0 each time, so the previous Totals value is discarded.
            double total = 0;
            foreach (var teamParticipant in viewModel.TeamParticipantRows)
            {
                // Only the first row of each team is summed, so each team's fees count once rather
                // than once per bowler. Example: linage 3 x 4 players = 12, plus a paid handicap
                // fee of 60, adds 72.
                if (teamParticipant.Number == 1)//Caption Only
                {
                    // A fee counts only when its paid flag is set on the row, and a null linage
                    // fee counts as 0.
                    double handFee = teamParticipant.PaidHandicappedFee ? teamParticipant.HandicapFee : 0;
                    double scraFee = teamParticipant.PaidScratchFee ? teamParticipant.ScratchFee : 0;

                    total += (teamParticipant.LinageFee.GetValueOrDefault() + handFee + scraFee);
                }
            }

            viewModel.Totals = total;

            return viewModel;
        }

        /// <summary>
        /// Collects teams whose participants also appear on teams of the event that shares squads,
        /// walking those teams newest first. A team appears once per shared bowler.
        /// </summary>
        private List<TrnTeam> SortTeamsByDoubles(TrnEntry entry, TrnEvent Event, List<TrnTeam> singleTeams)
        {
            // An empty input list is returned as is, with no service calls.
            if (!singleTeams.Any())
                return singleTeams;

            List<TrnTeam> sortedTeams = new List<TrnTeam>();
            List<TrnTeam> allTeams = _tournamentService.GetTrnTeamsByEntryID(entry.Id);
            Dictionary<long, TrnTeam> map = new Dictionary<long, TrnTeam>();

            // Only the entry's teams in the event named by SquadsSharedWithEventId are searched.
            List<TrnTeam> sameEvent = allTeams.Any() ? allTeams.Where(x => x.TrnEventId == Event.SquadsSharedWithEventId).ToList() : allTeams;
            // Highest id first, so teams in the result follow that order of the shared-event
            // teams.
            sameEvent = !sameEvent.Any() ? sameEvent : sameEvent.OrderByDescending(x => x.Id).ToList();
            //add teams that belong to this event that we are looking for
            foreach (var team in singleTeams)
            {
                List<TrnTeamParticipant> teamParticipants = _tournamentService.GetTrnTeamParticipantsByTeamID(team.Id);
                foreach (var teamParic in teamParticipants)
                {
                    // Add throws if one roster bowler is on two of the given teams.
                    map.Add(teamParic.TrnRosterParticipantId, team);
                }
            }
            //check other teams that have got participants with the same TeamParticipantId
            foreach (TrnTeam team in sameEvent)
            {
                List<TrnTeamParticipant> currentTeamParticipants = _tournamentService.GetTrnTeamParticipantsByTeamID(team.Id);
                foreach (TrnTeamParticipant teamParticipant in currentTeamParticipants.ToList())
                {
                    // Lookup goes over the map's pairs; with no match the default pair's null
                    // value is returned and nothing is added. Example: bowler 7 on single team A
                    // and on two shared-event teams adds A twice.
                    TrnTeam otherTeam = map.FirstOrDefault(x => x.Key == teamParticipant.TrnRosterParticipantId).Value;
                    if (otherTeam != null)
                    {
                        sortedTeams.Add(otherTeam);
                    }
                }
            }

            return sortedTeams;
        }

        #region Private Methods
        /// <summary>
        /// Maps fields exactly as CreateTeamParicipantRow does but writes them into an existing
        /// row; the two mappings have to change together for updated and new rows to look the same.
        /// It also turns on the in-memory paid flags of the team it is given.
        /// </summary>
        private SignUpTeamParticipantRow UpdateTeamParicipantRow(SignUpTeamParticipantRow Row, TrnTeam Team, TrnTeamParticipant TeamParticipant, TrnEntry Entry, TrnSquad squad, TrnEvent Event, int count)
        {
            TrnRosterParticipant RosterParticipant = null;
            TrnDivision Handicap = null;
            TrnDivision Scratch = null;
            // Stays null without an event, which leaves DisplayLinage empty on slot 1.
            float? lenageFee = null;
            short? squadNum = null;

            if (TeamParticipant != null)
                RosterParticipant = _tournamentService.GetTrnRosterParticipantByID(TeamParticipant.TrnRosterParticipantId);
            if (Team != null)
            {
                Handicap = _tournamentService.GetTrnDivisionByID(Team.HandicappedDivisionId.GetValueOrDefault());
                Scratch = _tournamentService.GetTrnDivisionByID(Team.ScratchDivisionId.GetValueOrDefault());

                // This only changes the in-memory team so the row shows a required fee as paid.
                // Nothing is saved here.
                if (!Team.PaidHandicappedFee && Handicap != null)
                    Team.PaidHandicappedFee = Handicap.FeeRequired;
                if (!Team.PaidScratchFee && Scratch != null)
                    Team.PaidScratchFee = Scratch.FeeRequired;
            }
            if (squad != null)
                squadNum = squad.ChoiceNumber;
            // Linage per team is the per-player linage times players per team, for example 3 times
            // 4 gives 12.
            if (Event != null)
                lenageFee = Event.LinageFee.GetValueOrDefault() * Event.PlayersPerTeam.GetValueOrDefault();

            // Id and RosterParticipantId both carry the roster bowler's id, or 0 for an empty
            // slot.
            Row.Id = RosterParticipant != null ? RosterParticipant.Id : 0;
            Row.TeamParticipantId = TeamParticipant != null ? TeamParticipant.Id : 0;
            Row.TeamId = Team != null ? Team.Id : 0;
            // The squad id comes from the team while the squad number comes from the squad
            // argument, so a null squad gives an id with no number.
            Row.SquadId = Team != null ? Team.TrnSquadId.GetValueOrDefault() : 0;
            Row.LinageFee = Event != null ? lenageFee : 0.0f;
            Row.Number = count;
            Row.SquadNum = squadNum;
            // Squad and linage are shown only on the team's first row.
            Row.DisplaySquad = count > 1 ? null : squadNum;
            Row.DisplayLinage = count > 1 ? null : lenageFee;

            // Event must be non-null whenever Team has a division, or this dereference fails.
            Row.HandicapFee = Handicap != null ? GetHandicapFee(Team.HandicappedDivisionId.GetValueOrDefault(), Event.PlayersPerTeam.GetValueOrDefault()) : 0.0;
            Row.HandicapDivision = Handicap != null ? Handicap.ChoiceNumber : null;
            Row.HandicapDivisionId = Handicap != null ? Handicap.Id : 0;
            Row.ScratchFee = Scratch != null ? GetScratchFee(Team.ScratchDivisionId.GetValueOrDefault(), Event.PlayersPerTeam.GetValueOrDefault()) : 0.0;
            Row.ScratchDivision = Scratch != null ? Scratch.ChoiceNumber : null;
            Row.ScratchDivisionId = Scratch != null ? Scratch.Id : 0;
            Row.RosterParticipantId = RosterParticipant != null ? RosterParticipant.Id : 0;

            // Read after the flag changes above, so a fee-required division shows as paid.
            Row.PaidHandicappedFee = Team != null ? Team.PaidHandicappedFee : false;
            Row.PaidScratchFee = Team != null ? Team.PaidScratchFee : false;

            return Row;
        }

        /// <summary>
        /// Builds a new row; with all arguments null it gives a blank slot with ids 0, LinageFee 0,
        /// no squad or linage display, no fees and unpaid flags. A given team has its in-memory
        /// paid flags turned on for fee-required divisions, the same way as in
        /// UpdateTeamParicipantRow.
        /// </summary>
        private SignUpTeamParticipantRow CreateTeamParicipantRow(TrnTeam Team, TrnTeamParticipant TeamParticipant, TrnEntry Entry, TrnSquad squad, TrnEvent Event, int count)
        {
            TrnRosterParticipant RosterParticipant = null;
            TrnDivision Handicap = null;
            TrnDivision Scratch = null;
            float? lenageFee = null;
            short? squadNum = null;

            if (TeamParticipant != null)
                RosterParticipant = _tournamentService.GetTrnRosterParticipantByID(TeamParticipant.TrnRosterParticipantId);
            if (Team != null)
            {
                Handicap = _tournamentService.GetTrnDivisionByID(Team.HandicappedDivisionId.GetValueOrDefault());
                Scratch = _tournamentService.GetTrnDivisionByID(Team.ScratchDivisionId.GetValueOrDefault());

                if (!Team.PaidHandicappedFee && Handicap != null)
                    Team.PaidHandicappedFee = Handicap.FeeRequired;
                if (!Team.PaidScratchFee && Scratch != null)
                    Team.PaidScratchFee = Scratch.FeeRequired;
            }
            if (squad != null)
                squadNum = squad.ChoiceNumber;
            // Example: linage 3 and 4 players gives 12, shown only when count is 1.
            if (Event != null)
                lenageFee = Event.LinageFee.GetValueOrDefault() * Event.PlayersPerTeam.GetValueOrDefault();

            SignUpTeamParticipantRow row = new SignUpTeamParticipantRow
            {
                Id = RosterParticipant != null ? RosterParticipant.Id : 0,
                TeamParticipantId = TeamParticipant != null ? TeamParticipant.Id : 0,
                TeamId = Team != null ? Team.Id : 0,
                SquadId = Team != null ? Team.TrnSquadId.GetValueOrDefault() : 0,
                LinageFee = Event != null ? lenageFee : 0.0f,
                Number = count,
                SquadNum = squadNum,
                DisplaySquad = count > 1 ? null : squadNum,
                DisplayLinage = count > 1 ? null : lenageFee,

                HandicapFee = Handicap != null ? GetHandicapFee(Team.HandicappedDivisionId.GetValueOrDefault(), Event.PlayersPerTeam.GetValueOrDefault()) : 0.0,
                HandicapDivision = Handicap != null ? Handicap.ChoiceNumber : null,
                PaidHandicappedFee = Team != null ? Team.PaidHandicappedFee : false,
                HandicapDivisionId = Handicap != null ? Handicap.Id : 0,
                ScratchFee = Scratch != null ? GetScratchFee(Team.ScratchDivisionId.GetValueOrDefault(), Event.PlayersPerTeam.GetValueOrDefault()) : 0.0,
                ScratchDivision = Scratch != null ? Scratch.ChoiceNumber : null,
                ScratchDivisionId = Scratch != null ? Scratch.Id : 0,
                PaidScratchFee = Team != null ? Team.PaidScratchFee : false,
                RosterParticipantId = RosterParticipant != null ? RosterParticipant.Id : 0
            };

            return row;
        }

        /// <summary>
        /// Returns null for a null roster bowler. When the person is missing, the name is blank and
        /// Id is 0; otherwise Id is the roster participant id, the same value rows keep in
        /// RosterParticipantId.
        /// </summary>
        private TeamPlayer GetTeamPlayer(TrnRosterParticipant RosterParticipant)
        {
            if (RosterParticipant == null)
                return null;

            var Person = _tournamentService.GetPersonByID(RosterParticipant.PersonId);
            TeamPlayer player = new TeamPlayer
            {
                BowlerName = Person != null ? Person.FullNameLastFirstWithInitialAndLineage : "",
                Id = Person != null ? RosterParticipant.Id : 0
            };

            return player;
        }

        /// <summary>
        /// Names are appended to the existing list, blank choice first, then each roster bowler in
        /// the order the service returns them. A null roster still yields the blank choice alone.
        /// </summary>
        private SignUpAllEventsViewModel PopulateBowlerNames(SignUpAllEventsViewModel viewModel, TrnEntry entry)
        {
            var roster = _tournamentService.GetTrnRosterParticipantsByEntryID(entry.Id);
            if (roster != null)
            {
                // An empty first choice with Id 0 lets a slot be left without a bowler.
                viewModel.BowlerNames.Add(new TeamPlayer { BowlerName = "", Id = 0 });

                foreach (var bowler in roster)
                {
                    viewModel.BowlerNames.Add(GetTeamPlayer(bowler));
                }
            }
            else
                viewModel.BowlerNames.Add(new TeamPlayer { BowlerName = "", Id = 0 });
            return viewModel;
        }

        /// <summary>
        /// Fee per team is (expense fee + prize fee) times players per team, with missing parts as
        /// 0 and a missing division as 0. Example: 5 + 10 with 4 players gives 60. It is computed
        /// in float and widened to double, so amounts carry float rounding.
        /// </summary>
        public double GetHandicapFee(long handicapDivisionId, short PlayersPerTeam)
        {
            var Handicap = _tournamentService.GetTrnDivisionByID(handicapDivisionId);

            float handicapFeesPerTeam = 0.0f;

            if (Handicap != null)
                handicapFeesPerTeam = (float)(Handicap.ExpenseFee.GetValueOrDefault() + Handicap.PrizeFee.GetValueOrDefault()) * PlayersPerTeam;

            return handicapFeesPerTeam;
        }

        /// <summary>
        /// Same formula as GetHandicapFee for the scratch division. Example: 2.5 + 7.5 with 5
        /// players gives 50; an unknown division id gives 0.
        /// </summary>
        public double GetScratchFee(long scratchDivisionId, short PlayersPerTeam)
        {
            var Scratch = _tournamentService.GetTrnDivisionByID(scratchDivisionId);

            float scratchFeesPerTeam = 0.0f;

            if (Scratch != null)
                scratchFeesPerTeam = (float)(Scratch.ExpenseFee.GetValueOrDefault() + Scratch.PrizeFee.GetValueOrDefault()) * PlayersPerTeam;

            return scratchFeesPerTeam;
        }
        #endregion
    }
}
