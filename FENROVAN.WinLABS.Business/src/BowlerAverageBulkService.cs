/*
 * Caches participant and average lookups for a batch of bowler averages, so repeated queries
 * during bulk processing do not go back to the participant service. Initialize must run first. It
 * stores the supplied averages and loads participants once by primary average id and once by
 * person and session. The later lookups and the delete tracking read only these cached lists.
 * Averages marked deleted are set aside and filtered out of per-person results.
 */
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
  public class BowlerAverageBulkService : IBowlerAverageBulkService
  {
    private readonly System.Lazy<IOBParticipantService> _participantService;

    List<OBParticipant> _participants;

    List<OBParticipant> _participantsBySessions;

    List<BowlerAverage> _averagesByPersonId;

    List<BowlerAverage> _deleted;

    public BowlerAverageBulkService(System.Lazy<IOBParticipantService> participantService)
    {
      _participantService = participantService;
    }

    public void Initialize(List<BowlerAverage> oldBowlerAverages, List<BowlerAverage> averagesByPersonId)
    {
      _averagesByPersonId = averagesByPersonId;
      _deleted = new List<BowlerAverage>();
      var primaryAverageIds = oldBowlerAverages.Select(a => a.Id).ToList();
      _participants = _participantService.Value.GetOBParticipantsByPrimaryAverageIds(primaryAverageIds);

      var personIds = oldBowlerAverages.Select(a => a.PersonId).Distinct().ToList();
      // Averages without a session still supply their id and person but contribute no session id.
      var sessionIds = oldBowlerAverages.Where(a => a.OBSessionId.HasValue).Select(a => a.OBSessionId.Value).Distinct().ToList();

      var participantsBySession = _participantService.Value.GetByPersonIdsAndSessionIds(personIds, sessionIds);
      var committedList = new List<OBParticipant>();
      // When the same participant id comes back from both queries, the instance already loaded by
      // primary average id is kept. Both lookup methods therefore hand out the same object for
      // that participant.
      foreach (var participant in participantsBySession)
      {
        var existing = _participants.FirstOrDefault(p => p.Id == participant.Id);
        if (existing != null)
        {
          committedList.Add(existing);
        }
        else
        {
          committedList.Add(participant);
        }
      }

      _participantsBySessions = committedList;

    }

    public List<OBParticipant> GetParticipantsByPrimaryAverageId(long averageId)
    {
      return _participants.Where(p => p.PrimaryAverageId == averageId).ToList();
    }

    public List<OBParticipant> GetParticipantsByPersonIdAndSessionId(long personId, long sessionId)
    {
      return _participantsBySessions.Where(p => p.PersonId == personId && p.OBSessionId == sessionId).ToList();
    }


    public void MarkDelete(BowlerAverage entity)
    {
      _deleted.Add(entity);
    }

    public List<BowlerAverage> GetDeleted()
    {
      // Returns a copy, so callers cannot change the tracked list.
      return _deleted.ToList();
    }


    public List<BowlerAverage> GetBowlerAveragesByPersonId(long personId)
    {
      // Deleted entries are matched by Id, not by reference, and each lookup scans the whole
      // deleted list.
      var bAverages = _averagesByPersonId.Where(a => a.PersonId == personId && _deleted.All(deleted => deleted.Id != a.Id)).ToList();
      return bAverages;
    }
  }
}
