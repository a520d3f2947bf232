using System;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

namespace FENROVAN.WinLABS.Business
{
    public interface IImportSaveService
    {
         /// <summary>
         /// The line number, the received package and the error counter callback are all optional.
         /// Passing null leaves that context out of the save.
         /// </summary>
         SaveResponse SaveEntity(EntityBase entity, int? lineNumber = null, PackageReceived packageReceived = null, Action<int> incrementErrorCount = null);
        SaveResponse SaveEntityProvider(EntityBase entity, int? lineNumber = null);
        /// <summary>
        /// Processes the updates to associated objects that would occur because of a bowling year change
        /// </summary>
        /// <param name="entity">The entity being saved</param>
        /// <remarks>Only deals with Mid-Season Average Update for now</remarks>
        EntityBase ProcessMidSeasonBowlerAverageUpdate(EntityBase entity);
        /// <summary>
        /// Processes the updates to associated objects that would occur because of a bowling year change
        /// </summary>
        /// <param name="entity">The Entity being saved</param> 
        /// <remarks>When the bowling year changes, we want to make sure there isn't a bowling year
        /// record already created for the year we are changing to.</remarks>
        EntityBase ProcessBowlingYear(EntityBase entity);
    }
}
