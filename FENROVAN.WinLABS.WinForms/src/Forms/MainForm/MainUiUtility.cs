/*
 * Loads the main window's background image from the Images folder under the application's startup
 * directory, using the file name held in the BackgroundImageFile setting.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FENROVAN.WinLABS.WinForms.Properties;

namespace FENROVAN.WinLABS.WinForms.Forms.MainForm
{
   public static class MainUiUtility
   {
      public const string TestTitle = " (Testing/Training Data)";

      public static Image GetBackgroundImage()
      {
         var imagesPath = "";
         imagesPath = Path.Combine(Application.StartupPath, "Images");
         var fileName = Path.GetFullPath( Path.Combine(imagesPath, Settings.Default.BackgroundImageFile));
         var image = Image.FromFile(fileName);
         return image;
      }
   }
}
