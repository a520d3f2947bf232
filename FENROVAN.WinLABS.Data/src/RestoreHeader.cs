/*
 * Plain property bag describing a database backup: its date and names, application and schema
 * version, owning association, and transmittal and change details; the nullable batch number and
 * dates allow those values to be absent.
 */
using System;
using System.Data.Common;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Data.Helpers;
using FENROVAN.WinLABS.Data.Providers;
using FENROVAN.WinLABS.Entities;
using Version = FENROVAN.WinLABS.Entities.Version;

namespace FENROVAN.WinLABS.Data
{
	public class RestoreHeader
	{
		public DateTime BackupDate{ get; set; }
		public string LogicalName{ get; set; }
		public string DatabaseName{ get; set; }
		public string AppVersion{ get; set; }
		public Version Version{ get; set; }
		public string AssociationName{ get; set; }
		public bool IsNonTransmitting{ get; set; }
		public long AssociationId{ get; set; }
		public string OriginalLocationOfDataFiles{ get; set; }
		public int? LastTransmittalBatchNo{ get; set; }
		public DateTime? LastTransmittalDate{ get; set; }
		public DateTime? LastDatabaseChangeDate{ get; set; }
		public DateTime? LastCommunicationDate{ get; set; }
	}
}
