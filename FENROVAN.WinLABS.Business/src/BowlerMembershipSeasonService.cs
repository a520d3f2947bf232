using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
  /// <summary>
  /// Holds the memberships (with their products) and the people of a group of persons for one
  /// bulk run, so each person can be processed without going back to the database. People are
  /// handed out as one shared instance per id, so changes made to a person carry over to later
  /// calls. Memberships given to InitializeToDelete are left out of every list from then on.
  /// </summary>
  public class BowlerMembershipSeasonService : IBowlerMembershipSeasonService
  {
    private readonly System.Lazy<IBowlerMembershipService> _bowlerMembershipService;
    private readonly System.Lazy<IPersonService> _personService;

    private readonly Dictionary<long, List<BowlerMembership>> _membershipsByPerson = new Dictionary<long, List<BowlerMembership>>();
    private readonly Dictionary<long, Person> _people = new Dictionary<long, Person>();
    private HashSet<long> _membershipIdsToDelete = new HashSet<long>();

    public BowlerMembershipSeasonService(System.Lazy<IBowlerMembershipService> bowlerMembershipService, System.Lazy<IPersonService> personService)
    {
      _bowlerMembershipService = bowlerMembershipService;
      _personService = personService;
    }

    /// <summary>
    /// Loads the owners of the memberships and the people whose primary membership is one of
    /// them, since deleting a membership changes the primary membership of both.
    /// </summary>
    public void InitializeToDelete(List<BowlerMembership> memberships)
    {
      _membershipIdsToDelete = new HashSet<long>(memberships.Select(m => m.Id));

      var personIds = memberships.Select(m => m.PersonId).ToList();
      if (memberships.Count > 0)
      {
        var peopleWithPrimary = _personService.Value.GetPersonsByPrimaryMembershipIds(_membershipIdsToDelete.ToList());
        personIds.AddRange(peopleWithPrimary.Select(p => p.Id));
      }

      Initialize(personIds.Distinct().ToList());
    }

    /// <summary>
    /// People already loaded keep their instance; only the others are read, in one call for the
    /// people and one for their memberships.
    /// </summary>
    public void Initialize(List<long> allRelatedPersonIds)
    {
      var newIds = allRelatedPersonIds.Distinct().Where(id => !_membershipsByPerson.ContainsKey(id)).ToList();
      if (newIds.Count == 0)
      {
        return;
      }

      var people = _personService.Value.Get(newIds);
      var memberships = _bowlerMembershipService.Value.GetByPersonIds(newIds);
      foreach (var id in newIds)
      {
        _membershipsByPerson[id] = memberships.Where(m => m.PersonId == id).ToList();
      }
      foreach (var person in people)
      {
        _people[person.Id] = person;
      }
    }

    /// <summary>
    /// A person not yet loaded is loaded first.
    /// </summary>
    public List<BowlerMembership> GetByPerson(long id)
    {
      if (!_membershipsByPerson.ContainsKey(id))
      {
        Initialize(new List<long> { id });
      }

      return _membershipsByPerson[id].Where(m => !_membershipIdsToDelete.Contains(m.Id)).ToList();
    }

    public Person GetPerson(long personId)
    {
      if (!_membershipsByPerson.ContainsKey(personId))
      {
        Initialize(new List<long> { personId });
      }

      Person person;
      _people.TryGetValue(personId, out person);
      return person;
    }
  }
}
