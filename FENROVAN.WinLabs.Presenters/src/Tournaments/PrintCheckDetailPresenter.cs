/*
 * Loads and saves one tournament check through the saving presenter base. The view model is built
 * from the check id currently selected in View. A save converts the view model back to a check,
 * stores it through the check service and tells listeners through the view's ItemChanged handler.
 */
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLabs.Presenters.Builders.Tournaments;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Tournaments
{
    public class PrintCheckDetailPresenter : SavingPresenter<PrintCheckDetailViewModel>
    {
        private readonly IPrintCheckDetailBuilder _builder;
        private readonly ITrnCheckService _service;

        public PrintCheckDetailPresenter(IPrintCheckDetailBuilder builder, ITrnCheckService service)
        {
            _builder = builder;
            _service = service;
        }

        protected override PrintCheckDetailViewModel GetViewModelBindings()
        {
            // View must be assigned before Load, since both this method and GetView read it.
            return _builder.GetViewModel(View.SelectedCheckId);
        }

        public ITournamentCheckView View { get; set; }

        protected override IBindingValidatingView<PrintCheckDetailViewModel> GetView()
        {
            return View;
        }

        protected override BaseResponse SaveViewModel(PrintCheckDetailViewModel viewModel)
        {
            var check = _builder.GetCheck(viewModel);
            var response = _service.Save(check);
            // The change is announced whether or not the response succeeded; with no handler
            // attached, nothing is raised.
            View.ItemChanged?.Invoke(this, new IdNameEventArgs(check, check.CheckPayee));
            return response;
        }
    }
}
