/*
 * Manages bowler memberships: reads them with their membership products attached, saves and
 * deletes them, and keeps each person's primary membership and each league's dues register in step
 * with those changes. Reads go to the provider and then through PrepareForGet, which attaches
 * products and, for a single item, sets the transmit and update flags. Every save reaches
 * SaveCore, which resolves the person, derives season, collection and dues fields, posts dues
 * differences through SaveRegister and then recomputes the person's primary membership. Deletes
 * follow a matching path in DeleteCore inside a transaction. The RunningStartNewSeason flag
 * switches person and membership lookups to the bulk season service and skips register posting and
 * the per-record delete. The product-change, create and shortcut operations save several
 * memberships in one transaction that completes only when every response succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class BowlerMembershipService : DataChangeService<BowlerMembership>, IBowlerMembershipService
    {
        /// <summary>
        /// Resolves product ids to MembershipProduct objects, answers primary-eligibility questions
        /// and expands an id or shortcut id into the concrete products to sell.
        /// </summary>
        private readonly IMembershipProductService _productService;
        private readonly IStateAndStandardService _stateAndStandardService;
        private readonly ILocalAssociationService _localAssociationService;
        private readonly IAssociationService _associationService;
        /// <summary>
        /// Person, league, register, participant and average services are held as Lazy and resolved
        /// on first use through .Value, so a call path that never touches them never builds them.
        /// </summary>
        private readonly Lazy<IPersonService> _personService;
        private readonly Lazy<ILeagueService> _leagueService;
        /// <summary>
        /// League account register that SaveRegister posts dues and void amounts to.
        /// </summary>
        private readonly Lazy<ILeagueAccountTransactionService> _registerService;
        private readonly Lazy<IOBParticipantService> _participantService;
        private readonly Lazy<IBowlerAverageService> _bowlerAverageService;
        /// <summary>
        /// Data access for memberships; reads from it still need PrepareForGet before callers see
        /// the MembershipProduct navigation property filled.
        /// </summary>
        private readonly IBowlerMembershipProvider _provider;
        private readonly ILeagueSeasonService _leagueSeasonService;
        private readonly IBowlerMembershipValidationService _validationService;
        /// <summary>
        /// Youth product list filled on the first GetYouthProducts call and reused for the lifetime
        /// of this service instance; it is never refreshed.
        /// </summary>
        private List<MembershipProduct> _youthProducts;
        /// <summary>
        /// Bulk membership and person store used instead of the regular services while
        /// RunningStartNewSeason is set or when MarkPrimaryMembershipOfAllPeople runs.
        /// </summary>
        private readonly IBowlerMembershipSeasonService _bowlerMembershipSeasonService;

        /// <summary>
        /// When true, SaveCore and DeleteCore skip register posting, DeleteCore skips the
        /// per-record base delete and takes the person from the season service, and primary
        /// recalculation reads memberships in bulk mode.
        /// </summary>
        public bool RunningStartNewSeason { get; set; }

        public BowlerMembershipService(IConfiguration config,
            ICacheService cacheService,
            IBowlerMembershipProvider provider,
            IMembershipProductService productService,
            ILocalAssociationService localAssociationService,
            IAssociationService associationService,
            Lazy<IPersonService> personService,
            IBowlerMembershipValidationService validationService,
            IDeletedObjectService deletedObjectService,
            XmitChangeService<BowlerMembership> xmitChangeService,
            Lazy<ILeagueService> leagueService,
            LeagueSeasonService leagueSeasonService,
            Lazy<ILeagueAccountTransactionService> registerService,
            IStateAndStandardService stateAndStandardService,
            Lazy<IOBParticipantService> participantService,
            Lazy<IBowlerAverageService> bowlerAverageService,
            IBowlerMembershipSeasonService bowlerMembershipSeasonService) : base(config, validationService, provider, cacheService, deletedObjectService, xmitChangeService)
        {
            _productService = productService;
            _localAssociationService = localAssociationService;
            _associationService = associationService;
            _personService = personService;
            _leagueService = leagueService;
            _leagueSeasonService = leagueSeasonService;
            _registerService = registerService;
            _stateAndStandardService = stateAndStandardService;
            _participantService = participantService;
            _bowlerAverageService = bowlerAverageService;
            _bowlerMembershipSeasonService = bowlerMembershipSeasonService;
            _provider = provider;
            _validationService = validationService;
        }

        #region Public Methods

        #region Reading

        /// <summary>
        /// Each list read below that calls PrepareForGet returns memberships with MembershipProduct
        /// set; the ones that return the provider result directly leave it as the provider loaded
        /// it.
        /// </summary>
        public List<BowlerMembership> GetByPersonId(long id)
        {
            var result = _provider.GetByPersonId(id);
            result = PrepareForGet(result);
            return result;
        }

        public List<BowlerMembership> GetByPersonIds(List<long> ids)
        {
            var result = _provider.GetByPersonIds(ids);
            result = PrepareForGet(result);
            return result;
        }

        public List<BowlerMembership> GetBySessionId(long id)
        {
            var result = _provider.GetBySessionId(id);
            result = PrepareForGet(result);
            return result;
        }

        /// <summary>
        /// Loads the person, including related data per the true flag, and returns their current
        /// primary membership, or null when there is none or it is no longer current.
        /// </summary>
        public BowlerMembership GetCurrentPrimaryMembership(long personId)
        {
            var person = _personService.Value.Get(personId, true);
            return GetCurrentPrimaryMembership(person);
        }

        public BowlerMembership GetCurrentPrimaryMembership(Person person)
        {
            var currentPrimaryMembership = GetPrimaryMembership(person);
            return currentPrimaryMembership;
        }

        /// <summary>
        /// Despite the name, this reads the provider's primary memberships for the given people,
        /// not every membership they hold.
        /// </summary>
        public List<BowlerMembership> GetBowlerMembershipsByPeople(IEnumerable<long> peopleIds)
        {
            var result = _provider.GetPrimaryMembershipsByPersonId(peopleIds);
            result = PrepareForGet(result);
            return result;
        }

        public List<BowlerMembership> GetBowlerMembershipsByMembershipProductIds(IEnumerable<long> membershipProductIds)
        {
            return _provider.GetBowlerMembershipsByMembershipProductIds(membershipProductIds);
        }

        public List<BowlerMembership> GetBowlerMembershipsByMembershipProductId(long id)
        {
            return _provider.GetBowlerMembershipsByMembershipProductId(id);
        }
        
        /// <summary>
        /// True when any stored membership uses the product; useful before a product is removed.
        /// </summary>
        public bool ExistsByMembershipProductId(long id)
        {
            return _provider.ExistsByMembershipProductId(id);
        }

        public List<BowlerMembership> GetBowlerMembershipsByOBSessionIds(IEnumerable<long> OBSessionIds)
        {
            return _provider.GetBowlerMembershipsByOBSessionIds(OBSessionIds);
        }

        public List<BowlerMembership> GetBowlerMembershipsByOBSessionId(long id)
        {
            return _provider.GetBowlerMembershipsByOBSessionId(id);
        }
        public List<BowlerMembership> GetBowlerMembershipsByPersonIds(IEnumerable<long> PersonIds)
        {
            return _provider.GetBowlerMembershipsByPersonIds(PersonIds);
        }

        public List<BowlerMembership> GetBowlerMembershipsByPersonId(long id)
        {
            var result = _provider.GetBowlerMembershipsByPersonId(id);
            result = PrepareForGet(result);
            return result;
        }
        #endregion

        /// <summary>
        /// Fetches every distinct product in one call and matches each membership to its product by
        /// id, so a membership whose product is not returned gets a null MembershipProduct. Unlike
        /// the single-item overload, this path does not touch DoNotTransmit or DoNotAllowUpdates.
        /// </summary>
        protected override List<BowlerMembership> PrepareForGet(List<BowlerMembership> list)
        {
            var products =
                _productService.Get(list.Select(x => x.MembershipProductId).Distinct().ToList());

            foreach (var bowlerMembership in list)
            {
                bowlerMembership.MembershipProduct = products.FirstOrDefault(x => x.Id == bowlerMembership.MembershipProductId);
            }

            return list;
        }

        /// <summary>
        /// Attaches the product and sets the two flags. A membership not purchased from this local
        /// association, or with no purchaser id, is locked for both transmission and updates; a
        /// local one is open unless its product is a youth product, which still blocks transmission
        /// but allows updates.
        /// </summary>
        protected override void PrepareForGet(BowlerMembership bowlerMembership)
        {
            var product = _productService.Get(bowlerMembership.MembershipProductId, true);
            bowlerMembership.MembershipProduct = product;

            if (bowlerMembership.PurchasedFromNationalId != Configuration.LocalAssociationNationalIdPrefix ||
                bowlerMembership.PurchasedFromNationalId == null)
            {
                bowlerMembership.DoNotTransmit = true;
                bowlerMembership.DoNotAllowUpdates = true;
                return;
            }

            bowlerMembership.DoNotTransmit = false;
            bowlerMembership.DoNotAllowUpdates = false;

            // Only reached for memberships sold locally, so youth products are looked up at most
            // once per instance through the cached list.
            var youthProducts = GetYouthProducts();
            if (youthProducts.Select(x => x.Id).Contains(product.Id))
            {
                bowlerMembership.DoNotTransmit = true;
            }
        }

        /// <summary>
        /// Lazy cache of youth age-category products; the first call hits the product service and
        /// later calls return the same list.
        /// </summary>
        public List<MembershipProduct> GetYouthProducts()
        {
            if (_youthProducts == null)
            {
                _youthProducts = _productService.GetAgeCateogoryProducts(AgeCategories.Youth);
            }
            return _youthProducts;
        }

        /// <summary>
        /// True when any of the person's memberships sold in this league (OBSessionId equal to
        /// leagueId) uses a product that is not eligible to be a primary membership; memberships
        /// from other leagues are ignored.
        /// </summary>
        public bool IsNonPrimaryMembershipProductSet(long leagueId, long personId)
        {
            var memberships = GetByPersonId(personId);
            foreach (var membership in memberships)
            {
                if (membership.OBSessionId == leagueId)
                {
                    var result = _productService.IsMembershipProductEligibleForPrimaryMembership(membership.MembershipProduct);
                    if (!result)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Copies only the three collection sources; SaveCore sets the same three fields from the
        /// product on every save, so values set here are overwritten by whatever product the
        /// membership holds at save time.
        /// </summary>
        public void UpdateMembershipFromProduct(BowlerMembership membership, MembershipProduct product)
        {
            membership.CollectLocalFrom = product.CollectLocalFrom;
            membership.CollectStateFrom = product.CollectStateFrom;
            membership.CollectNationalFrom = product.CollectNationalFrom;
        }
        
        /// <summary>
        /// Moves every membership of one person to another and saves each through the normal Save
        /// path, so each goes through validation, register posting and primary recalculation for
        /// the target person. No transaction is opened, so a failed save leaves earlier moves in
        /// place; all responses are merged into one.
        /// </summary>
        public ChangeResponse ChangeOwner(long fromPersonId, long targetPersonId)
        {
            var response = new ChangeResponse();

            var memberships = GetByPersonId(fromPersonId);

            foreach (var membership in memberships)
            {
                membership.PersonId = targetPersonId;

                var saveResponse = Save(membership);
                response.AddResponse(saveResponse);
            }

            return response;
        }

        /// <summary>
        /// Entry point used by the base Save; always recalculates the person's primary membership
        /// after writing.
        /// </summary>
        protected override void SaveCore(BowlerMembership bowlerMembership)
        {
            SaveCore(bowlerMembership, true);
        }

        /// <summary>
        /// markPrimary is false only when SavePrimaryMembershipChange saves the flag itself, which
        /// stops the primary recalculation from calling back into itself.
        /// </summary>
        private void SaveCore(BowlerMembership bowlerMembership, bool markPrimary)
        {
            // Shortcut products stand for a bundle of memberships; they must be expanded through
            // SaveShortcutMembershipsFrom and never stored as one row.
            if (IsShortCutMembership(bowlerMembership.MembershipProductId))
            {
                throw new Exception("Cannot save a shortcut membership");
            }
            // Falls back to a national-id lookup when PersonId finds nobody, and then overwrites
            // PersonId so the stored row points at the person actually found.
            var person = GetPersonOnMembership(bowlerMembership);
            bowlerMembership.PersonId = person.Id;

            // Copy of the row as it is before this save; null for a new membership. It drives
            // league-change detection, product-change detection and the reversal of previously
            // posted dues.
            var currentValueSavedOnDb = _provider.Get(bowlerMembership.Id);
            var leagueService = _leagueService.Value;
            var product = _productService.Get(bowlerMembership.MembershipProductId, true);
            bowlerMembership.MembershipProduct = product;

            if (product == null)
            {
                throw new Exception("A product is required");
            }
            var localAssociation = (LocalAssociation)Configuration.LocalAssociation;

            // Only a new membership is stamped as sold by this association and gets its prior-year
            // average, which sets the provenance PrepareForGet later checks to decide transmit and
            // update rights.
            if (bowlerMembership.Id == EntityBase.NewId)
            {
                bowlerMembership.SystemOfRecordId = localAssociation.NationalIDPrefix;
                bowlerMembership.PurchasedFromNationalId = Configuration.LocalAssociationNationalIdPrefix;

                var averageService = _bowlerAverageService.Value;
                bowlerMembership.PriorYearAverage = averageService.GetLastYearsAverage(bowlerMembership.PersonId, bowlerMembership, product);
            }

            // League the stored row was sold in, needed so SaveRegister can reverse dues from it
            // when the membership moves away or changes.
            League originalLeague = null;
            if (currentValueSavedOnDb != null && currentValueSavedOnDb.OBSessionId != null)
            {
                originalLeague = leagueService.Get(currentValueSavedOnDb.OBSessionId.Value, true);
            }

            League league = null;
            if (bowlerMembership.OBSessionId != null)
            {
                // When the league is unchanged the already loaded original league object is reused
                // instead of reading it a second time.
                if (currentValueSavedOnDb != null && currentValueSavedOnDb.OBSessionId != null && currentValueSavedOnDb.OBSessionId.Value == bowlerMembership.OBSessionId.Value)
                {
                    league = originalLeague;
                }
                else
                {
                    league = leagueService.Get(bowlerMembership.OBSessionId.Value, true);
                }
            }

            if (currentValueSavedOnDb != null)
            {
                // A product change must be sent on. DateModified is stamped only if the membership
                // was not already pending transmission, so it keeps the time of the first unsent
                // change.
                if (bowlerMembership.MembershipProductId != currentValueSavedOnDb.MembershipProductId)
                {
                    if (!bowlerMembership.XmitChangeFlag)
                    {
                        bowlerMembership.DateModified = DateTime.Now;
                    }

                    bowlerMembership.XmitChangeFlag = true;
                }
            }

            // Season and bowling year always follow the league; a membership with no league keeps
            // whatever values it already has.
            if (league != null)
            {
                bowlerMembership.Season = league.Season;
                bowlerMembership.BowlingYear = league.BowlingYear;
            }


            bowlerMembership.CollectLocalFrom = product.CollectLocalFrom;
            bowlerMembership.CollectStateFrom = product.CollectStateFrom;
            bowlerMembership.CollectNationalFrom = product.CollectNationalFrom;

            // Void details are wiped whenever the membership is not voided, so un-voiding also
            // clears the reason, date and signature.
            if (!bowlerMembership.Voided)
            {
                bowlerMembership.VoidReason = null;
                bowlerMembership.VoidDate = null;
                bowlerMembership.VoidSignature = null;
            }

            // Dues owed to national are the national plus state dues, e.g. 25 + 5 = 30, and drop
            // to 0 while the membership is voided.
            if (bowlerMembership.Voided)
            {
                bowlerMembership.TotalDuesToNational = 0;
            }
            else
            {
                bowlerMembership.TotalDuesToNational = bowlerMembership.NationalDues + bowlerMembership.StateDues;
            }

            // Register posting runs before the provider save so it still compares against the
            // stored original row; it is skipped during the new-season run.
            if (!RunningStartNewSeason)
            {
                SaveRegister(bowlerMembership, league, currentValueSavedOnDb, originalLeague);
            }
            _provider.Save(bowlerMembership);
            // After the write, the person's primary membership is recomputed from the updated
            // data.
            if (markPrimary)
            {
                MarkPrimaryMembership(person);
            }
        }

        /// <summary>
        /// Public recalculation of a person's primary membership; returns the membership chosen, or
        /// null if none qualifies.
        /// </summary>
        public BowlerMembership MarkPrimaryMembership(long personId)
        {
            var person = _personService.Value.Get(personId, true);
            return MarkPrimaryMembership(person);
        }

        /// <summary>
        /// Replaces the product on an existing membership. The new id may be a shortcut that
        /// expands to several products: the first replaces the existing membership's product and
        /// dues, and each further one creates a new membership for the person in the same league.
        /// </summary>
        public ChangeResponse ChangePersonMembershipProduct(long leagueId, long personId, long membershipId, long newProductId)
        {
            var league = _leagueService.Value.Get(leagueId, true);
            var membership = Get(membershipId, true);
            // Products are resolved as of the league's schedule start when the league exists,
            // otherwise as of the membership's purchase date.
            DateTime? activeDate = membership.PurchaseDate;
            if (league != null)
            {
                activeDate = league.ScheduleBegins;
            }

            var products = _productService.GetProductsByIdOrShortcutId(newProductId, activeDate, league);

            if (!products.Any())
            {
                throw new Exception("No products found");
            }

            var response = new SaveResponse();
            var additionalProduct = products.First();

            // A single product equal to the current one means nothing changes, so no save is done.
            if (products.Count == 1 && membership.MembershipProductId == newProductId)
            {
                return NoActionResponse.NoAction;
            }

            // Only a membership sold in this same league may be changed here; one sold elsewhere
            // returns an error response without saving.
            if (membership.OBSessionId != leagueId)
            {
                var r = new ChangeResponse();
                r.AddErrorMessage("The current membership was sold in another league, and can't be changed for this league (at the participant level).");
                return r;
            }

            // All saves share one transaction and the scope completes only when every merged
            // response succeeds, so one failed save rolls back the whole change.
            using (TransactionScope scope = TransactionUtils.CreateTransactionScope())
            {
                foreach (var productToSave in products)
                {
                    if (productToSave == additionalProduct)
                    {
                        var membershipToSave = membership;
                        membershipToSave.MembershipProductId = productToSave.Id;
                        membershipToSave.MembershipProduct = productToSave;
                        membershipToSave.LocalDues = productToSave.LocalDues;
                        membershipToSave.StateDues = productToSave.StateDues;
                        membershipToSave.NationalDues = productToSave.NationalDues;

                        var result = Save(membershipToSave);
                        response.AddResponse(result);
                    }
                    else
                    {
                        var additionalSaveResponse = CreateMembership(personId, productToSave, league);
                        response.AddResponse(additionalSaveResponse);
                    }
                }

                if (response.IsSuccessful)
                {
                    scope.Complete();
                }
            }

            return response;
        }

        /// <summary>
        /// Creates one membership per product the id resolves to, so a shortcut id yields several
        /// memberships, all in one transaction that commits only if every save succeeds. Products
        /// are resolved as of the league's schedule start, or with no date when the league is not
        /// found.
        /// </summary>
        public SaveResponse CreateMembership(long sessionId, long personId, long productId)
        {
            var league = _leagueService.Value.Get(sessionId, true);
            DateTime? activeDate = null;
            if (league != null)
            {
                activeDate = league.ScheduleBegins;
            }

            var products = _productService.GetProductsByIdOrShortcutId(productId, activeDate, league);
            using (var scope = TransactionUtils.CreateTransactionScope())
            {
                var response = new SaveResponse();

                foreach (var product in products)
                {
                    var membership = CreateMembership(personId, product, league);
                    response.AddResponse(membership);
                }
                if (response.IsSuccessful)
                {
                    scope.Complete();
                }
                return response;
            }
        }

        /// <summary>
        /// Loads the membership and runs the base delete, which reaches DeleteCore below.
        /// </summary>
        public DeleteResponse Delete(long id)
        {
            var entity = Get(id, true);
            return Delete(entity);
        }

        /// <summary>
        /// Detaches the membership from its owner and from anyone else using it as a primary,
        /// reverses its league dues, deletes the row and then recalculates the affected people's
        /// primary memberships, all in one transaction. Any failing step returns before Complete,
        /// so the whole delete rolls back.
        /// </summary>
        protected override ChangeResponse DeleteCore(BowlerMembership membership)
        {
            using (TransactionScope scope = TransactionUtils.CreateTransactionScope())
            {
                var changeResponse = new ChangeResponse();

                Person person;
                // During the new-season run the person comes from the bulk season service rather
                // than a fresh read.
                if (RunningStartNewSeason)
                {
                    person = _bowlerMembershipSeasonService.GetPerson(membership.PersonId);
                }
                else
                {
                    person = _personService.Value.Get(membership.PersonId, true);
                }

                changeResponse.AddResponse(_personService.Value.RemoveMembershipRelationship(person, membership));

                // Other people may point at this membership as their primary; each of them must be
                // detached too before the row can go.
                var otherPeople = _personService.Value.GetPersonsByPrimaryMembershipId(membership.Id);
                foreach (var otherPerson in otherPeople)
                {
                    changeResponse.AddResponse(_personService.Value.RemoveMembershipRelationship(otherPerson, membership));
                }

                if (!changeResponse.IsSuccessful)
                {
                    return changeResponse;
                }

                // Reverses this membership's dues in its league by passing null as the new state;
                // e.g. TotalLeagueDues 40 posts -40 to the league, and if it was voided a +40 void
                // entry cancels the earlier -40 void.
                if (!RunningStartNewSeason)
                {
                    var leagueService = _leagueService.Value;
                    League league = null;
                    if (membership.OBSessionId != null)
                    {
                        league = leagueService.Get(membership.OBSessionId.Value, true);
                    }
                    SaveRegister(null, null, membership, league);
                }

                // In the new-season run the row is not deleted here; DeleteOldBowlerMemberships
                // removes rows in bulk by id afterwards.
                if (!RunningStartNewSeason)
                {
                    var r = base.DeleteCore(membership);
                    changeResponse.AddResponse(r);
                    if (!changeResponse.IsSuccessful)
                    {
                        return changeResponse;
                    }
                }

                // Runs after the delete so the removed membership can no longer be chosen as
                // anyone's primary.
                MarkPrimaryMembership(person);
                foreach (var otherPerson in otherPeople)
                {
                    MarkPrimaryMembership(otherPerson);
                }

                if (changeResponse.IsSuccessful)
                {
                    scope.Complete();
                }

                return changeResponse;
            }
        }

        /// <summary>
        /// Purges memberships whose good-through date is before the cutoff and can pass
        /// ValidateDeletion; the others are kept. Each is deleted through the base Delete, and the
        /// ids are then removed in bulk by the provider.
        /// </summary>
        public ChangeResponse DeleteOldBowlerMemberships(DateTime cutoff)
        {
            var response = new ChangeResponse();

            var memberships = _provider.GetWithGoodThroughBefore(cutoff);
            var membershipsToDelete = new List<BowlerMembership>();
            foreach (var membership in memberships)
            {
                if (ValidateDeletion(membership).IsSuccessful)
                {
                    membershipsToDelete.Add(membership);
                }
            }

            // Loads the bulk season service with the memberships to delete so later lookups in the
            // delete path can use it.
            _bowlerMembershipSeasonService.InitializeToDelete(membershipsToDelete);

            DeleteResponse responseItem;

            DateTime? mostRecentDate = null;
            // Only purchases older than a year before today can move the association's
            // most-recent-delete date.
            var cutoffDate = DateTime.Today.AddDays(-365);
            using (TransactionScope scope = TransactionUtils.CreateTransactionScope())
            {
                foreach (var item in membershipsToDelete)
                {
                    responseItem = base.Delete(item);
                    response.AddResponse(responseItem);

                    if (responseItem.IsSuccessful)
                    {
                        // Keeps the latest purchase date among successfully deleted memberships
                        // bought more than 365 days ago; a null running value reads as
                        // DateTime.MinValue, so the first qualifying item always wins. An item
                        // bought 400 days ago qualifies, one bought 200 days ago does not.
                        if (mostRecentDate.GetValueOrDefault() < item.PurchaseDate && item.PurchaseDate < cutoffDate)
                        {
                            mostRecentDate = item.PurchaseDate;
                        }
                    }
                }

                var ids = membershipsToDelete.Select(b => b.Id).ToList();
                // Every selected id is removed here, whatever its individual response was, and the
                // scope is then completed without checking the merged response.
                _provider.DeleteByIdList(ids);
                scope.Complete();
            }

            LocalAssociation localAssociation = _localAssociationService.GetAssociation();
            if (mostRecentDate != null)
            {
                // The stored date only moves forward and is saved as a date without the time part.
                if (localAssociation.MostRecentMembershipDeleteDate == null || localAssociation.MostRecentMembershipDeleteDate < mostRecentDate.Value)
                {
                    localAssociation.MostRecentMembershipDeleteDate = mostRecentDate.Value.Date;
                    _localAssociationService.Save(localAssociation);
                }
            }

            return response;
        }

        public float GetTotalDuesToNational()
        {
            return _provider.GetTotalDuesToNational();
        }

        /// <summary>
        /// Removes a person's active memberships in one league: each is first detached from the
        /// person, then those that pass ValidateDeletion are deleted and the rest are voided by the
        /// system. It stops at the first failure and returns what it has, and as no transaction is
        /// opened here, steps already done stay done.
        /// </summary>
        public ChangeResponse RemoveLeagueMemberships(long personId, League league)
        {
            var response = new ChangeResponse();
            var memberships = GetByPersonId(personId);
            memberships = memberships.Where(x => x.OBSessionId == league.Id && (!x.Voided)).ToList();
            var membershipsToDelete = memberships.Where(m => this.ValidateDeletion(m).IsSuccessful).ToList();
            // Voided memberships are excluded up front, so a membership already voided is left
            // untouched.
            var membershipsToVoid = memberships.Where(m => !membershipsToDelete.Contains(m)).ToList();

            var service = _personService.Value;
            var person = service.Get(personId, true);
            foreach (var membership in memberships)
            {
                var r = service.RemoveMembershipRelationship(person, membership);

                response.AddResponse(r);
                if (!r.IsSuccessful)
                {
                    return response;
                }
            }

            foreach (var membership in membershipsToDelete)
            {
                var r = Delete(membership);
                response.AddResponse(r);
                if (!r.IsSuccessful)
                {
                    return response;
                }
            }

            foreach (var membership in membershipsToVoid)
            {
                membership.Voided = true;
                membership.VoidReason = "Automated void";
                membership.VoidSignature = "System";
                membership.VoidDate = DateTime.Now;
                var r = Save(membership);
                response.AddResponse(r);
                if (!r.IsSuccessful)
                {
                    return response;
                }
            }

            return response;
        }

        /// <summary>
        /// Loads the association and the person's memberships and applies the overload below; a
        /// null date is never a membership.
        /// </summary>
        public bool WasMember(long personId, string organization, DateTime? asOfDate, bool isSportMembershipOnly, bool isAllowedGracePeriod, bool isYouthMembershipOnly)
        {
            if (asOfDate == null)
            {
                return false;
            }

            var localAssociation = _localAssociationService.GetAssociation();
            var memberships = GetByPersonId(personId);

            return WasMember(organization, asOfDate, isSportMembershipOnly, isAllowedGracePeriod,
                isYouthMembershipOnly, localAssociation, memberships);
        }

        /// <summary>
        /// True when at least one non-voided membership with a product passes all four checks at
        /// once: date, organization, sport-only and youth-only. Callers that check many people can
        /// pass the association and memberships they already loaded.
        /// </summary>
        public bool WasMember(string organization, DateTime? asOfDate, bool isSportMembershipOnly, bool isAllowedGracePeriod, bool isYouthMembershipOnly, LocalAssociation localAssociation, List<BowlerMembership> memberships)
        {
            if (asOfDate == null)
            {
                return false;
            }
            foreach (var membership in memberships.Where(x => x.MembershipProduct != null))
            {
                if (!membership.Voided)
                {
                    var isMembershipDateOk = IsMembershipDateOK(asOfDate, isAllowedGracePeriod, membership);
                    var isOrganizationOk = IsOrganizationOK(organization, membership, localAssociation);
                    var isSportMembershipOk = IsSportMembershipOk(isSportMembershipOnly, membership);
                    var isYouthmembershipOk = IsYouthmembershipOk(isYouthMembershipOnly, membership);
                    if (isMembershipDateOk)
                    {
                        if (isOrganizationOk)
                        {
                            if (isSportMembershipOk)
                            {
                                if (isYouthmembershipOk)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// A voided membership is never a duplicate. Otherwise it duplicates another non-voided
        /// membership with a different id, the same product and exactly the same GoodFrom and
        /// GoodThrough.
        /// </summary>
        public bool IsDuplicate(long personId, BowlerMembership bowlerMembership,
            List<BowlerMembership> existingMemberships)
        {
            if (bowlerMembership.Voided)
            {
                return false;
            }

            existingMemberships = existingMemberships.Where(x =>
                !x.Voided && x.Id != bowlerMembership.Id && x.MembershipProductId == bowlerMembership.MembershipProductId).ToList();

            foreach (var existingMembership in existingMemberships)
            {
                if (existingMembership.GoodFrom == bowlerMembership.GoodFrom &&
                    existingMembership.GoodThrough == bowlerMembership.GoodThrough)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Checks for a second national-level membership. Only memberships that carry national dues
        /// or whose product includes national count; one counts as a duplicate if its period
        /// matches exactly, or if it was sold in the same league.
        /// </summary>
        public bool IsDuplicateNationalInYearAndLeague(long personId, BowlerMembership bowlerMembership,
            List<BowlerMembership> existingMemberships)
        {
            if (bowlerMembership.Voided)
            {
                return false;
            }

            // Exclude membership of zero value.
            if ((decimal)bowlerMembership.NationalDues.GetValueOrDefault() == 0M && !bowlerMembership.MembershipProduct.IncludesNational)
            {
                return false;
            }

            // Existing memberships are filtered by the same national rule, and MembershipProduct
            // must be loaded on each for this to evaluate.
            existingMemberships = existingMemberships.Where(x =>
                !x.Voided && x.Id != bowlerMembership.Id && ((decimal)x.NationalDues.GetValueOrDefault() > 0M || x.MembershipProduct.IncludesNational)).ToList();

            foreach (var existingMembership in existingMemberships)
            {
                if (existingMembership.GoodFrom == bowlerMembership.GoodFrom &&
                    existingMembership.GoodThrough == bowlerMembership.GoodThrough)
                {
                    return true;
                }

                // The league comparison applies only when the existing membership has a league; a
                // membership with no league never clashes with another just by having no league.
                if (existingMembership.OBSessionId.HasValue)
                {
                    if (existingMembership.OBSessionId == bowlerMembership.OBSessionId)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public bool IsMembershipStateTypeOk(Award award, BowlerAchievement bowlerAchievement, List<BowlerMembership> memberships)
        {

            return IsMembershipStateTypeOkCore(award, bowlerAchievement, memberships);
        }

        public DateRange GetMembershipYearRange(int year)
        {
            var result = _leagueSeasonService.GetBowlingYearRange(year);
            return result;
        }

        /// <summary>
        /// Takes the league's schedule start when a league is given, otherwise the purchase date,
        /// maps that date to its season year and returns that year's bowling-year range. A league
        /// with no ScheduleBegins maps to DateTime.MinValue's season.
        /// </summary>
        public DateRange GetMembershipYearRange(League league, DateTime purchaseDate)
        {
            var activeDate = (league != null ? league.ScheduleBegins.GetValueOrDefault() : purchaseDate);
            var seasonInfo = _leagueSeasonService.GetSeasonInfo(activeDate);
            var result = _leagueSeasonService.GetBowlingYearRange(seasonInfo.Year);
            return result;
        }

        /// <summary>
        /// Only the StatesAndStandard product id counts as a shortcut.
        /// </summary>
        public bool IsShortCutMembership(long membershipProductId)
        {
            return (membershipProductId == MembershipProduct.StatesAndStandardId);
        }
        /// <summary>
        /// Expands the states-and-standard shortcut into real memberships and saves them all in one
        /// transaction that commits only if every save succeeds; any other product id throws.
        /// </summary>
        public SaveResponse SaveShortcutMembershipsFrom(BowlerMembership entity)
        {
            if (entity.MembershipProductId == MembershipProduct.StatesAndStandardId)
            {
                var memberships = _stateAndStandardService.CreateMemberships(entity);
                var response = new SaveResponse();
                using (var scope = TransactionUtils.CreateTransactionScope())
                {
                    foreach (var item in memberships)
                    {
                        var r = Save(item);
                        response.AddResponse(r);
                    }

                    if (response.IsSuccessful)
                    {
                        scope.Complete();
                    }
                }

                return response;
            }


            throw new Exception("Membership must have a ShortCut ID");
        }

        #endregion

        public void AfterTransmittalProcess()
        {
            _provider.AfterTransmittalProcess();
        }

        /// <summary>
        /// Preloads the season service with every person who has memberships, then recalculates
        /// each person's primary in bulk mode, whatever RunningStartNewSeason is set to.
        /// </summary>
        public void MarkPrimaryMembershipOfAllPeople()
        {
            var people = _personService.Value.GetPeopleWithMemberships();
            _bowlerMembershipSeasonService.Initialize(people.Select(p => p.Id).ToList());
            foreach (var person in people)
            {
                MarkPrimaryMembershipCore(person, true);
            }
        }

        #region Private Methods

        /// <summary>
        /// Valid from GoodFrom through 60 days past GoodThrough, both ends inclusive; e.g. a date
        /// 60 days after GoodThrough is valid, 61 days after is not. This fixed grace differs from
        /// the per-membership GracePeriod used by IsMembershipDateOK.
        /// </summary>
        private bool IsMembershipValid(BowlerMembership bowlerMembership, DateTime date)
        {
            var extraDays = 60;
            var graceThroughDate = bowlerMembership.GoodThrough.AddDays(extraDays);
            if (date >= bowlerMembership.GoodFrom && date <= graceThroughDate)
            {
                return true;
            }

            return false;
        }


        private BowlerMembership GetMostPrimary(BowlerMembership firstMembership, BowlerMembership secondMembership)
        {
            // Whichever argument ends later wins, and a tie in GoodThrough also goes to the first
            // argument. GetBowlerMembershipCore passes the current list item first, so on equal
            // end dates the later item in the list ends up chosen.
            if (firstMembership.GoodThrough >= secondMembership.GoodThrough)
            {
                return firstMembership;
            }

            if (firstMembership.GoodThrough == secondMembership.GoodThrough)
            {
                if (firstMembership.PurchaseDate > secondMembership.PurchaseDate)
                {
                    return firstMembership;
                }

                if (firstMembership.PurchaseDate == secondMembership.PurchaseDate)
                {
                    if (SponsorChoices.IsNationalSponsor(firstMembership.MembershipProduct.ProductOwner))
                    {
                        if (firstMembership.MembershipProduct.ProductOwner == secondMembership.MembershipProduct.ProductOwner)
                        {
                            if (firstMembership.Id > secondMembership.Id)
                            {
                                return firstMembership;
                            }
                        }
                        else
                        {
                            if (firstMembership.Id > secondMembership.Id)
                            {
                                return firstMembership;
                            }
                        }
                    }

                }


            }

            // Reached only when the second membership's GoodThrough is strictly later.
            return secondMembership;
        }

        /// <summary>
        /// Uses bulk mode exactly when the new-season run is active.
        /// </summary>
        private BowlerMembership MarkPrimaryMembership(Person person)
        {
            return MarkPrimaryMembershipCore(person, RunningStartNewSeason);
        }

        /// <summary>
        /// Computes the membership that should be primary, writes the change to the person and the
        /// membership flags, and returns the new primary, which may be null.
        /// </summary>
        private BowlerMembership MarkPrimaryMembershipCore(Person person, bool useBulk)
        {
            var bowlerMemberships = GetBowlerMembershipCore(person, useBulk);
            SavePrimaryMembershipChange(person, bowlerMemberships.NewCurrent, bowlerMemberships.Current, useBulk);
            return bowlerMemberships.NewCurrent;
        }

        /// <summary>
        /// Returns the membership currently flagged primary and the one that should be primary.
        /// </summary>
        private BowlerBowlerMemberships GetBowlerMembershipCore(Person person, bool useBulk)
        {
            BowlerMembership mostPrimary = null;

            List<BowlerMembership> memberships;
            if (useBulk)
            {
                memberships = _bowlerMembershipSeasonService.GetByPerson(person.Id);
            }
            else
            {
                memberships = GetByPersonId(person.Id);
            }
            // Candidates must be non-voided, have a product, have a GoodThrough after
            // DataConverter.DefaultDate and use a product eligible for primary membership. With no
            // candidates both results are null.
            memberships = memberships.Where(x => x.Voided == false && x.MembershipProduct != null && x.GoodThrough > DataConverter.DefaultDate && _productService.IsMembershipProductEligibleForPrimaryMembership(x.MembershipProduct)).ToList();

            // If several rows carry the primary flag, only the first is treated as the old primary
            // to be cleared.
            var oldPrimary = memberships.FirstOrDefault(x => x.PrimaryMembership);
            foreach (var existingMembership in memberships)
            {
                if (mostPrimary == null)
                {
                    mostPrimary = existingMembership;
                    continue;
                }


                mostPrimary = GetMostPrimary(existingMembership, mostPrimary);
            }

            return new BowlerBowlerMemberships(oldPrimary, mostPrimary);
        }

        /// <summary>
        /// Writes the outcome in three steps: the person's PrimaryMembershipId, the primary flag on
        /// the new membership and the cleared flag on the old one, each saved only when its value
        /// actually changes.
        /// </summary>
        private void SavePrimaryMembershipChange(Person person, BowlerMembership newPrimary, BowlerMembership oldPrimary, bool useBulk)
        {
            long? newPrimaryId = null;

            if (newPrimary != null)
            {
                newPrimaryId = newPrimary.Id;
            }

            var skipValidation = false;
            if (person.PrimaryMembershipId != newPrimaryId)
            {
                person.PrimaryMembershipId = newPrimaryId;

                // In bulk mode person validation is switched off just for this save and then set
                // back to the value it had before.
                skipValidation = _personService.Value.SkipValidation;
                if (useBulk)
                {
                    _personService.Value.SkipValidation = true;
                }
                _personService.Value.Save(person);
                if (useBulk)
                {
                    _personService.Value.SkipValidation = skipValidation;
                }
            }

            // Outside bulk mode the flag is saved through SaveCore with markPrimary false, so the
            // usual save processing runs without starting another primary recalculation; bulk mode
            // writes straight to the provider.
            if (newPrimary != null && !newPrimary.PrimaryMembership)
            {
                newPrimary.PrimaryMembership = true;
                if (!useBulk)
                {
                    SaveCore(newPrimary, false);
                }
                else
                {
                    _provider.Save(newPrimary);
                }
            }

            // The old primary is cleared only when it differs from the new one, or when no
            // membership is primary any more.
            if (oldPrimary != null)
            {
                if (newPrimary == null || oldPrimary.Id != newPrimary.Id)
                {
                    oldPrimary.PrimaryMembership = false;
                    if (!useBulk)
                    {
                        SaveCore(oldPrimary, false);
                    }
                    else
                    {
                        _provider.Save(oldPrimary);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the person's primary membership only if it is still current. A person without a
        /// stored PrimaryMembershipId gets one computed on the fly and not saved; otherwise the
        /// cached list is tried before the provider.
        /// </summary>
        private BowlerMembership GetPrimaryMembership(Person person)
        {
            BowlerMembership primaryMembership = null;

            if (person == null)
            {
                return null;
            }
            List<BowlerMembership> cachedMemberships;
            if (!person.PrimaryMembershipId.HasValue)
            {
                primaryMembership = GetBowlerMembershipCore(person, RunningStartNewSeason).NewCurrent;
            }
            else
            {

                // Picks the first cached membership whose PersonId matches; the cached list is
                // read as whatever the cache service holds for that type.
                cachedMemberships =
                    this.CacheService.GetFromCache<List<BowlerMembership>>();

                if (cachedMemberships != null)
                {
                    primaryMembership = cachedMemberships.FirstOrDefault(x => x.PersonId == person.Id);
                }


                if (primaryMembership == null)
                {
                    primaryMembership = GetPrimaryByPersonId(person.Id);
                }
            }

            // A primary membership that is no longer current yields null.
            if (primaryMembership != null && !primaryMembership.IsCurrent)
            {
                return null;
            }

            return primaryMembership;
        }

        /// <summary>
        /// Reads the primary membership stored for the person, returns null when it is missing or
        /// voided, and otherwise attaches its product.
        /// </summary>
        private BowlerMembership GetPrimaryByPersonId(long personId)
        {
            var membership = _provider.GetPrimaryByPersonId(personId);
            if (membership == null)
            {
                return null;
            }
            if (membership.Voided)
            {
                return null;
            }
            membership.MembershipProduct = _productService.Get(membership.MembershipProductId, true);
            return membership;
        }

        /// <summary>
        /// Builds a membership purchased today with dues copied from the product and, when a league
        /// is given, tied to that league. A league without ScheduleBegins throws, since the
        /// membership year is taken from it. GoodFrom and GoodThrough come from
        /// GetMembershipYearRange, and the membership is saved through the normal Save path.
        /// </summary>
        private SaveResponse CreateMembership(long personId, MembershipProduct product, League league)
        {
            var membership = new BowlerMembership();

            membership.PersonId = personId;
            membership.PurchaseDate = DateTime.Today;
            membership.MembershipProductId = product.Id;
            membership.MembershipProduct = product;
            membership.LocalDues = product.LocalDues;
            membership.StateDues = product.StateDues;
            membership.NationalDues = product.NationalDues;

            membership.OBSessionId = league != null ? league.Id : (long?)null;
            if (league != null)
            {
                if (!league.ScheduleBegins.HasValue)
                {
                    throw new Exception("League ScheduleBegins is required");
                }
            }

            var range = GetMembershipYearRange(league, membership.PurchaseDate);

            membership.GoodFrom = range.From;
            membership.GoodThrough = range.To;

            var response = Save(membership);

            return response;
        }

        /// <summary>
        /// Decides whether the person's memberships allow this award. False if the award is not
        /// available on the date bowled or the achievement has no person; true if there are no
        /// memberships or none was valid on that date. Among valid memberships one with a matching
        /// state type, or an unlisted state type, allows it; if valid memberships exist and none
        /// matches, the result is false.
        /// </summary>
        private bool IsMembershipStateTypeOkCore(Award award, BowlerAchievement bowlerAchievement, List<BowlerMembership> memberships)
        {
            var count = 0;
            if (!award.IsAvailableOn(bowlerAchievement.DateBowled))
            {
                return false;
            }

            if (bowlerAchievement.Person == null)
            {
                return false;
            }

            if (memberships.Count == 0)
            {
                return true;
            }

            // count tracks memberships valid on the date bowled with the fixed 60-day grace; those
            // without a product are still counted but can't match.
            foreach (var bowlerMembership in memberships.Where(x => x.Voided == false))
            {
                var validThroughDate = IsMembershipValid(bowlerMembership, bowlerAchievement.DateBowled);
                if (validThroughDate)
                {
                    count++;
                    if (bowlerMembership.MembershipProduct != null)
                    {
                        var stateType = bowlerMembership.MembershipProduct.StateType;
                        var isStateTypeOk = false;
                        // Each listed state type is allowed only by its matching award flag;
                        // NationalNoAward leaves the result false, and SeniorAward_Pin is tested
                        // against IsMileStoneMedallion.
                        if (stateType == MembershipTypeChoices.NationalMileStone_Emblem.Code)
                        {
                            isStateTypeOk = award.AwardData.IsMileStoneEmblem;
                        }
                        else if (stateType == MembershipTypeChoices.NationalMileStone_Medallion.Code)
                        {
                            isStateTypeOk = award.AwardData.IsMileStoneMedallion;
                        }
                        else if (stateType == MembershipTypeChoices.NationalMilestone_Pin.Code)
                        {
                            isStateTypeOk = award.AwardData.IsMileStonePin;
                        }
                        else if (stateType == MembershipTypeChoices.NationalNoAward.Code)
                        {
                        }
                        else if (stateType == MembershipTypeChoices.SeniorAward_Pin.Code)
                        {
                            isStateTypeOk = award.AwardData.IsMileStoneMedallion;
                        }
                        else if (stateType == MembershipTypeChoices.SeniorAward_Emblem.Code)
                        {
                            isStateTypeOk = award.AwardData.IsSeniorEmblem;
                        }
                        else if (stateType == MembershipTypeChoices.NationalHonor.Code)
                        {
                            isStateTypeOk = award.IsNationalHonor;
                        }
                        else
                        {
                            // A state type not in this list accepts the award at once.
                            return true;
                        }
                        if (isStateTypeOk)
                        {
                            return true;
                        }
                    }
                }
            }

            if (count == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Inclusive date check; with grace allowed the end moves by the membership's own
        /// GracePeriod in days, e.g. 30 days past GoodThrough is still valid with a GracePeriod of
        /// 30. A null asOfDate makes both comparisons false, so the result is false.
        /// </summary>
        private bool IsMembershipDateOK(DateTime? asOfDate, bool isAllowedGracePeriod, BowlerMembership membership)
        {
            var membershipDateOk = false;
            if (isAllowedGracePeriod)
            {
                if (asOfDate >= membership.GoodFrom)
                {
                    if (asOfDate <= membership.GoodThrough.AddDays(membership.GracePeriod))
                    {
                        membershipDateOk = true;
                    }
                }
            }
            else
            {
                if (asOfDate >= membership.GoodFrom)
                {
                    if (asOfDate <= membership.GoodThrough)
                    {
                        membershipDateOk = true;
                    }
                }
            }

            return membershipDateOk;
        }

        /// <summary>
        /// Matches the product's state type against the association status: BA and WBA types need
        /// an adult status or their own, YBA and youth-merged need a youth status, merged needs an
        /// adult status, and AdultAndYouth or AllProducts accept all five. Any other state type, or
        /// a status matching none of these, gives false.
        /// </summary>
        private bool IsStateTypeOk(BowlerMembership membership, AssociationStatus associationStatus)
        {
            var stateType = membership.MembershipProduct.StateType;
            if (stateType == MembershipTypeChoices.State_BA.Code)
            {
                if (associationStatus == AssociationStatus.AdultAndYouth ||
                    associationStatus == AssociationStatus.Adult ||
                    associationStatus == AssociationStatus.BA ||
                    associationStatus == AssociationStatus.AllProducts)
                {
                    return true;
                }
            }
            else if (stateType == MembershipTypeChoices.State_WBA.Code)
            {
                if (associationStatus == AssociationStatus.AdultAndYouth ||
                   associationStatus == AssociationStatus.Adult ||
                   associationStatus == AssociationStatus.WBA ||
                    associationStatus == AssociationStatus.AllProducts)
                {
                    return true;
                }
            }
            else if (stateType == MembershipTypeChoices.State_YBA.Code)
            {
                if (associationStatus == AssociationStatus.AdultAndYouth ||
                   associationStatus == AssociationStatus.Youth ||
                    associationStatus == AssociationStatus.AllProducts)
                {
                    return true;
                }
            }
            else if (stateType == MembershipTypeChoices.State_Merged.Code)
            {
                if (associationStatus == AssociationStatus.AdultAndYouth ||
                    associationStatus == AssociationStatus.Adult ||
                    associationStatus == AssociationStatus.AllProducts)
                {
                    return true;
                }
            }
            else if (stateType == MembershipTypeChoices.State_YouthMerged.Code)
            {
                if (associationStatus == AssociationStatus.AdultAndYouth ||
                    associationStatus == AssociationStatus.Youth ||
                    associationStatus == AssociationStatus.AllProducts)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Passes everything unless the youth-only check is requested, then requires a youth
        /// age-category product.
        /// </summary>
        private bool IsYouthmembershipOk(bool isYouthMembershipOnly, BowlerMembership membership)
        {
            if (isYouthMembershipOnly == false)
            {
                return true;
            }

            return (membership.MembershipProduct.AgeCategory == AgeCategories.Youth.Code);
        }

        /// <summary>
        /// Passes everything unless the sport-only check is requested, then requires a sport
        /// product.
        /// </summary>
        private bool IsSportMembershipOk(bool isSportMembershipOnly, BowlerMembership membership)
        {
            if (isSportMembershipOnly == false)
            {
                return true;
            }

            return membership.MembershipProduct.IsSport;
        }

        /// <summary>
        /// Decides whether the membership counts for the requested organization code; an unknown
        /// code gives false. Local needs a product that includes local dues; State needs a product
        /// that includes state dues with a state type allowed for this association.
        /// </summary>
        private bool IsOrganizationOK(string organization, BowlerMembership membership, LocalAssociation localAssociation)
        {
            var organizationIsOk = false;

            if (organization == OwnerChoices.Local.Code)
            {
                organizationIsOk = membership.MembershipProduct.IncludesLocal;
            }

            if (organization == OwnerChoices.State.Code)
            {
                // The flags are checked in order and a later true flag replaces an earlier status;
                // the last one looks up the association's own stored status. With no flag set the
                // status stays null and no state type matches.
                AssociationStatus associationStatus = null;
                if (localAssociation.IsABC)
                {
                    associationStatus = AssociationStatus.BA;
                }

                if (localAssociation.IsWIBC)
                {
                    associationStatus = AssociationStatus.WBA;
                }

                if (localAssociation.IsYABA)
                {
                    associationStatus = AssociationStatus.Youth;
                }

                if (localAssociation.IsFENROVAN)
                {
                    var association = _associationService.GetByNationalIdPrefix(localAssociation.NationalIDPrefix);
                    associationStatus = Choice.Get<AssociationStatus>(association.Status);
                }

                var stateTypeOk = IsStateTypeOk(membership, associationStatus);

                if (membership.MembershipProduct.IncludesState)
                {
                    if (stateTypeOk)
                    {
                        organizationIsOk = true;
                    }
                }
            }

            // For these national organization codes a product that includes national dues, needs
            // no validation or is owned by that organization counts, as does a validated
            // membership.
            if (organization == OwnerChoices.ABC.Code || organization == OwnerChoices.WIBC.Code || organization == OwnerChoices.YABA.Code)
            {
                organizationIsOk = membership.MembershipProduct.IncludesNational
                    || (!membership.MembershipProduct.ValidationRequired)
                    || (membership.MembershipProduct.ProductOwner == organization)
                    || membership.Validated;
            }

            // Same rule as above without the product-owner test.
            if (organization == OwnerChoices.FENROVAN.Code)
            {
                organizationIsOk = membership.MembershipProduct.IncludesNational
                    || (!membership.MembershipProduct.ValidationRequired)
                    || membership.Validated;
            }

            return organizationIsOk;
        }

        /// <summary>
        /// Posts the change in a membership's league dues to the league account register as
        /// differences between old and new amounts, with voided dues as separate negative void
        /// entries. A membership moved from league A to B with TotalLeagueDues 40 posts -40 to A
        /// and +40 to B; dues in the same league raised from 40 to 50 post +10.
        /// </summary>
        private void SaveRegister(BowlerMembership bowlerMembership, League league, BowlerMembership originalMembership, League oldLeague)
        {
            // Memberships with no league before or after never touch the register.
            if (league == null && oldLeague == null)
            {
                return;
            }

            var leagueService = _leagueService.Value;
            var registerService = _registerService.Value;

            decimal originalDues = 0;
            decimal originalVoidsDues = 0;

            decimal newDues = 0;
            decimal newVoidsDues = 0;

            decimal originalOldDues = 0;
            decimal originalOldVoidsDues = 0;

            decimal newOldDues = 0;
            decimal newOldVoidsDues = 0;

            // When the league was left or changed, all of the old league's dues come off, since
            // the new amounts for the old league stay 0.
            if (oldLeague != null)
            {
                if (league == null || oldLeague.Id != league.Id)
                {
                    if (originalMembership == null)
                    {
                        throw new Exception("Cannot have a original league without a original membership");
                    }
                    originalDues = (decimal)originalMembership.TotalLeagueDues;
                    if (originalMembership.Voided)
                    {
                        originalVoidsDues = (decimal)(-originalMembership.TotalLeagueDues);
                    }


                    newOldDues = 0;
                    newOldVoidsDues = 0;
                }
            }

            if (league != null)
            {
                if (bowlerMembership == null)
                {
                    throw new Exception("Cannot have a league without a membership");
                }

                // Staying in the same league, the stored amounts become the baseline so only the
                // difference is posted.
                if (oldLeague != null && oldLeague.Id == league.Id)
                {
                    originalOldDues = (decimal)originalMembership.TotalLeagueDues;
                    if (originalMembership.Voided)
                    {
                        originalOldVoidsDues = (decimal)(-originalMembership.TotalLeagueDues);
                    }
                }

                // Voiding in the same league with dues of 40 leaves regular dues unchanged (40
                // against 40) and posts a -40 void entry.
                newDues = (decimal)bowlerMembership.TotalLeagueDues;
                if (bowlerMembership.Voided)
                {
                    newVoidsDues = (decimal)(-bowlerMembership.TotalLeagueDues);
                }
            }

            var changed = false;

            if (oldLeague != null)
            {
                if (league == null || oldLeague.Id != league.Id)
                {
                    var saveMarkLeague = false;

                    // Posted against the original purchase date; the last argument marks void
                    // entries.
                    if (originalDues != newOldDues)
                    {
                        var amount = (newOldDues - originalDues);
                        registerService.PostMembershipDuesAndUpdateBalance(oldLeague, (float)amount, originalMembership.PurchaseDate, false);
                        saveMarkLeague = true;
                    }

                    if (originalVoidsDues != newOldVoidsDues)
                    {
                        var amount = (newOldVoidsDues - originalVoidsDues);
                        registerService.PostMembershipDuesAndUpdateBalance(oldLeague, (float)amount, originalMembership.PurchaseDate, true);
                        saveMarkLeague = true;
                    }

                    // A league whose register changed is flagged for roster change and saved.
                    if (saveMarkLeague)
                    {
                        oldLeague.RosterChangeFlag = true;
                        leagueService.Save(oldLeague);
                        changed = true;
                    }

                }
            }

            // Posted against the new membership's purchase date, from a zero baseline when the
            // league is new.
            if (league != null)
            {
                var saveMarkLeague = false;
                if (originalOldDues != newDues)
                {
                    var amount = (newDues - originalOldDues);
                    registerService.PostMembershipDuesAndUpdateBalance(league, (float)amount, bowlerMembership.PurchaseDate, false);
                    saveMarkLeague = true;
                }

                if (originalOldVoidsDues != newVoidsDues)
                {
                    var amount = (newVoidsDues - originalOldVoidsDues);
                    registerService.PostMembershipDuesAndUpdateBalance(league, (float)amount, bowlerMembership.PurchaseDate, true);
                    saveMarkLeague = true;
                }

                if (saveMarkLeague)
                {
                    league.RosterChangeFlag = true;
                    leagueService.Save(league);
                    changed = true;
                }
            }

            // changed is set by either league, so once any posting happens the participant rows in
            // both the new and old league, where they exist, are flagged for roster change.
            var participantService = _participantService.Value;
            if (changed && league != null)
            {
                var participant = participantService.GetByPersonIdAndSessionId(bowlerMembership.PersonId, league.Id);
                if (participant != null)
                {
                    participant.RosterChangeFlag = true;
                    participantService.Save(participant);
                }
            }

            if (changed && oldLeague != null)
            {
                var participant = participantService.GetByPersonIdAndSessionId(originalMembership.PersonId, oldLeague.Id);
                if (participant != null)
                {
                    participant.RosterChangeFlag = true;
                    participantService.Save(participant);
                }
            }
        }

        /// <summary>
        /// Finds the membership's person by PersonId first and, if none is found, by the national
        /// id prefix and suffix on the membership.
        /// </summary>
        private Person GetPersonOnMembership(BowlerMembership membership)
        {
            var person = _personService.Value.Get(membership.PersonId, true);
            if (person == null)
            {
                person = _personService.Value.GetByNationalId(membership.NationalIdPrefix,
                    membership.NationalIdSuffix);
            }

            return person;
        }

        /// <summary>
        /// Holds the membership currently flagged primary (Current) and the one that should be
        /// primary (NewCurrent); either may be null.
        /// </summary>
        private class BowlerBowlerMemberships
        {
            public readonly BowlerMembership Current;
            public readonly BowlerMembership NewCurrent;
            public BowlerBowlerMemberships(BowlerMembership current, BowlerMembership newCurrent)
            {
                Current = current;
                NewCurrent = newCurrent;
            }
        }

        #endregion
    }
}
