using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended
{
    /// <summary>
    /// Date picker whose value may be empty. With AllowNull the picker shows a check box, and an
    /// unchecked box reads as a null Value; setting Value to null unchecks it.
    /// </summary>
    public class DatePickerMax : DateTimePicker, ISupportInitialize
    {
        private bool _readOnly;

        /// <summary>
        /// Lets the value be empty (null).
        /// </summary>
        [DefaultValue(false)]
        public bool AllowNull
        {
            get { return ShowCheckBox; }
            set { ShowCheckBox = value; }
        }

        /// <summary>
        /// A read-only picker cannot be changed by the user.
        /// </summary>
        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                _readOnly = value;
                Enabled = !value;
            }
        }

        /// <summary>
        /// Moves on to the next part of the date once a part is typed in full.
        /// </summary>
        [DefaultValue(false)]
        public bool AutoMoveRight { get; set; }

        [Bindable(true)]
        public new DateTime? Value
        {
            get
            {
                if (AllowNull && !Checked)
                {
                    return null;
                }

                return base.Value;
            }
            set
            {
                if (value == null)
                {
                    if (AllowNull)
                    {
                        Checked = false;
                    }

                    return;
                }

                base.Value = value.Value;
                if (AllowNull)
                {
                    Checked = true;
                }
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
