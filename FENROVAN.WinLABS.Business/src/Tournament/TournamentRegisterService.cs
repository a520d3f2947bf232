/*
 * Maps tournament entry account transactions to league register categories by comparing each
 * transaction's type code with the league transaction type codes.
 */
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;


namespace FENROVAN.WinLABS.Business.Tournament
{
    public class TournamentRegisterService : BaseService, ITournamentRegisterService
    {
        private readonly ITrnEntryAcctTransactionProvider _provider;
        private readonly ITournamentSessionService _tournamentService;

        public TournamentRegisterService(IConfiguration config,
                                         ITrnEntryAcctTransactionProvider provider,
                                         ITournamentSessionService tournamentService) : base(config)
        {
            _provider = provider;
            _tournamentService = tournamentService;
        }

        public LeagueRegisterTypes GetType(TrnEntryAcctTransaction transaction)
        {
            // Manual transactions are balance forwards, and automatic entry-fee or credit-card
            // transactions are product purchases or refunds. Every other code, including an
            // unrecognised one, falls through to payments or refunds.
            if (transaction.Type == LeagueTransactionTypes.Manual.Code)
            {
                return LeagueRegisterTypes.BalanceForward;
            }

            if (transaction.Type == LeagueTransactionTypes.AutoEntryFee.Code
                || transaction.Type == LeagueTransactionTypes.AutoCreditCard.Code)
            {
                return LeagueRegisterTypes.ProductPurchaseOrRefund;
            }

            return LeagueRegisterTypes.PaymentsOrRefund;
        }
    }
}
