/*
 * Declares reading LaneConditions lists for a date, either all valid ones or those for one int
 * code, and turning a selected list into a single int lanes value.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface ILaneConditionService
    {
        List<LaneConditions> GetValidLaneConditions(DateTime date);
        List<LaneConditions> GetLaneConditions(int laneConditionCode, DateTime date);
        int GetLanesValue(List<LaneConditions> selectedLaneConditions);
    }
}
