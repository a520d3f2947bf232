/*
 * Exposes one query, FindSystemOfRecord, which returns a list of SystemOfIdCount.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    public interface ISystemOfIdCountProvider
    {
        [SuppressMessage("ReSharper", "InconsistentNaming")]
       List<SystemOfIdCount> FindSystemOfRecord();
  
    }
}
