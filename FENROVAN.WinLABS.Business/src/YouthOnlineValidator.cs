/*
 * Blocks editing and deleting of entities that implement IYouthObject and report IsYouth; the
 * error messages say such entities were created online. Entities without the interface always
 * pass. The start-new-season flag lifts only the deletion block, and IsImportedFromYouthOnline is
 * a separate query passed on to the youth data checker.
 */
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class YouthOnlineValidator : IValidator<IEntity>, IYouthOnlineValidator, IStartNewSeasonProcess
    {
        private readonly IYouthDataChecker _youthDataChecker;

        public bool RunningStartNewSeason { get; set; }

        public YouthOnlineValidator(IYouthDataChecker youthDataChecker)
        {
            _youthDataChecker = youthDataChecker;
        }

        public virtual FENROVANSystem.Responses.ValidationResponse Validate(IEntity entity)
        {
            var response = new FENROVANSystem.Responses.ValidationResponse();
            var youthObject = entity as IYouthObject;
            if (youthObject == null)
            {
                return response;
            }
            if (youthObject.IsYouth)
            {
                response.ValidationMessages.AddError("Created on-line. Cannot be modified in WinLABS.");
            }
            return response;
        }

        public virtual FENROVANSystem.Responses.ValidationResponse ValidateDeletion(IEntity entity)
        {
            var youthEntity = entity as IYouthObject;
            if (youthEntity == null)
            {
                return FENROVANSystem.Responses.ValidationResponse.Success;
            }

            // This check comes after the interface test, so while the new-season run is active
            // every deletion passes, whether or not IsYouth is set.
            if (RunningStartNewSeason)
            {
                return FENROVAN.WinLABS.Business.FENROVANSystem.Responses.ValidationResponse.Success;
            }

            var response = new FENROVANSystem.Responses.ValidationResponse();

            if (youthEntity.IsYouth)
            {
                response.ValidationMessages.AddError("Created on-line. Cannot be deleted in WinLABS.");
                return response;
            }
            return response;
        }

        public bool IsImportedFromYouthOnline(IEntity entity)
        {
            // The entity is cast with as, so an entity that is not a DatabaseEntity reaches the
            // checker as null.
            return _youthDataChecker.IsImportedFromYouthOnline(entity as DatabaseEntity);
        }
    }
}
