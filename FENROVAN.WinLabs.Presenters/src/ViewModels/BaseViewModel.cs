using System.ComponentModel;
using FENROVAN.WinLabs.Presenters.DirtyAttributes;
using FENROVAN.WinLabs.Presenters.DirtyAttributes.Core;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    /// <summary>
    /// Base of every screen's view model: change notices for data binding, the flags the
    /// presenters set while binding (loading, read-only, admin), and the dirty state that the
    /// saving presenters read. A property change marks the model dirty only when it is not loading
    /// and the property counts under the model's dirty attributes.
    /// </summary>
    public abstract class BaseViewModel : INotifyPropertyChanged
    {
        private readonly DirtyService _dirtyService = new DirtyService();

        /// <summary>
        /// A new model counts as loading until its presenter has bound it, so the values a builder
        /// sets do not mark it dirty.
        /// </summary>
        protected BaseViewModel()
        {
            IsLoading = true;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [DontChangeDirty]
        public bool IsAdmin { get; set; }

        [DontChangeDirty]
        public bool IsLoading { get; set; }

        [DontChangeDirty]
        public bool IsReadOnly { get; set; }

        [DontChangeDirty]
        public bool SkipDirtyCheck { get; set; }

        [DontChangeDirty]
        public bool IsDirty { get; set; }

        /// <summary>
        /// The screen's title, which some forms bind their caption to.
        /// </summary>
        [DontChangeDirty]
        public string Title { get; set; }

        /// <summary>
        /// The edited entity's transmit flag, carried from the entity to the model and back.
        /// </summary>
        public bool XmitChangeFlag { get; set; }

        /// <summary>
        /// Set by some builders when they create the model; nothing in these parts reads it.
        /// </summary>
        [DontChangeDirty]
        public bool IsSimpleNotifier { get; set; }

        public void ResetDirtyStatus(bool isDirty = false)
        {
            IsDirty = isDirty;
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }

            if (!IsLoading && _dirtyService.IsDirtyChanged(this, propertyName))
            {
                IsDirty = true;
            }
        }
    }
}
