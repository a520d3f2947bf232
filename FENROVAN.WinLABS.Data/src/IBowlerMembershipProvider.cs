/*
 * Declares data access for BowlerMembership records, including the IForTransmittalProvider
 * contract. It adds person and session lookups, primary-membership reads and cutoff-date queries
 * and deletes. It also covers transmittal header rows, dues totals and updates, card refulfilment,
 * batch deletion by id and a count.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
	public interface IBowlerMembershipProvider : IForTransmittalProvider<BowlerMembership>, IProvider<BowlerMembership>, IGetProvider<BowlerMembership>, ISaveProvider<BowlerMembership>, IDeleteProvider<BowlerMembership>
	{
        bool ExistsByMembershipProductId(long membershipProductId);
        List<BowlerMembership> GetByPersonId(long id);
        /// <summary>
        /// Takes a List, while GetBowlerMembershipsByPersonIds below takes any IEnumerable for the
        /// same key.
        /// </summary>
        List<BowlerMembership> GetByPersonIds(List<long> personIds);
        List<BowlerMembership> GetBySessionId(long id);
        /// <summary>
        /// Despite the singular name, this takes many person ids and returns a list.
        /// </summary>
        List<BowlerMembership> GetPrimaryMembershipsByPersonId(IEnumerable<long> peopleIds);
        /// <summary>
        /// Matches memberships by good-through date against the given cutoff.
        /// </summary>
        List<BowlerMembership> GetWithGoodThroughBefore(DateTime cutoff);
        /// <summary>
        /// Returns BowlerMembershipTransmittalHeader items, not memberships.
        /// </summary>
        IEnumerable<BowlerMembershipTransmittalHeader> SelectAllForTransmittalHeader();
        BowlerMembership GetPrimaryByPersonId(long personId);
        void DeleteByIdList(IEnumerable<long> idList);
        /// <summary>
        /// The total comes back as a float.
        /// </summary>
        float GetTotalDuesToNational();
        /// <summary>
        /// Deletes rather than returns, unlike GetWithGoodThroughBefore, which shares the cutoff
        /// parameter.
        /// </summary>
        void DeletePrimaryMembershipOfPersonsWithGoodThroughBefore(DateTime cutoff);
        /// <summary>
        /// Returns an int result.
        /// </summary>
        int RefulfillCard();
        void AfterTransmittalProcess();
        void UpdateDuesSentToNational();
        List<BowlerMembership> GetBowlerMembershipsByMembershipProductIds(IEnumerable<long> membershipProductIds);
        List<BowlerMembership> GetBowlerMembershipsByMembershipProductId(long id);
        List<BowlerMembership> GetBowlerMembershipsByOBSessionIds(IEnumerable<long> oBSessionIds);
        List<BowlerMembership> GetBowlerMembershipsByOBSessionId(long id);
        List<BowlerMembership> GetBowlerMembershipsByPersonIds(IEnumerable<long> personIds);
        List<BowlerMembership> GetBowlerMembershipsByPersonId(long id);
        int GetCount();
	}
}
