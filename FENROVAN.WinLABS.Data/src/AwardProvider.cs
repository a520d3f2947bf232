/*
 * Reads, writes, deletes and counts Award records by calling named stored procedures through the
 * inherited DataProvider helpers Get, GetList, Delete, Save and GetCount. The configuration
 * constructor fixes the connection string and provider name, which those helpers then use for
 * every call. Single-id lookups send one Int64 @ID parameter built through ProviderFactory, while
 * list lookups turn a sequence of ids into one @IdList SqlParameter via DataTableParamCreator.
 * Save gives a new entity an id from IdGenerator, sends @ID as InputOutput, and copies the value
 * returned in @ID back onto the entity.
 */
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
    /// Data provider class for Award entity
    /// 
    /// </summary>
    /// 
    public class AwardProvider : DataProvider<AwardProvider, Award>, IAwardProvider
    {
        #region constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public AwardProvider()
        {
        }
        /// <summary>
        /// Set properties from a generic IConfiguration object
        /// </summary>
        /// <param name="configuration">IConfiguration object containing all properties</param>
        public AwardProvider(IDatabaseConfiguration configuration)
        {
            // The connection comes straight from the configuration's active connection string
            // rather than a named entry, so ConnectionStringName is cleared; a provider built with
            // the default constructor gets none of these three values set here.
            ConnectionString = configuration.ActiveConnectionString;
            ProviderName = configuration.ProviderName;
            ConnectionStringName = String.Empty;
        }

#endregion
#region methods

        /// <summary>
        ///  
        ///  Method that gets Award from the database based on the ID parameter
        /// 
        /// </summary>
        /// <param name="id">Long that holds the Award column ID </param>
        /// <returns>Returns an Award with the filled fields</returns>
        public Award Get(Int64 id)
        {
            // The procedure name must match the database exactly; the single-row helper Get<Award>
            // is used, so the caller receives one Award rather than a list.
            const string spName = "usp_Award_SelectById_gen";
            List<DbParameter> parameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input,  id)
            };
            // The result is returned as the helper produced it, with no extra check here for an id
            // that has no row.
            Award result = Get<Award>(spName, parameters);
            return result;
        }

        /// <summary>
        ///   
        ///    Method that gets all Award from the database
        ///  
        /// </summary>
        /// <returns>Returns a List that contains all the Award from the database</returns>

        public List<Award> Get()
        {
            // The select-all procedure takes no arguments, but the base GetList still receives a
            // parameter list, so an empty one is built below.
            const string spName = "usp_Award_SelectAll_gen";

            List<DbParameter> parameters = new List<DbParameter>
            {
            };
            // Every Award row the procedure returns comes back in one list, so the result grows
            // with the table.
            List<Award> returnValue = GetList<Award>(spName, parameters);
            return returnValue;
        }

        public List<Award> Get(IEnumerable<Int64> idList)
        {
            const string spName = "usp_Award_SelectByIdList_gen";
            // The whole id sequence becomes a single parameter named @IdList, so one procedure
            // call covers all ids; because it is a SqlParameter rather than one from
            // ProviderFactory, this path assumes the SQL Server client.
            SqlParameter idListParam = DataTableParamCreator.GetSqlParameter(idList, "@IdList");
            List<DbParameter> parameters = new List<DbParameter>
            {
                idListParam
            };
            List<Award> result = GetList<Award>(spName, parameters);
            return result;
        }

        public List<Award> GetAwardsByAchievementIds(IEnumerable<Int64> achievementIds)
        {
            const string spName = "usp_Award_SelectByAchievementIds_gen";
            SqlParameter idListParam = DataTableParamCreator.GetSqlParameter(achievementIds, "@IdList");
            List<DbParameter> parameters = new List<DbParameter>
            {
                idListParam
            };
            List<Award> result = GetList<Award>(spName, parameters);
            return result;
        }

        /// <summary>
        /// Returns a list rather than a single Award because several Awards can point at the same
        /// achievement id.
        /// </summary>
        public List<Award> GetAwardsByAchievementId(Int64 id)
        {
            const string spName = "usp_Award_SelectByAchievementId_gen";
            List<DbParameter> parameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input,  id)
            };
            List<Award> result = GetList<Award>(spName, parameters);
            return result;
        }


        /// <summary>
        /// Filters on the DB2AchievementID column, which Save stores separately from AchievementID;
        /// both columns are saved from the entity, so the two lookups are independent.
        /// </summary>
        public List<Award> GetAwardsByDB2AchievementIds(IEnumerable<Int64> dB2AchievementIds)
        {
            const string spName = "usp_Award_SelectByDB2AchievementIds_gen";
            SqlParameter idListParam = DataTableParamCreator.GetSqlParameter(dB2AchievementIds, "@IdList");
            List<DbParameter> parameters = new List<DbParameter>
            {
                idListParam
            };
            List<Award> result = GetList<Award>(spName, parameters);
            return result;
        }

        public List<Award> GetAwardsByDB2AchievementId(Int64 id)
        {
            const string spName = "usp_Award_SelectByDB2AchievementId_gen";
            List<DbParameter> parameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input,  id)
            };
            List<Award> result = GetList<Award>(spName, parameters);
            return result;
        }


        /// <summary>
        /// Looks up by the DB2AwardID column rather than the local Id, so these ids follow that
        /// column's numbering and not the one IdGenerator assigns.
        /// </summary>
        public List<Award> GetAwardsByDB2AwardIds(IEnumerable<Int64> dB2AwardIds)
        {
            const string spName = "usp_Award_SelectByDB2AwardIds_gen";
            SqlParameter idListParam = DataTableParamCreator.GetSqlParameter(dB2AwardIds, "@IdList");
            List<DbParameter> parameters = new List<DbParameter>
            {
                idListParam
            };
            List<Award> result = GetList<Award>(spName, parameters);
            return result;
        }

        /// <summary>
        /// Returns a list even though a single DB2 award id is given, so callers must handle zero
        /// or several matches.
        /// </summary>
        public List<Award> GetAwardsByDB2AwardId(Int64 id)
        {
            const string spName = "usp_Award_SelectByDB2AwardId_gen";
            List<DbParameter> parameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input,  id)
            };
            List<Award> result = GetList<Award>(spName, parameters);
            return result;
        }


        /// <summary>
        ///  
        ///  Method to delete an existing Award, by  Award ID, in database
        ///  
        /// </summary>
        /// <param name="id">long that contains the Id of the Award to delete</param>

        public int Delete(Int64 id)
        {
            // Only the id is sent; which rows the procedure removes is decided in the database.
            const string spName = "usp_Award_Delete_gen";
            List<DbParameter> parameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input,  id)
            };
            // The int from the base Delete helper is passed through unchanged to the caller.
            return Delete(spName, parameters);
        }

        /// <summary>
        ///   
        ///  Method to save values of an existing Award object in the database
        ///   
        /// </summary>
        /// <param name="entity">Award object that contains values that will be saved in the database</param>
        public override long Save(Award entity)
        {
            // An Id of 0 marks an entity that has no id yet, so one is created locally before the
            // call; for example, a new Award with Id 0 is sent with the generated id, while an
            // Award with Id 42 is sent as 42.
            if (entity.Id == 0)
            {
                entity.Id = IdGenerator.CreateId();
            }
            const string spName = "usp_Award_Save_gen";
            // Parameter names and DbTypes must line up with the save procedure's signature; @ID is
            // InputOutput so the procedure can hand an id back, and every other field is input
            // only.
            List<DbParameter> parameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.InputOutput,  entity.Id)
                ,ProviderFactory.CreateParameter().SetParameter("@Sponsor", DbType.String, ParameterDirection.Input,  entity.Sponsor)
                ,ProviderFactory.CreateParameter().SetParameter("@Name", DbType.String, ParameterDirection.Input,  entity.Name)
                ,ProviderFactory.CreateParameter().SetParameter("@NationalCode", DbType.String, ParameterDirection.Input,  entity.NationalCode)
                ,ProviderFactory.CreateParameter().SetParameter("@FulfilledBy", DbType.String, ParameterDirection.Input,  entity.FulfilledBy)
                ,ProviderFactory.CreateParameter().SetParameter("@EligibilityPeriod", DbType.String, ParameterDirection.Input,  entity.EligibilityPeriod)
                ,ProviderFactory.CreateParameter().SetParameter("@TrackInventory", DbType.Boolean, ParameterDirection.Input,  entity.TrackInventory)
                ,ProviderFactory.CreateParameter().SetParameter("@OnHandQty", DbType.Int32, ParameterDirection.Input,  entity.OnHandQty)
                ,ProviderFactory.CreateParameter().SetParameter("@AllocatedQty", DbType.Int32, ParameterDirection.Input,  entity.AllocatedQty)
                ,ProviderFactory.CreateParameter().SetParameter("@OnOrderQty", DbType.Int32, ParameterDirection.Input,  entity.OnOrderQty)
                ,ProviderFactory.CreateParameter().SetParameter("@ReorderPoint", DbType.Int32, ParameterDirection.Input,  entity.ReorderPoint)
                ,ProviderFactory.CreateParameter().SetParameter("@ReorderQty", DbType.Int32, ParameterDirection.Input,  entity.ReorderQty)
                ,ProviderFactory.CreateParameter().SetParameter("@AvailableFrom", DbType.DateTime, ParameterDirection.Input,  entity.AvailableFrom)
                ,ProviderFactory.CreateParameter().SetParameter("@AvailableThru", DbType.DateTime, ParameterDirection.Input,  entity.AvailableThru)
                ,ProviderFactory.CreateParameter().SetParameter("@AchievementID", DbType.Int64, ParameterDirection.Input,  entity.AchievementId)
                ,ProviderFactory.CreateParameter().SetParameter("@AwardMaximumCategory", DbType.String, ParameterDirection.Input,  entity.AwardMaximumCategory)
                ,ProviderFactory.CreateParameter().SetParameter("@VerifyName", DbType.Boolean, ParameterDirection.Input,  entity.VerifyName)
                ,ProviderFactory.CreateParameter().SetParameter("@VerifyJacketOrShirtSize", DbType.Boolean, ParameterDirection.Input,  entity.VerifyJacketOrShirtSize)
                ,ProviderFactory.CreateParameter().SetParameter("@InitialTrackingDate", DbType.DateTime, ParameterDirection.Input,  entity.InitialTrackingDate)
                ,ProviderFactory.CreateParameter().SetParameter("@XmitChangeFlag", DbType.Boolean, ParameterDirection.Input,  entity.XmitChangeFlag)
                ,ProviderFactory.CreateParameter().SetParameter("@SendTo", DbType.String, ParameterDirection.Input,  entity.SendTo)
                ,ProviderFactory.CreateParameter().SetParameter("@GenderAvailableFor", DbType.String, ParameterDirection.Input,  entity.GenderAvailableFor)
                ,ProviderFactory.CreateParameter().SetParameter("@IsPinPoints", DbType.Boolean, ParameterDirection.Input,  entity.IsPinPoints)
                ,ProviderFactory.CreateParameter().SetParameter("@MinimumRingSize", DbType.Double, ParameterDirection.Input,  entity.MinimumRingSize)
                ,ProviderFactory.CreateParameter().SetParameter("@MaximumRingSize", DbType.Double, ParameterDirection.Input,  entity.MaximumRingSize)
                ,ProviderFactory.CreateParameter().SetParameter("@RestrictedTo", DbType.String, ParameterDirection.Input,  entity.RestrictedTo)
                ,ProviderFactory.CreateParameter().SetParameter("@PersonalizationsAvailable", DbType.Boolean, ParameterDirection.Input,  entity.PersonalizationsAvailable)
                ,ProviderFactory.CreateParameter().SetParameter("@RingSizeDivisor", DbType.Int16, ParameterDirection.Input,  entity.RingSizeDivisor)
                ,ProviderFactory.CreateParameter().SetParameter("@AwardType", DbType.String, ParameterDirection.Input,  entity.AwardType)
                ,ProviderFactory.CreateParameter().SetParameter("@Upgrade", DbType.Boolean, ParameterDirection.Input,  entity.Upgrade)
                ,ProviderFactory.CreateParameter().SetParameter("@RingSizeRequired", DbType.Boolean, ParameterDirection.Input,  entity.RingSizeRequired)
                ,ProviderFactory.CreateParameter().SetParameter("@DB2AwardID", DbType.Int64, ParameterDirection.Input,  entity.DB2AwardId)
                ,ProviderFactory.CreateParameter().SetParameter("@DB2AchievementID", DbType.Int64, ParameterDirection.Input,  entity.DB2AchievementId)                
            };
            // The base Save runs the procedure and, for the InputOutput parameter, leaves the
            // returned value in that parameter's Value for the next step.
            Save(spName, parameters);
            // The id is read back from the @ID parameter rather than reused from the entity, so
            // any value the procedure writes there wins; First always finds it because @ID is the
            // first entry built above.
            Int64 id = parameters.First(x => x.ParameterName == "@ID").Value.GetIdInt();
            // Writing the id back keeps the in-memory Award in step with the stored row, so a
            // later Save of the same object sends the same id.
            entity.Id = id;
            return id;
        }

        /// <summary>
        /// Method that gets the number of Award in the database
        /// </summary>
        /// <returns>Returns an int with the number of Awards in the database</returns>
        public int GetCount()
        {
            // The count is taken by table name, so this string must match the Award table's name
            // in the database.
            return GetCount("Award");
        }

#endregion
    }
}
