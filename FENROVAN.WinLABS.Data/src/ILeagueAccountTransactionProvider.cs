/*
 * Defines how callers read, save, delete and count LeagueAccountTransaction records through the
 * shared generic provider interfaces, with extra lookups that take either one session id or a
 * collection of them.
 */
namespace FENROVAN.WinLABS.Data
{
    using Entities;
    using System.Collections.Generic;
    using WinLABS.Data.Interfaces;


    public interface ILeagueAccountTransactionProvider : IProvider<LeagueAccountTransaction>, IGetProvider<LeagueAccountTransaction>, ISaveProvider<LeagueAccountTransaction>, IDeleteProvider<LeagueAccountTransaction>
    {

        List<LeagueAccountTransaction> GetLeagueAccountTransactionsByOBSessionIds(IEnumerable<long> oBSessionIds);

        List<LeagueAccountTransaction> GetLeagueAccountTransactionsByOBSessionId(long id);

        int GetCount();
    }
}
