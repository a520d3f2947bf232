/*
 * Routes an existence check to the first registered exists service built for the requested entity
 * type. First throws InvalidOperationException when no service matches TEntity.
 */
using System.Collections.Generic;
using System.Linq;

namespace FENROVAN.WinLABS.Business.ImportExport.CleanupRules
{
    public class MultiExistsService : IMultiExistsService
    {
        private readonly List<IExistsService> _existsServices;

        public MultiExistsService(IEnumerable<IExistsService> existsServices)
        {
            _existsServices = existsServices.ToList();
        }

        public bool Exists<TEntity>(long id)
        {
            IExistsService existsService = _existsServices.First(s => s is IExistsService<TEntity>);
            return existsService.Exists(id);
        }
    }
}
