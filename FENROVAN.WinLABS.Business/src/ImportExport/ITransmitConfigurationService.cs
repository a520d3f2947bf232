/*
 * Generic data-change service for TransmitConfiguration, plus a dictionary of configurations keyed
 * by transmit code string.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.ImportExport
{
    public interface ITransmitConfigurationService : IDataChangeService<TransmitConfiguration>
    {
        Dictionary<string, TransmitConfiguration> GetDictionaryByTransmitCode();
    }
}
