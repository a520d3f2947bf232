/*
 * Designer drop-down editor for PropertyDataMember that lists the property names of the Type held
 * by the owning BindingSourceEx's PropertyDataSource and returns the name picked. Picking an item
 * closes the drop-down through the editor service stored on the instance. Whenever a required
 * piece is missing, the current value is returned unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Drawing.Design;
using System.Reflection;

namespace FENROVAN.WinLABS.WinForms.UserControls.PropertyDataMember
{
    public class PropertyListEditor : UITypeEditor
    {
        private IWindowsFormsEditorService _editorService;

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override Object EditValue(ITypeDescriptorContext context, IServiceProvider provider, Object value)
        {
            if (provider == null){
                return value;
            }

            if (context == null){
                return value;
            }

            // Kept in a field so the list box handler can close the drop-down.
            _editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            
            ListBox propertyListBox = new ListBox();
            propertyListBox.SelectionMode = SelectionMode.One;
            propertyListBox.SelectedValueChanged += OnListBoxSelectedValueChanged;

            BindingSourceEx bindingSourceEx = context.Instance as BindingSourceEx;
            if (bindingSourceEx == null) {
                return value;
            }

            if (bindingSourceEx.PropertyDataSource == null){
                return value;
            }

            Object dataSource = bindingSourceEx.PropertyDataSource.DataSource;
            if (dataSource == null)
            {
                return value;
            }

            // Names are offered only when the other source holds a Type; a live object there
            // produces no list.
            Type type = dataSource as Type;
            if (type == null){
                return value;
            }

            // Add the property names to the list box

            List<PropertyInfo> propertyInfos = type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty | BindingFlags.SetProperty).ToList();
            // Properties are listed by name, so the value returned is a plain string.
            foreach (var item in propertyInfos)
            {
                propertyListBox.Items.Add(item.Name);
            }

            // Blocks until the drop-down closes, either after a pick or when the user dismisses
            // it, in which case nothing is selected.
            _editorService.DropDownControl(propertyListBox);
            // If there is a selected item, return it as the value
            if (propertyListBox.SelectedItem == null){
                return value;
            }else{
                return propertyListBox.SelectedItem;
            }
        }

        /// <summary>
        /// Selecting any item ends the edit at once, so a single click commits the choice.
        /// </summary>
        private void OnListBoxSelectedValueChanged(object sender, EventArgs e)
        {
            // When value of the ListBox changes, close the DropDown editor
            _editorService.CloseDropDown();
        }
    }
}
