/*
 * Runs a data migration as a fixed series of steps that derived classes fill in, and reports its
 * progress through notifications. Each DoWork overload runs MigrateData on a task. The overload
 * that takes parameters waits for the task and rethrows failures after logging them. The overload
 * without parameters returns at once and reports the outcome later through MigrationCompleted,
 * together with the shared FailedItems list. MigrateData builds the source connection string
 * first, then the connection provider, and then runs the setup, transfer and post-deployment
 * steps. It stops at the first step that returns false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using FENROVAN.Common.Data;
using FENROVAN.Common.Notifications;
using FENROVAN.WinLABS.Business.AccessMigration.Notifications;
using FENROVAN.WinLABS.Common.Exceptions;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLABS.Data.AccessMigration;

namespace FENROVAN.WinLABS.Business.AccessMigration
{
  // This is the engine for migrating data. These migrations are rather specific. 
  // Please keep the following in mind when adding new features to the classes derived from here.
  // Always look for existing items. The case may be you are actually importing an update to a data item instead of a new item.
  // Always migrate relationships. If the item does not exist, skip that relationship, and note a failure.
  public abstract class MigrationProvider : QueueNotificationPublisher
  {
    /// <summary>
    /// Set only by the parameterized constructor; DoWork() reads its SourceConnectionString, so
    /// that overload needs an instance built with parameters.
    /// </summary>
    protected readonly MigrationProviderParameters Parameters;

    protected MigrationProvider(MigrationProviderParameters parameters)
    {
      Parameters = parameters;
    }

    protected MigrationProvider()
    {

    }

    protected string SourceConnectionString { get; set; }

    protected IDbConnection SourceConnection { get; set; }

    protected ConnectionProvider ConnectionProvider { get; set; }

    #region Overrides of QueueNotificationPublisher

    public override void DoWork(Object parameters)
    {
      try
      {
        // Bound at run time, so the argument needs a readable SourceConnectionString member, or a
        // RuntimeBinderException is raised and caught below.
        string connectionString = ((dynamic)parameters).SourceConnectionString;
        var task = Task.Factory.StartNew(() => MigrateData(connectionString));

        // Wait blocks the caller and rethrows any failure inside MigrateData wrapped in an
        // AggregateException, which the first catch logs.
        task.Wait();
      }
      catch (AggregateException agEx)
      {

        throw Logger.ApplicationException(agEx, "Error in MigrationProvider.DoWork");
      }
      catch (FENROVANException usbEx)
      {
        throw Logger.ApplicationException(usbEx, "Error in MigrationProvider.DoWork");
      }
      catch (Microsoft.CSharp.RuntimeBinder.RuntimeBinderException bindEx)
      {
        throw Logger.ApplicationException(bindEx, "Error in MigrationProvider.DoWork while trying to bind to the dynamic object : {parameters}");
      }
      catch (Exception ex)
      {
        throw Logger.ApplicationException(ex, "Error in MigrationProvider.DoWork");
      }
    }

    public override void DoWork()
    {
      try
      {


        var args = new NotificationCompletionArgs();
        var connectionString = Parameters.SourceConnectionString;
        // Nothing waits on this task, so a failure in MigrateData never reaches the catch blocks
        // below; it lands in tsk.Exception inside the continuation instead.
        var task = Task.Factory.StartNew(() => MigrateData(connectionString), TaskCreationOptions.LongRunning)
          .ContinueWith(tsk =>
          {
            // Passes the list instance itself, read only after MigrateData has finished.
            args.FailedItems = FailedItems;

            if (tsk.Exception != null)
            {
              args.IsSuccessful = false;
              // Flatten merges nested AggregateExceptions into one flat list of inner exceptions.
              args.Exception = tsk.Exception.Flatten();
            }
            else
            {
              args.IsSuccessful = true;
            }

            // Raised from the continuation after the migration ends, not on the thread that called
            // DoWork.
            if (MigrationCompleted != null)
            {
              MigrationCompleted(this, args);
            }
          });
      }
      catch (AggregateException agEx)
      {

        throw Logger.ApplicationException(agEx, "Error in MigrationProvider.DoWork");
      }
      catch (FENROVANException usbEx)
      {
        throw Logger.ApplicationException(usbEx, "Error in MigrationProvider.DoWork");
      }
      catch (Exception ex)
      {
        throw Logger.ApplicationException(ex, "Error in MigrationProvider.DoWork");
      }
    }

    #endregion

    public bool MigrateData(string sourceConnection)
    {
      try
      {
        // Order matters: the connection provider is built from the connection string just
        // produced.
        SourceConnectionString = CreateSourceConnection(sourceConnection);

        ConnectionProvider = CreateConnectionProvider(SourceConnectionString);

        var proceed = ExecuteSetupScripts();

        if (proceed)
        {
          // Each later step runs only if every earlier one returned true, so the result is false
          // as soon as any step declines.
          proceed = TransferEntities();
        }

        if (proceed)
        {
          proceed = ExecutePostDeploymentScripts();
        }
        return proceed;
      }
      catch (Exception ex)
      {
        // Listeners get a critical notification before the exception is logged and rethrown,
        // provided anyone has subscribed to Notify.
        var note = new ExceptionNotification("System Error", ex.Message, NotificationStatus.Critical, ex);
        FireNotification(note);
        throw Logger.ApplicationException(ex, "Error in MigrationProvider.MigrateData : sourceConnection {0}", sourceConnection);
      }
    }

    protected abstract bool TransferEntities();

    /// <summary>
    /// Default hooks return true so that a subclass overrides them only when it has scripts to run.
    /// </summary>
    protected virtual bool ExecuteSetupScripts()
    {
      return true;
    }

    protected virtual bool ExecutePostDeploymentScripts()
    {
      return true;
    }

    public abstract ConnectionProvider CreateConnectionProvider(string sourceConnection);

    public abstract string CreateSourceConnection(string sourceConnection);

    protected abstract string GetConnectionProvider();

    protected abstract string GetConnectionProviderName();

    /// <summary>
    /// Emits one Info progress note carrying the current totals; any error is logged and rethrown,
    /// which aborts the caller's loop.
    /// </summary>
    protected void SendNotification(MigrationProcessBase process, long currentRowNumber, long totalRecords, long processedRecords, long failures)
    {
      try
      {
        var msg = string.Format("Processing {0}", process.GetItemName());
        var note = new MigrationNotification(process.ProcessName, msg, NotificationStatus.Info, process.MigrationProcessType, totalRecords, processedRecords, failures);
        FireNotification(note);
      }
      catch (FENROVANException uscbEx)
      {
        throw Logger.ApplicationException(uscbEx, "Error in MigrationProvider.SendNotification : Process Name - {0}", process.ProcessName);
      }
      catch (Exception ex)
      {
        throw Logger.ApplicationException(ex, "Error in MigrationProvider.SendNotification : Process Name - {0}", process.ProcessName);
      }
    }

    protected void SendCompletionNotification(MigrationProcessBase process, long totalRecords, long processedRecords, long failures)
    {
      try
      {
        var status = NotificationStatus.Success;
        // Any failure at all marks the completion note Critical; for example, 100 records with 98
        // processed and 2 failures gives Critical, and 0 failures gives Success.
        if (failures > 0)
        {
          status = NotificationStatus.Critical;
        }

        var msg = string.Format("Processed {0}", process.GetItemName());

        var note = new MigrationNotification(process.ProcessName, msg, status, process.MigrationProcessType, totalRecords, processedRecords, failures);
        FireNotification(note);
      }
      catch (FENROVANException usbEx)
      {
        throw Logger.ApplicationException(usbEx, "Error in MigrationProvider.SendCompletionNotification : Process Name - {0}", process.ProcessName);
      }
      catch (Exception ex)
      {
        throw Logger.ApplicationException(ex, "Error in MigrationProvider.SendCompletionNotification : Process Name - {0}", process.ProcessName);
      }
    }
  }
}
