/*
 * Contract for reading Version entities: the full list, the latest one, and the latest one as
 * text.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IVersionService
    {
        List<Entities.Version> Get();
        Entities.Version GetLatest();
        string GetLatestText();
    }
}
