/*
 * A GroupBox whose Enabled and ReadOnly settings are passed on to its child controls through
 * BaseForm helpers. Enabled hides the inherited property, so setting it through this type only
 * passes the children to BaseForm and leaves the group box's own enabled state unchanged.
 */
using System.ComponentModel;
using System.Windows.Forms;
using FENROVAN.WinLABS.WinForms.Forms.Base;

namespace FENROVAN.WinLABS.WinForms.UserControls
{
    public class FENROVANGroupBox : GroupBox
    {
        private bool _enabled;
        private bool _readOnly;
        private IContainer components;

        public FENROVANGroupBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The designer does not serialize this value. The backing field starts false, so the
        /// getter reports false until the setter is first called.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool Enabled
        {
            get
            {
                return _enabled;
            }
            set
            {
                _enabled = value;
                if (value)
                {
                    BaseForm.EnableControls(Controls);
                }
                else
                {
                    BaseForm.DisableControls(Controls);
                }
            }
        }
        [DefaultValue(false)]
        public bool ReadOnly
        {
            get
            {
                return _readOnly;
            }
            set
            {
                _readOnly = value;
                // The children are given the new flag on every set, even when it equals the stored
                // value.
                BaseForm.SetControlsToReadonly(Controls, value);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
