using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Unimplemented
{
    /// <summary>
    /// Save, delete and get of DB2 achievements.
    /// </summary>
    public interface IDB2AchievementService : IDataChangeService<DB2Achievement>
    {
    }
}
