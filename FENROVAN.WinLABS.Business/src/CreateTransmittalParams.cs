using System;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Services;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using System.Net.FtpClient;
namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Options for a transmittal run. The three send flags default to false.
    /// </summary>
    public class CreateTransmittalParams
    {
        public bool IsSendAllDataChangedSinceLastTransmittal = false;
        public bool IsSendNewAndChangedAwardApplications = false;
        public bool IsResendAllData = false;
        public bool Cancelled { get; set; }

        // Allow us to upload a backup at anytime.. upload a backup after successfully
        // completing a transmittal.
        public bool UploadPostTransmittalBackUp { get; set; }
        /// <summary>
        /// Called to upload a backup; the returned bool is the callback's result.
        /// </summary>
        public Func<TransmitBackupToHqInfo, bool> TransmitBackupToHqCallBack;
    }
}
