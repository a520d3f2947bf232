/*
 * An EventArgs subclass that carries no data beyond a parameterless constructor.
 */
using System;

namespace FENROVAN.WinLABS.Entities
{
    public class DataNeededEventArgs : EventArgs
    {
        public DataNeededEventArgs() { }
    }
}
