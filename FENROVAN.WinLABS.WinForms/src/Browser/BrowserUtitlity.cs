/*
 * Opens external targets named in the application settings by passing each setting value straight
 * to Process.Start, so the shell decides how to open the address or program. ShowTeamViewer runs a
 * local executable when that file exists and otherwise opens a web address instead.
 */
using System.Diagnostics;
using System.IO;
using FENROVAN.WinLABS.WinForms.Utilities;
using FENROVAN.WinLABS.WinForms.Forms;
using FENROVAN.WinLABS.WinForms.Properties;


namespace FENROVAN.WinLABS.WinForms.Browser
{
  public class BrowserUtitlity
  {

    public static void ShowOrderSuppliesOnline()
    {
      Process.Start(Settings.Default.UrlOrderSuppliesOnline);
    }

    public static void ShowFindSuspendedBowler()
    {
      Process.Start(Settings.Default.UrlSuspendedBowlers);
    }

    public static void ShowTeamViewer()
    {
      if (File.Exists(Settings.Default.FPTeamViewer))
    {	 
        Process.Start(Settings.Default.FPTeamViewer);
      }
      else
      {
        Process.Start(Settings.Default.UrlTeamViewer);
      }
    }

    public static void ShowFindMember()
    {
      Process.Start(Settings.Default.UrlFindAMember); 
    }

    private static void ShowForm(string url, string text)
    {
      FormHelper.ShowMdiChild("Browser", () => new BrowserManager(url, text), f => f.OriginalUrl == url, false);
    }
  }
}
