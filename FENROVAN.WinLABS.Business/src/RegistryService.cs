/*
 * Writes the current user's EnableAutoDial Internet Settings value and reports failure as an error
 * message instead of throwing.
 */
using System;
using Microsoft.Win32;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

namespace FENROVAN.WinLABS.Business
{

    public class RegistryService : IRegistryService
    {
        #region IRegistryService Members

        public SaveResponse EnableAutoDial()
        {
            var response = new SaveResponse();

            try
            {
                // The string "1" is stored as a DWORD value. Any exception from the write becomes
                // the error message below.
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Internet Settings", "EnableAutoDial", "1", RegistryValueKind.DWord);
            }
            catch (Exception)
            {
                response.AddErrorMessage(@"Unable to write 'EnableAutoDial' to registry");
            }

            return response;
        }
        #endregion
    }
}
