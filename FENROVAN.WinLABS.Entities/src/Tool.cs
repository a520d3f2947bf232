/*
 * Minimal entity that carries only the Id it overrides from EntityBase and exposes through
 * IEntity; the constructor does nothing.
 */
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Entities.Attributes;

namespace FENROVAN.WinLABS.Entities
{
    public class Tool : EntityBase, IEntity
    {
        #region IEntity Members

        public override long Id { get; set;}

        #endregion

        #region default constructor

        public Tool()
        {
        }

        #endregion
    }
}
