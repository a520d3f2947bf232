using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace FENROVAN.WinLABS.WinForms.Forms.Base
{
    /// <summary>
    /// Extender for text boxes bound to nullable properties: with NullableBinding on, an empty box
    /// writes null to the bound property (a plain Text binding cannot turn "" into a number or a
    /// date), and a null property shows as an empty box.
    /// </summary>
    [ProvideProperty("NullableBinding", typeof(TextBox))]
    public class NullableExtender : Component, IExtenderProvider
    {
        private readonly HashSet<TextBox> _nullableTextBoxes = new HashSet<TextBox>();

        public NullableExtender()
        {
        }

        public NullableExtender(IContainer container) : this()
        {
            container.Add(this);
        }

        public bool CanExtend(object extendee)
        {
            return extendee is TextBox;
        }

        [DefaultValue(false)]
        public bool GetNullableBinding(TextBox textBox)
        {
            return _nullableTextBoxes.Contains(textBox);
        }

        public void SetNullableBinding(TextBox textBox, bool value)
        {
            if (value == GetNullableBinding(textBox))
            {
                return;
            }

            var binding = textBox.DataBindings["Text"];
            if (value)
            {
                _nullableTextBoxes.Add(textBox);
                if (binding != null)
                {
                    binding.NullValue = string.Empty;
                    binding.DataSourceNullValue = null;
                    binding.Parse += Binding_Parse;
                }
            }
            else
            {
                _nullableTextBoxes.Remove(textBox);
                if (binding != null)
                {
                    binding.Parse -= Binding_Parse;
                }
            }
        }

        private static void Binding_Parse(object sender, ConvertEventArgs e)
        {
            var text = e.Value as string;
            if (text != null && text.Trim().Length == 0)
            {
                e.Value = null;
            }
        }
    }
}
