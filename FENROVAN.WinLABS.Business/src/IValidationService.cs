/*
 * Validation contract for IEntity types, for saving or for deletion, covering single entities or
 * sequences. T is contravariant, so a validator for a base entity type can be used where one for a
 * derived type is expected.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IValidationService<in T> where T:IEntity
    {
        ValidationResponse Validate(IEnumerable<T> entities);
        ValidationResponse Validate(T entity);
        ValidationResponse ValidateDeletion(IEnumerable<T> entities);
        ValidationResponse ValidateDeletion(T entity);   
    }
}
