/*
 * Holds the state of an association search screen: a free-text term, the chosen country and state
 * codes with the lookup lists they come from, the result rows and the selected row. Each setter
 * returns early when the value is unchanged; otherwise it stores the value and calls
 * OnPropertyChanged with its own name. No property depends on another.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLabs.Presenters.ViewModels.Base;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
  public class AssociationSearchViewModel : BaseViewModel, ICountryStateViewModel
  {
    private string _searchTerm;
    private string _state;
    private string _country;
    private List<SimpleLookup> _states;
    private List<SimpleLookup> _countries;
    private SortableBindingList<AssociationSearchDataViewModel> _associations;
    private AssociationSearchDataViewModel _selectedAssociation;

    public string SearchTerm
    {
      get => _searchTerm;
	    set
	    {
	      // Ordinal comparison is case-sensitive, so changing "abc" to "ABC" counts as a change
	      // and notifies, while assigning the same text again does nothing.
	      if (string.Equals(_searchTerm, value, System.StringComparison.Ordinal))
	      {
		      return;
	      }
	      _searchTerm = value;
	      OnPropertyChanged(nameof(SearchTerm));
	    }
    }

    public string State
    {
      get => _state;
	    set
	    {
	      if (string.Equals(_state, value, System.StringComparison.Ordinal))
	      {
		      return;
	      }
	      _state = value;
	      OnPropertyChanged(nameof(State));
	    }
    }

    public string Country
    {
      get => _country;
	    set
	    {
	      if (string.Equals(_country, value, System.StringComparison.Ordinal))
	      {
		      return;
	      }
	      _country = value;
	      OnPropertyChanged(nameof(Country));
	    }
    }

    public List<SimpleLookup> States
    {
      get => _states;
	    set
	    {
	      // Lists are compared by reference. Adding or removing items in the current list raises
	      // no notification; only assigning a different list instance does.
	      if (_states == value)
	      {
		      return;
	      }
	      _states = value;
	      OnPropertyChanged(nameof(States));
	    }
    }

    public List<SimpleLookup> Countries
    {
      get => _countries;
	    set
	    {
	      if (_countries == value)
	      {
		      return;
	      }
	      _countries = value;
	      OnPropertyChanged(nameof(Countries));
	    }
    }

    public SortableBindingList<AssociationSearchDataViewModel> Associations
    {
      get => _associations;
	    set
	    {
	      if (_associations == value)
	      {
		      return;
	      }
	      _associations = value;
	      OnPropertyChanged(nameof(Associations));
	    }
    }

    public AssociationSearchDataViewModel SelectedAssociation
    {
      get => _selectedAssociation;
	    set
	    {
	      // Selection is compared by reference, so choosing a different row object with equal
	      // contents still notifies.
	      if (_selectedAssociation == value)
	      {
		      return;
	      }
	      _selectedAssociation = value;
	      OnPropertyChanged(nameof(SelectedAssociation));
	    }

	  }
	}
}
