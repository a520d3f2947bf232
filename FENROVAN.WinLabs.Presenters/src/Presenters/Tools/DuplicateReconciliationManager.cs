using System.Collections.Generic;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tools
{
    /// <summary>
    /// Steps the reconciliation screen through the pairs found by the duplicate search, starting
    /// at the chosen pair. An ignored pair is marked ignored in the database and leaves the list,
    /// so the next pair takes its place.
    /// </summary>
    public class DuplicateReconciliationManager : IDuplicateReconciliationManager
    {
        private readonly IList<DuplicateReconciliationPairViewModel> _pairs;
        private readonly IDuplicatePersonPairService _duplicatePersonPairService;
        private int _index;

        public DuplicateReconciliationManager(IList<DuplicateReconciliationPairViewModel> pairs,
            DuplicateReconciliationPairViewModel currentPair,
            IDuplicatePersonPairService duplicatePersonPairService)
        {
            _pairs = pairs;
            _duplicatePersonPairService = duplicatePersonPairService;
            _index = currentPair == null ? 0 : System.Math.Max(0, pairs.IndexOf(currentPair));
        }

        public bool CanMoveBack()
        {
            return _pairs.Count > 0 && _index > 0;
        }

        public bool CanMoveNext()
        {
            return _index < _pairs.Count - 1;
        }

        public bool CanIgnore()
        {
            return _pairs.Count > 0;
        }

        public DuplicateReconciliationPairViewModel MoveBack()
        {
            _index--;
            return CurrentViewModel();
        }

        public DuplicateReconciliationPairViewModel MoveNext()
        {
            _index++;
            return CurrentViewModel();
        }

        /// <summary>
        /// Returns the pair that now stands at the same place (the previous one when the last pair
        /// went), or null when no pair is left.
        /// </summary>
        public DuplicateReconciliationPairViewModel Ignore()
        {
            DuplicateReconciliationPairViewModel pair = CurrentViewModel();
            if (pair == null)
            {
                return null;
            }

            _duplicatePersonPairService.IgnorePair(pair.Id);
            _pairs.RemoveAt(_index);
            if (_index >= _pairs.Count)
            {
                _index = _pairs.Count - 1;
            }
            return CurrentViewModel();
        }

        public DuplicateReconciliationPairViewModel CurrentViewModel()
        {
            if (_index < 0 || _index >= _pairs.Count)
            {
                return null;
            }
            return _pairs[_index];
        }
    }
}
