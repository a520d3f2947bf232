using FENROVAN.WinLABS.Entities;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Business.Unimplemented
{
    /// <summary>
    /// Class that implements the Customized business rules
    /// <br/>
    /// Some examples:
    /// <br/>MailingGroupMember  OneToOne           ExampleOwner
    /// <br/>
    /// <br/>ExampleOwner.Save(ExampleOwner)
    /// <br/>    if(ExampleOwner.MailingGroupMember == isNull || ExampleOwner.MailingGroupMember.IsChanged())
    /// <br/>    {
    /// <br/>        MailingGroupMemberService.Save(ExampleOwner.MailingGroupMember) 
    /// <br/>    }
    /// <br/>
    /// <br/>
    /// <br/>MailingGroupMember  OneToMany  *   ExampleOwner
    /// <br/>
    /// <br/>ExampleOwner.Save(ExampleOwner)
    /// <br/>    foreach(MailingGroupMember mailingGroupMember in ExampleOwner.MailingGroupMembers)
    /// <br/>    {
    /// <br/>        MailingGroupMemberService.Save(mailingGroupMember) 
    /// <br/>    }
    /// </summary>
    public interface IMailingGroupMemberService : IDataChangeService<MailingGroupMember>
    {
        #region Generated Code

        /// <summary>
        /// Get all MailingGroupMembers entities by MailingGroupIdIN (ID list)
        /// </summary>
        /// <param name="MailingGroupIds">Convenience property to accept a List of longs instead of IEnumerable</param>
        List<MailingGroupMember> GetMailingGroupMembersByMailingGroupIds(IEnumerable<long> MailingGroupIds);

        /// <summary>
        /// Get all MailingGroupMembers entities by MailingGroupIdIN (single ID passed in)
        /// </summary>
        List<MailingGroupMember> GetMailingGroupMembersByMailingGroupId(long id);

        /// <summary>
        /// Get all MailingGroupMembers entities by PersonIdIN (ID list)
        /// </summary>
        /// <param name="PersonIds">Convenience property to accept a List of longs instead of IEnumerable</param>
        List<MailingGroupMember> GetMailingGroupMembersByPersonIds(IEnumerable<long> PersonIds);

        /// <summary>
        /// Get all MailingGroupMembers entities by PersonIdIN (single ID passed in)
        /// </summary>
        List<MailingGroupMember> GetMailingGroupMembersByPersonId(long id);

        #endregion
        #region Custom Code

        #endregion
    }
}
