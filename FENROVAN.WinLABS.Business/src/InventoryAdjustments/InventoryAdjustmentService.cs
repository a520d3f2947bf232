/*
 * Manages inventory adjustment records and keeps each award's on-hand quantity in step with them.
 * Lookups by award go straight to the provider. The SaveAfterCore override rebuilds the award's
 * on-hand quantity from all of its stored adjustments. The DeleteBeforeCore override subtracts the
 * removed adjustment's quantity from it. CombineInventoryAdjustments goes through this service's
 * own Delete and Save, so those overrides take part while it collapses each award's adjustments
 * into one manual "Beginning balance" record.
 */
namespace FENROVAN.WinLABS.Business.InventoryAdjustments
{
    using System;
    using System.Collections.Generic;

    using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.Data;
    using FENROVAN.WinLABS.Entities;
    using FENROVAN.WinLABS.Business.Tools;

    using System.Linq;

    public class InventoryAdjustmentService : DataChangeService<InventoryAdjustment>, IInventoryAdjustmentService
    {
        private readonly IInventoryAdjustmentProvider _provider;
        private readonly IAwardService _awardService;

        public InventoryAdjustmentService(
            IConfiguration config,
            ICacheService cacheService,
            IInventoryAdjustmentValidationService validationService,
            IInventoryAdjustmentProvider provider,
            IAwardService awardService,
            IDeletedObjectService deletedObjectService,
            IXmitChangeService<InventoryAdjustment> xmitChangeService) : base(config, validationService, provider, cacheService, deletedObjectService, xmitChangeService)
        {
            this._provider = provider;
            this._awardService = awardService;
        }

        #region Implementation of IInventoryAdjustmentService

        /// <summary>
        /// For each award total from the provider, deletes that award's adjustments one by one and
        /// then saves one Manual adjustment dated now, whose quantity is the total. For example, a
        /// total of 7 for an award leaves a single adjustment of 7. Only the save responses are
        /// collected; the results of the deletes are not part of the returned ChangeResponse.
        /// </summary>
        public ChangeResponse CombineInventoryAdjustments()
        {
            var totals = _provider.GetTotals();

            var responses = new List<SaveResponse>();
            foreach (var total in totals)
            {
                List<InventoryAdjustment> adjustments = _provider.GetInventoryAdjustmentsByAwardId(total.AwardId);
                foreach (var inventoryAdjustment in adjustments)
                {
                    this.Delete(inventoryAdjustment);
                }

                var item = new InventoryAdjustment();
                item.AwardId = total.AwardId;
                item.AdjustmentDate = DateTime.Now;
                item.Type = InventoryAdjustmentType.Manual.Code;
                item.Quantity = total.Total;
                item.AdjustedOnOrderQty = false;
                item.Reason = "Beginning balance";
                item.Signature = "Start New Year Process";
                // The quantity, date, type, reason and signature above are all set before this
                // save, so the override run after it sees the complete record.
                SaveResponse saveResponse = this.Save(item);
                responses.Add(saveResponse);
            }

            return new ChangeResponse(responses);
        }

        public List<InventoryAdjustment> GetInventoryAdjustmentsByAwardIds(IEnumerable<long> awardIds)
        {
            return _provider.GetInventoryAdjustmentsByAwardIds(awardIds);
        }

        public List<InventoryAdjustment> GetInventoryAdjustmentsByAwardId(long id)
        {
            return _provider.GetInventoryAdjustmentsByAwardId(id);
        }

        #endregion

        /// <summary>
        /// Loads the adjustment's award, subtracts the adjustment's quantity from its on-hand
        /// quantity and saves the award. For example, 20 on hand less an adjustment of 5 leaves 15.
        /// An adjustment with no award returns an empty SaveResponse and changes nothing.
        /// </summary>
        protected override ChangeResponse DeleteBeforeCore(InventoryAdjustment entity)
        {
            var response = new SaveResponse();
            if (entity.AwardId != null)
            {
                Award award = _awardService.Get(entity.AwardId.Value, true);
                this.UndoAdjustment(entity, award);

                response = _awardService.Save(award);
            }

            return response;
        }

        /// <summary>
        /// Sets on-hand to the sum of every adjustment the provider returns for the award, rather
        /// than adding a difference. For example, stored quantities 4, -1 and 7 give 10. The
        /// award's save response is returned; with no award, Success is returned.
        /// </summary>
        protected override BaseResponse SaveAfterCore(InventoryAdjustment entity)
        {
            if (entity.AwardId != null)
            {
                Award award = _awardService.Get(entity.AwardId.Value, true);
                var items = GetInventoryAdjustmentsByAwardId(award.Id);
                award.OnHandQty = items.Sum(x => x.Quantity);
                return _awardService.Save(award);
            }

            return BaseResponse.Success;
        }

        /// <summary>
        /// Only changes the award in memory; the caller must save the award for the change to
        /// persist.
        /// </summary>
        public void UndoAdjustment(InventoryAdjustment entity, Award award)
        {
            // ReSharper disable PossibleInvalidOperationException
            award.OnHandQty = award.OnHandQty - entity.Quantity;
            // ReSharper restore PossibleInvalidOperationException
        }
    }
}
