/*
 * Gives backup and restore services a Progress event. Subclasses report either a file index out of
 * a total, which is turned into a whole percent, or a percent directly, and handlers receive it
 * with a fixed status text.
 */
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLABS.Business
{
  public class BaseBackupRestoreService : BaseService
  {
    public event System.EventHandler<BackUpProgressEventArgs> Progress;

    public BaseBackupRestoreService(IConfiguration config) : base(config)
    {
    }

    protected void OnProgress(string file, int fileIndex, int totalFileCount)
    {
      var percent = GetPercentage(fileIndex, totalFileCount);
      OnProgress(file, percent);
    }

    protected void OnProgress(string file, int percent)
    {

      var temp = Progress;
      if (temp != null)
      {
        BackUpProgressEventArgs e = new BackUpProgressEventArgs("Backing up files", percent);
        temp(this, e);
      }
    }

    /// <summary>
    /// Decimal division keeps the fraction: 1 of 3 gives 33.33, reported as 33, and 2 of 3 gives
    /// 67. A zero bottom throws DivideByZeroException.
    /// </summary>
    protected int GetPercentage(decimal top, decimal bottom)
    {
      var result = top / bottom;
      var result2 = result * 100;
      var result3 = System.Convert.ToInt32(result2);
      return result3;
    }
  }
}
