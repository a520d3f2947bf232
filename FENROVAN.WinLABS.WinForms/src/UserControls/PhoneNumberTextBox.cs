/*
 * Wraps a text box as a view for a presenter from the service locator, which is asked to format
 * the phone number each time focus is lost.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLABS.WinForms.UserControls
{
    public class PhoneNumberTextBox : System.Windows.Forms.TextBox, IPhoneNumberTextView
    {
        private readonly PhoneNumberTextPresenter _presenter;
        public PhoneNumberTextBox()
        {
            _presenter = ServiceLocator.GetPresenter<PhoneNumberTextPresenter>(this);
            this.LostFocus += new EventHandler(PhoneNumberTextBox_LostFocus);
        }

        private void PhoneNumberTextBox_LostFocus(object sender, EventArgs e)
        {
            _presenter.FormatPhoneNumber();
        }


        public new string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                if (this.DataBindings.Count == 0) { return; }

                foreach (Binding dataBinding in this.DataBindings)
                {
                    // Pushes the new text into the bound source at once; this runs only when Text
                    // is set through this type, since the property hides rather than overrides the
                    // base one.
                    dataBinding.WriteValue();
                }
            }
        }
    }
}
