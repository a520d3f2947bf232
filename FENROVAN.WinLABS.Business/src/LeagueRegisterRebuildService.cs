/*
 * Rebuilds each league's automated register entries from its bowlers' membership records. Entries
 * that GetType classes as ProductPurchaseOrRefund are deleted. For an active league, each bowler's
 * dues are then posted again and the balance is reset to the sum of the working list. That one
 * list is passed to every posting, so dues bought on the same day merge into one entry.
 */
namespace FENROVAN.WinLABS.Business
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.Data;
    using FENROVAN.WinLABS.Entities;

    public class LeagueRegisterRebuildService : BaseService, ILeagueRegisterRebuildService
    {
        private readonly ILeagueAccountTransactionProvider _provider;
        private readonly ILeagueAccountTransactionService _leagueRegisterService;
        private readonly ILeagueService _leagueService;
        private readonly IBowlerMembershipService _bowlerMembershipService;

        public LeagueRegisterRebuildService(IConfiguration config
                                          , ILeagueAccountTransactionService leagueRegisterService
                                          , ILeagueService leagueService
                                          , IBowlerMembershipService bowlerMembershipService
                                          , ILeagueAccountTransactionProvider provider) : base(config)
        {
            this._leagueRegisterService = leagueRegisterService;
            this._leagueService = leagueService;
            this._bowlerMembershipService = bowlerMembershipService;
            this._provider = provider;
        }

        public void RebuildRegister()
        {
            var leagues = this._leagueService.Get();

            foreach(var league in leagues)
            {
                RebuildTransactions(league.Id);
                this._leagueService.Save(league);
            }
        }

        public void RebuildTransactions(long leagueId)
        {
            var transactions = this._provider.GetLeagueAccountTransactionsByOBSessionId(leagueId);

            // ToList copies the matches first, so removing them from transactions inside the loop
            // is allowed. Both AutoMembership and AutoCreditCard entries are removed, and the
            // deletes go straight to the provider.
            var deleted = transactions.Where(t => this._leagueRegisterService.GetType(t) == LeagueRegisterTypes.ProductPurchaseOrRefund).ToList();

            foreach (var del in deleted)
            {
                this._provider.Delete(del.Id);
                transactions.Remove(del);
            }

            var league = this._leagueService.Get(leagueId);

            // An inactive league keeps its deletions but gets no re-posting and no balance update.
            if (!league.Active)
            {
                return;
            }

            var bowlers = this._bowlerMembershipService.GetBySessionId(leagueId);

            foreach (var bowler in bowlers)
            {
                var wasVoided = bowler.Voided && bowler.VoidDate.HasValue;
                bowler.Voided = false; // Temp. set it to false so PostMembershipDues posts the charges

                var amount = bowler.TotalLeagueDues;
                var date = bowler.PurchaseDate;

                // A voided membership posts the dues and then their negative. For 40, that is a 40
                // debit and a -40 credit, which merge with different same-day entries and net to
                // zero in the balance.
                this.PostMembershipDues(leagueId, amount, date, transactions);

                if (wasVoided)
                {
                    this.PostMembershipDues(leagueId, -amount, date, transactions);
                }
            }

            this._leagueRegisterService.UpdateBalance(leagueId, transactions.AsReadOnly());
        }

        private void PostMembershipDues(long leagueId, float amount, DateTime date, List<LeagueAccountTransaction> list)
        {
            var transaction = _leagueRegisterService.PostMembershipDues(leagueId, amount, date, list.AsReadOnly());

            // Adding new entries lets later postings on the same date merge into them. A merged
            // entry deleted at zero stays in the list but adds 0 to the sum.
            if (transaction != null && !list.Contains(transaction))
            {
                list.Add(transaction);
            }
        }

    }
}
