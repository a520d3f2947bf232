/*
 * Builds a league register detail view model for a transaction, session and payment method, maps
 * it back to a LeagueAccountTransaction, and supplies a default description text.
 */
using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface ILeagueRegisterDetailBuilder 
	{ 
		LeagueRegisterDetailViewModel GetViewModel(long transactionId, long sessionId, TransactionPaymentMethods paymentType); 
		LeagueAccountTransaction GetModel(LeagueRegisterDetailViewModel viewModel, long transactionId); 
		/// <summary>
		/// The default description depends on the payment method and on whether the entry is a
		/// payment.
		/// </summary>
		string GetDefaultDescription(TransactionPaymentMethods paymentMethod, bool isPayment); 
	} 
} 
