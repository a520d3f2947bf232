/*
 * Contract for getting transmittal code values for one reflected property of an entity, plus a
 * preparation call that takes a typed entity list.
 */
using System.Collections.Generic;
using System.Reflection;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.AttributeServices
{
    public interface IAttributeLookupBowlerAchievementService
    {
        List<TransmittalCodeValue> GetBowlerAchievementLookUpAttributes(PropertyInfo propertyInfo, EntityBase entity);
        void PrepareFor<TEntity>(List<TEntity> entities) where TEntity : EntityBase;
    }
}
