/*
 * Extends TrnEvent with two bindable values, a VirtualEventId and an IsIncluded flag. Each is
 * stored only when it differs from the current value and is then reported by name through
 * OnPropertyChanged.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    #region Using Directives


    using FENROVAN.WinLABS.Entities;

    #endregion

    public class BowledEvents : TrnEvent
    {
        #region Fields (2)

        private long _virtualEventId;
        private bool _isIncluded;

        #endregion Fields

        #region Properties (2)

        public long VirtualEventId
        {
            get
            {
                return _virtualEventId;
            }
            set
            {
                if (_virtualEventId == value)
                {
                    return;
                }

                _virtualEventId = value;
                OnPropertyChanged("VirtualEventId");
            }
        }

        /// <summary>
        /// IsIncluded starts false and changes only through this setter; the class itself never
        /// sets it.
        /// </summary>
        public bool IsIncluded
        {
            get
            {
                return _isIncluded;
            }
            set
            {
                if (_isIncluded == value)
                {
                    return;
                }

                _isIncluded = value;
                OnPropertyChanged("IsIncluded");
            }
        }

        #endregion Properties
    }
}
