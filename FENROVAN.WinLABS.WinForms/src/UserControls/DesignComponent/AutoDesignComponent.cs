/*
 * Gives Forms a design-time AutoHeight property that sets the form's client height to fit its
 * child controls. Settings for each form are kept in a dictionary and created on first access.
 * Turning AutoHeight on subscribes to resize and child add/remove events and resizes once at once.
 * Turning it off unsubscribes those handlers. Handlers are attached only while the component is in
 * design mode.
 */
#region NameSpaces

using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

#endregion

namespace FENROVAN.WinLABS.WinForms.UserControls.DesignComponent
{
    [ProvideProperty("AutoHeight",typeof(Control))]
    public class AutoDesignComponent : Component, IExtenderProvider
    {
        private class Properties
        {
            public bool AutoHeight;

            public Properties()
            {
                AutoHeight = false;
            }
        }

        /// <summary>
        /// Keyed by the extended control. Entries are created lazily and never removed.
        /// </summary>
        private readonly Dictionary<object, Properties> _properties;

        public AutoDesignComponent()
        {
            _properties = new Dictionary<object, Properties>();
            FormMargin = 12;
        }

        public int FormMargin { get; set; }

        /// <summary>
        /// Only Forms are offered the AutoHeight property in the designer.
        /// </summary>
        bool IExtenderProvider.CanExtend(object extendee)
        {
            if (extendee is Form)
            {
                return true;
            }
            return false;
        }

        [Description("This changes the Height of the form depending on its content")]
        [DefaultValue(false)]
        [Category("Design")]
        [DisplayName("AutoHeight")]
        public bool GetAutoHeight(Control control)
        {
            return EnsurePropertiesExists(control).AutoHeight;
        }

        public void SetAutoHeight(Control control, bool value)
        {
            var props = EnsurePropertiesExists(control);
            // Returning on an unchanged value keeps the handlers from being subscribed twice for
            // the same control.
            if (props.AutoHeight == value)
            {
                return;
            }
            props.AutoHeight = value;
            SetEvents(control, value);
        }

        /// <summary>
        /// Creates and stores default settings (AutoHeight false) when the key has none, so callers
        /// always get a non-null entry.
        /// </summary>
        private Properties EnsurePropertiesExists(object key)
        {
            Properties props;
            _properties.TryGetValue(key, out props);
            
            if (props == null)
            {
                props = new Properties();
                _properties[key] = props;
            }
            
            return props;
        }

        private void SetEvents(Control control, bool set)
        {
            // Outside design mode no handlers are attached, so setting the property does not
            // resize the form at run time.
            if (DesignMode == false)
            {
                return;
            }

            if (set)
            {
                control.Resize += Control_Changed;
                control.ControlAdded += Control_Changed;
                control.ControlRemoved += Control_Changed;
                Resize(control);
            }
            else
            {
                control.Resize -= Control_Changed;
                control.ControlAdded -= Control_Changed;
                control.ControlRemoved -= Control_Changed;
            }
        }

        private void Control_Changed(object sender, EventArgs e)
        {
            var control = sender as Control;
            
            if (control == null)
            {
                return;
            }
            Resize(control);     
         }

        /// <summary>
        /// Finds the lowest bottom edge among the direct children and sets the client height to
        /// that edge plus FormMargin.
        /// </summary>
        private void Resize(Control ctrl)
        {
            Control.ControlCollection controls = ctrl.Controls;

            Control target = null;
            
            var height = 0;
            
            foreach (Control control in controls)
            {
                // A Fill-docked child takes the whole client area, so no height is derived and the
                // size stays as it is.
                if (control.Dock == DockStyle.Fill)
                {
                    return;
                }
                
                int controlBottom = control.Top + control.Height;
                
                // Example: children with bottoms at 40 and 90 give a height of 90. With FormMargin
                // 12, the client height becomes 102.
                if (target == null || controlBottom > height)
                {
                    height = controlBottom;
                    target = control;
                }        
            }

            // With no children, or none reaching below the top edge, the size is left unchanged.
            if (height <= 0)
            {
                return;
            }

            var form = ctrl as Form;
            if (form == null)
            {
                return;
            }

            var clientHeight = height + FormMargin;

            //---changing only the Height
            form.ClientSize = new Size(form.ClientSize.Width, clientHeight);
        }
    }    
}
