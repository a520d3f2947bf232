/*
 * Wraps one InventoryAdjustment as a list row. The constructor copies its id, date, reason,
 * quantity and signature into bindable properties and keeps the entity itself in AttachedEntity.
 * The copies are not linked back, so editing Reason or Quantity here leaves AttachedEntity
 * unchanged. Each setter raises OnPropertyChanged only when the value differs.
 */
using System;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Setup
{
    public class InventoryAdjustmentRowViewModel : BaseViewModel, IEntity
    {
        private DateTime? _date;
        private string _reason;
        private int? _quantity;
        private string _signature;
        private InventoryAdjustment _AttachedEntity;
        private long _Id;

        /// <summary>
        /// The adjustment must not be null, since its members are read before anything is stored.
        /// Values go through the setters, so fields that equal their defaults, such as an Id of 0
        /// or a null Reason, raise no notification.
        /// </summary>
        public InventoryAdjustmentRowViewModel(InventoryAdjustment adjustment)
        {
            Id = adjustment.Id;
            Date = adjustment.AdjustmentDate;
            Reason = adjustment.Reason;
            Quantity = adjustment.Quantity;
            Signature = adjustment.Signature;
            // Assigned last, so AttachedEntity is still null while the earlier setters run.
            AttachedEntity = adjustment;
        }

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        public long Id
        {
            get { return _Id; }
            set
            {
                if (_Id == value)
                {
                    return;
                }
                _Id = value;
                OnPropertyChanged("Id");
            }
        }

        public DateTime? Date
        {
            get { return _date; }
            set
            {
                // Lifted comparison: null to null counts as unchanged, while null to a date, or
                // two dates with different ticks, counts as a change.
                if (_date == value)
                {
                    return;
                }
                _date = value;
                OnPropertyChanged("Date");
            }
        }

        public string Reason
        {
            get { return _reason; }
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

        public int? Quantity
        {
            get { return _quantity; }
            set
            {
                if (_quantity == value)
                {
                    return;
                }
                _quantity = value;
                OnPropertyChanged("Quantity");
            }
        }

        public string Signature
        {
            get { return _signature; }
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

        public InventoryAdjustment AttachedEntity
        {
            get { return _AttachedEntity; }
            set
            {
                if (_AttachedEntity == value)
                {
                    return;
                }
                _AttachedEntity = value;
                OnPropertyChanged("AttachedEntity");
            }
        }
    }
}
