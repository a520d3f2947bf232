/*
 * Declares a membership helper. InitializeToDelete takes a list of memberships, Initialize takes a
 * list of related person ids, and the remaining members look up memberships or a Person by person
 * id.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IBowlerMembershipSeasonService
    {
        void InitializeToDelete(List<BowlerMembership> memberships);

        void Initialize(List<long> allRelatedPersonIds);

        List<BowlerMembership> GetByPerson(long id);

        Person GetPerson(long personId);
    }
}
