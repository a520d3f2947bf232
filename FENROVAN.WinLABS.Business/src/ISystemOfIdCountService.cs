/*
 * Contract that takes no arguments and returns a list of SystemOfIdCount records.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface ISystemOfIdCountService
    {
        List<SystemOfIdCount> FindSystemOfRecord();
    }
}
