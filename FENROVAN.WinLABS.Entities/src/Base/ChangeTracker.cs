/*
 * Records whether an entity's property values have changed since construction, and can keep a
 * per-property stack of ChangeTrack states. VerifyChanged compares a previous value with the
 * state's new PropertyValue and sets the shared changed flag when they differ. PushChange stores
 * the state only when all changes are to be tracked. Any call made within 50 milliseconds of
 * construction counts as creation, so those comparisons never mark the tracker changed.
 */
using System;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Entities.Base
{
    public class ChangeTracker
    {
        #region private properties: _states, _createdOn, _changed

        /// <summary>
        /// Keyed by property name, and each stack holds that property's pushed states with the
        /// latest on top.
        /// </summary>
        private readonly Dictionary<string, Stack<ChangeTrack>> _states;
        private readonly DateTime _createdOn;
        private bool _changed;

        #endregion

        public ChangeTracker()
        {
            _states = new Dictionary<string, Stack<ChangeTrack>>();
            // Reference time for the 50 ms creation window in GetAreCreating.
            _createdOn = DateTime.Now;
        }

        #region public properties: Changed

        public bool Changed
        {
            get { return _changed; }
        }

        #endregion

        public bool VerifyChanged(ChangeTrack state,
                                  object previousValue)
        {
            // if creating, then there is no point in marking as changed or in tracking
            // because these states will not be updated since it is a create
            bool areCreating = GetAreCreating();

            if (!areCreating)
            {
                // For example, null against null counts as equal, while boxed 5 against boxed 6
                // differs and sets the flag; here the flag is only ever set, never cleared.
                if (!AreEqual(previousValue,
                              state.PropertyValue))
                {
                    _changed = true;
                    return true;
                }
            }

            return false;
        }


        public void PushChange(ChangeTrack state,
                               bool trackAllChanges)
        {
            if (trackAllChanges)
            {
                string propertyName = state.PropertyName;
                if (!_states.ContainsKey(propertyName))
                {
                    _states.Add(propertyName,
                                new Stack<ChangeTrack>());
                }

                _states[propertyName].Push(state);
            }
        }

        public bool GetAreCreating()
        {
            DateTime now = DateTime.Now;
            TimeSpan span = now - _createdOn;
            bool result = (span.TotalMilliseconds < 50);
            return result;
        }

        /// <summary>
        /// Apart from construction, this is the only way to clear the changed flag.
        /// </summary>
        public void SetChangedStatusOverride(bool changed)
        {
            _changed = changed;
        }

        private bool AreEqual(object objOne,
                              object objTwo)
        {
            if (objOne == null)
            {
                return (objTwo == null);
            }

            return (objOne.Equals(objTwo));
        }
    }
}
