/*
 * Contract for the bound, validating application options view. It exposes stored settings: the
 * data file location, connection string, last change, backup, communication and transmittal
 * records, the last tournament id and a transmittal option.
 */
using System;
using FENROVAN.WinLabs.Presenters.ViewModels.Setup;

namespace FENROVAN.WinLabs.Presenters.Views.Setup
{
    public interface IApplicationOptionsView : IBindingValidatingView<ApplicationOptionsViewModel>
    {
        string LocationOfDataFiles { get; set; }
        string ConnectionString { get; set; }
        DateTime LastDatabaseChangeDate { get; set; }
        string LastBackupFileName { get; set; }
        DateTime LastCommunication { get; set; }
        string LastManualBackupDirectory { get; set; }
        long LastTournamentId { get; set; }
        long LastTransmittalBatchNo { get; set; }
        DateTime LastTransmittalDate { get; set; }
        /// <summary>
        /// A plain int, so this contract does not fix which values are valid.
        /// </summary>
        int TransmittalOption { get; set; }
    }
}
