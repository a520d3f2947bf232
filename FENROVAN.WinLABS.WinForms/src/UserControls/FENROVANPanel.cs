/*
 * Panel that paints itself with double buffering and lets callers switch all of its child controls
 * between enabled, disabled and read-only with one assignment, through BaseForm helpers.
 */
using System.Windows.Forms;
using System.ComponentModel;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.Common.WinForms;

namespace FENROVAN.WinLABS.WinForms.UserControls
{
    public class FENROVANPanel : Panel
    {
        private bool _enabled;
        private bool _readOnly;

        public FENROVANPanel()
        {
            // Double buffering, all painting in WM_PAINT and UserPaint together reduce flicker
            // when the panel redraws.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.UserPaint, true);
        }

        /// <summary>
        /// Hides the inherited Enabled: the setter stores the flag and hands the Controls
        /// collection to BaseForm, and the getter returns only the stored flag, which reads false
        /// until it is first set.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Enabled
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

        /// <summary>
        /// Stores the flag and passes both the children and the new value to BaseForm, so clearing
        /// it also goes through that helper.
        /// </summary>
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

                BaseForm.SetControlsToReadonly(Controls, value);
            }
        }
    }
}
