/*
 * Reads, saves and deletes local association official records by calling stored procedures through
 * the inherited DataProvider helpers Get, GetList, Save, Delete and GetCount. Each lookup builds a
 * list of DbParameters and hands it, with a procedure name, to a base helper that turns the result
 * rows into LocalAssociationOfficial entities. The parameter is either a single Int64 "@ID" from
 * the provider factory or a table-valued "@IdList" from DataTableParamCreator. Save gives a new
 * entity its id before the call and then reads the id back from the procedure. The date queries
 * either filter the whole table in memory or call a range procedure once per role code.
 */
namespace FENROVAN.WinLABS.Data
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Linq;
    using FENROVAN.Common.Data;
    using Common;
    using Common.Utilities;
    using Entities;
    using Helpers;
    using Interfaces;

    /// <summary>
    /// The base class is given both this provider type and the entity type, and it supplies the
    /// connection properties and execution helpers used below.
    /// </summary>
    public class LocalAssociationOfficialProvider : DataProvider<LocalAssociationOfficialProvider, LocalAssociationOfficial>, ILocalAssociationOfficialProvider, IProvider<LocalAssociationOfficial>, IGetProvider<LocalAssociationOfficial>, ISaveProvider<LocalAssociationOfficial>, IDeleteProvider<LocalAssociationOfficial>
    {
        /// <summary>
        /// Leaves ConnectionString, ProviderName and ConnectionStringName at whatever the base
        /// class sets.
        /// </summary>
        public LocalAssociationOfficialProvider()
        {
        }

        public LocalAssociationOfficialProvider(IDatabaseConfiguration configuration)
        {
            // The configuration must not be null, because it is read here straight away.
            this.ConnectionString = configuration.ActiveConnectionString;
            this.ProviderName = configuration.ProviderName;
            // ConnectionStringName is blanked, so only the connection string and provider name
            // taken from the configuration are set by this constructor.
            this.ConnectionStringName = "";
        }

        /// <summary>
        /// Retrive by ID
        /// </summary>
        /// <param name="id">LocalAssociationOfficial Id</param>
        /// <returns>LocalAssociationOfficial</returns>
        public LocalAssociationOfficial Get(long id)
        {
            // The "@ID" name below has to match the parameter that this procedure declares.
            const string sp = @"usp_LocalAssociationOfficial_SelectById_gen";
            var parameters = new List<DbParameter>
               {
                    this.ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)
               };


            // Uses the base single-entity Get rather than GetList, because one id selects at most
            // one row.
            LocalAssociationOfficial retval = Get<LocalAssociationOfficial>(sp, parameters);
            return retval;
        }

        /// <summary>
        /// Retrieve all
        /// </summary>
        /// <returns>List of LocalAssociationOfficial</returns>
        public List<LocalAssociationOfficial> Get()
        {
            const string sp = @"usp_LocalAssociationOfficial_SelectAll_gen";
            // The procedure takes no arguments, so an empty list is passed rather than null.
            var parameters = new List<DbParameter>();

            List<LocalAssociationOfficial> retval = GetList<LocalAssociationOfficial>(sp, parameters);
            return retval;
        }

        /// <summary>
        /// Retrieve using collection of ids 
        /// </summary>
        /// <param name="idList">idList</param>
        /// <returns>List of LocalAssociationOfficial</returns>
        public List<LocalAssociationOfficial> Get(IEnumerable<long> idList)
        {
            const string sp = @"usp_LocalAssociationOfficial_SelectByIdList_gen";
            // The ids are packed into one SqlClient table-valued parameter, so this overload
            // builds a SqlParameter directly instead of using ProviderFactory like the single-id
            // methods.
            SqlParameter dtParameter = DataTableParamCreator.GetSqlParameter(idList, "@IdList");

            var parameters = new List<DbParameter> { dtParameter };

            List<LocalAssociationOfficial> retval = GetList<LocalAssociationOfficial>(sp, parameters);
            return retval;
        }

        /// <summary>
        /// Retrieve 
        /// </summary>
        /// <param name="localAssociationIds">localAssociationIds</param>
        /// <returns>List of LocalAssociationOfficial</returns>
        public List<LocalAssociationOfficial> GetLocalAssociationOfficialsByLocalAssociationIds(IEnumerable<long> localAssociationIds)
        {
            const string sp = @"usp_LocalAssociationOfficial_SelectByLocalAssociationIds_gen";
            // The parameter is still named "@IdList" even though it carries local association ids.
            // The procedure, not the parameter name, decides which column the ids are matched
            // against.
            SqlParameter dtParameter = DataTableParamCreator.GetSqlParameter(localAssociationIds, "@IdList");

            var parameters = new List<DbParameter> { dtParameter };

            List<LocalAssociationOfficial> retval = GetList<LocalAssociationOfficial>(sp, parameters);
            return retval;
        }

        /// <summary>
        /// Retrive by LocalAssociation Id
        /// </summary>
        /// <param name="id">LocalAssociation Id</param>
        /// <returns>List of LocalAssociationOfficial</returns>
        public List<LocalAssociationOfficial> GetLocalAssociationOfficialsByLocalAssociationId(long id)
        {
            const string sp = @"usp_LocalAssociationOfficial_SelectByLocalAssociationId_gen";
            // Single-id counterpart of the method above: it passes one Int64 "@ID" instead of a
            // table of ids.
            DbParameter idParam = this.ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
            var parameters = new List<DbParameter>() { idParam };

            List<LocalAssociationOfficial> retval = GetList<LocalAssociationOfficial>(sp, parameters);
            return retval;
        }

        /// <summary>
        /// Retrieve 
        /// </summary>
        /// <param name="personIds">personIds</param>
        /// <returns>List of LocalAssociationOfficial</returns>
        public List<LocalAssociationOfficial> GetLocalAssociationOfficialsByPersonIds(IEnumerable<long> personIds)
        {
            const string sp = @"usp_LocalAssociationOfficial_SelectByPersonIds_gen";
            // Same "@IdList" table-valued shape as the other list lookups, this time filled with
            // person ids.
            SqlParameter dtParameter = DataTableParamCreator.GetSqlParameter(personIds, "@IdList");

            var parameters = new List<DbParameter> { dtParameter };

            List<LocalAssociationOfficial> retval = GetList<LocalAssociationOfficial>(sp, parameters);
            return retval;
        }

        /// <summary>
        /// Retrive by Person Id
        /// </summary>
        /// <param name="id">Person Id</param>
        /// <returns>List of LocalAssociationOfficial</returns>
        public List<LocalAssociationOfficial> GetLocalAssociationOfficialsByPersonId(long id)
        {
            const string sp = @"usp_LocalAssociationOfficial_SelectByPersonId_gen";
            // Returns a list, because one person can hold several official entries.
            DbParameter idParam = this.ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
            var parameters = new List<DbParameter>() { idParam };

            List<LocalAssociationOfficial> retval = GetList<LocalAssociationOfficial>(sp, parameters);
            return retval;
        }

        /// <summary>
        /// Delete LocalAssociationOfficial
        /// </summary>
        /// <param name="id">LocalAssociationOfficial Id to Delete</param>
        /// <returns>Execute Status</returns>
        public int Delete(long id)
        {
            const string sp = @"usp_LocalAssociationOfficial_Delete_gen";
            var parameters = new List<DbParameter>
               {
                    this.ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)
               };
            // Returns the int produced by the base Delete helper, which the summary above calls
            // the execute status.
            return Delete(sp, parameters);
        }

        /// <summary>
        /// Save LocalAssociationOfficial
        /// </summary>
        /// <param name="entity">LocalAssociationOfficial Entity</param>
        /// <returns>Execute Status</returns>
        public override long Save(LocalAssociationOfficial entity)
        {
            // An Id of 0 marks a new entity. It gets its id here, before the procedure runs, so
            // the database always receives a nonzero "@ID".
            if (entity.Id == 0)
            {
                entity.Id = IdGenerator.CreateId();
            }
            const string sp = @"usp_LocalAssociationOfficial_Save_gen";
            // Names, DbTypes and directions must line up with the parameters of the save
            // procedure. Only "@ID" is InputOutput, so the procedure can write a value back into
            // it.
            var parameters = new List<DbParameter>
               {
                    this.ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.InputOutput, entity.Id),
                    this.ProviderFactory.CreateParameter().SetParameter("@LocalAssociationID", DbType.Int64, ParameterDirection.Input, entity.LocalAssociationId),
                    this.ProviderFactory.CreateParameter().SetParameter("@PersonID", DbType.Int64, ParameterDirection.Input, entity.PersonId),
                    this.ProviderFactory.CreateParameter().SetParameter("@Affiliation", DbType.String, ParameterDirection.Input, entity.Affiliation),
                    this.ProviderFactory.CreateParameter().SetParameter("@XmitChangeFlag", DbType.Boolean, ParameterDirection.Input, entity.XmitChangeFlag),
                    this.ProviderFactory.CreateParameter().SetParameter("@GoodFromDate", DbType.DateTime, ParameterDirection.Input, entity.GoodFromDate),
                    this.ProviderFactory.CreateParameter().SetParameter("@GoodThroughDate", DbType.DateTime, ParameterDirection.Input, entity.GoodThroughDate),
                    this.ProviderFactory.CreateParameter().SetParameter("@CosignerFromDate", DbType.DateTime, ParameterDirection.Input, entity.CosignerFromDate),
                    this.ProviderFactory.CreateParameter().SetParameter("@CosignerThroughDate", DbType.DateTime, ParameterDirection.Input, entity.CosignerThroughDate),
                    this.ProviderFactory.CreateParameter().SetParameter("@DelegateOfficerRole", DbType.Boolean, ParameterDirection.Input, entity.DelegateOfficerRole),
                    this.ProviderFactory.CreateParameter().SetParameter("@ElectedOnDate", DbType.DateTime, ParameterDirection.Input, entity.ElectedOnDate),
                    this.ProviderFactory.CreateParameter().SetParameter("@Role", DbType.String, ParameterDirection.Input, entity.Role),
                    this.ProviderFactory.CreateParameter().SetParameter("@IsYouth", DbType.Boolean, ParameterDirection.Input, entity.IsYouth),
               };
            // The base Save runs the procedure. Its own return value is ignored; the id is taken
            // from the parameter instead.
            this.Save(sp, parameters);
            // "@ID" is always in the list built above, so First finds it. Its value is read after
            // the call because the procedure may have replaced it. For example, an entity passed
            // in with Id 0 is sent with the generated id, and whatever "@ID" holds afterwards is
            // converted with GetIdInt.
            long retval = parameters.First(x => x.ParameterName == "@ID").Value.GetIdInt();
            // The entity is updated in place, so the caller's object carries the same id that is
            // returned.
            entity.Id = retval;
            return retval;
        }

        /// <summary>
        /// Gets the count.
        /// </summary>
        /// <returns>Returns the count of entries in the database table.</returns>
        public int GetCount()
        {
            // nameof yields the literal "LocalAssociationOfficial", which the base GetCount
            // receives as the name to count.
            return GetCount(nameof(LocalAssociationOfficial));
        }

        /// <summary>
        /// Gets the current cosigners such that current date is between cosigner Range of the Officer
        /// </summary>
        /// <param name="dateTime">Current Date to Check For</param>
        /// <returns>cosigner LocalAssociationOfficial List</returns>
        public List<LocalAssociationOfficial> GetCurrentCosigners(DateTime dateTime)
        {
            // Loads every row through the select-all procedure and filters on the client, so the
            // cost grows with the size of the table and not with the number of matches.
            var allOfficers = this.Get();
            // Both ends are inclusive and the comparison includes time of day. A cosigner whose
            // through date is stored at midnight is therefore excluded for any later time on that
            // same day.
            allOfficers = allOfficers.Where(x => x.CosignerFromDate <= dateTime && x.CosignerThroughDate >= dateTime).ToList();
            return allOfficers;
        }

        /// <summary>
        /// Gets the in range by role.
        /// </summary>
        /// <param name="dateFrom">From Date</param>
        /// <param name="dateTo">To Date</param>
        /// <param name="roles">Role Codes</param>
        /// <returns>List of selected Local Assc Officials</returns>
        public List<LocalAssociationOfficial> GetInRangeByRole(DateTime dateFrom, DateTime dateTo, AssociationOfficers[] roles)
        {
            // Results from each role are appended in the order the roles are given. An empty array
            // returns an empty list without touching the database, and a null array throws in the
            // foreach.
            var allOfficers = new List<LocalAssociationOfficial>();

            foreach (AssociationOfficers role in roles)
            {
                // Calls the string overload once per role, so N roles mean N database round trips.
                // A role listed twice returns its officials twice.
                var selectedOfficers = this.GetInRangeByRole(dateFrom, dateTo, role.Code);
                allOfficers.AddRange(selectedOfficers);
            }

            return allOfficers;
        }

        /// <summary>
        /// Gets the in range by role.
        /// </summary>
        /// <param name="dateFrom">From Date</param>
        /// <param name="dateTo">To Date</param>
        /// <param name="roleCode">Role Code</param>
        /// <returns>List of selected Local Assc Officials</returns>
        public List<LocalAssociationOfficial> GetInRangeByRole(DateTime dateFrom, DateTime dateTo, string roleCode)
        {
            const string sp = @"usp_LocalAssociationOfficial_GetInRangeByRole";

            // DbType.Date sends only the date part of each bound, so any time of day in dateFrom
            // or dateTo does not reach the procedure.
            var parameters = new List<DbParameter>
            {
                this.ProviderFactory.CreateInputParameter("@DateFrom", DbType.Date, dateFrom),
                this.ProviderFactory.CreateInputParameter("@DateTo", DbType.Date, dateTo),
                this.ProviderFactory.CreateInputParameter("@Role", DbType.String, roleCode)
            };

            // Which date columns the range is tested against is decided inside the procedure. This
            // method only forwards the bounds and the role code.
            var retList = this.GetList<LocalAssociationOfficial>(sp, parameters);

            return retList;
        }
    }
}
