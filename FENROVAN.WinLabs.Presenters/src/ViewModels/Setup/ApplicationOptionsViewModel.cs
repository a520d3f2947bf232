/*
 * Holds option values as public fields, not properties, so assigning one calls no
 * OnPropertyChanged; the DateTime fields start at DateTime.MinValue and the numeric fields at zero
 * until assigned.
 */
using System;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Business;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Entities;


namespace FENROVAN.WinLabs.Presenters.ViewModels.Setup
{
    public class ApplicationOptionsViewModel : BaseViewModel
    {
        public string LocationOfDataFiles;

        public string ConnectionString;

        public DateTime LastDatabaseChangeDate;

        public string LastBackupFileName;

        public DateTime LastCommunication;

        public string LastManualBackupDirectory;

        public long LastTournamentId;

        public long LastTransmittalBatchNo;

        public DateTime LastTransmittalDate;

        public int TransmittalOption;

    }
}
