/*
 * Stores workflow state data keyed by StateDataDefinition, one value per key. Adding an existing
 * key replaces its value. Get wraps a stored value in a new StateDataItem, or returns null when
 * the key is absent. Removing a missing key does nothing.
 */
using System.Collections.Specialized;

namespace FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow
{
    public class StateDataItems
    {
        private readonly HybridDictionary _dictionary = new HybridDictionary();

        public void AddItem(StateDataItem item)
        {
            StateDataDefinition key = item.Key;
            object value = item.Value;

            // Adding  a data item overwrite the value
            if (_dictionary.Contains(key))
            {
                _dictionary[key] = value;
            }
            else
            {
                // The Contains check is needed because HybridDictionary.Add throws on a duplicate
                // key.
                _dictionary.Add(key, value);
            }
        }

        public void Clear()
        {
            _dictionary.Clear();
        }

        public StateDataItem Get(StateDataDefinition key)
        {
            StateDataItem searchItem = null;

            if (_dictionary.Contains(key))
            {
                searchItem = new StateDataItem(key, _dictionary[key]);
            }

            return searchItem;
        }

        public void RemoveItem(StateDataDefinition key)
        {
            if (_dictionary.Contains(key))
            {
                _dictionary.Remove(key);
            }
        }
    }
}
