/*
 * Declares reads of association officials by association ids or by person ids, each in a batch
 * form and a single-id form. It also reads current cosigners and officials in a date range for a
 * role code, and it validates a deletion or a set of association properties on a date.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface ILocalAssociationOfficialService : IDataChangeService<LocalAssociationOfficial>
    {
        List<LocalAssociationOfficial> GetLocalAssociationOfficialsByLocalAssociationIds(IEnumerable<long> localAssociationIds);

        List<LocalAssociationOfficial> GetLocalAssociationOfficialsByLocalAssociationId(long id);

        List<LocalAssociationOfficial> GetLocalAssociationOfficialsByPersonIds(IEnumerable<long> personIds);

        List<LocalAssociationOfficial> GetLocalAssociationOfficialsByPersonId(long id);
        List<LocalAssociationOfficial> GetCurrentCosigners();
        ValidationResponse ValidateDeletion(LocalAssociationOfficial entity);
        ValidationResponse ValidateAssociation(LocalAssociationProperties associationProperties, DateTime date);
        List<LocalAssociationOfficial> GetInRangeByRole(DateTime today, DateTime dateTime, string code);
    }
}
