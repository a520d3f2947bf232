/*
 * Bundles an entity with a league import map and a set of person change flags so all three travel
 * together.
 */
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLABS.Entities.ImportLeagues
{
    public class ImportLeagueHelper
    {
        public EntityBase Entity
        { get; set; }

        public LeagueImportMap LeagueImportMap
        { get; set; }

        public ImportLeaguePersonChanges ImportLeaguePersonChanges
        { get; set; }
    }
}
