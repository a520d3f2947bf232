using System;
using FENROVAN.WinLABS.Entities;


namespace FENROVAN.WinLabs.Presenters.ViewModels.Setup
{
    /// <summary>
    /// View model for the InventoryAdjustmentDetail view
    /// </summary>
    public class InventoryAdjustmentDetailViewModel : BaseViewModel
    {
        /// <summary>
        /// Backing fields for the adjustment detail screen. The quantities are independent:
        /// changing CurrentQuantity or AdjustmentQuantity does not recompute NewQuantity or
        /// NewAdjustmentQuantity here, so whoever sets one must set the others.
        /// </summary>
        private DateTime _date;
        private string _reason;
        private int _currentQuantity;
        private int _adjustmentQuantity;
        private int _newQuantity;
        private int _newAdjustmentQuantity;
        private string _signature;
        private InventoryAdjustment _inventoryAdjustment;
        private bool _isEditing;
        private bool _isCurrentQuantityVisibile;

        /// <summary>
        /// Gets/Sets whether to adjust quantity or not
        /// </summary>
        public bool IsAdjustingQuantity { get; set; }

        /// <summary>
        /// Gets/Sets the date of the adjustment
        /// </summary>
        public DateTime Date
        {
            get
            {
                return _date;
            }

            set
            {
                // DateTime.Equals compares ticks only and ignores Kind, so re-setting the same
                // instant as local or UTC raises nothing.
                if (DateTime.Equals(_date, value))
                {
                    return;
                }

                _date = value;
                OnPropertyChanged("Date");
            }
        }

        /// <summary>
        /// Gets/Sets the reason of the adjustment
        /// </summary>
        public string Reason
        {
            get
            {
                return _reason;
            }
            set
            {
                if (string.Equals(_reason, value))
                {
                    return;
                }

                _reason = value;
                OnPropertyChanged("Reason");
            }
        }

        /// <summary>
        /// Gets/Sets the current quantity that you are operating on
        /// </summary>
        public int CurrentQuantity
        {
            get
            {
                return _currentQuantity;
            }

            set
            {
                // Zero and negative values are accepted as they are, with no range check here.
                if (_currentQuantity == value)
                {
                    return;
                }

                _currentQuantity = value;
                OnPropertyChanged("CurrentQuantity");
            }
        }

        /// <summary>
        /// Gets/Sets the adjustment quantity that is required
        /// </summary>
        public int AdjustmentQuantity
        {
            get
            {
                return _adjustmentQuantity;
            }

            set
            {
                if (_adjustmentQuantity == value)
                {
                    return;
                }

                _adjustmentQuantity = value;
                OnPropertyChanged("AdjustmentQuantity");
            }
        }

        /// <summary>
        /// Gets/Sets the new quantity after performing the adjustment
        /// </summary>
        public int NewQuantity
        {
            get
            {
                return _newQuantity;
            }
            set
            {
                if (_newQuantity == value)
                {
                    return;
                }

                _newQuantity = value;
                OnPropertyChanged("NewQuantity");
            }
        }

        /// <summary>
        /// Gets/Sets the new adjustment quantity required after performing the adjustment
        /// </summary>
        public int NewAdjustmentQuantity
        {
            get
            {
                return _newAdjustmentQuantity;
            }
            set
            {
                if (_newAdjustmentQuantity == value)
                {
                    return;
                }

                _newAdjustmentQuantity = value;
                OnPropertyChanged("NewAdjustmentQuantity");
            }
        }

        /// <summary>
        /// Gets/Sets the signature of who performed the adjustment
        /// </summary>
        public string Signature
        {
            get
            {
                return _signature;
            }
            set
            {
                if (string.Equals(_signature, value))
                {
                    return;
                }
                _signature = value;
                OnPropertyChanged("Signature");
            }
        }

        /// <summary>
        /// Gets/Sets the underlying inventoryadjustment
        /// </summary>
        public InventoryAdjustment InventoryAdjustment
        {
            get
            {
                return _inventoryAdjustment;
            }

            set
            {
                // Reference comparison. Setting the same InventoryAdjustment again raises nothing,
                // and changing its fields never notifies through this view model.
                if (_inventoryAdjustment == value)
                {
                    return;
                }

                _inventoryAdjustment = value;
                OnPropertyChanged("InventoryAdjustment");

            }
        }

        /// <summary>
        /// Gets/Sets whether the viewmodel is suppose to be editing
        /// </summary>
        public bool IsEditing
        {
            get
            {
                return _isEditing;
            }

            set
            {
                if (_isEditing == value)
                {
                    return;
                }
                _isEditing = value;
                OnPropertyChanged("IsEditing");

            }
        }

        /// <summary>
        /// Gets/Sets if the current quantity control should be visible or not
        /// </summary>
        public bool IsCurrentQuantityVisibile
        {
            get
            {
                return _isCurrentQuantityVisibile;
            }

            set
            {
                if (_isCurrentQuantityVisibile == value)
                {
                    return;
                }

                _isCurrentQuantityVisibile = value;
                // The notification name must match the property name exactly, misspelling
                // included, or bindings on IsCurrentQuantityVisibile stop updating.
                OnPropertyChanged("IsCurrentQuantityVisibile");

            }
        }
    }
}
