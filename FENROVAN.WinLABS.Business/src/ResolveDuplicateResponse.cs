/*
 * Wraps a single entity result of any EntityBase subtype.
 */
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class ResolveDuplicateResponse
    {
        public EntityBase Entity { get; set; }
    }
}
