using System;
using System.Windows.Forms;

namespace FENROVAN.WinLABS.Reporting.WinForms
{
    /// <summary>
    /// One date with its label, for filters that select on a single date.
    /// </summary>
    public partial class DateFilter : UserControl
    {
        public DateFilter()
        {
            InitializeComponent();
        }

        public string DateLabelText
        {
            get { return labelDate.Text; }
            set { labelDate.Text = value; }
        }

        public DateTime? Value
        {
            get { return datePicker.Value; }
            set { datePicker.Value = value; }
        }
    }
}
