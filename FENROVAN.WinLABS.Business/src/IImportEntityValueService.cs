/*
 * Declares import helpers keyed by transmit code: setting a property value on an EntityBase,
 * reading its current value as a string, and mapping the code to a property name.
 */
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IImportEntityValueService
    {
        void SetImportPropertyValue(EntityBase entity, string transmitCode, string transmitValue);
        string GetOldValue(EntityBase entity, string transmitCode);
        string GetPropertyName(string transmitCode);
    }
}
