using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Data.Interfaces;
using System.Data;
using System.Data.Common;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Data.Helpers;
using System.Data.SqlClient;
using System.Data.SqlTypes;
// ReSharper disable once RedundantUsingDirective

namespace FENROVAN.WinLABS.Data
{
    /// <summary>
    /// 
    /// Data provider class for ApplicationOption entity
    /// 
    /// </summary>
    /// 
    public class ApplicationOptionProvider : DataProvider<ApplicationOptionProvider, ApplicationOption>, IApplicationOptionProvider
    {
        /// <summary>
        /// Set only by the constructor that takes a configuration manager. The default and
        /// configuration-only constructors leave it null, so CreateInstanceProvider works only on
        /// instances built through that constructor.
        /// </summary>
        readonly IUSBCConfigurationManager _configManager;
        #region methods

        /// <summary>
        /// Constructor to construct provider with a specific configuration manager and configuration
        /// </summary>
        /// <param name="config">configuration whose ConnectionString will be used in this object</param>
        public ApplicationOptionProvider(IDatabaseConfiguration config, IUSBCConfigurationManager configManager)
            : this(config)
        {
            // The chained this(config) call has already copied the connection string and provider
            // name. This line only adds the manager that CreateInstanceProvider needs later.
            _configManager = configManager;
        }

        /// <summary>
        /// Convenience method to return App Options without creating a slew of Lists to handle the List return type
        /// </summary>
        public ApplicationOption GetOption()
        {
            // Reads every row through the select-all procedure, then keeps the first. The settings
            // are treated as a single record, so extra rows are ignored.
            List<ApplicationOption> settings = Get();
            // Returns null when the table is empty, so callers must handle a database with no
            // settings row yet.
            return settings.FirstOrDefault();
        }

        /// <summary>
        /// Switches the shared configuration's active connection before building the new provider.
        /// The new instance reads ActiveConnectionString at construction and keeps that string
        /// afterwards.
        /// </summary>
        public ApplicationOptionProvider CreateInstanceProvider(string databaseName)
        {
            // The configuration is fetched fresh so the change of active connection applies to the
            // object that is then passed on.
            IConfiguration configuration = _configManager.GetConfiguration();
            // This runs before the constructor on the next line, because that constructor captures
            // ActiveConnectionString. Reversing the order would bind the new provider to the
            // previous database.
            _configManager.ChangeActiveConnection(databaseName, configuration);
            // The returned provider has no configuration manager of its own. Calling
            // CreateInstanceProvider on it would dereference a null field.
            return new ApplicationOptionProvider(configuration);
        }

#endregion
#region constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ApplicationOptionProvider()
        {
        }
        /// <summary>
        /// Set properties from a generic IConfiguration object
        /// </summary>
        /// <param name="configuration">IConfiguration object containing all properties</param>
        public ApplicationOptionProvider(IDatabaseConfiguration configuration)
        {
            // The connection string is copied once here. Later changes to the configuration's
            // active connection do not reach an existing provider.
            ConnectionString = configuration.ActiveConnectionString;
            ProviderName = configuration.ProviderName;
            // Cleared so that the explicit ConnectionString set above is the one the provider
            // uses, rather than a named entry.
            ConnectionStringName = String.Empty;
        }

#endregion
#region methods

        /// <summary>
        ///  
        ///  Method that gets ApplicationOption from the database based on the ID parameter
        /// 
        /// </summary>
        /// <param name="id">Long that holds the ApplicationOption column ID </param>
        /// <returns>Returns an ApplicationOption with the filled fields</returns>
        public ApplicationOption Get(Int64 id)
        {
            const string spName = "usp_ApplicationOption_SelectById_gen";
            List<DbParameter> parameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input,  id)
            };
            // The single-entity Get helper maps the row returned for this ID into an
            // ApplicationOption.
            ApplicationOption result = Get<ApplicationOption>(spName, parameters);
            return result;
        }

        /// <summary>
        ///   
        ///    Method that gets all ApplicationOption from the database
        ///  
        /// </summary>
        /// <returns>Returns a List that contains all the ApplicationOption from the database</returns>

        public List<ApplicationOption> Get()
        {
            const string spName = "usp_ApplicationOption_SelectAll_gen";

            // The select-all procedure takes no parameters, but an empty list is still passed to
            // GetList.
            List<DbParameter> parameters = new List<DbParameter>
            {
            };
            List<ApplicationOption> returnValue = GetList<ApplicationOption>(spName, parameters);
            return returnValue;
        }

        public List<ApplicationOption> Get(IEnumerable<Int64> idList)
        {
            const string spName = "usp_ApplicationOption_SelectByIdList_gen";
            // The IDs travel as one table-valued parameter built by DataTableParamCreator, so the
            // whole list goes to the server in a single call.
            SqlParameter idListParam = DataTableParamCreator.GetSqlParameter(idList, "@IdList");
            List<DbParameter> parameters = new List<DbParameter>
            {
                idListParam
            };
            List<ApplicationOption> result = GetList<ApplicationOption>(spName, parameters);
            return result;
        }

        public List<ApplicationOption> GetApplicationOptionsByLastTournamentIds(IEnumerable<Int64> lastTournamentIds)
        {
            const string spName = "usp_ApplicationOption_SelectByLastTournamentIds_gen";
            // The parameter is named @IdList to match the procedure, even though the values are
            // last-tournament IDs.
            SqlParameter idListParam = DataTableParamCreator.GetSqlParameter(lastTournamentIds, "@IdList");
            List<DbParameter> parameters = new List<DbParameter>
            {
                idListParam
            };
            List<ApplicationOption> result = GetList<ApplicationOption>(spName, parameters);
            return result;
        }

        public List<ApplicationOption> GetApplicationOptionsByLastTournamentId(Int64 id)
        {
            const string spName = "usp_ApplicationOption_SelectByLastTournamentId_gen";
            List<DbParameter> parameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input,  id)
            };
            List<ApplicationOption> result = GetList<ApplicationOption>(spName, parameters);
            return result;
        }


        /// <summary>
        ///  
        ///  Method to delete an existing ApplicationOption, by  ApplicationOption ID, in database
        ///  
        /// </summary>
        /// <param name="id">long that contains the Id of the ApplicationOption to delete</param>

        public int Delete(Int64 id)
        {
            const string spName = "usp_ApplicationOption_Delete_gen";
            List<DbParameter> parameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input,  id)
            };
            // Returns the int result from the base Delete helper for this procedure.
            return Delete(spName, parameters);
        }

        /// <summary>
        ///   
        ///  Method to save values of an existing ApplicationOption object in the database
        ///   
        /// </summary>
        /// <param name="entity">ApplicationOption object that contains values that will be saved in the database</param>
        public override long Save(ApplicationOption entity)
        {
            const string spName = "usp_ApplicationOption_Save_gen";
            // The parameter names must match the usp_ApplicationOption_Save_gen signature exactly.
            // Adding a column means adding it here and in the procedure.
            List<DbParameter> parameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.InputOutput,  entity.Id)
                ,ProviderFactory.CreateParameter().SetParameter("@LocationOfDataFiles", DbType.String, ParameterDirection.Input,  entity.LocationOfDataFiles)
                ,ProviderFactory.CreateParameter().SetParameter("@ConnectionString", DbType.String, ParameterDirection.Input,  entity.ConnectionString)
                ,ProviderFactory.CreateParameter().SetParameter("@LastDatabaseChangeDate", DbType.DateTime, ParameterDirection.Input,  entity.LastDatabaseChangeDate)
                ,ProviderFactory.CreateParameter().SetParameter("@LastBackupFileName", DbType.String, ParameterDirection.Input,  entity.LastBackupFileName)
                ,ProviderFactory.CreateParameter().SetParameter("@LastCommunication", DbType.DateTime, ParameterDirection.Input,  entity.LastCommunication)
                ,ProviderFactory.CreateParameter().SetParameter("@LastManualBackupDirectory", DbType.String, ParameterDirection.Input,  entity.LastManualBackupDirectory)
                ,ProviderFactory.CreateParameter().SetParameter("@LastTournamentID", DbType.Int64, ParameterDirection.Input,  entity.LastTournamentId)
                ,ProviderFactory.CreateParameter().SetParameter("@LastTransmittalBatchNo", DbType.Int64, ParameterDirection.Input,  entity.LastTransmittalBatchNo)
                ,ProviderFactory.CreateParameter().SetParameter("@LastTransmittalDate", DbType.DateTime, ParameterDirection.Input,  entity.LastTransmittalDate)
                ,ProviderFactory.CreateParameter().SetParameter("@TransmittalOption", DbType.Int16, ParameterDirection.Input,  entity.TransmittalOption)
                ,ProviderFactory.CreateParameter().SetParameter("@AddAllAsNew", DbType.Boolean, ParameterDirection.Input,  entity.AddAllAsNew)
                ,ProviderFactory.CreateParameter().SetParameter("@ImportAverages", DbType.Boolean, ParameterDirection.Input,  entity.ImportAverages)
                ,ProviderFactory.CreateParameter().SetParameter("@ImportMemberships", DbType.Boolean, ParameterDirection.Input,  entity.ImportMemberships)
                ,ProviderFactory.CreateParameter().SetParameter("@UpdatePeople", DbType.Boolean, ParameterDirection.Input,  entity.UpdatePeople)
                ,ProviderFactory.CreateParameter().SetParameter("@ProductionFTPServer", DbType.String, ParameterDirection.Input,  entity.ProductionFTPServer)
                ,ProviderFactory.CreateParameter().SetParameter("@TestFTPServer", DbType.String, ParameterDirection.Input,  entity.TestFTPServer)
                ,ProviderFactory.CreateParameter().SetParameter("@SearchAfterSecondsPassed", DbType.Double, ParameterDirection.Input,  entity.SearchAfterSecondsPassed)
                ,ProviderFactory.CreateParameter().SetParameter("@LastBowlerAchievementDateBowled", DbType.DateTime, ParameterDirection.Input,  entity.LastBowlerAchievementDateBowled)
                ,ProviderFactory.CreateParameter().SetParameter("@SetupFTPUserID", DbType.String, ParameterDirection.Input,  entity.SetupFTPUserId)
                ,ProviderFactory.CreateParameter().SetParameter("@SetupFTPPassword", DbType.String, ParameterDirection.Input,  entity.SetupFTPPassword)
                ,ProviderFactory.CreateParameter().SetParameter("@HasCreatedWinLABS12TransmittalFile", DbType.Boolean, ParameterDirection.Input,  entity.HasCreatedWinLABS12TransmittalFile)
                ,ProviderFactory.CreateParameter().SetParameter("@HasSentWinLABS12TransmittalFile", DbType.Boolean, ParameterDirection.Input,  entity.HasSentWinLABS12TransmittalFile)
                ,ProviderFactory.CreateParameter().SetParameter("@TestSupportEmail", DbType.String, ParameterDirection.Input,  entity.TestSupportEmail)
                ,ProviderFactory.CreateParameter().SetParameter("@ProductionSupportEmail", DbType.String, ParameterDirection.Input,  entity.ProductionSupportEmail)                
            };
            // The output value of @ID is read only after this call, because it is filled while the
            // procedure executes.
            Save(spName, parameters);
            // Looks up @ID by name, so the read still works if parameters are reordered. GetIdInt
            // converts the returned value to Int64.
            Int64 id = parameters.First(x => x.ParameterName == "@ID").Value.GetIdInt();
            // Writes the stored key back so a following Save updates the same row.
            entity.Id = id;
            return id;
        }

        /// <summary>
        /// Method that gets the number of ApplicationOption in the database
        /// </summary>
        /// <returns>Returns an int with the number of ApplicationOptions in the database</returns>
        public int GetCount()
        {
            // The count is taken by table name, so the string must stay equal to the database
            // table name.
            return GetCount("ApplicationOption");
        }

#endregion
    }
}
