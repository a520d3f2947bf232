/*
 * Declares data access for LaneConditionsAvailability records: inherited get, save and delete, a
 * count and a query for entries available on a given date.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
	public interface ILaneConditionsAvailabilityProvider : IProvider<LaneConditionsAvailability>, IGetProvider<LaneConditionsAvailability>, ISaveProvider<LaneConditionsAvailability>, IDeleteProvider<LaneConditionsAvailability>
	{
        int GetCount();
        List<LaneConditionsAvailability> GetAvailableOn(DateTime date);
	}
}
