/*
 * Domain event for a saved Person, with WasDeleted defaulting to false so callers that only save
 * can pass the person alone.
 */
using System;
using FENROVAN.WinLABS.Common.Events;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.EntityEvents
{
    public class PersonSavedEventArgs : EventArgs, IDomainEvent
    {
        public PersonSavedEventArgs(Person person, bool wasDeleted = false)
        {
            Person = person;
            WasDeleted = wasDeleted;
        }

        public bool WasDeleted { get; private set; }

        public Person Person { get; private set; }
    }
}
