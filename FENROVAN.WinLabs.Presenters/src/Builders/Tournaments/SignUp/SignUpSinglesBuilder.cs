/*
 * Builds and edits the view model for a singles sign-up screen, where each team of a tournament
 * entry in one event is shown as a run of participant rows carrying squad, linage and division
 * fees. GetViewModel loads the entry's teams for the event, may reorder them to follow a linked
 * event's teams, posts required division fees, then turns each team participant into a row and
 * pads teams up to the event's players per team. The other public methods take the same view model
 * and the view's selected row and change rows in place, or turn the selected row back into TrnTeam
 * and TrnTeamParticipant objects through CreateTeam and CreateTeamParticipant. Paid-fee flags live
 * on the team objects and are copied into rows, and RefreshTotal sums fees from the first row of
 * each team only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Business;
using System.ComponentModel;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments.SignUp
{
    /// <summary>
    /// Every lookup and fee posting goes through the injected services, so the builder holds no
    /// state of its own between calls; all per-screen state lives in the SignUpSinglesViewModel
    /// passed in and out.
    /// </summary>
    public class SignUpSinglesBuilder : ViewModelBuilder, ISignUpSinglesBuilder
    {
        /// <summary>
        /// Used for nearly every read and for posting entry fees; the other three services cover
        /// only saving teams and pricing divisions.
        /// </summary>
        private readonly ITournamentService _tournamentService;
        private readonly IPersonService _personService;
        /// <summary>
        /// Used only by PayRequiredDivisonFees to persist a team after a fee has been posted for
        /// it.
        /// </summary>
        private readonly ITrnTeamService _teamService;
        /// <summary>
        /// Prices division fees during the automatic fee posting; row fees elsewhere come from this
        /// class's own GetHandicapFee and GetScratchFee.
        /// </summary>
        private readonly ITrnDivisionService _divisionService;

        public SignUpSinglesBuilder(ITournamentService tournamentService, IPersonService personService, ITrnTeamService teamService, ITrnDivisionService divisionService)
        {
            _tournamentService = tournamentService;
            _personService = personService;
            _teamService = teamService;
            _divisionService = divisionService;
        }

        /// <summary>
        /// A null or zero entryId gives back an empty view model, with no rows and no bowler names.
        /// A null EventId becomes 0, and if either the entry or the event can't be found the model
        /// is returned with only its defaults.
        /// </summary>
        public SignUpSinglesViewModel GetViewModel(long? entryId = null, long? EventId = null)
        {
            SignUpSinglesViewModel viewModel = new SignUpSinglesViewModel();
            if (!entryId.HasValue || entryId.Value == 0) return viewModel;

            TrnEntry entry = _tournamentService.GetTrnEntryByID(entryId.Value);
            TrnEvent Event = _tournamentService.GetTrnEventByID(EventId.GetValueOrDefault());
            if (entry != null && Event != null)
            {
                viewModel.EventId = Event.Id;
                // MaxNumberOfTeam is later compared by IsAllTeamMates_Defined with the count of
                // saved participants, so it drives when a team counts as complete.
                viewModel.MaxNumberOfTeam = Event.PlayersPerTeam.GetValueOrDefault();

                // new code that encapsulates the logic that checks to see if the event has 
                // hanicap/scratch divisions...
                //
                List<TrnDivision> divisions = _tournamentService.GetTrnDivisionsByEventID(Event.Id);
                // When the event has no divisions, both Has flags keep the view model's defaults.
                if (divisions.Any())
                {
                    viewModel.HasHandicapDivision = divisions.Any(x => x.Type == DivisionTypes.Handicapped.Code);
                    viewModel.HasScratchDivision = divisions.Any(x => x.Type == DivisionTypes.Scratch.Code);
                }

                List<TrnTeam> Teams = new List<TrnTeam>();
                // Both branches keep only this entry's teams that belong to this event; when the
                // event shares squads with another event, the teams are also reordered so they
                // follow the order of the entry's teams in that other event.
                if (Event.SquadsSharedWithEventId.GetValueOrDefault() != 0)
                {
                    Teams = _tournamentService.GetTrnTeamsByEntryID(entry.Id);
                    Teams = Teams.Any() ? Teams.Where(x => x.TrnEventId == Event.Id).ToList() : Teams;
                    Teams = SortTeamsByDoubles(entry, Event, Teams);
                }
                else
                {
                    Teams = _tournamentService.GetTrnTeamsByEntryID(entry.Id);
                    Teams = Teams.Any() ? Teams.Where(x => x.TrnEventId == Event.Id).ToList() : Teams; 
                }
                
                //
                // This was the old code that did the starting of an event by the tournament director.
                // With the newer code, the fees are actually paid upon the clicking of the Edit button...
                PayRequiredDivisonFees(Teams, Event);

                foreach (TrnTeam Team in Teams)
                {
                    // A team with no squad id asks for squad 0; the squad only feeds SquadNum and
                    // DisplaySquad on the rows.
                    TrnSquad squad = _tournamentService.GetTrnSquadByID(Team.TrnSquadId.GetValueOrDefault());
                    List<TrnTeamParticipant> TeamParticipants = _tournamentService.GetTrnTeamParticipantsByTeamID(Team.Id);
                    // A team with no participants yields no rows at all, not even padding rows.
                    if (TeamParticipants.Any())
                    {
                        int count = 1;
                        // Rows are numbered 1, 2, ... in lineup order, not by the stored Lineup
                        // values, so gaps in Lineup are closed up.
                        TeamParticipants = TeamParticipants.OrderBy(x => x.Lineup).ToList();
                            List<SignUpTeamParticipantRow> rows = new List<SignUpTeamParticipantRow>();
                            foreach (TrnTeamParticipant TeamParticipant in TeamParticipants)
                            {
                                SignUpTeamParticipantRow row = createTeamParicipantRow(Team, TeamParticipant, entry, squad, Event, count);
                                viewModel.TeamParticipantRows.Add(row);
                                rows.Add(row);
                                count += 1;
                            }

                            // here we handle the case where there are fewer rows in the DB than the Lineup size
                            int diff = Event.PlayersPerTeam.GetValueOrDefault() - rows.Count;
                            if (diff > 0)
                            {
                                for (int i = 0; i < diff; i++)
                                {
                                    // A padding row still carries the team, squad and division
                                    // data, so the whole team stays together when rows are
                                    // filtered by TeamId.
                                    SignUpTeamParticipantRow row = createTeamParicipantRow(Team, null, entry, squad, Event, count);
                                    viewModel.TeamParticipantRows.Add(row);

                                    count += 1;
                                }

                            }
                        
                    }
                }

                if (viewModel.TeamParticipantRows.Any())
                {
                    // The first row becomes the selection, so the view opens on the first team's
                    // first bowler.
                    viewModel.SelectedTeamParticipant = viewModel.TeamParticipantRows.FirstOrDefault();
                }

                // Bowler names are filled only on this path; the early returns above leave
                // BowlerNames empty.
                viewModel = PopulateBowlerNames(viewModel, entry);
                viewModel = RefreshTotal(viewModel);
            }

            return viewModel;
        }

        /// <summary>
        /// Posts any division fee a team owes but hasn't paid and saves the team straight away, so
        /// the posting isn't repeated on later loads because the saved flag is now true. A team
        /// with both divisions owing is saved twice, once per fee.
        /// </summary>
        private void PayRequiredDivisonFees(List<TrnTeam> teams, TrnEvent trnEvent)
        {
            foreach (TrnTeam team in teams)
            {
                // A team without a handicap division asks for division 0; the fee is posted only
                // if a division comes back that requires a fee.
                TrnDivision div = _tournamentService.GetTrnDivisionByID(team.HandicappedDivisionId.GetValueOrDefault());
                if (div != null && div.FeeRequired && !team.PaidHandicappedFee)
                {
                    _tournamentService.PostEventEntryFee(
                        team.TrnEntryId,
                        team.TrnEventId,
                        _divisionService.GetHandicapFee(div.Id, trnEvent.PlayersPerTeam.GetValueOrDefault()),
                        DateTime.Today,
                        false);

                    // The flag is set only after the posting call returns, so if PostEventEntryFee
                    // throws, the team stays unpaid and is not saved.
                    team.PaidHandicappedFee = true;
                    _teamService.Save(team);
                }
                // Same steps as the handicap block above, for the scratch division and its flag.
                TrnDivision scrDiv = _tournamentService.GetTrnDivisionByID(team.ScratchDivisionId.GetValueOrDefault());
                if (scrDiv != null && scrDiv.FeeRequired && !team.PaidScratchFee)
                {
                    _tournamentService.PostEventEntryFee(
                        team.TrnEntryId,
                        team.TrnEventId,
                        _divisionService.GetScratchFee(scrDiv.Id, trnEvent.PlayersPerTeam.GetValueOrDefault()),
                        DateTime.Today,
                        false);

                    team.PaidScratchFee = true;
                    _teamService.Save(team);
                }
            }
        }


        /// <summary>
        /// Reorders singleTeams to follow the entry's teams in the event named by
        /// SquadsSharedWithEventId. Example: single team A holds roster participant 7 and B holds
        /// 9; if the linked team lists 9 then 7, the result is B, A. Singles that match no linked
        /// participant are appended afterwards in their original order.
        /// </summary>
        private List<TrnTeam> SortTeamsByDoubles(TrnEntry entry, TrnEvent Event, List<TrnTeam> singleTeams)
        {
            if (!singleTeams.Any())
            {
                return singleTeams;
            }

            List<TrnTeam> returnTeams = new List<TrnTeam>();

            // This fetches every team of the entry; the filter below keeps only those in the
            // linked event.
            List<TrnTeam> doubleTeams = _tournamentService.GetTrnTeamsByEntryID(entry.Id);
            
            // We should use the first available rosterparticipant for this entry.  
            // (It is not guaranteed to be the captain's entry, or whether the captain matters in this equation.)
            Dictionary<long, TrnTeam> doubleScratchDictionary = new Dictionary<long, TrnTeam>();
            // With no linked event id nothing passes the filter, and the result is singleTeams in
            // its original order.
            List<TrnTeam> doubleTeamsSheddingSquad = doubleTeams.Any() ? doubleTeams.Where(x => x.TrnEventId == Event.SquadsSharedWithEventId && Event.SquadsSharedWithEventId != null).ToList() : doubleTeams;

            // Lets first get all the keys from squaded doubles and add them to the one dictionary that we are checking
            // against for this position.
            foreach (TrnTeam singleTeam in singleTeams)
            {
                List<TrnTeamParticipant> participants = _tournamentService.GetTrnTeamParticipantsByTeamID(singleTeam.Id);
                foreach (TrnTeamParticipant team in participants)
                {
                    // If the same roster participant sits on two single teams, the first team wins
                    // and later ones are ignored.
                    if (!doubleScratchDictionary.ContainsKey(team.TrnRosterParticipantId))
                    {
                        doubleScratchDictionary.Add(team.TrnRosterParticipantId, singleTeam);
                    }                    
                }
            }
            foreach (TrnTeam doubleTeam in doubleTeamsSheddingSquad)
            {
                List<TrnTeamParticipant> participants = _tournamentService.GetTrnTeamParticipantsByTeamID(doubleTeam.Id);

                foreach (TrnTeamParticipant teamParticipant in participants)
                {
                    // When the key is missing, FirstOrDefault gives a default KeyValuePair whose
                    // Value is null, which the next check skips.
                    TrnTeam returnTeam = doubleScratchDictionary.Where(x => x.Key == teamParticipant.TrnRosterParticipantId).FirstOrDefault().Value;
                    // A team is added only once, even if several linked bowlers map to it. The
                    // final loop then adds any teams that were not matched.
                    if (returnTeam != null && !returnTeams.Contains(returnTeam)) returnTeams.Add(returnTeam);
                }
            }

            // Contains compares by reference, which works because every team in returnTeams came
            // from singleTeams itself.
            foreach (TrnTeam team in singleTeams)
            {
                if (!returnTeams.Contains(team))
                    returnTeams.Add(team);
            }

            return returnTeams;
        }

        /// <summary>  
        ///  May throw POL validation exception which should be handled (i.e. return to the GUI or whatever up
        ///  the call-chain)
        /// </summary>  
        public SignUpTeamParticipantRow createTeamParicipantRow(TrnTeam Team, TrnTeamParticipant TeamParticipant, TrnEntry Entry, TrnSquad squad, TrnEvent Event, int count)
        {
            // Builds one display row. Any argument may be null: createNewTeamRow passes nulls for
            // every entity, and padding rows pass a null TeamParticipant. Each missing entity
            // turns its ids into 0 and its division numbers into null.
            TrnRosterParticipant rosterParticipant = null;
            TrnDivision handDiv = null;
            TrnDivision scrDiv = null;
            float? linageFee = null;
            short? squadNum = null;

            if (TeamParticipant != null)
                rosterParticipant = _tournamentService.GetTrnRosterParticipantByID(TeamParticipant.TrnRosterParticipantId);
            
            // 1) Team could be null? [i.e. there are more participant rows in the GUI then in the DB]
            // (new row)
            // * Get the team [based on the teamparticipantid]
            if (Team != null)
            {
                // Division ids are looked up even when the team has none, which asks for id 0; the
                // rest of the method treats a null result as no division.
                handDiv = _tournamentService.GetTrnDivisionByID(Team.HandicappedDivisionId.GetValueOrDefault());
                scrDiv = _tournamentService.GetTrnDivisionByID(Team.ScratchDivisionId.GetValueOrDefault());

                // This changes the team object in memory only; the flag is not saved here, but it
                // becomes the row's PaidHandicappedFee value below.
                if (!Team.PaidHandicappedFee && handDiv != null)
                {
                    // * If it has handddiv set, and it's FeeRequired = true and teams paidHFee IS FALSE, then populate 
                    //   PaidHFee w/ true; (and scratch for PaidSFee) (since we wont be saving it from the GUI
                    //   (the user didn't see it get paid, but, it did in fact happen)
                    Team.PaidHandicappedFee = handDiv.FeeRequired;
                }
                if (!Team.PaidScratchFee && scrDiv != null)
                {
                    Team.PaidScratchFee = scrDiv.FeeRequired;
                }
            }

            if (squad != null)
            {
                squadNum = squad.ChoiceNumber;
            }

            // * Calc the linage fee w/ the event LinageFee * the events PlayersPerTeam  (which will always be 1 b/c were in this function)
            if (Event != null)
            {
                // Linage per team is LinageFee * PlayersPerTeam, for example 4.0 * 1 = 4.0;
                // missing values count as 0.
                linageFee = Event.LinageFee.GetValueOrDefault() * Event.PlayersPerTeam.GetValueOrDefault();
            }

            // // Fill in the viewmodel 
            // At the start of an event, we generate a row for each position that the POD puts in the GUI.
            // In this first pass, we wont have a TeamParticipant for each person (tracking their lineageFee, paidHandFee etc), 
            // to deal with this, here we just check for a null TeamParticipant... 
            var vm = new SignUpTeamParticipantRow
            {
                Id = rosterParticipant != null ? rosterParticipant.Id : 0,
                TeamParticipantId = TeamParticipant != null ? TeamParticipant.Id : 0,
                TeamId = Team != null ? Team.Id : 0,
                SquadId = Team != null ? Team.TrnSquadId.GetValueOrDefault() : 0,
                LinageFee = Event != null ? linageFee : 0,
                Number = count,
                SquadNum = squadNum,
                DisplaySquad = count <= 1 ? squadNum : (short?)null, //squad not shared by 2 people on 1 ln
                DisplayLinage = count <= 1 ? linageFee : (float?)null,
                HandicapFee = handDiv == null ? 0 : GetHandicapFee(Team.HandicappedDivisionId.GetValueOrDefault(), Event.PlayersPerTeam.GetValueOrDefault()),
                HandicapDivision = handDiv == null ? (short?)null : handDiv.ChoiceNumber,
                PaidHandicappedFee = Team != null ? Team.PaidHandicappedFee : false,
                HandicapDivisionId = handDiv != null ? handDiv.Id : 0,
                ScratchFee = scrDiv == null ? 0 : GetScratchFee(Team.ScratchDivisionId.GetValueOrDefault(), Event.PlayersPerTeam.GetValueOrDefault()),
                ScratchDivision = scrDiv == null ? (short?)null : scrDiv.ChoiceNumber,
                ScratchDivisionId = scrDiv != null ? scrDiv.Id : 0,
                PaidScratchFee = Team != null ? Team.PaidScratchFee : false,
                RosterParticipantId = rosterParticipant != null ? rosterParticipant.Id : 0
            };
            return vm;
        }

        /// <summary>
        /// Appends PlayersPerTeam blank rows numbered from 1 for a team not yet saved. With every
        /// entity null, each row has TeamId 0, LinageFee 0 and no squad or division; if the event
        /// can't be found, nothing is added.
        /// </summary>
        public SignUpSinglesViewModel createNewTeamRow(SignUpSinglesViewModel viewModel)
        {
            // Check to see if there are any empty bowler positions required...
            TrnEvent Event = _tournamentService.GetTrnEventByID(viewModel.EventId);
            if (Event != null)
            {
                for (int i = 1; i <= Event.PlayersPerTeam.GetValueOrDefault(); i++)
                {
                    var vm = createTeamParicipantRow(null, null, null, null, null, i);
                    viewModel.TeamParticipantRows.Add(vm);
                }
            }
            return viewModel;
        }

        /// <summary>
        /// Turns a roster participant into a dropdown entry. If the person can't be found, the name
        /// is empty and the Id is 0, so the entry looks the same as the blank no-selection entry.
        /// </summary>
        public TeamPlayer GetTeamPlayer(TrnRosterParticipant RosterParticipant)
        {
            if (RosterParticipant == null)
            {
                return null;
            }

            Person person = _tournamentService.GetPersonByID(RosterParticipant.PersonId);

            TeamPlayer returnPlayer = new TeamPlayer
            {
                BowlerName = person != null ? person.FullNameLastFirstWithInitialAndLineage : "",
                Id = person != null ? RosterParticipant.Id : 0
            };
            return returnPlayer;
        }

        /// <summary>
        /// Appends to BowlerNames rather than replacing it, so a second call adds a second blank
        /// entry and repeats every name.
        /// </summary>
        public SignUpSinglesViewModel PopulateBowlerNames(SignUpSinglesViewModel viewModel, TrnEntry entry)
        {
            List<TrnRosterParticipant> RosterParticipants = _tournamentService.GetTrnRosterParticipantsByEntryID(entry.Id);
            if (RosterParticipants != null)
            {
                // The blank entry goes first whether or not roster participants exist, so index 0
                // always means no bowler chosen.
                viewModel.BowlerNames.Add(new TeamPlayer { BowlerName = "", Id = 0 }); // no selection
                foreach (TrnRosterParticipant RosterParticipant in RosterParticipants)
                {
                    var teamPlayer = GetTeamPlayer(RosterParticipant);
                    viewModel.BowlerNames.Add(teamPlayer);
                }
            }
            else
            {
                viewModel.BowlerNames.Add(new TeamPlayer { BowlerName = "", Id = 0 });
            }

            return viewModel;
        }

        /// <summary>
        /// Fee = (ExpenseFee + PrizeFee) * PlayersPerTeam, with missing parts as 0; for example
        /// (3.5 + 6.5) * 1 = 10. A division that can't be found gives 0. The arithmetic is done in
        /// float and widened to double on return.
        /// </summary>
        public double GetHandicapFee(long handicapDivisionId, short PlayersPerTeam)
        {
            TrnDivision handicapDivision = _tournamentService.GetTrnDivisionByID(handicapDivisionId);
            float handFee = 0;
            if (handicapDivision != null)
            {
                handFee = (handicapDivision.ExpenseFee.GetValueOrDefault() + handicapDivision.PrizeFee.GetValueOrDefault()) * PlayersPerTeam;
            }

            return handFee;
        }

        /// <summary>
        /// Same formula as GetHandicapFee, applied to the scratch division.
        /// </summary>
        public double GetScratchFee(long scratchDivisionId, short PlayersPerTeam)
        {
            TrnDivision scratchDivision = _tournamentService.GetTrnDivisionByID(scratchDivisionId);
            float scrFee = 0;
            if (scratchDivision != null)
            {
                scrFee = (scratchDivision.ExpenseFee.GetValueOrDefault() + scratchDivision.PrizeFee.GetValueOrDefault()) * PlayersPerTeam;
            }

            return scrFee;
        }

        /// <summary>
        /// Rewrites every row of the selected row's team from the stored team, entry, squad and
        /// event loaded through TeamId. Because the rows are picked by the selected row's TeamId
        /// but rebuilt with the team loaded here, rows of an unsaved team (TeamId 0) take on TeamId
        /// once that team has been saved.
        /// </summary>
        public SignUpSinglesViewModel UpdateTeamRow(SignUpSinglesViewModel viewModel, ISignUpSinglesView View, long TeamId)
        {
            TrnTeam Team = _tournamentService.GetTrnTeamByID(TeamId);
            if (Team == null) { return viewModel; }
            TrnEvent Event = _tournamentService.GetTrnEventByID(Team.TrnEventId);
            TrnEntry Entry = _tournamentService.GetTrnEntryByID(Team.TrnEntryId);
            TrnSquad squad = _tournamentService.GetTrnSquadByID(Team.TrnSquadId.GetValueOrDefault());
            // The missing-squad case is allowed; it only leaves SquadNum and DisplaySquad null.
            if (Event == null || Entry == null) return viewModel;

            // 1. Find the selected viewmodel row...
            // 2. Get list of all team participant rows rows, (why, isn't it just 1 row) 
            //    (this is b/c the viewmodel code either builds a new Team, or it joins an existing one...
            //     So, we are trying ot upate all the existing rows w/ the corresponding new previously
            //     selected equivalent (pos 1 matches pos 1 & stuff)
            if (View.SelectedTeamParticipant != null)
            {
                List<SignUpTeamParticipantRow> teamRow = viewModel.TeamParticipantRows
                    .Where(x => x.TeamId == View.SelectedTeamParticipant.TeamId).ToList();

                // 3. For each row's Team match...
                foreach (SignUpTeamParticipantRow row in teamRow)
                {
                    // Only the row whose roster participant matches the selection takes the
                    // selection's TeamParticipantId, for example one newly saved; the other rows
                    // keep their own ids.
                    if (row.RosterParticipantId == View.SelectedTeamParticipant.RosterParticipantId)
                    {
                        // 5. Update the VM row's TeamParticipantId w/ the new participant's one...
                        row.TeamParticipantId = View.SelectedTeamParticipant.TeamParticipantId;
                    }
                    // 4. Populate row w/ the new data from the viewmodel (start to finish)

                    SignUpTeamParticipantRow returnRow = row;
                    // A row whose TeamParticipantId doesn't resolve is rebuilt with no
                    // participant, so its roster ids become 0.
                    TrnTeamParticipant tp = _tournamentService.GetTrnTeamParticipantByID(row.TeamParticipantId);

                    // The row is changed in place, and its Number is passed back in, so its
                    // position in the lineup stays the same.
                    returnRow = UpdateTeamParicipantRow(returnRow, Team, tp, Entry, squad, Event, row.Number);
                }
            }

            return viewModel;
        }

        /// <summary>
        /// Collects the stored team participants behind the rows and sets each Lineup from the
        /// row's Number, so the grid order becomes the saved lineup order. Rows whose id doesn't
        /// resolve are skipped. The objects are returned unsaved.
        /// </summary>
        public List<TrnTeamParticipant> GetTeamParticipantList(SignUpSinglesViewModel viewModel)
        {
            List<TrnTeamParticipant> list = new List<TrnTeamParticipant>();
            foreach (SignUpTeamParticipantRow row in viewModel.TeamParticipantRows)
            {
                TrnTeamParticipant obj = _tournamentService.GetTrnTeamParticipantByID(row.TeamParticipantId);
                if (obj != null)
                {
                    obj.Lineup = (short)row.Number;
                    list.Add(obj);
                }
            }

            return list;
        }

        /// <summary>
        /// Removes every row that shares the selected row's TeamId, which for unsaved teams means
        /// every row with TeamId 0.
        /// </summary>
        public SignUpSinglesViewModel DeleteTeamRows(SignUpSinglesViewModel viewModel, SignUpTeamParticipantRow SelectedTeamParticipant)
        {
            // ToList takes a snapshot first, so removing from TeamParticipantRows doesn't change
            // the collection while it is being enumerated.
            List<SignUpTeamParticipantRow> selRows = viewModel.TeamParticipantRows.Where(x => x.TeamId == SelectedTeamParticipant.TeamId).ToList();
            foreach (SignUpTeamParticipantRow sr in selRows)
            {
                viewModel.TeamParticipantRows.Remove(sr);
            }

            return viewModel;
        }

        /// <summary>
        /// Same calculation as createTeamParicipantRow, but it overwrites the fields of an existing
        /// row object and returns that same object instead of making a new one. Changes to one
        /// method's field rules need matching changes in the other.
        /// </summary>
        public SignUpTeamParticipantRow UpdateTeamParicipantRow(SignUpTeamParticipantRow Row, TrnTeam Team, TrnTeamParticipant TeamParticipant, TrnEntry Entry, TrnSquad squad, TrnEvent Event, int count)
        {
            TrnRosterParticipant rosterParticipant = null;
            TrnDivision handDiv = null;
            TrnDivision scrDiv = null;
            float? linageFee = null;
            short? squadNum = null;

            if (TeamParticipant != null)
                rosterParticipant = _tournamentService.GetTrnRosterParticipantByID(TeamParticipant.TrnRosterParticipantId);

            if (Team != null)
            {
                handDiv = _tournamentService.GetTrnDivisionByID(Team.HandicappedDivisionId.GetValueOrDefault());
                scrDiv = _tournamentService.GetTrnDivisionByID(Team.ScratchDivisionId.GetValueOrDefault());

                // As in createTeamParicipantRow, the team's paid flags may be raised in memory
                // here and are then copied into the row.
                if (!Team.PaidHandicappedFee && handDiv != null)
                {
                    Team.PaidHandicappedFee = handDiv.FeeRequired;
                }
                if (!Team.PaidScratchFee && scrDiv != null)
                {
                    Team.PaidScratchFee = scrDiv.FeeRequired;
                }

            }

            if (squad != null)
            {
                squadNum = squad.ChoiceNumber;
            }

            if (Event != null)
            {
                linageFee = Event.LinageFee.GetValueOrDefault() * Event.PlayersPerTeam.GetValueOrDefault();
            }

            Row.Id = rosterParticipant != null ? rosterParticipant.Id : 0;
            Row.TeamParticipantId = TeamParticipant != null ? TeamParticipant.Id : 0;
            Row.TeamId = Team != null ? Team.Id : 0;
            Row.SquadId = Team != null ? Team.TrnSquadId.GetValueOrDefault() : 0;
            Row.LinageFee = Event != null ? linageFee : 0;
            Row.Number = count;
            Row.SquadNum = squadNum;
            Row.DisplaySquad = count <= 1 ? squadNum : (short?)null; //squad not shared by 2 people on ln          
            Row.DisplayLinage = count <= 1 ? linageFee : (float?)null;

            // Division fees are recomputed through GetHandicapFee and GetScratchFee from the
            // team's division ids.
            Row.HandicapFee = handDiv == null ? 0 : GetHandicapFee(Team.HandicappedDivisionId.GetValueOrDefault(), Event.PlayersPerTeam.GetValueOrDefault());
            Row.HandicapDivision = handDiv == null ? (short?)null : handDiv.ChoiceNumber;
            Row.HandicapDivisionId = handDiv != null ? handDiv.Id : 0;
            Row.ScratchFee = scrDiv == null ? 0 : GetScratchFee(Team.ScratchDivisionId.GetValueOrDefault(), Event.PlayersPerTeam.GetValueOrDefault());
            Row.ScratchDivision = scrDiv == null ? (short?)null : scrDiv.ChoiceNumber;
            Row.ScratchDivisionId = scrDiv != null ? scrDiv.Id : 0;

            Row.RosterParticipantId = rosterParticipant != null ? rosterParticipant.Id : 0;
            Row.PaidHandicappedFee = Team != null ? Team.PaidHandicappedFee : false;
            Row.PaidScratchFee = Team != null ? Team.PaidScratchFee : false;

            return Row;
        }




        /// <summary>
        /// Checks to see if this team has two team mates populated, implying that the team is ready to be saved.
        /// </summary>
        public bool IsAllTeamMates_Defined(SignUpSinglesViewModel viewModel, ISignUpSinglesView View)
        {
            // The selected row must not be null. Rows count only once they have a stored
            // TeamParticipantId, so blank padding rows don't count. With MaxNumberOfTeam 0 the Any
            // check makes the result false.
            List<SignUpTeamParticipantRow> teamParticipants = viewModel.TeamParticipantRows.Where(x => x.TeamId == View.SelectedTeamParticipant.TeamId).ToList();
            List<SignUpTeamParticipantRow> participants = teamParticipants.Any() ?
                teamParticipants.Where(x => x.TeamParticipantId != 0).ToList() :
                new List<SignUpTeamParticipantRow>();

            // Now we check to see if we have the correct number of people for this team...
            if (participants.Any() && participants.Count == viewModel.MaxNumberOfTeam)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Asks the tournament service which division of the given type the team gets in the view's
        /// event, and returns its id or null. The view model argument is not read.
        /// </summary>
        public long? AssignDivision(SignUpSinglesViewModel viewModel, ISignUpSinglesView View, long TeamId, string DivisionType)
        {
            TrnTeam Team = _tournamentService.GetTrnTeamByID(TeamId);
            TrnEvent trnEvent = _tournamentService.GetTrnEventByID(View.EventId);

            TrnDivision returnDivision = _tournamentService.AssignedDivision(trnEvent, DivisionType, Team);
            if (returnDivision != null)
            {
                return returnDivision.Id;
            }

            return null;
        }

        /// <summary>
        /// Sets the squad on every row of the selected row's team, including DisplaySquad, which
        /// elsewhere is filled only on row 1. If nothing is selected or the squad can't be found,
        /// nothing changes.
        /// </summary>
        public SignUpSinglesViewModel UpdateTeamSquad(SignUpSinglesViewModel viewModel, long squadId, ISignUpSinglesView View)
        {
            TrnSquad squad = _tournamentService.GetTrnSquadByID(squadId);
            if (View.SelectedTeamParticipant == null ||
                squad == null)
            {
                return viewModel;
            }

            List<SignUpTeamParticipantRow> teamRow = viewModel.TeamParticipantRows.Where(x => x.TeamId == View.SelectedTeamParticipant.TeamId).ToList();
            foreach (SignUpTeamParticipantRow row in teamRow)
            {
                row.SquadId = squadId;
                row.DisplaySquad = squad.ChoiceNumber;
                row.SquadNum = squad.ChoiceNumber;
            }

            return viewModel;
        }

        public SignUpSinglesViewModel UpdateTeamDivision(SignUpSinglesViewModel viewModel, long DivisionId, ISignUpSinglesView View)
        {
            TrnDivision div = _tournamentService.GetTrnDivisionByID(DivisionId);
            TrnEvent Event = _tournamentService.GetTrnEventByID(View.EventId);
            List<TrnDivision> divisions = _tournamentService.GetTrnDivisionsByEventID(View.EventId);
            // The Has flags are refreshed only past this check, so they stay as they were when the
            // division, the event or the event's divisions are missing.
            if (View.SelectedTeamParticipant == null || div == null || Event == null || !divisions.Any())
            {
                return viewModel;
            }

            viewModel.HasHandicapDivision = divisions.Any(x => x.Type == DivisionTypes.Handicapped.Code);
            viewModel.HasScratchDivision = divisions.Any(x => x.Type == DivisionTypes.Scratch.Code);

            // For an unsaved team this lookup finds nothing, and the rows' paid flags then become
            // false.
            TrnTeam selTeam = _tournamentService.GetTrnTeamByID(View.SelectedTeamParticipant.TeamId);
            List<SignUpTeamParticipantRow> teamRow = viewModel.TeamParticipantRows.Where(x => x.TeamId == View.SelectedTeamParticipant.TeamId).ToList();
            foreach (SignUpTeamParticipantRow row in teamRow)
            {
                // Any division type other than handicapped is treated as scratch here.
                if (div.Type == DivisionTypes.Handicapped.Code)
                {
                    row.HandicapFee = GetHandicapFee(DivisionId, Event.PlayersPerTeam.GetValueOrDefault());
                    row.HandicapDivision = div.ChoiceNumber;
                    // The team's flag is changed in memory only; it is raised to the division's
                    // FeeRequired value when not already paid, and the row then mirrors it.
                    if (selTeam != null && !selTeam.PaidHandicappedFee)
                    {
                        selTeam.PaidHandicappedFee = div.FeeRequired;
                    }
                    row.PaidHandicappedFee = selTeam != null ? selTeam.PaidHandicappedFee : false;
                    row.HandicapDivisionId = DivisionId;
                }
                else
                {
                    row.ScratchFee = GetScratchFee(DivisionId, Event.PlayersPerTeam.GetValueOrDefault());
                    row.ScratchDivision = div.ChoiceNumber;
                    if (selTeam != null && !selTeam.PaidScratchFee)
                    {
                        selTeam.PaidScratchFee = div.FeeRequired;
                    }
                    row.PaidScratchFee = selTeam != null ? selTeam.PaidScratchFee : false;
                    row.ScratchDivisionId = DivisionId;
                }
            }


            return viewModel;
        }

        /// <summary>
        /// Turns the selected row into a TrnTeam, posting fee charges and refunds from the
        /// difference between the row's paid flags and the team's stored flags. The team is
        /// returned unsaved. The selected row must not be null. A row with TeamId 0 starts a new
        /// team for the view's entry and event.
        /// </summary>
        public TrnTeam CreateTeam(SignUpSinglesViewModel viewModel, ISignUpSinglesView View)
        {
            TrnTeam Team = _tournamentService.GetTrnTeamByID(View.SelectedTeamParticipant.TeamId);
            TrnEvent Event = _tournamentService.GetTrnEventByID(View.EventId);
            if (Team == null)
            {
                Team = new TrnTeam();
                Team.TrnEventId = View.EventId;
                Team.TrnEntryId = View.EntryId;
            }

            if (Event == null)
            {
                // Without the event, no fees can be priced, so the team comes back with none of
                // the selected row's values copied.
                return Team;
            }
            Team.TrnSquadId = View.SelectedTeamParticipant.SquadId;
            Team.ScratchDivisionId = View.SelectedTeamParticipant.ScratchDivisionId;
            Team.HandicappedDivisionId = View.SelectedTeamParticipant.HandicapDivisionId;

            // The rows use 0 for no value, while the team stores null, so 0 is turned back into
            // null before saving.
            if (Team.ScratchDivisionId == 0) { Team.ScratchDivisionId = null; }
            if (Team.HandicappedDivisionId == 0) { Team.HandicappedDivisionId = null; }
            if (Team.TrnSquadId == 0) { Team.TrnSquadId = null; }

            TrnDivision handDiv = _tournamentService.GetTrnDivisionByID(Team.HandicappedDivisionId.GetValueOrDefault());
            TrnDivision scrDiv = _tournamentService.GetTrnDivisionByID(Team.ScratchDivisionId.GetValueOrDefault());

            // here we need to ensure that we're only paying the correct fees...
            List<TrnDivision> divisions = _tournamentService.GetTrnDivisionsByEventID(View.EventId);
            // The flags as loaded are kept, because the blocks below change the team's flags and
            // the refund and linage checks need the values from before.
            bool wasPaidHandicappedFee = Team.PaidHandicappedFee;
            bool wasPaidScratchFee = Team.PaidScratchFee;

            // Fee handling for a division type runs only when the event has a division of that
            // type.
            if (divisions.Any(x => x.Type == DivisionTypes.Handicapped.Code))
            {
                // Row paid but team unpaid posts a charge of (ExpenseFee + PrizeFee) *
                // PlayersPerTeam; for example (3.5 + 6.5) * 1 = 10.
                if (View.SelectedTeamParticipant.PaidHandicappedFee && !Team.PaidHandicappedFee)
                {
                    if (handDiv != null)
                    {
                        _tournamentService.PostEventEntryFee(
                            View.EntryId,
                            View.EventId,
                            (handDiv.ExpenseFee.GetValueOrDefault() + handDiv.PrizeFee.GetValueOrDefault()) * Event.PlayersPerTeam.GetValueOrDefault(), // becasue fees are paid by team instead of person
                            DateTime.Today,
                            false);
                    }
                }
                else if (!View.SelectedTeamParticipant.PaidHandicappedFee && Team.PaidHandicappedFee)
                {

                    if (handDiv != null)
                    {
                        _tournamentService.PostEventEntryFee(
                            View.EntryId,
                            View.EventId,
                            -(double)((handDiv.ExpenseFee.GetValueOrDefault() + handDiv.PrizeFee.GetValueOrDefault()) * Event.PlayersPerTeam.GetValueOrDefault()),
                            DateTime.Today,
                            false);

                        // Wait to save this in the CreateAndSave method until after we charge 
                        // the fee (this way we're sure that the hand fee is only paid once...)
                        Team.PaidHandicappedFee = false;
                    }
                }
                // A division that requires a fee keeps the team marked as paid, even if the view
                // cleared the flag, except in the save that posts the refund above.
                if (View.SelectedTeamParticipant.PaidHandicappedFee || !wasPaidHandicappedFee || handDiv == null)
                    Team.PaidHandicappedFee = (handDiv != null && handDiv.FeeRequired) || View.SelectedTeamParticipant.PaidHandicappedFee;
          }

            // Same charge, refund and flag steps as the handicap block, for the scratch division.
            if (divisions.Any(x => x.Type == DivisionTypes.Scratch.Code))
            {
                if (View.SelectedTeamParticipant.PaidScratchFee && !Team.PaidScratchFee)
                {
                    if (scrDiv != null)
                    {
                        _tournamentService.PostEventEntryFee(
                            View.EntryId,
                            View.EventId,
                            (scrDiv.ExpenseFee.GetValueOrDefault() + scrDiv.PrizeFee.GetValueOrDefault()) * Event.PlayersPerTeam.GetValueOrDefault(), // becasue fees are paid by team instead of person
                            DateTime.Today,
                            false);
                    }
                }
                else if (!View.SelectedTeamParticipant.PaidScratchFee && Team.PaidScratchFee)
                {
                    if (scrDiv != null)
                    {
                        _tournamentService.PostEventEntryFee(
                            View.EntryId,
                            View.EventId,
                            -(double)((scrDiv.ExpenseFee.GetValueOrDefault() + scrDiv.PrizeFee.GetValueOrDefault()) * Event.PlayersPerTeam.GetValueOrDefault()),
                            DateTime.Today,
                            false);

                        // Wait to save this in the CreateAndSave method until after we charge 
                        // the fee (this way we're sure that the scratch fee is only paid once...)
                        Team.PaidScratchFee = false;
                    }
                }
                if (View.SelectedTeamParticipant.PaidScratchFee || !wasPaidScratchFee || scrDiv == null)
                    Team.PaidScratchFee = (scrDiv != null && scrDiv.FeeRequired) || View.SelectedTeamParticipant.PaidScratchFee;
            }

            // Post the fee...
            if ((View.SelectedTeamParticipant.PaidHandicappedFee && !Team.PaidHandicappedFee) ||
                 View.SelectedTeamParticipant.PaidScratchFee && !Team.PaidScratchFee)
            {
                _tournamentService.PostEventEntryFee(View.EntryId,
                            View.EventId,
                            (double)(Event.LinageFee.GetValueOrDefault() * Event.PlayersPerTeam.GetValueOrDefault()),
                            DateTime.Today,
                            false);
            }
            else if (!View.SelectedTeamParticipant.PaidHandicappedFee && wasPaidHandicappedFee &&
                     !View.SelectedTeamParticipant.PaidScratchFee && wasPaidScratchFee)
            {
                _tournamentService.PostEventEntryFee(View.EntryId,
                    View.EventId,
                    -(double)(Event.LinageFee.GetValueOrDefault() * Event.PlayersPerTeam.GetValueOrDefault()),
                    DateTime.Today,
                    false);
            }
                // we know we need this fee description b/c its paid for any event that has at least 1 div...
            else if (Team.Id == 0)
            {
                _tournamentService.PostEventEntryFee(View.EntryId,
                    View.EventId,
                    (double)(Event.LinageFee.GetValueOrDefault() * Event.PlayersPerTeam.GetValueOrDefault()),
                    DateTime.Today,
                    false);
            }

            return Team;
        }

        /// <summary>
        /// Turns the selected row into a TrnTeamParticipant, returned unsaved. The selected row
        /// must not be null. An existing participant keeps its own team id, and only a new one gets
        /// TeamId.
        /// </summary>
        public TrnTeamParticipant CreateTeamParticipant(SignUpSinglesViewModel viewModel, ISignUpSinglesView View, long TeamId)
        {
            TrnTeamParticipant TeamParticipant = _tournamentService.GetTrnTeamParticipantByID(View.SelectedTeamParticipant.TeamParticipantId);
            if (TeamParticipant == null)
            {
                TeamParticipant = new TrnTeamParticipant();
                TeamParticipant.TrnTeamId = TeamId;
            }

            TeamParticipant.TrnRosterParticipantId = View.SelectedTeamParticipant.RosterParticipantId;
            // The lineup comes from the row's Number; the cast to short assumes Number fits that
            // range.
            TeamParticipant.Lineup = (short)View.SelectedTeamParticipant.Number;
            TrnRosterParticipant roster = _tournamentService.GetTrnRosterParticipantByID(TeamParticipant.TrnRosterParticipantId);
            // Average fields are copied from the roster participant only when it is found;
            // otherwise an existing participant keeps its old values.
            if (roster != null)
            {
                TeamParticipant.EnteringAverage = roster.EnteringAverage;
                TeamParticipant.ConfirmedAverage = roster.ConfirmedAverage;
                TeamParticipant.EnteringAverageVerified = roster.EnteringAverageVerified;
                TeamParticipant.AverageManuallyVerified = roster.AverageManuallyVerified;
            }

            return TeamParticipant;
        }

        /// <summary>
        /// Replaces every row with rows rebuilt from the given teams' stored participants. No squad
        /// is passed, so SquadNum and DisplaySquad are null, and no padding rows are added for
        /// short teams.
        /// </summary>
        public SignUpSinglesViewModel AddAllBowlers(SignUpSinglesViewModel viewModel, ISignUpSinglesView View, List<TrnTeam> Teams)
        {
            BindingList<SignUpTeamParticipantRow> rows = new BindingList<SignUpTeamParticipantRow>();
            foreach (TrnTeam Team in Teams)
            {
                // The entry and event come from the view, so they are the same for each team in
                // the loop.
                TrnEntry Entry = _tournamentService.GetTrnEntryByID(View.EntryId);
                TrnEvent Event = _tournamentService.GetTrnEventByID(View.EventId);
                List<TrnTeamParticipant> TeamParticipants = _tournamentService.GetTrnTeamParticipantsByTeamID(Team.Id);
                if (TeamParticipants.Any())
                {
                    int count = 1;
                    TeamParticipants = TeamParticipants.OrderBy(x => x.Lineup).ToList();
                    foreach (TrnTeamParticipant TeamParticipant in TeamParticipants)
                    {
                        SignUpTeamParticipantRow row = createTeamParicipantRow(Team, TeamParticipant, Entry, null, Event, count);
                        rows.Add(row);
                        count += 1;
                    }
                }
            }

            viewModel.TeamParticipantRows = rows;

            return viewModel;
        }

        /// <summary>
        /// Only row 1 of each team is counted, because the fees are per team. For example, linage
        /// 4, a paid handicap fee of 10 and an unpaid scratch fee of 8 add 14 to the total.
        /// </summary>
        public SignUpSinglesViewModel RefreshTotal(SignUpSinglesViewModel viewModel)
        {
            double totals = 0D;
            foreach (SignUpTeamParticipantRow row in viewModel.TeamParticipantRows)
            {
                if (row.Number == 1)
                {
                    double hand = row.PaidHandicappedFee ? row.HandicapFee : 0;
                    double scratch = row.PaidScratchFee ? row.ScratchFee : 0;
                    totals += row.LinageFee.GetValueOrDefault() + hand + scratch;
                }
            }

            viewModel.Totals = totals;

            return viewModel;
        }
    }
}
