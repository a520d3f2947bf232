/*
 * Declares the generic data contract shared by entity services: save, delete, fetch by one id, all
 * records or an id list, and a settable validation switch.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IDataChangeService<T> where T : IEntity
    {
        SaveResponse Save(T entity);
        DeleteResponse Delete(T entity);
        /// <summary>
        /// getFromContext defaults to true, so callers must pass false explicitly to ask for the
        /// other behaviour.
        /// </summary>
        T Get(long id, bool getFromContext = true);
        List<T> Get();
        List<T> Get(IEnumerable<long> idList);
        /// <summary>
        /// The nullable-id overload lets callers pass id lists that contain nulls without filtering
        /// them first.
        /// </summary>
        List<T> Get(IEnumerable<long?> idList);
        bool SkipValidation { get; set; }
    }
}
