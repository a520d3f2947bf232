/*
 * Describes one manifest step: its entity type, a numeric order and a name.
 */
using System;
namespace FENROVAN.Common.Notifications
{
    public class Process
    {
        public Type EntityType { get; set; }
        public int ProcessOrder { get; set; }
        public virtual string ProcessName { get; set; }
    }
}
