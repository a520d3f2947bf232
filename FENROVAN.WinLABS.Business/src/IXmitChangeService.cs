/*
 * Contract that tests an entity, or an incoming and an existing IXmitChange, for a Xmit change.
 */
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IXmitChangeService<T> where T : IEntity
    {
        bool HasXmitChange(T entity);
        bool HasXmitChange(IXmitChange xmitEntity, IXmitChange existingEntity);
    }
}
