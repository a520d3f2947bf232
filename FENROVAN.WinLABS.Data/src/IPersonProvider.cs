/*
 * Serves Person records through the generic get, save and delete interfaces and also
 * IForTransmittalProvider. It adds a bulk delete by id list, lookups by national id prefix and
 * suffix, and lookups by session, center, team or primary membership. It also adds paged and
 * limited searches driven by PersonSearchModel, a name and birthday search, and a PersonContact
 * lookup.
 */
namespace FENROVAN.WinLABS.Data
{
    using Entities;
    using System;
    using System.Collections.Generic;
    using FENROVAN.WinLABS.Reporting.Common.Data;
    using WinLABS.Data.Interfaces;

    public interface IPersonProvider : IProvider<Person>, IGetProvider<Person>, ISaveProvider<Person>, IDeleteProvider<Person>, IForTransmittalProvider<Person>
    {

        List<Person> GetPersonsByPrimaryMembershipIds(IEnumerable<long> primaryMembershipIds);
        List<Person> GetPersonsByPrimaryMembershipId(long id);
        int GetCount();
        int Delete(IEnumerable<long> idList);

        Person GetByNationalId(int nationalIdPrefix, int nationalIdSuffix);
        List<Person> GetBySessionId(long sessionId);
        List<Person> GetPeopleWithMemberships();
        List<Person> GetByCenterAndSessionId(long centerId, long sessionId);
        List<Person> GetByCenterId(long centerId);

        List<Person> GetByTeamId(long teamId);

        /// <summary>
        /// This search takes a page number and a page size, where GetByLimitCriteria takes a single
        /// limit; both take the sort order as a string.
        /// </summary>
        List<Person> GetByCriteria(PersonSearchModel person, int currentPage, int recordsPerPage, string orderBy);
        List<Person> GetByLimitCriteria(PersonSearchModel person, int limit, string orderBy);
        Person GetByNationalIDFNameLName(int nationalIdPrefix, int nationalIdSuffix, string firstName, string lastName);
        List<long> GetPeopleIdForPeopleWithoutRelatedData();
        List<Person> FindByNameAndBirthDay(string firstName, string lastName, DateTime? birthDay);
        PersonContact GetContactPerson(long personId);
    }
}
