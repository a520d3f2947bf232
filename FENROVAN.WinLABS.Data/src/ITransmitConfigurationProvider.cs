/*
 * Exposes TransmitConfiguration records through the generic get, save and delete provider
 * interfaces and adds a count.
 */
namespace FENROVAN.WinLABS.Data
{
    using Entities;
    using WinLABS.Data.Interfaces;


    public interface ITransmitConfigurationProvider : IProvider<TransmitConfiguration>, IGetProvider<TransmitConfiguration>, ISaveProvider<TransmitConfiguration>, IDeleteProvider<TransmitConfiguration>
    {

        int GetCount();
    }
}
