/*
 * Immutable progress snapshot for callbacks; Index is CleanupForImportIndex (-1) before saving,
 * otherwise items or rows processed.
 */
using System;

namespace FENROVAN.WinLABS.Data.AccessMigration
{
	public class SaveMigrationProgress
	{
		public readonly long Index;
		public readonly long Failures;
		public readonly long Total;

		public SaveMigrationProgress(long index, long failures, long total)
		{
			this.Index = index;
			this.Failures = failures;
			this.Total = total;
		}
	}
}
