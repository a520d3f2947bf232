namespace FENROVAN.WinLABS.Business.DatabaseServices
{
  /// <summary>
  /// A container class for a backup database result attempt.
  /// </summary>
  public class BackupDatabaseResult
  {
    /// <summary>
    /// Path of the backup file produced by the attempt.
    /// </summary>
    public readonly string BackupFilePath;

    public BackupDatabaseResult(string backupPath)
    {
      BackupFilePath = backupPath;
    }
  }
}
