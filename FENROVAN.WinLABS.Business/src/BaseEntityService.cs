/*
 * Abstract generic base for entity services; it only passes configuration to BaseService.
 */
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLABS.Business
{
    public abstract class BaseEntityService<T> : BaseService
    {
        protected BaseEntityService(IConfiguration config)
            : base(config)
        {
        }
    }
}
