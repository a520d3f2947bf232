/*
 * Abstract EntityBase subclass that adds no members; Achievement inherits from it.
 */
namespace FENROVAN.WinLABS.Entities
{
    public abstract class DatabaseEntity : EntityBase
    {
        protected DatabaseEntity()
        {
        }
    }
}
