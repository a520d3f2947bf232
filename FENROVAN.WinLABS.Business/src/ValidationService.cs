/*
 * Generic base for entity validation that runs every injected validator and then the subclass's
 * own core check, collecting each result as a child of one ValidationResponse. Save validation
 * always runs all validators. Deletion validation stops at the first failing validator but still
 * runs the core check. The list forms validate each entity in turn and nest each per-entity
 * response under one parent.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public abstract class ValidationService<T> : BaseEntityService<T>, IValidationService<T> where T : IEntity
    {
        protected readonly IEnumerable<IValidator<T>> Validators;

        protected ValidationService(IConfiguration config, IEnumerable<IValidator<T>> validators)
            : base(config)
        {
            // A null validator set becomes an empty list, so the loops below simply run zero
            // times.
            if (validators == null)
            {
                validators = new List<IValidator<T>>();
            }

            Validators = validators;
        }

        /// <summary>
        /// Each entity gets its own child response; an empty sequence gives an empty response that
        /// counts as successful.
        /// </summary>
        public ValidationResponse Validate(IEnumerable<T> entities)
        {
            var validationResponses = new ValidationResponse();

            foreach (var entity in entities)
            {
                validationResponses.AddResponse(Validate(entity));
            }

            return validationResponses;
        }

        public ValidationResponse Validate(T entity)
        {
            // A null entity throws before any validator runs, and in the list form it aborts the
            // whole batch.
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }

            var validationResponses = new ValidationResponse();


            // No short circuit: every validator runs even after one fails, and ValidateCore always
            // runs last.
            foreach (var validator in Validators)
            {
                validationResponses.AddResponse(validator.Validate(entity));
            }

            validationResponses.AddResponse(ValidateCore(entity));

            return validationResponses;
        }

        public ValidationResponse ValidateDeletion(IEnumerable<T> entities)
        {
            var validationResponses = new ValidationResponse();

            foreach (var entity in entities)
            {
                validationResponses.AddResponse(ValidateDeletion(entity));
            }

            return validationResponses;
        }

        public ValidationResponse ValidateDeletion(T entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }

            var validationResponses = new ValidationResponse();

            foreach (var validator in Validators)
            {
                validationResponses.AddResponse(validator.ValidateDeletion(entity));
                // IsSuccessful covers everything gathered so far, so if validator A fails,
                // validator B never runs, yet ValidateDeletionCore below still adds its result.
                if (!validationResponses.IsSuccessful)
                {
                    break;
                }
            }

            validationResponses.AddResponse(ValidateDeletionCore(entity));

            return validationResponses;
        }

        protected abstract ValidationResponse ValidateDeletionCore(T entity);
        protected abstract ValidationResponse ValidateCore(T entity);
    }
}
