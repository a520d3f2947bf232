/*
 * Declares the bowler membership service. It adds lookups, primary-membership handling,
 * membership-status checks, duplicate detection, product changes, cleanup and membership-year
 * ranges to the inherited generic data operations.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Inheriting IDataChangeService&lt;BowlerMembership&gt; supplies Save, Delete(T), the Get
    /// overloads and SkipValidation.
    /// </summary>
    public interface IBowlerMembershipService : IDataChangeService<BowlerMembership>
    {
        List<BowlerMembership> GetByPersonId(long personId);
        List<BowlerMembership> GetByPersonIds(List<long> ids);
        List<BowlerMembership> GetBySessionId(long sessionId);
        /// <summary>
        /// As elsewhere, these lookups come in plural and singular pairs, taking a sequence of ids
        /// or one id and always returning a list.
        /// </summary>
        List<BowlerMembership> GetBowlerMembershipsByMembershipProductIds(IEnumerable<long> MembershipProductIds);
        List<BowlerMembership> GetBowlerMembershipsByMembershipProductId(long id);        
        List<BowlerMembership> GetBowlerMembershipsByOBSessionIds(IEnumerable<long> OBSessionIds);
        List<BowlerMembership> GetBowlerMembershipsByOBSessionId(long id);
        List<BowlerMembership> GetBowlerMembershipsByPersonIds(IEnumerable<long> PersonIds);
        List<BowlerMembership> GetBowlerMembershipsByPersonId(long id);
        List<BowlerMembership> GetBowlerMembershipsByPeople(IEnumerable<long> peopleIds);
        /// <summary>
        /// GetCurrentPrimaryMembership is overloaded to take either a person id or a Person entity.
        /// </summary>
        BowlerMembership GetCurrentPrimaryMembership(long personId);
        BowlerMembership GetCurrentPrimaryMembership(Person person);
        bool IsNonPrimaryMembershipProductSet(long leagueId, long personId);
        /// <summary>
        /// All three flags default to false, so a plain call passes only the person, the
        /// organization string and a nullable date.
        /// </summary>
        bool WasMember(long personId, string organization, DateTime? asOfDate, bool isSportMembershipOnly = false, bool isAllowedGracePeriod = false, bool isYouthMembershipOnly = false);
        /// <summary>
        /// This overload takes no person id. Instead the caller supplies the local association and
        /// the membership list to check, with every flag passed explicitly.
        /// </summary>
        bool WasMember(string organization, DateTime? asOfDate, bool isSportMembershipOnly, bool isAllowedGracePeriod, bool isYouthMembershipOnly, LocalAssociation localAssociation, List<BowlerMembership> memberships);
        bool IsMembershipStateTypeOk(Award award, BowlerAchievement bowlerAchievement, List<BowlerMembership> memberships);
        /// <summary>
        /// The duplicate checks compare a membership against a caller-supplied list of existing
        /// memberships for the given person id.
        /// </summary>
        bool IsDuplicate(long personId, BowlerMembership bowlerMembership, List<BowlerMembership> existingMemberships);
        bool IsDuplicateNationalInYearAndLeague(long personId, BowlerMembership bowlerMembership, List<BowlerMembership> existingMemberships);
        BowlerMembership MarkPrimaryMembership(long personId);
        /// <summary>
        /// Creates a membership from three ids (session, person and product) and returns a
        /// SaveResponse.
        /// </summary>
        SaveResponse CreateMembership(long sessionId, long personId, long productId);
        /// <summary>
        /// Moves one membership to a new product within a league for a person, reporting through a
        /// ChangeResponse.
        /// </summary>
        ChangeResponse ChangePersonMembershipProduct(long leagueId, long personId, long membershipId, long newProductId);
        ChangeResponse RemoveLeagueMemberships(long personId, League league);
        bool IsShortCutMembership(long membershipProductId);
        SaveResponse SaveShortcutMembershipsFrom(BowlerMembership entity);
        /// <summary>
        /// The cut-off here is a DateTime, whereas the achievement and average cleanups take a
        /// year.
        /// </summary>
        ChangeResponse DeleteOldBowlerMemberships(DateTime cutOff);
        /// <summary>
        /// Deletes by id. This adds to the inherited Delete overload that takes an entity.
        /// </summary>
        DeleteResponse Delete(long id);
        /// <summary>
        /// Returns the total as a float and takes no parameters.
        /// </summary>
        float GetTotalDuesToNational();
        bool ExistsByMembershipProductId(long id);
        ICacheService CacheService { get; }
        /// <summary>
        /// The membership-year range can be found either from a year alone or from a league and a
        /// purchase date.
        /// </summary>
        DateRange GetMembershipYearRange(int year);
        DateRange GetMembershipYearRange(League league, DateTime purchaseDate);
        /// <summary>
        /// Takes both the membership and the product. Nothing is returned, so any update is made on
        /// the membership object passed in.
        /// </summary>
        void UpdateMembershipFromProduct(BowlerMembership membership, MembershipProduct product);
        ChangeResponse ChangeOwner(long fromPersonId, long targetPersonId);
        void AfterTransmittalProcess();
        /// <summary>
        /// Takes no arguments and applies to every person rather than one person id.
        /// </summary>
        void MarkPrimaryMembershipOfAllPeople();
    }
}
