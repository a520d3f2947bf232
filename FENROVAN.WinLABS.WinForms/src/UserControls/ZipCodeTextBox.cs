using System;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLABS.WinForms.UserControls
{
    /// <summary>
    /// Text box for a postal code. When the user leaves it after typing a code, the code is looked
    /// up: one match raises ZipCodeSelected with its city, state and country; several matches open
    /// the zip code search; no match offers to add the code.
    /// </summary>
    public class ZipCodeTextBox : TextBox, IZipCodeTextView
    {
        private readonly ZipCodeTextPresenter _presenter;

        public ZipCodeTextBox()
        {
            _presenter = ServiceLocator.GetPresenter<ZipCodeTextPresenter>(this);
            LostFocus += ZipCodeTextBox_LostFocus;
        }

        /// <summary>
        /// Set by the presenter of the screen that holds the box; assigning replaces the handler.
        /// </summary>
        public EventHandler<ZipCodeEventArgs> ZipCodeSelected { get; set; }

        private void ZipCodeTextBox_LostFocus(object sender, EventArgs e)
        {
            // Only text the user typed is looked up; values set by binding leave Modified false.
            if (_presenter == null || !Modified || string.IsNullOrWhiteSpace(Text))
            {
                return;
            }

            Modified = false;
            switch (_presenter.IsZipCodeFound())
            {
                case ZipCodeFoundOptions.MultipleFound:
                    _presenter.PopulateFromZipCode();
                    break;
                case ZipCodeFoundOptions.NotFound:
                    var answer = MessageBox.Show(
                        string.Format("Zip code {0} was not found. Would you like to add it?", Text),
                        "Zip Code", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (answer == DialogResult.Yes)
                    {
                        _presenter.PopulateFromZipCodeDetail();
                    }
                    break;
            }
        }
    }
}
