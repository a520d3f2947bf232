using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Unimplemented
{
    /// <summary>
    /// Save, delete and get of mailing groups.
    /// </summary>
    public interface IMailingGroupService : IDataChangeService<MailingGroup>
    {
    }
}
