/*
 * Declares league register operations over LeagueAccountTransaction, added to the shared
 * data-change members. It reads transactions by session id, classifies one by register type or as
 * a credit, checks edit and delete permission, posts balance-forward and membership-dues
 * transactions, and recomputes a league's balance.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface ILeagueAccountTransactionService : IDataChangeService<LeagueAccountTransaction>
    {
        List<LeagueAccountTransaction> GetBySessionId(long sessionId);
        LeagueRegisterTypes GetType(LeagueAccountTransaction transaction);
        bool IsCredit(Single? amount);
        bool CanEdit(LeagueAccountTransaction transaction);
        bool CanDelete(LeagueAccountTransaction transaction);
        SaveResponse CreateBalanceForwardTransaction(long leagueId, float leagueBalance);
        LeagueAccountTransaction PostMembershipDues(long leagueId, float dues, DateTime date, ReadOnlyCollection<LeagueAccountTransaction> leagueTransactions);
        LeagueAccountTransaction PostMembershipDuesAndUpdateBalance(League session, float dues, DateTime date, bool isVoid);
        /// <summary>
        /// Each of the three UpdateBalance overloads returns the League. One takes a ready balance,
        /// and the other two take the transactions, either with a league id or with the League
        /// itself.
        /// </summary>
        League UpdateBalance(long id, float balance);
        League UpdateBalance(long id, ReadOnlyCollection<LeagueAccountTransaction> leagueTransactions);
        League UpdateBalance(League league, ReadOnlyCollection<LeagueAccountTransaction> leagueTransactions);
    }
}
