/*
 * Runs the edit dialog for one league account transaction. GetViewModelBindings builds the view
 * model and decides, from whether the record is a payment, which method to restore later and
 * whether the method picker may be locked. ChangeToCreditMethod and ChangeToPaymentMethod then
 * switch between a credit entry and a payment entry using that remembered state. Validate records
 * whether the model is dirty, and SaveViewModel skips the service call when it is not.
 * AfterSaveAction notifies any ItemSaved listener with a rebuilt entity and closes the view.
 */
using System;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLabs.Presenters
{
    public class LeagueRegisterDetailPresenter : SavingPresenter<LeagueRegisterDetailViewModel>
    {
        private readonly ILeagueRegisterDetailBuilder _builder;
        private readonly ILeagueAccountTransactionService _leagueRegisterService;
        public ILeagueRegisterDetailView View { get; set; }
        /// <summary>
        /// Method restored when switching back to a payment; ChangeToCreditMethod replaces Credit
        /// here with DefaultMethod, so only loading a payment record whose method is Credit can
        /// leave Credit in it.
        /// </summary>
        private TransactionPaymentMethods _previousMethod;
        /// <summary>
        /// When true, switching to credit also locks the method picker; it is false only for a
        /// non-payment record loaded with a method other than Credit.
        /// </summary>
        private bool _canDisableMethod;
        public static readonly TransactionPaymentMethods DefaultMethod = TransactionPaymentMethods.Cash;
        public static readonly TransactionPaymentMethods CreditMethod = TransactionPaymentMethods.Credit;
        /// <summary>
        /// Written by Validate and read by SaveViewModel, so a save reaches the service only if
        /// Validate ran first and saw a dirty model.
        /// </summary>
        private bool _modelChanged;

        public LeagueRegisterDetailPresenter(ILeagueRegisterDetailBuilder builder,
            ILeagueAccountTransactionService leagueRegisterService)
        {
            _builder = builder;
            _leagueRegisterService = leagueRegisterService;
        }

        protected override LeagueRegisterDetailViewModel GetViewModelBindings()
        {
            LeagueRegisterDetailViewModel viewModel = _builder.GetViewModel(View.TransactionId, View.SessionId, View.PaymentMethod);

            viewModel.CanChangeMethod = true;
            this._canDisableMethod = true;
            // Example: a non-payment loaded with Cash keeps the picker editable and never locks
            // it, while one loaded with Credit is locked at once; both get Credit added to the
            // choices so the current method can be shown.
            if (viewModel.IsPayment)
                this._previousMethod = viewModel.Method;
            else
            {
                this._previousMethod = DefaultMethod;
                if (viewModel.Method != CreditMethod)
                    this._canDisableMethod = false;
                else
                    viewModel.CanChangeMethod = false;
                if (!viewModel.PaymentMethods.Contains(CreditMethod))
                    viewModel.PaymentMethods.Add(CreditMethod);
            }
            return viewModel;
        }

        protected override IBindingValidatingView<LeagueRegisterDetailViewModel> GetView()
        {
            return View;
        }

        protected override bool Validate(LeagueRegisterDetailViewModel viewModel)
        {
            this._modelChanged = viewModel.IsDirty;
            return base.Validate(viewModel);
        }

        protected override BaseResponse SaveViewModel(LeagueRegisterDetailViewModel viewModel)
        {
            // Returning NoActionResponse lets the save flow finish without writing anything when
            // nothing changed.
            if (!this._modelChanged)
                return new NoActionResponse();
            LeagueAccountTransaction leagueRegisterDetail = _builder.GetModel(viewModel, viewModel.Id);
            SaveResponse response = _leagueRegisterService.Save(leagueRegisterDetail);
            return response;
        }

        public void Close()
        {
            View.Close();
        }

        protected override void AfterSaveAction(LeagueRegisterDetailViewModel viewModel)
        {
            // ItemSaved is called as a delegate, so the null check avoids a NullReferenceException
            // when nothing is attached; the view closes either way.
            if(View.ItemSaved != null)
            {
                LeagueAccountTransaction leagueRegisterDetail = _builder.GetModel(viewModel, viewModel.Id);
                viewModel.Id = leagueRegisterDetail.Id;
                var args = new LeagueRegisterDetailSavedEventArgs();
                args.LeagueRegisterDetail = leagueRegisterDetail;
                View.ItemSaved(this, args);
            }
            View.Close();
        }

        public void ChangeToPaymentMethod(LeagueRegisterDetailViewModel viewModel)
        {
            viewModel.IsPayment = true;
            viewModel.Method = _previousMethod;
            viewModel.CanChangeMethod = true;
            // Credit stays in the choices only when the restored method is itself Credit.
            if (viewModel.PaymentMethods.Contains(CreditMethod) && viewModel.Method != CreditMethod)
                viewModel.PaymentMethods.Remove(CreditMethod);
        }

        public void ChangeToCreditMethod(LeagueRegisterDetailViewModel viewModel)
        {
            this._previousMethod = viewModel.Method;
            if (_previousMethod == CreditMethod)
                _previousMethod = DefaultMethod;
            if (!viewModel.PaymentMethods.Contains(CreditMethod))
                viewModel.PaymentMethods.Add(CreditMethod);
            viewModel.IsPayment = false;
            viewModel.Method = CreditMethod;
            if (this._canDisableMethod)
                viewModel.CanChangeMethod = false;
        }
    }
}
