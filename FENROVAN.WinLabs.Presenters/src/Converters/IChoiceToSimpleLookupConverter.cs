/*
 * Maps one Choice entity to one SimpleLookup.
 */
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Converters
{
    public interface IChoiceToSimpleLookupConverter
    {
        SimpleLookup Convert(Choice choice);
    }
}
