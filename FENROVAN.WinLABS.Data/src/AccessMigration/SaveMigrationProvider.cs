using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using FENROVAN.Common.Data.Bulk;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Common.Exceptions;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data.Interfaces;

namespace FENROVAN.WinLABS.Data.AccessMigration
{
	public class SaveMigrationProvider : ISaveMigrationProvider
	{
		/// <summary>
		/// Negative sentinel reported once before any save, so listeners can tell the cleanup stage
		/// from a real row count.
		/// </summary>
		public static readonly long CleanupForImportIndex = -1;

		private readonly MigrationProviderParameters _parameters;

		public SaveMigrationProvider(MigrationProviderParameters parameters)
		{
			_parameters = parameters;
		}

		/// <summary>
		/// Tries one bulk copy first and only on its failure saves row by row, so a partial bulk
		/// load may be followed by single saves of the same list.
		/// </summary>
		public bool Save<TEntity>(List<TEntity> entities, IProvider<TEntity> provider, string destinationTable, Action<SaveMigrationProgress> onProgress)
			where TEntity : EntityBase, new()
		{
			var result = false;

			onProgress(new SaveMigrationProgress(SaveMigrationProvider.CleanupForImportIndex, 0, entities.Count));

			if (SaveBulk(entities, destinationTable, onProgress))
			{
				result = true;
			}
			else
			{
				//Any issues with SaveBulk (such as an identity error) just do one-at-a-time.
				//will not be entirely as efficient, but at least it'll get done.
				result = SaveSingle(entities, provider, onProgress);
			}

			return result;
		}

		/// <summary>
		/// This is a generic pass-thru way to run N Entity objects through a message method.
		/// Will need to be adjusted to not break if we call it from parallel threads.
		/// </summary>
		/// <typeparam name="TEntity"></typeparam>
		/// <param name="items">List of Entities to process</param>
		/// <param name="processMethod">Method that will be called for each entity</param> 
		/// <returns>True if there were no errors while processing entities</returns>
		public bool ProcessEntities<TEntity>(List<TEntity> items, Action<TEntity> processMethod, Action<SaveMigrationProgress> onProgress)
		{
			// Failures is counted per entity; one bad entity does not stop the loop, and the
			// method returns true only when failures stay zero.
			var total = items.Count;
			var failures = 0;
			var index = 0;

			try
			{
				onProgress(new SaveMigrationProgress(0, 0, items.Count));

				// Collects distinct messages only, so a batch failing for the same cause is
				// recorded once; the list is filled but never read here.
				var faultlessExceptionMessages = new List<string>();

				foreach (var entity in items)
				{
					try
					{
						// Incremented before the call so a failing entity still counts as
						// processed in the progress report.
						index++;
						processMethod(entity);
					}
					catch (Exception exception)
					{
						//when there are multiple issues (such as not being able to Save a LaneGeometry
						//and each message in that batch results in the same error (such as FK), we 
						//filter out those duplicates to be a little less verbose.
						if (!faultlessExceptionMessages.Contains(exception.Message))
						{
							faultlessExceptionMessages.Add(exception.Message);
						}

						DataMigrationErrorLogger.LogEntity(entity, exception);
						Logger.ApplicationException(exception);
						failures++;
					}
					finally
					{
						// Runs in finally so progress advances after every entity, whether it
						// saved or threw.
						onProgress(new SaveMigrationProgress(index, failures, items.Count));
					}
				}
			}
			catch (Exception ex)
			{
				// Reached only if onProgress itself throws, since entity errors are caught inside
				// the loop; index shows how far it got.
				string message = string.Format("Error in AccessMigrationProvider.Save : Entity Type: {0}, Total Items: {1}, Processed Items: {2}", typeof(TEntity), total, index);
				throw Logger.ApplicationException(ex, message);
			}

			return failures == 0;
		}

		/// <summary>
		/// Saves through the entity provider one at a time, which assigns ids that bulk copy cannot
		/// return.
		/// </summary>
		private bool SaveSingle<TEntity>(List<TEntity> items, IProvider<TEntity> provider, Action<SaveMigrationProgress> onProgress)
			where TEntity : EntityBase, new()
		{
			Action<TEntity> processMethod = (item) =>
				{
					long id = provider.Save(item);

					//we want to keep the aggregate root id.
					if (id <= 0)
					{
						throw new Exception("Id was not generated");
					}
				};

			return ProcessEntities(items, processMethod, onProgress);
		}

		private bool SaveBulk<TEntity>(List<TEntity> items, string destinationTable, Action<SaveMigrationProgress> onProgress)
		{
			//The bulk insert method works great for most items, but has some issues with timestamps 
			//and generated guid keys not getting back to the item.
			var destinationConnectionString = _parameters.DestinationConfig.ActiveConnectionString;
			var bulk = new BulkInsertProvider<TEntity>(destinationConnectionString, destinationTable);

			try
			{
				// Holds the last rows-copied figure from the bulk callback; it is written but not
				// read after the copy.
				int lastSuccess = 0;
				try
				{
					onProgress(new SaveMigrationProgress(0, 0, items.Count));

					// The callback receives cumulative rows copied, so each report is a running
					// total with zero failures.
					bulk.Save(items, (sender, args) =>
						 {
							 lastSuccess = (int)args.RowsCopied;
							 var processed = args.RowsCopied;
							 onProgress(new SaveMigrationProgress(processed, 0, items.Count));
						 });

					// A final report at the full count is needed because the bulk callback need
					// not fire on the last row.
					onProgress(new SaveMigrationProgress(items.Count, 0, items.Count));

					return true;
				}
				catch (Exception exception)
				{
					//do not rethrow or we won't try the if-fail-next-method.
					Logger.ApplicationException(exception);
				}
				return false;
			}
			catch (FENROVANException exception)
			{
				string message = string.Format("Error in AccessMigrationProvider.SaveBulk - Saving: {0}, Total Items: {1}", typeof(TEntity), items.Count);
				throw Logger.ApplicationException(exception, message);
			}
			catch (Exception exception)
			{
				string message = string.Format("Error in AccessMigrationProvider.SaveBulk - Saving: {0}, Total Items: {1}", typeof(TEntity), items.Count);
				throw Logger.ApplicationException(exception, message);
			}
		}
	}
}
