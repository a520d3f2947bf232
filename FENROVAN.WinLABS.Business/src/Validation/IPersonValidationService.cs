/*
 * Validates Person entities and offers four AllowsUpdates overloads that decide whether a person
 * may be updated alone or within a league, tournament or new role.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Roles;

namespace FENROVAN.WinLABS.Business.Validation
{
    public interface IPersonValidationService : IValidationService<Person>
    {
        bool AllowsUpdates(Person person);
        bool AllowsUpdates(Person person, League league);
        bool AllowsUpdates(Person person, Entities.Tournament tournament);
        bool AllowsUpdates(Person person, Role newRole);

    }
}
