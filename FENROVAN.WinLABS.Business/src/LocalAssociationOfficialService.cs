/*
 * Manages local association officials: queries pass through to the official provider, and saving a
 * new official ties it to the association. ValidateAssociation combines the required official
 * roles with provider lookups to report a missing role as an error and too few co-signers as a
 * warning.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using FENROVAN.WinLABS.Business.Validation;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class LocalAssociationOfficialService : DataChangeService<LocalAssociationOfficial>, ILocalAssociationOfficialService
    {
        /// <summary>
        /// Reads and writes officials; every query method here passes its arguments straight to it.
        /// </summary>
        private readonly ILocalAssociationOfficialProvider _provider;
        /// <summary>
        /// Supplies the list of official roles that an association must fill.
        /// </summary>
        private readonly IAssociationOfficialRolesService _officialRolesService;
        /// <summary>
        /// Used only on creation, to find the association that a new official is attached to.
        /// </summary>
        private readonly ILocalAssociationService _localAssociationService;


        public LocalAssociationOfficialService(IConfiguration config, ICacheService cacheService, ILocalAssociationOfficialValidationService validationService, IAssociationOfficialRolesService officialRolesService, ILocalAssociationOfficialProvider provider, IXmitChangeService<LocalAssociationOfficial> xmitChangeService, IDeletedObjectService deletedObjectService, ILocalAssociationService localAssociationService)
            : base(config, validationService, provider, cacheService, deletedObjectService, xmitChangeService)
        {
            _officialRolesService = officialRolesService;
            _provider = provider;
            _localAssociationService = localAssociationService;
        }

        public List<LocalAssociationOfficial> GetLocalAssociationOfficialsByLocalAssociationIds(IEnumerable<Int64> localAssociationIds)
        {
            return _provider.GetLocalAssociationOfficialsByLocalAssociationIds(localAssociationIds);
        }

        public List<LocalAssociationOfficial> GetLocalAssociationOfficialsByLocalAssociationId(Int64 id)
        {
            return _provider.GetLocalAssociationOfficialsByLocalAssociationId(id);
        }

        public List<LocalAssociationOfficial> GetLocalAssociationOfficialsByPersonIds(IEnumerable<Int64> personIds)
        {
            return _provider.GetLocalAssociationOfficialsByPersonIds(personIds);
        }

        public List<LocalAssociationOfficial> GetLocalAssociationOfficialsByPersonId(Int64 id)
        {
            return _provider.GetLocalAssociationOfficialsByPersonId(id);
        }

        protected override void SaveCore(LocalAssociationOfficial entity)
        {
            // On creation only, the official is tied to the single local association and given the
            // FENROVAN affiliation. Saving an existing official leaves both fields as stored.
            if (entity.Id == EntityBase.NewId)
            {
                var association = _localAssociationService.GetAssociation();
                entity.LocalAssociationId = association.Id;
                entity.Affiliation = Affiliations.FENROVAN.Code;
            }
            base.SaveCore(entity);
        }

        /// <summary>
        /// Get Current Cosigners 
        /// </summary>
        /// <returns></returns>
        public List<LocalAssociationOfficial> GetCurrentCosigners()
        {
            // Co-signers are looked up as of today; the caller cannot pass another date.
            return _provider.GetCurrentCosigners(DateTime.Today);
        }

        /// <summary>
        /// Validate the Association to verify that required officer roles exist with begin and end dates throughout the required range.
        /// And that at least 2 officers are current cosigners. 
        /// </summary>
        /// <returns></returns>
        public ValidationResponse ValidateAssociation(LocalAssociationProperties associationProperties, DateTime date)
        {
            var response = new ValidationResponse();
            //check for officers in required roles
            var requiredRoles = _officialRolesService.GetRequiredRoles();
            // A single provider call fetches officials holding any required role on the given
            // date, with that date used as both ends of the range.
            var multipleRolesOfficialsFound = _provider.GetInRangeByRole(date, date, requiredRoles.ToArray());
            foreach (AssociationOfficers requiredRole in requiredRoles)
            {
                // Each required role without a matching official adds its own error, so two
                // missing roles produce two messages.
                if (!multipleRolesOfficialsFound.Any(o => o.Role == requiredRole.Code))
                {
                    response.AddErrorMessage("A " + requiredRole.Name + " is required.");
                }
            }

            //check for at least 2 current officers
            var currentCosigners = _provider.GetCurrentCosigners(DateTime.Today);

            // Fewer than two co-signers only adds a warning and does not add an error.
            if (currentCosigners.Count < 2)
            {
                response.AddWarningMessage("The Association should have at least 2 current co-signers");
            }
            return response;
        }

        public List<LocalAssociationOfficial> GetInRangeByRole(DateTime today, DateTime dateTime, string code)
        {
            // The role code and both dates go to the provider unchanged.
            return _provider.GetInRangeByRole(today, dateTime, code);
        }
    }   
}
