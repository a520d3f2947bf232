using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace FENROVAN.WinLabs.Presenters
{
    /// <summary>
    /// Binding list for the screens' grids that sorts by a clicked column: the rows are reordered
    /// in place by the property's values (nulls first), or by the comparison added for that
    /// property, and the list reports a reset.
    /// </summary>
    public class SortableBindingList<T> : BindingList<T>
    {
        private bool _isSorted;
        private PropertyDescriptor _sortProperty;
        private ListSortDirection _sortDirection;
        private readonly Dictionary<string, Comparison<T>> _propertyComparers = new Dictionary<string, Comparison<T>>();

        public SortableBindingList()
        {
        }

        public SortableBindingList(IEnumerable<T> items)
            : base(items.ToList())
        {
        }

        /// <summary>
        /// Sorting by the named property uses this comparison instead of the property's values.
        /// </summary>
        public void AddPropertyComparer(string propertyName, Comparison<T> comparison)
        {
            _propertyComparers[propertyName] = comparison;
        }

        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        protected override bool IsSortedCore
        {
            get { return _isSorted; }
        }

        protected override PropertyDescriptor SortPropertyCore
        {
            get { return _sortProperty; }
        }

        protected override ListSortDirection SortDirectionCore
        {
            get { return _sortDirection; }
        }

        protected override void ApplySortCore(PropertyDescriptor property, ListSortDirection direction)
        {
            var items = Items as List<T>;
            if (items == null)
            {
                return;
            }

            Comparison<T> comparison;
            if (!_propertyComparers.TryGetValue(property.Name, out comparison))
            {
                comparison = (x, y) => Compare(property.GetValue(x), property.GetValue(y));
            }
            // List.Sort is not stable, so rows with equal values keep their order through a
            // stable OrderBy.
            List<T> sorted = direction == ListSortDirection.Ascending
                ? items.OrderBy(x => x, Comparer<T>.Create(comparison)).ToList()
                : items.OrderByDescending(x => x, Comparer<T>.Create(comparison)).ToList();
            items.Clear();
            items.AddRange(sorted);

            _sortProperty = property;
            _sortDirection = direction;
            _isSorted = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            _isSorted = false;
            _sortProperty = null;
        }

        private static int Compare(object x, object y)
        {
            if (x == null)
            {
                return y == null ? 0 : -1;
            }
            if (y == null)
            {
                return 1;
            }
            var comparable = x as IComparable;
            if (comparable != null && x.GetType() == y.GetType())
            {
                return comparable.CompareTo(y);
            }
            return string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCulture);
        }
    }
}
