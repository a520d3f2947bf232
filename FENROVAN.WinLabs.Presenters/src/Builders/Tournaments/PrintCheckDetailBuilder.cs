/*
 * Converts between a stored tournament check and the print-check detail view model. GetViewModel
 * loads the check by id, attaches the check-status lookup list and copies the check's fields.
 * GetCheck builds a new TrnCheck from the edited view model. The constructor also sets
 * _lookupService, which comes from ViewModelBuilder.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public class PrintCheckDetailBuilder : ViewModelBuilder, IPrintCheckDetailBuilder
    {
        private readonly ITrnCheckService _checkService;
        public PrintCheckDetailBuilder(ITrnCheckService checkService, ILookupService lookupService )
        {
            _checkService = checkService;
            _lookupService = lookupService;
        }

        public PrintCheckDetailViewModel GetViewModel(long trnCheckId)
        {
            var viewModel = new PrintCheckDetailViewModel();
            var record = _checkService.GetTrnCheckById(trnCheckId);
            // The status list is fetched from the lookup service again on every GetViewModel call.
            viewModel.CheckStatuses = LoadCheckStatusCodes();

            viewModel.Id = record.Id;
            // Id and TrnCheckId both receive the record's Id; GetCheck reads back only Id.
            viewModel.TrnCheckId = record.Id;
            viewModel.ObSessionId = record.OBSessionId;
            viewModel.CheckNumber = record.CheckNumber;
            viewModel.CheckDate = record.CheckDate;
            viewModel.CheckPayee = record.CheckPayee;
            viewModel.CheckAmount = record.CheckAmount;
            viewModel.CheckMemo = record.CheckMemo;
            viewModel.Address1 = record.Address1;
            viewModel.Address2 = record.Address2;
            viewModel.Address3 = record.Address3;
            viewModel.Address4 = record.Address4;
            viewModel.Address5 = record.Address5;
            viewModel.TrnChkStatus = record.CheckStatus;
            viewModel.EntryNumber = record.EntryNumber;
            return viewModel;
        }

        /// <summary>
        /// Creates a new entity rather than changing the loaded one, so any TrnCheck property not
        /// listed here keeps its default value. TrnCheckId and CheckStatuses are not copied back.
        /// </summary>
        public TrnCheck GetCheck( PrintCheckDetailViewModel viewModel )
        {
            var check = new TrnCheck
            {
                Id = viewModel.Id,
                OBSessionId = viewModel.ObSessionId,
                CheckNumber = viewModel.CheckNumber,
                CheckDate = viewModel.CheckDate,
                CheckPayee = viewModel.CheckPayee,
                CheckAmount = viewModel.CheckAmount,
                CheckMemo = viewModel.CheckMemo,
                Address1 = viewModel.Address1,
                Address2 = viewModel.Address2,
                Address3 = viewModel.Address3,
                Address4 = viewModel.Address4,
                Address5 = viewModel.Address5,
                CheckStatus = viewModel.TrnChkStatus,
                EntryNumber = viewModel.EntryNumber
            };

            return check;
        }

        private List<SimpleLookup> LoadCheckStatusCodes()
        {
            return _lookupService.GetCheckStatusCodes("");
        }

    }
}
