/*
 * Turns the lane condition codes available on a date into LaneConditions choices. It also converts
 * between a list of conditions and one combined bitmask. GetLaneConditions decodes a mask against
 * the date's valid conditions, then against every defined condition not valid on that date.
 * GetLanesValue sums a list back into a mask.
 */
using System;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using System.Collections.Generic;
using System.Linq;

namespace FENROVAN.WinLABS.Business
{
    public class LaneConditionService : BaseService, ILaneConditionService
    {
        readonly ILaneConditionsAvailabilityProvider _laneProvider;

        public LaneConditionService(IConfiguration config, ILaneConditionsAvailabilityProvider provider)
            : base(config)
        {
            _laneProvider = provider;
        }


        public List<LaneConditions> GetValidLaneConditions(DateTime date)
        {
            // Codes that Choice does not know come back null and are dropped, and a condition
            // already in the list, by the type's Equals, is not added again.
            List<LaneConditionsAvailability> available = _laneProvider.GetAvailableOn(date);
            List<string> results = available.Select(l => l.Code).ToList();

            var laneConditions = new List<LaneConditions>();

            foreach (string code in results)
            {
                LaneConditions c = Choice.Get<LaneConditions>(code);
                if (c != null)
                {
                    if (!laneConditions.Contains(c))
                    {
                        laneConditions.Add(c);
                    }
                }
            }
            return laneConditions;
        }
        public List<LaneConditions> GetLaneConditions(int laneConditionCode, DateTime date)
        {
            var selectedLaneConditions = new List<LaneConditions>();
            List<LaneConditions> validConditions = GetValidLaneConditions(date);
            foreach (LaneConditions c in validConditions)
            {
                // A condition is picked when all of its bits are set in the code: for 5, values 1
                // and 4 pass and 2 does not. A Value of 0 or null passes for any code.
                if ((laneConditionCode & c.Value) == c.Value)
                {
                    selectedLaneConditions.Add(c);
                }
            }

            // Conditions not valid on the date are decoded too, so a stored code that uses them
            // still maps back; None is left out.
            List<LaneConditions> legacyCodes = GetObsoleteLaneConditions(validConditions);
            foreach (var c in legacyCodes)
            {
                if (c != LaneConditions.None)
                {
                    if ((laneConditionCode & c.Value) == c.Value)
                    {
                        selectedLaneConditions.Add(c);
                    }
                }
            }
            return selectedLaneConditions;
        
        }
       

        /// <summary>
        /// Adds the values, counting a null as 0. When the values are distinct bits the sum equals
        /// the mask, so 1 and 4 give 5, which GetLaneConditions decodes back to both.
        /// </summary>
        public int GetLanesValue(List<LaneConditions> selectedLaneConditions)
        {
            int value = 0;
            foreach (var selectedLaneCondition in selectedLaneConditions)
            {
                value += selectedLaneCondition.Value.GetValueOrDefault();
            }
            return value;
        }

        /// <summary>
        /// returns obsolete conditions 
        ///</summary>
        private List<LaneConditions> GetObsoleteLaneConditions(List<LaneConditions> validConditions)
        {
            // Matches on Code, so a choice counts as obsolete when no valid condition shares its
            // code.
            List<LaneConditions> all = Choice.GetAll<LaneConditions>();

            // cannot use except b/c object not Equals comparer
            // shouldn't define equals for Conditions only

            return all.Where(c => validConditions.All(v => v.Code != c.Code)).ToList();
        } 
    }
}
