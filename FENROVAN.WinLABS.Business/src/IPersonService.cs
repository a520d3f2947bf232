/*
 * Contract for reading, merging and purging Person records on top of the generic data-change
 * service for Person. Lookups take a national ID split into integer prefix and suffix, search
 * criteria, names with a birthday, or ids of sessions, centers, teams and primary memberships.
 * Changes report back through ChangeResponse.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Roles;

namespace FENROVAN.WinLABS.Business
{
    public interface IPersonService : IDataChangeService<Person>
    {
        Person GetByNationalId(int prefix, int suffix);
        /// <summary>
        /// Paged form of the criteria search, taking a page number and a page size. The overload
        /// below takes a single row limit instead, and both take an order-by string.
        /// </summary>
        List<Person> GetByCriteria(PersonSearchModel person, int currentPage, int recordsPerPage, string orderBy);
        List<Person> GetByCriteria(PersonSearchModel person, int limit, string orderBy);
        /// <summary>
        /// Four overloads take either a person id or a Person, each with or without one specific
        /// BowlerMembership.
        /// </summary>
        ChangeResponse RemoveMembershipRelationship(long personId);
        ChangeResponse RemoveMembershipRelationship(Person person);
        ChangeResponse RemoveMembershipRelationship(long personId, BowlerMembership membership);
        ChangeResponse RemoveMembershipRelationship(Person person, BowlerMembership membership);
        /// <summary>
        /// dateToCheck is optional and defaults to null, so callers may leave it out.
        /// </summary>
        int CalculateAge(Person person, DateTime? dateToCheck = null);
        List<Person> GetBySessionId(long id);
        List<Person> GetPeopleWithMemberships();
        List<Person> GetByCenterAndSessionId(long centerId, long sessionId);
        List<Person> GetByCenterId(long centerId);
        List<Person> GetByTeamId(long teamId);
        Person GetByNationalIDFNameLName(int prefix, int suffix, string firstName, string lastName);
        List<Person> GetPersonsByPrimaryMembershipIds(IEnumerable<long> primaryMembershipIds);
        List<Person> GetPersonsByPrimaryMembershipId(long id);
        ChangeResponse PurgePeopleWithNoActivity();
        List<Person> FindByNameAndBirthDay(string firstName, string lastName, DateTime? birthDay);
        /// <summary>
        /// The source person id comes first and the target person id second.
        /// </summary>
        ChangeResponse Merge(long fromId, long targetId);
    }
}
