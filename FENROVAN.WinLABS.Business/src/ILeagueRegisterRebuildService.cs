/*
 * Declares two void rebuild operations, one for a single league's transactions by id and one for
 * the whole register.
 */
using System.Transactions;
using FENROVAN.WinLABS.Business.FENROVANSystem;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface ILeagueRegisterRebuildService
    {
        void RebuildTransactions(long leagueId);
        void RebuildRegister();
    }
}
