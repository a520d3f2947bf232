/*
 * Builds the general sign-up view model for a tournament entry and turns an edited one back into a
 * TrnEntry. GetViewModel handles two cases. A new entry gets the next entry number, an Incomplete
 * status and today's received date. An existing entry is loaded through the tournament service,
 * and its association or center name is resolved according to whether the current local
 * association is a state or a local one. The Select and UpdateDate methods each set a few fields
 * and return the same instance. GetEntry copies the edited fields onto a loaded or new TrnEntry
 * and has the entry service derive its status.
 */
using System;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments.SignUp
{
    public class SignUpGeneralBuilder : ViewModelBuilder, ISignUpGeneralBuilder
    {
        private readonly ITournamentService _tournamentService;
        private readonly ICenterService _centerService;
        private readonly ITrnEntryService _trnEntryService;
        private readonly IAssociationService _associationService;

        public SignUpGeneralBuilder(ITournamentService tournamentService, ICenterService centerService, 
            ITrnEntryService trnEntryService,
            ILocalAssociationService localAssociationService, IAssociationService AssociationService,
            ILookupService lookupService)
            : base(lookupService, localAssociationService)
        {
            _tournamentService = tournamentService;
            _centerService = centerService;
            _lookupService = lookupService;
            _localAssociationService = localAssociationService;
            _trnEntryService = trnEntryService;
            _associationService = AssociationService;
        }

        public SignUpGeneralViewModel GetViewModel(long? sessionId, long? entryId)
        {
            var viewModel = new SignUpGeneralViewModel();

            // A missing session id leaves TournamentId at 0.
            viewModel.TournamentId = sessionId ?? default(long);

            // A null and a zero entry id both mean a new entry; any other value is looked up as an
            // existing entry.
            if ((entryId ?? default(long)) == 0)
            {
                viewModel = GetViewModelForNewEntry(viewModel);
            }
            else
            {
                viewModel = GetViewModel(viewModel, entryId);
            }

            return viewModel;
        }

        private SignUpGeneralViewModel GetViewModel(SignUpGeneralViewModel viewModel, long? entryId)
        {
           
            // The current association decides how the entry's affiliation is shown: a state
            // association resolves the entry's LocalAssociationId, a local one resolves its
            // CenterId.
            var lassoc = _localAssociationService.GetAssociation();
            if (lassoc != null && lassoc.IsState)
            {
                // This is set even when the entry is not found, so for a state association the
                // view still opens in association mode.
                viewModel.IsAssocation = true;
            }

            var eid = entryId ?? default(long);
            var entry = _tournamentService.GetTrnEntryByID(eid);

            if (entry != null)
            {
                viewModel.EntryId = eid;
                // A null contact id or entry number becomes 0 in the view model.
                viewModel.EntryContactId = entry.EntryContactId ?? 0;
                viewModel.EntryNumber = entry.EntryNumber ?? 0;
                viewModel.SponsorName = entry.SponsorName;
                viewModel.StatusCode = entry.Status;

                if (lassoc != null && lassoc.IsState)
                {
                    // LocalAssociationId is matched against the national id prefix, and a null id
                    // is looked up as 0.
                    var assoc = _associationService.GetByNationalIdPrefix((int)(entry.LocalAssociationId ?? 0));
                    if (assoc != null)
                    {
                        viewModel.AssociationOrCenterName = assoc.LocalAssociationName;
                        viewModel.OriginalAssociationOrCenterName = assoc.LocalAssociationName;
                        viewModel.AssociationId = assoc.NationalIDPrefix;
                        viewModel.IsAssocation = true;
                    }
                }

                // If the association is both state and local, this branch runs last; when the
                // center is found, its name wins and IsAssocation is reset to false.
                if (lassoc != null && lassoc.IsLocal)
                {
                    var center = _centerService.Get(entry.CenterId ?? 0, true);
                    if (center != null)
                    {
                        viewModel.AssociationOrCenterName = center.Name;
                        viewModel.OriginalAssociationOrCenterName = center.Name;
                        viewModel.CenterId = entry.CenterId ?? 0;
                        viewModel.IsAssocation = false;
                    }
                }

                viewModel.ReceivedDate = entry.ReceivedDate;
                viewModel.ConfirmedDate = entry.ConfirmedDate;
                viewModel.RejectedDate = entry.RejectedDate;
                viewModel.RejectedReason = entry.RejectedReason;
                viewModel.LaneAssignmentRequest = entry.LaneAssignmentRequest;
                viewModel.PersonId = entry.EntryContactId ?? 0;
            }

            return viewModel;
        }

        /// <summary>
        /// Copies the view model onto the stored entry when EntryId is non-zero, or onto a new
        /// TrnEntry otherwise, and returns it without saving.
        /// </summary>
        public TrnEntry GetEntry(SignUpGeneralViewModel viewModel)
        {          
            TrnEntry entry;

            if (viewModel.EntryId != 0)
                entry = _tournamentService.GetTrnEntryByID(viewModel.EntryId);
            else
                entry = new TrnEntry();

            entry.OBSessionId = viewModel.TournamentId;
            entry.LaneAssignmentRequest = viewModel.LaneAssignmentRequest;
            entry.EntryNumber = viewModel.EntryNumber;
            entry.EntryContactId = viewModel.EntryContactId;

            entry.SponsorName = viewModel.SponsorName;

            entry.ReceivedDate = viewModel.ReceivedDate;
            entry.ConfirmedDate = viewModel.ConfirmedDate;
            entry.RejectedDate = viewModel.RejectedDate;
            entry.RejectedReason = viewModel.RejectedReason;
            entry.LaneAssignmentRequest = viewModel.LaneAssignmentRequest;
            entry.AccountBalance = viewModel.AccountBalance;

            // A center takes precedence: when CenterId is set, LocalAssociationId is left as it
            // was, and both are cleared only when neither is set.
            if (viewModel.CenterId != null)
                entry.CenterId = viewModel.CenterId;
            else if (viewModel.AssociationId != null)
                entry.LocalAssociationId = viewModel.AssociationId;
            else
            {
                entry.CenterId = null;
                entry.LocalAssociationId = null;
            }

            // This runs after ConfirmedDate is copied, so the status is derived from the date in
            // the view model.
            entry.Status = _trnEntryService.GetEntryStatus(viewModel.EntryId, viewModel.TournamentId, entry.ConfirmedDate);

            return entry;
        }

        public TrnEntry GetEntry(long entryId)
        {
            var entry = _tournamentService.GetTrnEntryByID(entryId);
            return entry;
        }

        /// <summary>
        /// Settles an entry-number clash within the session. If any entry already holds the
        /// requested number and the saved entry's number differs from it or is null, the view model
        /// gets the session's highest number plus one. For example, numbers 1, 2 and 5 with a
        /// request for 2 from an entry saved as 4 give 6. Keeping the number the entry already has
        /// is not a clash, and an entry not found by id keeps the requested number.
        /// </summary>
        public SignUpGeneralViewModel UpdateEntryNumber(SignUpGeneralViewModel viewModel)
        {
            var allEntries = _tournamentService.GetTrnEntriesBySessionId(viewModel.TournamentId);

            var thisEntry = _tournamentService.GetTrnEntryByID(viewModel.EntryId);

            if (allEntries.Any(x => x.EntryNumber == viewModel.EntryNumber && x.EntryNumber != null))
            {
                if(thisEntry != null)
                {
                    if(thisEntry.EntryNumber != viewModel.EntryNumber || thisEntry.EntryNumber == null)
                    {
                        viewModel.EntryNumber = (allEntries.Max(x => x.EntryNumber) ?? 0) + 1;
                    }
                }
            }

            return viewModel;
        }
    
        private SignUpGeneralViewModel GetViewModelForNewEntry(SignUpGeneralViewModel viewModel)
        {
            var lassoc = _localAssociationService.GetAssociation();

            viewModel.EntryNumber = GetNextEntryNumber(viewModel.TournamentId);

            viewModel.StatusCode = EntryStatusTypes.Incomplete.Code;

            var dt = DateTime.Now;
            // Only the date part is kept, so the received date is midnight of today's local date.
            viewModel.ReceivedDate = new DateTime(dt.Year,dt.Month, dt.Day); 

            if(lassoc != null && lassoc.IsState)
            {
                viewModel.IsAssocation = true;
            }

            return viewModel;
        }

        /// <summary>
        /// Returns one more than the highest entry number in the session. Ordering puts null
        /// numbers first, so Last() holds the maximum: numbers 3, null and 7 give 8. No entries, or
        /// only null numbers, give 1.
        /// </summary>
        public int GetNextEntryNumber(long sessionId)
        {
            var allEntries = _tournamentService.GetTrnEntriesBySessionId(sessionId);

            var max = 0;
            if (allEntries.Any())
            {
                allEntries = allEntries.OrderBy(x => x.EntryNumber).ToList();

                max = (allEntries.Last().EntryNumber ?? 0) + 1;
            }
            else
                max++;

            return max;
        }

        /// <summary>
        /// Stores the chosen center and uses its name as both the displayed and the original name.
        /// AssociationId is not cleared, but GetEntry prefers CenterId when both are set.
        /// </summary>
        public SignUpGeneralViewModel SelectCenter(SignUpGeneralViewModel viewModel, long centerId, string centerName)
        {
            viewModel.CenterId = centerId;
            viewModel.AssociationOrCenterName = centerName;
            viewModel.OriginalAssociationOrCenterName = centerName;

            return viewModel;
        }

        /// <summary>
        /// A null association leaves the view model unchanged.
        /// </summary>
        public SignUpGeneralViewModel SelectAssociation(SignUpGeneralViewModel viewModel, Association association)
        {
            if (association != null)
            {
                viewModel.AssociationId = association.NationalIDPrefix;
                viewModel.AssociationOrCenterName = association.LocalAssociationName;
                viewModel.OriginalAssociationOrCenterName = association.LocalAssociationName;
            }

            return viewModel;
        }

        public SignUpGeneralViewModel UpdateDateRejected(SignUpGeneralViewModel viewModel, DateTime dateTime)
        {
            viewModel.RejectedDate = dateTime;
            return viewModel;
        }

        public SignUpGeneralViewModel UpdateDateConfirmed(SignUpGeneralViewModel viewModel, DateTime dateTime)
        {
            viewModel.ConfirmedDate = dateTime;
            return viewModel;
        }

        public SignUpGeneralViewModel UpdateDateReceived(SignUpGeneralViewModel viewModel, DateTime dateTime)
        {
            viewModel.ReceivedDate = dateTime;
            return viewModel;
        }
    }
}
