/*
 * Binding source whose data is taken from a named property (PropertyDataMember) of another binding
 * source's data (PropertyDataSource). Setting either one runs MemberChanged, which looks the
 * property up by reflection. If the other source holds an object, the property's value is bound;
 * if it holds a Type, the property's type or its single generic element type is bound. SetEvents
 * watches the other source's DataSourceChanged and, through it, the data object's PropertyChanged,
 * so reassigning the property re-runs MemberChanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;
using System.Collections;

namespace FENROVAN.WinLABS.WinForms.UserControls.PropertyDataMember
{
    public class BindingSourceEx : BindingSource
    {
        private BindingSource _propertyDataSource;
        private string _propertyDataMember;
        private PropertyInfo _propertyInfo;
        private INotifyPropertyChanged _mainDataSourceNotifier;

        public BindingSourceEx()
            : base()
        {
        }

        public BindingSourceEx(IContainer container)
            : base(container)
        {
        }

        /// <summary>
        /// Hides the base DataSource. Assigning null does not unbind: if a live object is bound,
        /// the base source switches to that object's runtime Type, and if a Type or nothing is
        /// bound, it is left as it is. MemberChanged assigns through this setter, so a null
        /// property value has the same effect.
        /// </summary>
        [Browsable(false)]
        public Object DataSource
        {
            get { return base.DataSource; }
            
            set
            {
                if (value == null)
                {
                    if (base.DataSource == null)
                    {
                        return;
                    }

                    Object ds = base.DataSource;
                    Type actType = ds.GetType();
                    if (ds is Type)
                    {  
                        // Die Datenquelle vom Typ Type
                        return;
                    }

                    // For example, a bound List<string> instance becomes typeof(List<string>).
                    base.DataSource = actType;
                    return;
                }

                base.DataSource = value;
            }
        }

        [Description("Set the data member of the PropertyDataSource binding source")]
        [DisplayName("PropertyDataMember")]
        [Category("Design")]
        [EditorAttribute(typeof(PropertyListEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [DefaultValue(null)]
        public string PropertyDataMember
        {
            get { return _propertyDataMember; }

            // Re-runs the lookup immediately, so the new member takes effect as soon as the other
            // source and its data are also set.
            set
            {
                _propertyDataMember = value;
                MemberChanged();
            }
        }

        [Editor("System.Windows.Forms.Design.DataSourceListEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [Category("Design")]
        [RefreshProperties(RefreshProperties.Repaint)]
        [Description("Set the binding source with the property you want to bind.")]
        [DisplayName("PropertyDataSource")]
        [DefaultValue(null)]
        public BindingSource PropertyDataSource
        {
            get { return _propertyDataSource; }

            // The old source is kept so its DataSourceChanged handler can be removed before the
            // new one is wired.
            set
            {
                BindingSource oldValue = _propertyDataSource;

                _propertyDataSource = value;
                SetEvents(oldValue);
                MemberChanged();
            }
        }

        /// <summary>
        /// Reacts only when the changed property is the one named by PropertyDataMember, re-reading
        /// its value into DataSource.
        /// </summary>
        void PropertyChanged(object mainDataSource, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != PropertyDataMember)
            {
                return;
            }
            else
            {
                MemberChanged();
            }
        }

        /// <summary>
        /// In design mode no handlers are attached, so only the direct calls to MemberChanged
        /// update the binding. Otherwise the handler is run once straight away, so the current data
        /// is processed without waiting for a change.
        /// </summary>
        void SetEvents(BindingSource oldBindingSource)
        {
            if (DesignMode)
            {
                return;
            }

            if (oldBindingSource != null)
            {
                oldBindingSource.DataSourceChanged -= new EventHandler(propertyBindingSource_DataSourceChanged);
            }

            BindingSource newBindingSource = PropertyDataSource;
            if (newBindingSource == null)
            {
                return;
            }

            newBindingSource.DataSourceChanged += new EventHandler(propertyBindingSource_DataSourceChanged);
            propertyBindingSource_DataSourceChanged(newBindingSource, EventArgs.Empty);
        }

        /// <summary>
        /// Detaches from the previous data object first, so replacing the other source's data does
        /// not leave a PropertyChanged handler on the old object. A null data source stops here;
        /// otherwise the member is re-read and the new object is watched if it implements
        /// INotifyPropertyChanged.
        /// </summary>
        private void propertyBindingSource_DataSourceChanged(object sender, EventArgs e)
        {
            Object dataSource = PropertyDataSource.DataSource;
            if (_mainDataSourceNotifier != null)
            {
                _mainDataSourceNotifier.PropertyChanged -= new PropertyChangedEventHandler(PropertyChanged);
            }

            if (dataSource == null)
            {
                return;
            }

            MemberChanged();
            _mainDataSourceNotifier = dataSource as INotifyPropertyChanged;
            if (_mainDataSourceNotifier != null)
            {
                _mainDataSourceNotifier.PropertyChanged += new PropertyChangedEventHandler(PropertyChanged);
            }
        }

        /// <summary>
        /// Does nothing until the other source, the member name and the other source's data are all
        /// set. The property is looked up by name on the held Type, or on the held object's runtime
        /// type.
        /// </summary>
        private void MemberChanged()
        {
            if (_propertyDataSource == null){
                return;
            }

            if (_propertyDataMember == null){
                return;
            }

            if (_propertyDataSource.DataSource == null){
                return;
            }

            Type dataSourceType = _propertyDataSource.DataSource as Type;

            if (dataSourceType != null) {
                _propertyInfo = dataSourceType.GetProperty(_propertyDataMember);
            }else{
                _propertyInfo = _propertyDataSource.DataSource.GetType().GetProperty(_propertyDataMember);
            }
            
            // A live object: the property's current value becomes this source's data.
            if (dataSourceType == null){
                Object value = _propertyInfo.GetValue(_propertyDataSource.DataSource, null);
                DataSource = value;
            }else{
                // A Type: only the shape is known, so this source binds to a type. A generic
                // enumerable with one type argument gives its element type, e.g. List<int> gives
                // int; Dictionary<string, int> has two arguments and string is not generic, so
                // both bind to the property type itself.
                Type genericTyp = _propertyInfo.PropertyType;
                // Es wird geprüft ob der Datentyp ein IEnumerable ist.
                if (genericTyp.IsGenericType && (genericTyp.GetInterface(typeof(IEnumerable<>).Name) != null)) {
                    Type[] c = genericTyp.GetGenericArguments();
                    if (c.Length == 1)
                    {
                        DataSource = c[0];
                        return;
                    }
                }
                DataSource = genericTyp;
            }
        }
    }
}
