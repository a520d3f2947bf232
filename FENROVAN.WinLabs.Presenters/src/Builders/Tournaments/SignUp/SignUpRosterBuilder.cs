/*
 * Turns the tournament roster participants of one entry into a roster view model for a sign-up
 * screen, and turns the screen's edits back into a TrnRosterParticipant to save. Reading calls the
 * tournament service for the entry's participants, the person service for each one's name and
 * national ID, and GetMembership for the membership name. LoadNew and ReUpdateViewModel change a
 * view model already on screen and take its lineup from GetNextLineupNumber.
 * BuildParticipantFromViewModel then reads that view model and the view to produce either a new
 * entity or an updated stored one.
 */
#region NameSpaces

using System.Linq;
using System.Collections.Generic;

using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Tournament;

using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
#endregion

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments.SignUp
{
    /// <summary>
    /// Holds no state between calls apart from the three services, so every method builds its
    /// result from the arguments and fresh service reads.
    /// </summary>
    public class SignUpRosterBuilder : ViewModelBuilder, ISignUpRosterBuilder
    {
        #region Enitty Builder Specific

        /// <summary>
        /// The services are supplied by the caller and kept for the builder's lifetime; the
        /// tournament service supplies participants, the person service supplies names and IDs, and
        /// the membership service supplies membership names.
        /// </summary>
        private readonly ITournamentService _tournamentService;
        private readonly IPersonService _personService;
        private readonly IBowlerMembershipService _bowlerMembershipService;

        public SignUpRosterBuilder(ITournamentService tournamentService,
                                   IPersonService personService,
                                   IBowlerMembershipService bowlerMembershipService)
        {
            _tournamentService = tournamentService;
            _personService = personService;
            _bowlerMembershipService = bowlerMembershipService;
        }

        #endregion
        #region ViewModel Specific

        public SignUpRosterViewModel GetViewModel(long? entryId = default(long?),
                                                  long? selectedRosterParticipantId = default(long?))
        {
            var viewModel = new SignUpRosterViewModel();
            // A null entryId is stored as 0, which the rest of the screen treats as "no entry".
            viewModel.TrnEntryId = entryId.GetValueOrDefault(0);

            if (entryId != 0)
            {
                var rosterParticipants = _tournamentService.GetTrnRosterParticipantsByEntryID(entryId.GetValueOrDefault());
                if (rosterParticipants.Any())
                {
                    // Rows are sorted by lineup before mapping. With lineups 3, 1, 2, the list
                    // shows 1, 2, 3, and the first-row default below picks lineup 1.
                    rosterParticipants = rosterParticipants.OrderBy(x => x.Lineup).ToList();

                    foreach (var rosterParticipant in rosterParticipants)
                    {
                        var roster = new PersonRoster();
                        roster.Id = rosterParticipant.Id;
                        roster.LineUpNbr = rosterParticipant.Lineup.GetValueOrDefault(0);
                        roster.Average = rosterParticipant.EnteringAverage.GetValueOrDefault(0);
                        roster.PersonId = rosterParticipant.PersonId;

                        // Each row triggers its own person lookup and membership lookup, so the
                        // number of service calls grows with roster size.
                        var person = _personService.Get(rosterParticipant.PersonId, true);
                        roster.Name = person.FullNameLastFirstWithInitialAndLineage;
                        // The national ID is shown as prefix, a dash, then suffix. For example,
                        // prefix "12" and suffix "345" give "12-345".
                        roster.NationalId = person.NationalIDPrefix + "-" + person.NationalIDSuffix;
                        roster.Membership = GetMembership(rosterParticipant.PersonId);

                        viewModel.ListOfRosterParticipants.Add(roster);
                    }
                    // A requested participant id that matches no row leaves the selection null,
                    // and the check below falls back to the first row. A non-empty list therefore
                    // always ends with a selection, and PersonId can be read from it.
                    if (selectedRosterParticipantId.GetValueOrDefault(0) != 0)
                        viewModel.SelectedRosterParticipant = viewModel.ListOfRosterParticipants.FirstOrDefault(x => x.Id == selectedRosterParticipantId.GetValueOrDefault(0));
                    else
                    {
                        viewModel.SelectedRosterParticipant = viewModel.SelectedRosterParticipant = viewModel.ListOfRosterParticipants.FirstOrDefault();
                    }
                    if (viewModel.SelectedRosterParticipant == null)
                        viewModel.SelectedRosterParticipant = viewModel.ListOfRosterParticipants.FirstOrDefault();
                    viewModel.PersonId = viewModel.SelectedRosterParticipant.PersonId;

                    // After loading existing rows the view model is never in new-participant mode.
                    if (viewModel.IsNewParticipant == true) viewModel.IsNewParticipant = false;
                }
            }

            return viewModel;
        }
        /// <summary>
        /// Builds the same rows as GetViewModel but keeps the service's order and does not set
        /// TrnEntryId or PersonId. A null or zero entryId returns an empty view model.
        /// </summary>
        public SignUpRosterViewModel GetRosterItemsOnly(long? entryId = default(long?))
        {
            var viewModel = new SignUpRosterViewModel();

            if (entryId != default(long?) && entryId != 0)
            {
                var rosterParticipants = _tournamentService.GetTrnRosterParticipantsByEntryID(entryId.Value);
                if (rosterParticipants.Any())
                {
                    // The list is replaced rather than appended to, so rows from an earlier load
                    // are dropped.
                    viewModel.ListOfRosterParticipants = new List<PersonRoster>();
                    foreach (var rosterParticipant in rosterParticipants)
                    {
                        var roster = new PersonRoster();
                        roster.Id = rosterParticipant.Id;
                        roster.LineUpNbr = rosterParticipant.Lineup.GetValueOrDefault(0);
                        roster.Average = rosterParticipant.EnteringAverage.GetValueOrDefault(0);

                        var person = _personService.Get(rosterParticipant.PersonId, true);
                        roster.Name = person.FullNameLastFirstWithInitialAndLineage;
                        roster.NationalId = person.NationalIDPrefix + "-" + person.NationalIDSuffix;
                        roster.PersonId = rosterParticipant.PersonId;
                        roster.Membership = GetMembership(rosterParticipant.PersonId);

                        // The selection is overwritten on every pass, so it ends as the last row
                        // in service order.
                        viewModel.SelectedRosterParticipant = roster;

                        viewModel.ListOfRosterParticipants.Add(roster);
                    }
                }
            }

            return viewModel;
        }
        #endregion

        #region Get Entities from database

        /// <summary>
        /// Returns the product name of the person's current primary membership, or an empty string
        /// when there is no such membership or it has no product.
        /// </summary>
        public string GetMembership(long personId)
        {
            var bmsGroup = _bowlerMembershipService.GetCurrentPrimaryMembership(personId);
            if (bmsGroup != null && bmsGroup.MembershipProduct != null)
            {
                return bmsGroup.MembershipProduct.Name;
            }
            return "";
        }
        #endregion
        #region Building Entities Based On View - in SINGLE place

        /// <summary>
        /// Takes one of two paths. A new participant, or one with no selected row, is built from
        /// the view model's fields with Id 0. Otherwise the stored participant named by the view is
        /// loaded and updated. Both paths then take the average and verification flags from the
        /// view's average-and-membership panel.
        /// </summary>
        public TrnRosterParticipant BuildParticipantFromViewModel(SignUpRosterViewModel viewModel,
                                                                  ISignUpRosterView View)
        {
            var trnRosterParticipant = new TrnRosterParticipant();
            var rosterItem = viewModel.SelectedRosterParticipant;

            if (viewModel.IsNewParticipant || rosterItem == null)
            {
                trnRosterParticipant.Id = 0;
                trnRosterParticipant.TrnEntryId = viewModel.TrnEntryId;
                trnRosterParticipant.PersonId = viewModel.PersonId;
                trnRosterParticipant.Lineup = (short)viewModel.Lineup;
                trnRosterParticipant.EnteringAverage = (short)viewModel.EnteringAverage;
                trnRosterParticipant.ConfirmedAverage = (short)viewModel.ConfirmedAverage;

                trnRosterParticipant.EnteringAverageVerified = viewModel.EnteringAverageVerified;
                trnRosterParticipant.AverageManuallyVerified = viewModel.AverageManuallyVerified;
                trnRosterParticipant.ExcludeFromVirtualTeams = viewModel.ExcludeFromVirtualTeams;
                trnRosterParticipant.AverageRating = (short)viewModel.AverageRating;
                trnRosterParticipant.AverageRatingGames = (short)viewModel.AverageRatingGames;
                trnRosterParticipant.NoAverageRatingFound = viewModel.NoAverageRatingFound;
                trnRosterParticipant.FDTDateBowls = viewModel.FDTDateBowls;

            }
            else
            {
                // The record is found by the view's participant id, not by the selected row's id.
                // The view's average and membership are also copied onto the selected row so the
                // grid matches what is being saved, and the row id is recorded as the view model's
                // ParticipantId.
                trnRosterParticipant = _tournamentService.GetTrnRosterParticipantByID(View.TrnRosterParticipantId);
                trnRosterParticipant.TrnEntryId = viewModel.TrnEntryId;
                trnRosterParticipant.PersonId = View.PersonId;
                trnRosterParticipant.Lineup = (short)rosterItem.LineUpNbr;
                rosterItem.Average = View.AverageAndMembershipView.EnteringAverage;
                rosterItem.Membership = View.AverageAndMembershipView.Membership;
                viewModel.ParticipantId = rosterItem.Id;
            }

            // These three assignments overwrite what the new-participant path copied from the view
            // model, so the panel's values are the ones saved.
            trnRosterParticipant.EnteringAverage = (short)View.AverageAndMembershipView.EnteringAverage;
            trnRosterParticipant.EnteringAverageVerified = View.AverageAndMembershipView.EnteringAverageVerified;
            trnRosterParticipant.AverageManuallyVerified = View.AverageAndMembershipView.AverageManuallyVerified;

            // A missing or zero lineup is saved as 1.
            if (trnRosterParticipant.Lineup.GetValueOrDefault() == 0)
                trnRosterParticipant.Lineup = 1;

            // The view's entry id replaces whatever TrnEntryId either path set.
            trnRosterParticipant.TrnEntryId = View.EntryId;

            return trnRosterParticipant;
        }
        #endregion

        #region Controller Request Specific - due to single id stored in View

        /// <summary>
        /// Prepares the screen for adding a participant. It appends a placeholder row that only
        /// carries the next lineup number and selects that row, so the grid shows the slot being
        /// filled.
        /// </summary>
        public SignUpRosterViewModel LoadNew(SignUpRosterViewModel viewModel,
                                             ISignUpRosterView View)
        {
            viewModel.TrnEntryId = View.EntryId;
            viewModel.IsNewParticipant = true;
            viewModel.ParticipantId = 0;
            viewModel.Lineup = GetNextLineupNumber(View.EntryId);
            viewModel.ListOfRosterParticipants.Add(new PersonRoster() { LineUpNbr = viewModel.Lineup });
            viewModel.SelectedRosterParticipant = viewModel.ListOfRosterParticipants.LastOrDefault();

            return viewModel;
        }
        /// <summary>
        /// Works on the same view model object it receives and returns it. The lineup is recomputed
        /// from stored rows and ParticipantId is reset to 0.
        /// </summary>
        public SignUpRosterViewModel ReUpdateViewModel(SignUpRosterViewModel vm,
                                                       ISignUpRosterView View,
                                                       Person person)
        {
            var viewModel = vm;
            viewModel.IsNewParticipant = vm.IsNewParticipant;
            viewModel.Lineup = GetNextLineupNumber(View.EntryId);
            viewModel.ParticipantId = 0;
            viewModel.TrnEntryId = View.EntryId;
            viewModel.PersonId = View.PersonId;
            viewModel.ListOfRosterParticipants = vm.ListOfRosterParticipants;

            // Only the selected row's display fields are refreshed, and only when a person was
            // given and a row is selected; Average is left unchanged.
            if (viewModel.ListOfRosterParticipants.Any() && person != null && viewModel.SelectedRosterParticipant != null)
            {
                viewModel.SelectedRosterParticipant.Name = person.FullNameLastFirstWithInitialAndLineage;
                viewModel.SelectedRosterParticipant.NationalId = person.NationalIDPrefix + "-" + person.NationalIDSuffix;
                viewModel.SelectedRosterParticipant.Membership = GetMembership(person.Id);
            }
            return viewModel;
        }

        #endregion
        #region Individual Think Specific
        public TrnRosterParticipant GetSelectedParticipant(long participantId)
        {
            return _tournamentService.GetTrnRosterParticipantByID(participantId);
        }
        /// <summary>
        /// Resolves the person through the person service instead of returning the participant's
        /// PersonId directly.
        /// </summary>
        public long GetPersonId(long participantId)
        {
            var trnRosterParticipant = _tournamentService.GetTrnRosterParticipantByID(participantId);
            var person = _personService.Get(trnRosterParticipant.PersonId, true);
            return person.Id;
        }
        public Person GetPerson(long personId)
        {
            var Person = _personService.Get(personId, true);
            return Person;
        }
        /// <summary>
        /// Returns one more than the highest stored lineup for the entry. For lineups 1, 2 and 4
        /// the result is 5, and an entry with no participants gets 1.
        /// </summary>
        public int GetNextLineupNumber(long entryId)
        {
            int NextLineupNumber = 0;

            var RosterParticipants = _tournamentService.GetTrnRosterParticipantsByEntryID(entryId);

            if (RosterParticipants.Any())
            {
                if (RosterParticipants.Count > 0)
                {
                    NextLineupNumber = RosterParticipants.Max(x => x.Lineup).Value;
                }
            }

            return NextLineupNumber + 1;
        }
        #endregion
        #region Update Model
        /// <summary>
        /// Copies the panel's entering average and membership onto the selected row so the grid
        /// reflects them before saving; without a selection the view model is returned unchanged.
        /// </summary>
        public SignUpRosterViewModel UpdateAverageAndMembersip(SignUpRosterViewModel viewModel,
                                                               ISignUpRosterView View)
        {
            if (viewModel.SelectedRosterParticipant != null)
            {
                viewModel.SelectedRosterParticipant.Average = View.AverageAndMembershipView.EnteringAverage;
                viewModel.SelectedRosterParticipant.Membership = View.AverageAndMembershipView.Membership;
            }

            return viewModel;
        }
        #endregion
    }
}
