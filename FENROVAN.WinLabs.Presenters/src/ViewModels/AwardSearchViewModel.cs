/*
 * Holds the criteria and results of an award search screen: filter flags, national code and name
 * text, a display count, the result rows and the selected row. Each setter ignores an unchanged
 * value; otherwise it stores the value and calls OnPropertyChanged with its own name. No property
 * depends on another.
 */
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
  public class AwardSearchViewModel : BaseViewModel
  {
    private bool _isLocal;
    private bool _isOwnbedByFENROVAN;
    private bool _isCurrentlyAvailable;
    private string _resultsCount;
    private string _nationalCode;
    private string _name;
    private SortableBindingList<AwardSearchRowModel> _awards;
    private AwardSearchRowModel _selectedAward;

    /// <summary>
    /// Starts with an empty result list so Awards is not null before any rows are assigned.
    /// </summary>
    public AwardSearchViewModel()
    {
      Awards = new SortableBindingList<AwardSearchRowModel>();
    }

    public bool IsLocal
    {
      get => _isLocal;
	    set
	    {
	      if (_isLocal == value)
	      {
		      return;
	      }
	      _isLocal = value;
	      OnPropertyChanged(nameof(IsLocal));
	    }
	  }

    public bool IsOwnbedByFENROVAN
    {
      get => _isOwnbedByFENROVAN;
	    set
	    {
	      if (_isOwnbedByFENROVAN == value)
	      {
		      return;
	      }
	      _isOwnbedByFENROVAN = value;
	      OnPropertyChanged(nameof(IsOwnbedByFENROVAN));
	    }
    }

    public bool IsCurrentlyAvailable
    {
      get => _isCurrentlyAvailable;
	    set
	    {
	      if (_isCurrentlyAvailable == value)
	      {
		      return;
	      }
	      _isCurrentlyAvailable = value;
	      OnPropertyChanged(nameof(IsCurrentlyAvailable));
	    }

    }

    /// <summary>
    /// The count is kept as text, so the comparison below is on the string, not on a number.
    /// </summary>
    public string ResultsCount
    {
      get => _resultsCount;
	    set
	    {
	      if (string.Equals(_resultsCount, value, System.StringComparison.Ordinal))
	      {
		      return;
	      }
	      _resultsCount = value;
	      OnPropertyChanged(nameof(ResultsCount));
	    }

    }

    public string NationalCode
    {
      get => _nationalCode;
	    set
	    {
	      if (string.Equals(_nationalCode, value, System.StringComparison.Ordinal))
	      {
		      return;
	      }
	      _nationalCode = value;
	      OnPropertyChanged(nameof(NationalCode));
	    }

    }

    public string Name
    {
      get => _name;
	    set
	    {
	      if (string.Equals(_name, value, System.StringComparison.Ordinal))
	      {
		      return;
	      }
	      _name = value;
	      OnPropertyChanged(nameof(Name));
	    }

    }

    public SortableBindingList<AwardSearchRowModel> Awards
    {
      get => _awards;
	    set
	    {
	      // Reference comparison: replacing rows inside the current list raises nothing here; only
	      // assigning a new list instance notifies.
	      if (_awards == value)
	      {
		      return;
	      }
	      _awards = value;
	      OnPropertyChanged(nameof(Awards));
	    }

    }

    public AwardSearchRowModel SelectedAward
    {
      get => _selectedAward;
	    set
	    {
	      // AwardSearchRowModel does not overload ==, so this is reference equality. A new row
	      // built from the same award counts as a different selection.
	      if (_selectedAward == value)
	      {
		      return;
	      }
	      _selectedAward = value;
	      OnPropertyChanged(nameof(SelectedAward));
	    }

    }
	}
}
