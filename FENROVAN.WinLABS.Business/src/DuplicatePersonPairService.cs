/*
 * Manages stored pairs of person records marked as possible duplicates, on top of the
 * DataChangeService base, which receives the same provider. Lookups by either side of a pair pass
 * straight to the provider. FindDuplicates asks the provider for candidate pairs, keeps one per
 * ordered id pair and stores only pairs not already present. IgnorePair flags one pair.
 * ChangeOwner repoints every pair touching one person to another, deleting any pair that would
 * then link the target to itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class DuplicatePersonPairService : DataChangeService<DuplicatePersonPair>, IDuplicatePersonPairService
    {
        /// <summary>
        /// Kept with its specific interface type so the pair queries and the direct Save used by
        /// FindDuplicates can be reached; the base class is given the same instance.
        /// </summary>
        private readonly IDuplicatePersonPairProvider _provider;

        public DuplicatePersonPairService(IConfiguration config, ICacheService cacheService, IDuplicatePersonPairValidationService validationService, IDuplicatePersonPairProvider provider, IDeletedObjectService deletedObjectService)
            : base(config, validationService, provider, cacheService, deletedObjectService)
        {
            _provider = provider;
        }

        public List<DuplicatePersonPair> GetDuplicatePersonPairsByFirstPersonIds(IEnumerable<long> firstPersonIds)
        {
            return _provider.GetDuplicatePersonPairsByFirstPersonIds(firstPersonIds);
        }

        public List<DuplicatePersonPair> GetDuplicatePersonPairsByFirstPersonId(long id)
        {
            return _provider.GetDuplicatePersonPairsByFirstPersonId(id);
        }

        public List<DuplicatePersonPair> GetDuplicatePersonPairsBySecondPersonIds(IEnumerable<long> secondPersonIds)
        {
            return _provider.GetDuplicatePersonPairsBySecondPersonIds(secondPersonIds);
        }

        public List<DuplicatePersonPair> GetDuplicatePersonPairsBySecondPersonId(long id)
        {
            return _provider.GetDuplicatePersonPairsBySecondPersonId(id);
        }

        public List<DuplicatePersonPair> GetByMethod(int id)
        {
            return _provider.GetByMethod(id);
        }

        public void IgnorePair(long id)
        {
            // Loads through the base Get and writes through the base Save. A missing id is a
            // silent no-op, and the pair is flagged rather than deleted.
            var dp = Get(id, true);
            if (dp == null)
            {
                return;
            }

            dp.IgnorePair = true;
            Save(dp);
        }

        public FENROVANSystem.Responses.ChangeResponse ChangeOwner(long fromPersonId, long targetPersonId)
        {
            var response = new ChangeResponse();

            // Example moving person 5 to 9: pair (5,9) is deleted because it would become (9,9),
            // while (5,7) becomes (9,7). The second loop does the same for pairs where 5 is the
            // second person. Every delete and save response is merged into the one response
            // returned.
            var firstPairs = GetDuplicatePersonPairsByFirstPersonId(fromPersonId);

            foreach (var pair in firstPairs)
            {
                if (pair.SecondPersonId == targetPersonId)
                {
                    var deleteResponse = Delete(pair);
                    response.AddResponse(deleteResponse);
                    continue;
                }

                pair.FirstPersonId = targetPersonId;
                var saveResponse = Save(pair);
                response.AddResponse(saveResponse);
            }

            var secondPairs = GetDuplicatePersonPairsBySecondPersonId(fromPersonId);

            foreach (var pair in secondPairs)
            {
                if (pair.FirstPersonId == targetPersonId)
                {
                    var deleteResponse = Delete(pair);
                    response.AddResponse(deleteResponse);
                    continue;
                }

                pair.SecondPersonId = targetPersonId;
                var saveResponse = Save(pair);
                response.AddResponse(saveResponse);
            }

            return response;
        }

        public void FindDuplicates(bool onlyTournamentParticipants)
        {
            // The grouping below keys on the ordered ids, so (3,8) and (8,3) fall into separate
            // groups. Within a group, the pair with the lowest Method value is kept: methods 2 and
            // 1 for (3,8) leave the method-1 pair.
            var calculatedPairs = _provider.FindDuplicates(onlyTournamentParticipants);

            // Remove duplicates.
            var dupPersonPairs = calculatedPairs
                .GroupBy(p => p.FirstPersonId + "-" + p.SecondPersonId)
                .Select(group => group.OrderBy(p => p.Method).FirstOrDefault())
                .ToList();

            foreach (var pair in dupPersonPairs)
            {
                // Pairs already stored for these two ids are skipped, so repeated runs add only
                // new pairs.
                if (_provider.ExistsByPersonIds(pair.FirstPersonId, pair.SecondPersonId))
                {
                    continue;
                }

                if (pair.FirstPersonName != null)
                {
                    // Replace makes a single pass, so four spaces become two rather than one.
                    pair.FirstPersonName = pair.FirstPersonName.Replace("  ", " ");
                }

                if (pair.SecondPersonName != null)
                {
                    pair.SecondPersonName = pair.SecondPersonName.Replace("  ", " ");
                }

                // Saved through the provider directly, not through this service's Save.
                _provider.Save(pair);
            }
        }
    }
}
