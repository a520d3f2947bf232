/*
 * Finds the MdiClient hosted on a form and uses it either to paint a snapshot of all MDI child
 * windows onto one bitmap over the client's back color, or to give another control the client's
 * position and size.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FENROVAN.WinLABS.WinForms
{
   public class MdiClientManager
   {
      private readonly MdiClient _clientControl;
      /// <summary>
      /// Offset of the client area inside the border shown around a maximized child, computed the
      /// first time a maximized child is seen and then reused for every later snapshot.
      /// </summary>
      private Point? _clientControlBorder;

      public MdiClientManager(Form form)
      {
         foreach (Control control in form.Controls)
         {
            _clientControl = control as MdiClient;
            if (_clientControl != null)
            {
               break;
            }
         }
      }

      /// <summary>
      /// Returns null when the client has no area or no children; otherwise the caller owns the
      /// returned bitmap.
      /// </summary>
      public Bitmap GetImage()
      {
         if (_clientControl.Width <= 0 || _clientControl.Height <= 0)
         {
            return null;
         }

         var controlImages = new List<Control>();
         foreach (Control ctrl in _clientControl.Controls)
         {
            controlImages.Add(ctrl);
         }

         // Controls lists children front to back, so reversing draws the rearmost first and lets
         // front windows paint over it.
         controlImages.Reverse();

         if (controlImages.Count == 0)
         {
            return null;
         }

         var rawImage = new Bitmap(_clientControl.Width, _clientControl.Height);

         var mdiRect = _clientControl.DisplayRectangle;

         if (!_clientControlBorder.HasValue)
         {
            // there is a border around a maximized mdi client
            if (controlImages.Any(c => c is Form && ((Form) c).WindowState == FormWindowState.Maximized))
            {
               var clientControlBorder = new Point();
               // Half the difference between the client size and its display rectangle: a client
               // 804 wide with a display width of 800 gives an offset of 2.
               clientControlBorder.X += (_clientControl.Width - mdiRect.Width) / 2;
               clientControlBorder.Y += (_clientControl.Height - mdiRect.Height) / 2;
               _clientControlBorder = clientControlBorder;
            }
         }

         using (var g = Graphics.FromImage(rawImage))
         {
            g.FillRectangle(new SolidBrush(_clientControl.BackColor), 0, 0, rawImage.Width, rawImage.Height);

            foreach (Control ctrl in controlImages)
            {
               // Each child is rendered to its own bitmap with DrawToBitmap, then drawn at its
               // location, shifted by the border offset if one was found.
               if (!ctrl.Disposing)
               {
                  using (var canvas = ctrl.CreateGraphics())
                  using (var image = new Bitmap(ctrl.Width, ctrl.Height, canvas))
                  {
                     ctrl.DrawToBitmap(image, new Rectangle(0, 0, ctrl.Width, ctrl.Height));

                     var location = ctrl.Location;
                     if (_clientControlBorder.HasValue)
                     {
                        location.X += _clientControlBorder.Value.X;
                        location.Y += _clientControlBorder.Value.Y;
                     }

                     g.DrawImage(image, new Rectangle(location, ctrl.Size));
                  }
               }
            }
         }


         return rawImage;
      }

      /// <summary>
      /// Copies the client's position and size onto the control so it covers the same area.
      /// </summary>
      public void Center(Control ctrl)
      {
         ctrl.Left = _clientControl.Left;
         ctrl.Top = _clientControl.Top;
         ctrl.Width = _clientControl.Width;
         ctrl.Height = _clientControl.Height;
      }
   }
}
