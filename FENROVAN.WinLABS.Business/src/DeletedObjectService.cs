/*
 * Records entity deletions as DeletedObject rows through the deleted-object provider. It also
 * takes part in starting a new season: while RunningStartNewSeason is true, AddToTransmitDeletions
 * writes nothing and just reports success.
 */
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Reporting.Common;

namespace FENROVAN.WinLABS.Business
{
    public class DeletedObjectService : IDeletedObjectService, IStartNewSeasonProcess
    {
        private readonly IDeletedObjectProvider _deletedObjectProvider;

        public DeletedObjectService(IDeletedObjectProvider deletedObjectProvider)
        {
            _deletedObjectProvider = deletedObjectProvider;
        }

        public bool RunningStartNewSeason { get; set; }

		public Business.FENROVANSystem.Responses.BaseResponse AddToTransmitDeletions(IEntity entity)
		{
			if(RunningStartNewSeason)
			{
				return Business.FENROVANSystem.Responses.BaseResponse.Success;
			}

            // Only EntityBase instances are recorded, because the object type comes from
            // GetEntityType; any other IEntity is skipped and still reported as success.
            var objectBase = entity as EntityBase;
            if (objectBase != null)
            {
                var deletedObject = new DeletedObject
                {
                    ObjectId = entity.Id,
                    ObjectType = objectBase.GetEntityType(),
                };
                // The id returned by the provider's Save is written back onto the new
                // DeletedObject.
                deletedObject.Id = _deletedObjectProvider.Save(deletedObject);
            }

			return Business.FENROVANSystem.Responses.BaseResponse.Success;
		}
	}
}
