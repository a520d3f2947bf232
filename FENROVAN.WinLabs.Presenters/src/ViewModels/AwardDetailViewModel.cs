/*
 * Backs an award detail form: identity and name, local versus national status, fulfillment and
 * eligibility codes, gender and date availability, and inventory quantities, plus the lookup lists
 * the form's choices come from. Each setter returns early on an unchanged value, then stores it
 * and calls OnPropertyChanged for itself and for every computed property that reads it. Id feeds
 * IsAdjustmentAvailable and IsAdjustmentWarningLabelVisible, TrackInventory feeds
 * IsAdjustmentAvailable, IsLocal feeds IsNational, and the three stock quantities feed
 * ProjectedQty. FulfilledBy has no field of its own and is converted to and from FulfilledByCode,
 * so the code string is the only stored state for it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using Choice = FENROVAN.WinLABS.Entities.Choice;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
  public class AwardDetailViewModel : BaseViewModel
  {
    /// <summary>
    /// Backing field for Id.
    /// </summary>
    private long award;
    private string _name;
    private List<SimpleLookup> _achievements;
    private List<SimpleLookup> _fulfilledByCodes;
    private List<SimpleLookup> _eligibilityCodes;
    private bool _isLocal;
    private string _nationalCode;
    private long? _attachedToId;
    private string _fulfilledByCode;
    private string _eligibilityCode;
    private string _restrictedTo;
    private List<SimpleLookup> _genders;
    private string _genderAvailableFor;
    private DateTime? _availableFromDate;
    private DateTime? _availableThruDate;
    private bool _trackInventory;
    private int? _onHandQty;
    private int? _allocatedQty;
    private int? _onOrderQty;
    private int? _reorderPoint;
    private int? _reorderQty;
    private List<SimpleLookup> _youthAdultCodes;

    /// <summary>
    /// Starts every lookup list empty so the form can read them before they are filled. Each
    /// assignment goes through its setter and so calls OnPropertyChanged during construction.
    /// </summary>
    public AwardDetailViewModel()
    {
      Achievements = new List<SimpleLookup>();
      FulfilledByCodes = new List<SimpleLookup>();
      EligibilityCodes = new List<SimpleLookup>();
      Genders = new List<SimpleLookup>();
      YouthAdultCodes = new List<SimpleLookup>();
    }

    public long Id
    {
      get => award;
	    set
	    {
	      if (award == value)
	      {
		      return;
	      }
	      award = value;
	      OnPropertyChanged("Id");
	      // Both derived flags read Id, so they are notified here. Without these calls a bound
	      // view would show stale adjustment state after Id changes from EntityBase.NewId to
	      // another value.
	      OnPropertyChanged("IsAdjustmentAvailable");
	      OnPropertyChanged("IsAdjustmentWarningLabelVisible");
	    }

    }

    /// <summary>
    /// The Required attribute lets DataAnnotations validation reject a null, empty or
    /// whitespace-only Name with the given message; the setter itself accepts any value.
    /// </summary>
    [Required(ErrorMessage = "Field is required")]
    public string Name
    {
      get => _name;
	    set
	    {
	      if (string.Equals(_name, value, StringComparison.Ordinal))
	      {
		      return;
	      }
	      _name = value;
	      OnPropertyChanged("Name");
	    }

    }

    public List<SimpleLookup> Achievements
    {
      get => _achievements;
	    set
	    {
	      if (_achievements == value)
	      {
		      return;
	      }
	      _achievements = value;
	      OnPropertyChanged("Achievements");
	    }

    }

    public List<SimpleLookup> FulfilledByCodes
    {
      get => _fulfilledByCodes;
	    set
	    {
	      if (_fulfilledByCodes == value)
	      {
		      return;
	      }
	      _fulfilledByCodes = value;
	      OnPropertyChanged("FulfilledByCodes");
	    }

    }

    public List<SimpleLookup> EligibilityCodes
    {
      get => _eligibilityCodes;
	    set
	    {
	      if (_eligibilityCodes == value)
	      {
		      return;
	      }
	      _eligibilityCodes = value;
	      OnPropertyChanged("EligibilityCodes");
	    }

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
	      // IsNational is computed as the negation of IsLocal, so both names are notified whenever
	      // IsLocal flips.
	      OnPropertyChanged("IsNational");
	      OnPropertyChanged("IsLocal");
	    }

    }

    public bool IsNational => !IsLocal;

    public string NationalCode
    {
      get => _nationalCode;
	    set
	    {
	      if (string.Equals(_nationalCode, value, StringComparison.Ordinal))
	      {
		      return;
	      }
	      _nationalCode = value;
	      OnPropertyChanged("NationalCode");
	    }

    }

    public long? AttachedToId
    {
      get => _attachedToId;
	    set
	    {
	      // Nullable.Equals treats two nulls as equal and null versus any number as different, so
	      // clearing an attached id still notifies.
	      if (Nullable.Equals(_attachedToId, value))
	      {
		      return;
	      }
	      _attachedToId = value;
	      OnPropertyChanged("AttachedToId");
	    }
    }

    public AwardFulfillmentChoices FulfilledBy
    {
      // Reads through FulfilledByCode on every access; whatever Choice.Get returns for a null or
      // unknown code is passed straight to the caller.
      get => Choice.Get<AwardFulfillmentChoices>(FulfilledByCode);
	    set
	    {
	      if (ReferenceEquals(FulfilledBy, value))
	      {
		      return;
	      }
	      // Stores only the code; the FulfilledByCode setter then notifies both FulfilledBy and
	      // FulfilledByCode.
	      FulfilledByCode = Choice.GetCode(value);
	      OnPropertyChanged("FulfilledBy");
	    }
    }

    public string FulfilledByCode
    {
      get => _fulfilledByCode;
	    set
	    {
	      if (string.Equals(_fulfilledByCode, value, StringComparison.Ordinal))
	      {
		      return;
	      }
	      _fulfilledByCode = value;
	      // Notifies FulfilledBy as well because that property is computed from this code.
	      OnPropertyChanged("FulfilledBy");
	      OnPropertyChanged("FulfilledByCode");
	    }

    }

    public string EligibilityCode
    {
      get => _eligibilityCode;
	    set
	    {
	      if (string.Equals(_eligibilityCode, value, StringComparison.Ordinal))
	      {
		      return;
	      }
	      _eligibilityCode = value;
	      OnPropertyChanged("EligibilityCode");
	    }
    }

    public string RestrictedTo
    {
      get => _restrictedTo;
	    set
	    {
	      if (string.Equals(_restrictedTo, value, StringComparison.Ordinal))
	      {
		      return;
	      }
	      _restrictedTo = value;
	      OnPropertyChanged("RestrictedTo");
	    }

    }

    public List<SimpleLookup> Genders
    {
      get => _genders;
	    set
	    {
	      if (_genders == value)
	      {
		      return;
	      }
	      _genders = value;
	      OnPropertyChanged("Genders");
	    }

    }

    public string GenderAvailableFor
    {
      get => _genderAvailableFor;
	    set
	    {
	      if (string.Equals(_genderAvailableFor, value, StringComparison.Ordinal))
	      {
		      return;
	      }
	      _genderAvailableFor = value;
	      OnPropertyChanged("GenderAvailableFor");
	    }

    }

    public DateTime? AvailableFromDate
    {
      get => _availableFromDate;
	    set
	    {
	      if (Nullable.Equals(_availableFromDate, value))
	      {
		      return;
	      }
	      _availableFromDate = value;
	      OnPropertyChanged("AvailableFromDate");
	    }

    }

    public DateTime? AvailableThruDate
    {
      get => _availableThruDate;
	    set
	    {
	      if (Nullable.Equals(_availableThruDate, value))
	      {
		      return;
	      }
	      _availableThruDate = value;
	      OnPropertyChanged("AvailableThruDate");
	    }

    }

    public bool TrackInventory
    {
      get => _trackInventory;
	    set
	    {
	      if (_trackInventory == value)
	      {
		      return;
	      }
	      _trackInventory = value;
	      OnPropertyChanged("TrackInventory");
	      // IsAdjustmentAvailable also depends on this flag, so it is notified alongside it.
	      OnPropertyChanged("IsAdjustmentAvailable");
	    }

    }

    public int? OnHandQty
    {
      get => _onHandQty;
	    set
	    {
	      if (Nullable.Equals(_onHandQty, value))
	      {
		      return;
	      }

	      _onHandQty = value;
	      // ProjectedQty is computed from this quantity, so it is notified first.
	      OnPropertyChanged("ProjectedQty");
	      OnPropertyChanged("OnHandQty");
	    }

    }

    public int? AllocatedQty
    {
      get => _allocatedQty;
	    set
	    {
	      if (Nullable.Equals(_allocatedQty, value))
	      {
		      return;
	      }

	      _allocatedQty = value;
	      OnPropertyChanged("ProjectedQty");
	      OnPropertyChanged("AllocatedQty");
	    }

    }

    public int? OnOrderQty
    {
      get => _onOrderQty;
	    set
	    {
	      if (Nullable.Equals(_onOrderQty, value))
	      {
		      return;
	      }
	      _onOrderQty = value;
	      OnPropertyChanged("ProjectedQty");
	      OnPropertyChanged("OnOrderQty");
	    }

    }

    public int? ReorderPoint
    {
      get => _reorderPoint;
	    set
	    {
	      if (Nullable.Equals(_reorderPoint, value))
	      {
		      return;
	      }
	      _reorderPoint = value;
	      OnPropertyChanged("ReorderPoint");
	    }

    }

    public int? ReorderQty
    {
      get => _reorderQty;
	    set
	    {
	      if (Nullable.Equals(_reorderQty, value))
	      {
		      return;
	      }
	      _reorderQty = value;
	      OnPropertyChanged("ReorderQty");
	    }

    }

    /// <summary>
    /// An Id equal to EntityBase.NewId marks an award that has not been saved. These values are
    /// computed on each read, and the Id and TrackInventory setters raise their names.
    /// </summary>
    public bool IsAdjustmentAvailable => Id != EntityBase.NewId && TrackInventory;
    /// <summary>
    /// Under IsAdjustmentAvailable's rule the two flags are never both true. When Id equals NewId
    /// the warning shows and adjustment is unavailable, whatever TrackInventory holds.
    /// </summary>
    public bool IsAdjustmentWarningLabelVisible => Id == EntityBase.NewId;

    /// <summary>
    /// Treats each missing quantity as zero and returns on hand minus allocated plus on order. For
    /// example, 10 on hand, 4 allocated and no on-order value give 10 - 4 + 0 = 6. With 2 on hand
    /// and 5 allocated the result is -3, since no lower bound is applied.
    /// </summary>
    public int ProjectedQty
    {
      get
      {
        var onHand = OnHandQty ?? 0;
        var alloc = AllocatedQty ?? 0;
        var onOrder = OnOrderQty ?? 0;
        return onHand - alloc + onOrder;
      }
    }

    public List<SimpleLookup> YouthAdultCodes
    {
      get => _youthAdultCodes;
	    set
	    {
	      if (_youthAdultCodes == value)
	      {
		      return;
	      }
	      _youthAdultCodes = value;
	      OnPropertyChanged("YouthAdultCodes");
	    }
    }
  }
}
