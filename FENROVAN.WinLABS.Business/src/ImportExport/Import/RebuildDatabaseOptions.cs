/*
 * Carries the settings and callbacks for a database rebuild from transmittal files, plus a small
 * record describing one transmittal file. The options keep their five callbacks in read-only
 * fields set by the constructor, while the path, association, cancellation and people-only
 * settings stay writable afterwards.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using FENROVAN.WinLABS.Business.FENROVANSystem;

namespace FENROVAN.WinLABS.Business.ImportExport.Import
{
    public class TransmittalInfo
    {
        public string AssociationName { get; set; }
        public int SequenceNumber { get; set; }
        public long SerialNumber { get; set; }
        public string FileName { get; set; }
    }

    public class RebuildDatabaseOptions
    {
        public readonly Action<ProgressInfo> OnFileProgress;
        public readonly Action<string, decimal> UpdateRebuildStatus;
        public readonly Action<string> SendMessage;
        public readonly Func<string, string, bool> GetConfirmation;
        public readonly Func<string, string, string> GetInputFromUser;

        public string FilesPath { get; set; }
        public int AssociationID { get; set; }
        public bool Cancelled { get; set; }
        public bool ImportPeopleOnly { get; set; }

        /// <param name="getConfirmation">Title, Message</param>        
        /// <param name="getInputFromUser">Title, Message</param>
        public RebuildDatabaseOptions(Action<ProgressInfo> onFileProgress, Action<string, decimal> updateRebuildStatus, Action<string> sendMessage, Func<string, string, bool> getConfirmation, Func<string, string, string> getInputFromUser)
        {
            // Each delegate is stored as given, with no null check.
            OnFileProgress = onFileProgress;
            UpdateRebuildStatus = updateRebuildStatus;
            SendMessage = sendMessage;            
            GetConfirmation = getConfirmation;
            GetInputFromUser = getInputFromUser;
        }
    }
}
