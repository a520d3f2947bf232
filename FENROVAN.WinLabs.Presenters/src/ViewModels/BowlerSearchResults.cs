/*
 * Plain holder for one bowler search outcome: the matched bowlers, a count text, and whether a
 * bowler may be selected.
 */
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    public class BowlerSearchResults
    {
        public bool IsBowlerSelectable { get; set; }
        public SortableBindingList<BowlerSearchPersonViewModel> Bowlers { get; set; }
        public string ResultsCount { get; set; }
    }
}
