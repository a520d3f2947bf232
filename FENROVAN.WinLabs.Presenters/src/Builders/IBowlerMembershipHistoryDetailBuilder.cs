/*
 * Builds a bowler membership history detail view model, either for an existing membership or for a
 * bowler with an optional league, adjusts it in place from league, product and bowling year, and
 * maps it back to a BowlerMembership entity.
 */
using FENROVAN.WinLABS.Business; 
using FENROVAN.WinLABS.Common; 
using FENROVAN.WinLABS.Entities; 
using FENROVAN.WinLABS.Reporting.Common; 
using FENROVAN.WinLabs.Presenters.ViewModels; 
namespace FENROVAN.WinLabs.Presenters.Builders 
{ 
	public interface IBowlerMembershipHistoryDetailBuilder 
	{ 
		/// <summary>
		/// The two GetViewModel overloads differ in meaning: one takes a membership id, the other a
		/// bowler id and an optional league id.
		/// </summary>
		BowlerMembershipHistoryDetailViewModel GetViewModel(long membershipId); 
		BowlerMembershipHistoryDetailViewModel GetViewModel(long bowlerId, long? leagueId); 
		BowlerMembership GetMembership(BowlerMembershipHistoryDetailViewModel viewModel); 
		/// <summary>
		/// These four members return nothing and change the view model they are given; SetupLeague
		/// and UpdatePurchaseBowlingYear also take a League.
		/// </summary>
		void SetupLeague(League league, BowlerMembershipHistoryDetailViewModel viewModel); 
		/// <summary>
		/// productId is nullable, so the view model can be updated with no product chosen.
		/// </summary>
		void UpdateViewModelFromProduct(BowlerMembershipHistoryDetailViewModel viewModel, long? productId); 
		void UpdatePurchaseBowlingYear(League league, BowlerMembershipHistoryDetailViewModel viewModel); 
		void UpdateDatesByBowlingYear(BowlerMembershipHistoryDetailViewModel viewModel); 
	} 
} 
