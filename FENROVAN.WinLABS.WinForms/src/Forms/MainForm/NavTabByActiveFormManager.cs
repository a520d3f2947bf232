/*
 * Remembers the last active view and returns true only when a different view becomes active,
 * recording it as the new last view.
 */
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.WinForms.Forms.MainForm
{
   public class NavTabByActiveFormManager
   {
      private IBaseView _lastForm;

      public bool CanWeChangeTabFor(IBaseView activeForm)
      {
         if (_lastForm == activeForm)
         {
            return false;
         }

         _lastForm = activeForm;
         return true;
      }
   }
}
