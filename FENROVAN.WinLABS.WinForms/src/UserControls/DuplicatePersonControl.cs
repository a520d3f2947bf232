using System.ComponentModel;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;
using FENROVAN.WinLABS.WinForms.Forms.Base;

namespace FENROVAN.WinLABS.WinForms.UserControls
{
    /// <summary>
    /// Shows one person of a possible duplicate pair, read-only, beside the other one in
    /// DuplicatePersonReconciliation. The contact area can be hidden for a compact layout.
    /// </summary>
    public partial class DuplicatePersonControl : BaseControl
    {
        private bool _displayContact = true;

        public DuplicatePersonControl()
        {
            InitializeComponent();
            textBoxBirthDay.DataBindings["Text"].FormatString = "d";
        }

        /// <summary>
        /// The person shown; null shows empty fields.
        /// </summary>
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DuplicatePersonViewModel DataSource
        {
            get { return bindingSource1.DataSource as DuplicatePersonViewModel; }
            set
            {
                if (value == null)
                {
                    bindingSource1.DataSource = typeof(DuplicatePersonViewModel);
                }
                else
                {
                    bindingSource1.DataSource = value;
                }
            }
        }

        /// <summary>
        /// Whether the address, phone and e-mail area is shown.
        /// </summary>
        [DefaultValue(true)]
        public bool DisplayContact
        {
            get { return _displayContact; }
            set
            {
                _displayContact = value;
                groupBoxContact.Visible = value;
            }
        }

        /// <summary>
        /// The height the contact area takes, which a host gives back when it hides the area.
        /// </summary>
        [Browsable(false)]
        public int ContactAreaHeight
        {
            get { return groupBoxContact.Height; }
        }
    }
}
