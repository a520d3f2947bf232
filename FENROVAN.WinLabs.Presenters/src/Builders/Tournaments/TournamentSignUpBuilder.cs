/*
 * Builds the sign-up screen's list of tournament entries for one session. GetViewModel sets the
 * session id and calls LoadTournamentEntries. That method reads entries from the tournament
 * service, looks up each entry's contact person, and stores the rows along with a results-count
 * text. Callers that reuse a view model must set OBSessionId before calling LoadTournamentEntries.
 */
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;


namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public class TournamentSignUpBuilder : ViewModelBuilder, ITournamentSignUpBuilder
    {
        private readonly ITournamentService _tournamentService;
        private readonly IPersonService _personService;

        public TournamentSignUpBuilder(ITournamentService tournamentService, IPersonService personService)
        {
            _tournamentService = tournamentService;
            _personService = personService;


        }

        /// <summary>
        /// A null or 0 session id returns an empty view model with no entries loaded.
        /// </summary>
        public TournamentSignUpViewModel GetViewModel(long? sessionId = null)
        {
            var viewModel =
                new TournamentSignUpViewModel();

            if (sessionId != null && sessionId != 0)
            {
                viewModel.OBSessionId = (long) sessionId;
                LoadTournamentEntries(viewModel);

            }

            return viewModel;
        }
        #region Entries

        public void LoadTournamentEntries(TournamentSignUpViewModel entryViewModel)
        {
            var sessionId = entryViewModel.OBSessionId;

            // The singular and plural labels go to the base builder's GetResultsCount together
            // with the row count.
            var gridList = GetTournamentEntries(sessionId);
            entryViewModel.ResultsCount = GetResultsCount(gridList.Count, "Tournament Entries", "Tournament Entry");
            entryViewModel.ListOfEntries = gridList;
        }

        private SortableBindingList<SignUpEntryItem> GetTournamentEntries(long obSessionId)
        {
            var entryList = new SortableBindingList<SignUpEntryItem>();


            // Entries are sorted by entry number; entries without a number sort before numbered
            // ones.
            var records = _tournamentService.GetTrnEntriesBySessionId(obSessionId).OrderBy(x => x.EntryNumber);
            if (records.Any())
            {
                var count = 0;
                foreach (var record in records)
                {
                    var item = new SignUpEntryItem
                    {
                        Id = ++count,
                        EntryId = record.Id,
                        DateReceived = record.ReceivedDate,
                        EntryNumber = record.EntryNumber.GetValueOrDefault(),
                        EntryContactId = record.EntryContactId.GetValueOrDefault(),
                    };

                    // A missing contact id is looked up as 0; when no person comes back,
                    // EntryContact is left unset.
                    var entryContact = _personService.Get(record.EntryContactId.GetValueOrDefault(), true);
                    if ( entryContact != null )
                    {
                        item.EntryContact = entryContact.FullNameLastFirstWithInitialAndLineage;
                    }

                    item.EntrySponsor = record.SponsorName;
 
                    // Each status code is turned into its display name; a code that matches none
                    // of these four leaves Status unset.
                    if (record.Status == EntryStatusTypes.Confirmed.Code) { item.Status = EntryStatusTypes.Confirmed.Name; }
                    if (record.Status == EntryStatusTypes.Unconfirmed.Code) { item.Status = EntryStatusTypes.Unconfirmed.Name; }
                    if (record.Status == EntryStatusTypes.Incomplete.Code) { item.Status = EntryStatusTypes.Incomplete.Name; }
                    if (record.Status == EntryStatusTypes.Rejected.Code) { item.Status = EntryStatusTypes.Rejected.Name; }

                    entryList.Add(item);
                        
                }
            }

            // When the session has no entries, an empty list is returned, and the results count is
            // built from 0.
            return entryList;
        }

  #endregion

    }
}
