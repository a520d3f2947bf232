/*
 * Provides search-as-you-type for WinForms views. SearchComponent is a designer extender: marking
 * a control as searchable hooks its change event. Each change made while the control has focus
 * finds the presenter of the nearest IBaseView ancestor, writes the control's bindings (except for
 * combo boxes) and schedules a delayed event whose tick calls Search. The delay comes from an
 * application option given in seconds and falls back to 250 ms. SearchTextBox instead searches at
 * once when its own text, or a wrapped TextBox's text, changes and the trimmed text is empty or
 * long enough.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Utility;
using FENROVAN.WinLABS.WinForms.Services;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended;

namespace FENROVAN.WinLABS.WinForms.UserControls
{
    [ProvideProperty("IsSearchable", typeof(Control))]
    [ProvideProperty("CharacterCountTrigger", typeof(Control))]
    public class SearchComponent : Component, IExtenderProvider
    {
        #region Fields
        /// <summary>
        /// Per-control settings keyed by the extended control, created on first access.
        /// </summary>
        private readonly Dictionary<object, Properties> _properties;
        private readonly DelayedEventWinFormsService _delayedEventWinFormsService;
        /// <summary>
        /// Set on disposal and checked by PerformSearch and the tick handler, so a change or tick
        /// arriving afterwards does nothing.
        /// </summary>
        private bool _disposed;
        private IContainer components;
        #endregion

        #region Constructor
        public SearchComponent()
        {
            _properties = new Dictionary<object, Properties>();
            CharacterCountTrigger = 3;
            _delayedEventWinFormsService = new DelayedEventWinFormsService();
            _delayedEventWinFormsService.Event += (_delayedEventWinFormsService_Tick);
            LoadSettings();
        }

        /// <summary>
        /// Adding this component to the container ties its disposal to the container's.
        /// </summary>
        public SearchComponent(IContainer parent) : this()
        {
            parent.Add(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }
            _disposed = true;
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }

        #endregion

        #region Extended Provider Properties
        [Category("Search")]
        [DisplayName("Is Searchable")]
        [Description("This is used to configure search ability for controls")]
        [DefaultValue(false)]
        public bool GetIsSearchable(Control control)
        {
            return EnsurePropertiesExists(control).IsSearchable;
        }

        /// <summary>
        /// Only true attaches event handlers; false just records the flag.
        /// </summary>
        public void SetIsSearchable(Control control, bool value)
        {
            EnsurePropertiesExists(control).IsSearchable = value;
            if (value)
                SetEvents(control);
        }

        #endregion

        #region Properties
        [Description("This determines the amount of characters needed before a search occurs")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(3)]
        [Category("Search")]
        public int CharacterCountTrigger { get; set; }

        #endregion

        #region Methods
        /// <summary>
        /// Creates and stores a default entry (not searchable) for a control seen for the first
        /// time.
        /// </summary>
        private Properties EnsurePropertiesExists(object key)
        {
            Properties properties;
            _properties.TryGetValue(key, out properties);
            if (properties == null)
            {
                properties = new Properties();
                _properties[key] = properties;
            }
            return properties;
        }

        /// <summary>
        /// Sets the search delay. It falls back to 250 ms when the ServiceLocator has not scanned,
        /// when no SearchAfterSecondsPassed option is set, when converting that option throws, or
        /// when reading the options throws; in the last case the error is also logged and shown.
        /// Example: 0.5 seconds gives 500 ms.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                if (ServiceLocator.HasScanned == false)
                {
                    _delayedEventWinFormsService.Interval = 250;
                    return;
                }

                IApplicationOptionService applicationOptionService = ServiceLocator.Retrieve<IApplicationOptionService>();
                ApplicationOption appSettings = applicationOptionService.GetOption();
                if (appSettings.SearchAfterSecondsPassed != null)
                {
                    float searchTimeIntervals = appSettings.SearchAfterSecondsPassed.Value;

                    try
                    {
                        // TimeSpan.FromSeconds throws for NaN or for values beyond TimeSpan's
                        // range, and the inner catch turns that into the default.
                        var timeSpanAsMilliseconds = TimeSpan.FromSeconds(searchTimeIntervals);
                        _delayedEventWinFormsService.Interval = (int) timeSpanAsMilliseconds.TotalMilliseconds;
                    }
                    catch (Exception)
                    {
                        _delayedEventWinFormsService.Interval = 250;
                    }
                }
                else
                {
                    _delayedEventWinFormsService.Interval = 250;
                }
            }
            catch (Exception ex)
            {
                ApplicationLogger.LogAndShowError(ex);
                _delayedEventWinFormsService.Interval = 250;
            }
        }

        private void PerformSearch(Control control)
        {
            if (_disposed)
                return;

            // A change leads to a search only while the control has focus.
            bool hasFocus = control.Focused;
            if (!hasFocus)
                return;

            // The presenter is found once, from whichever control first triggers a search, and is
            // reused for all controls; a failed lookup leaves it null and is retried next time.
            if (BaseSearchPresenter == null)
            {
                BaseSearchPresenter = GetPresenter(control) as ISearchable;
            }

            // Pushes the control's value into its bound source so the presenter searches with it;
            // combo boxes skip this step.
            if (control.IsNotA<ComboBox>())
            {
                ControlUtility.WriteDataBindings(control);
            }

            // The search itself runs later, from _delayedEventWinFormsService_Tick.
            _delayedEventWinFormsService.ScheduleEvent();
        }

        private ISearchable BaseSearchPresenter { get; set; }
        #endregion

        #region DelayedEventManager
        /// <summary>
        /// Runs when the delayed event fires, and does nothing after disposal or when no presenter
        /// was found.
        /// </summary>
        private void _delayedEventWinFormsService_Tick(object sender, EventArgs e)
        {
            if (_disposed)
                return;

            if (BaseSearchPresenter != null)
            {
                BaseSearchPresenter.Search();
            }
        }
        #endregion

        #region IExtenderProvider Interface Implementation
        /// <summary>
        /// Offers the extender properties only to these control types.
        /// </summary>
        bool IExtenderProvider.CanExtend(object extendee)
        {
            if (extendee is TextBox)
                return true;
            if (extendee is DatePickerMax)
                return true;
            if (extendee is DateTimePickerEx)
                return true;
            if (extendee is CheckBox)
                return true;
            if (extendee is ComboBox)
                return true;
            return false;
        }
        #endregion

        #region Control Events
        private class Properties
        {
            public Properties()
            {
                IsSearchable = false;
            }

            public bool IsSearchable;
        }

        /// <summary>
        /// The checks are independent, so a control that is several of these types gets each
        /// matching handler.
        /// </summary>
        private void SetEvents(Control control)
        {
                if (control is TextBox)
                {
                    control.TextChanged += (OnTextChanged);
                }

                if (control is DatePickerMax)
                {
                    var picker = control as DatePickerMax;
                    picker.ValueChanged += (OnPickerValueChanged);
                }

                if (control is CheckBox)
                {
                    var checkBox = control as CheckBox;
                    checkBox.CheckedChanged += (OnCheckedChanged);
                }

                if (control is ComboBox)
                {
                    var comboBox = control as ComboBox;
                    comboBox.SelectedIndexChanged += (OnSelectedIndexChanged);
                }
        }

        private void OnSelectedIndexChanged(object sender, EventArgs eventArgs)
        {
            PerformSearch(sender as Control);
        }

        private void OnCheckedChanged(object sender, EventArgs eventArgs)
        {
            PerformSearch(sender as Control);
        }


        private void OnTextChanged(object sender, EventArgs eventArgs)
        {
            TextBox textBox = sender as TextBox;
            if (textBox != null)
            {
                PerformSearch(textBox);
            }
        }

        private void OnPickerValueChanged(object sender, EventArgs e)
        {
            var picker = sender as DatePickerMax;
            PerformSearch(picker);
        }

        /// <summary>
        /// Starts at the control's parent: if that parent is an IBaseView, its presenter is
        /// returned directly. Otherwise the loop climbs until it finds one or the chain ends, and
        /// returns null in that case. The presenter is returned as object, so callers cast it.
        /// </summary>
        public static object GetPresenter(Control control)
        {
            control = control.Parent;
            while (control.IsNotA<IBaseView>())
            {
                control = control.Parent;
                if (control == null)
                    return null;

                if (control is IBaseView)
                {
                    var baseForm = control as IBaseView;
                    return baseForm.Presenter;
                }
            }
            var view = control as IBaseView;
            return view != null ? view.Presenter : null;
        }
        #endregion
    }

    #region CommentsExtensions
    /// <summary>
    /// A TextBox that calls Search directly, without delay, when its text changes, with a character
    /// trigger of 3 by default. It can also wrap another TextBox, forwarding Text to it and
    /// listening to that box's TextChanged.
    /// </summary>
    public class SearchTextBox : TextBox
    {
        private readonly TextBox _decoratedTextBox;
        public SearchTextBox()
        {
            TextChanged += (OnTextChanged);
            CharaterCountTrigger = 3;
        }

        public SearchTextBox(TextBox textBox)
        {
            _decoratedTextBox = textBox;
            _decoratedTextBox.TextChanged += (OnTextChanged);
            CharaterCountTrigger = 3;
        }


        /// <summary>
        /// With a wrapped box, reading and writing Text go to that box, and this control's own text
        /// is left untouched.
        /// </summary>
        public override string Text
        {
            get
            {
                if (_decoratedTextBox != null)
                {
                    return _decoratedTextBox.Text;
                }
                return base.Text;
            }
            set
            {
                if (_decoratedTextBox != null)
                {
                    _decoratedTextBox.Text = value;
                    return;
                }
                base.Text = value;
            }
        }


        /// <summary>
        /// This determines the amount of characters needed before a search occurs
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int CharaterCountTrigger { get; set; }


        /// <summary>
        /// Runs only for a focused TextBox sender. With a trigger of 3, "ab " trims to 2 characters
        /// and does nothing, "abc" searches, and clearing the text to "" also searches.
        /// </summary>
        private void OnTextChanged(object sender, EventArgs eventArgs)
        {
            if (!(sender is Control) || !((Control) sender).Focused)
                return;
            if (sender is TextBox)
            {
                TextBox textBox = sender as TextBox;
                string typeText = textBox.Text;
                typeText = typeText.Trim();
                if (typeText.Length == 0 || (typeText.Length >= CharaterCountTrigger))
                {
                    if (BaseSearchPresenter == null)
                    {
                        // Looked up on the first qualifying change and cached; it stays null and
                        // is retried if no presenter is found.
                        BaseSearchPresenter = GetSearchableComponent();
                    }

                    if (BaseSearchPresenter != null)
                    {
                        // Only the first binding is written, pushing the text into its source
                        // before Search runs.
                        if (textBox.DataBindings.Count > 0)
                        {
                            textBox.DataBindings[0].WriteValue();
                        }

                        BaseSearchPresenter.Search();
                    }
                }
            }
        }

        private ISearchable BaseSearchPresenter { get; set; }

        /// <summary>
        /// Walks up the parent chain of the wrapped text box, or of this one, returning the
        /// presenter of the first IBaseView ancestor, or null at the top.
        /// </summary>
        private ISearchable GetSearchableComponent()
        {
            Control control = (_decoratedTextBox ?? this).Parent;
            while (control.IsNotA<IBaseView>())
            {
                if (control == null)
                    return null;
                control = control.Parent;
                if (control == null) return null;

                // Looks one level ahead: the new control's parent is checked for an ISearchable
                // presenter before the loop tests the new control itself.
                var intView = control.Parent as IBaseView;
                if (intView != null)
                {
                    var searchPresenter = intView.Presenter as ISearchable;
                    if (searchPresenter != null)
                        return searchPresenter;
                }
            }
            // Reached when the control itself is an IBaseView; a presenter that is not ISearchable
            // yields null.
            var parentView = control as IBaseView;
            return parentView != null ? parentView.Presenter as ISearchable : null;

        }
    }
    #endregion
}
