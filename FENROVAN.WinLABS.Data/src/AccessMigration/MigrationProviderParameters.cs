/*
 * Carries a migration run's settings: a source connection string and folder, plus the destination
 * configuration whose ActiveConnectionString the bulk saves target.
 */
using System.Data.SqlClient;
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLABS.Data.AccessMigration
{
	public class MigrationProviderParameters : FENROVAN.Common.Notifications.IQueueNotificationPublisherParams
	{
		public string SourceConnectionString { get; set; }
		public IConfiguration DestinationConfig { get; set; }

		public string SourceFolderLocation { get; set; }
	}
}
