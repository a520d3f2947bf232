/*
 * Maps Version entities to generated stored procedures for lookup by id, lookup by a list of ids,
 * fetching all rows, delete, save and a row count. Each method builds its DbParameter list and
 * passes it to the inherited base helpers. Save writes the stored id back into the entity after
 * the call, so callers see it on the same object.
 */
using FENROVAN.WinLABS.Entities;
using System;
using FENROVAN.WinLABS.Data.Interfaces;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using System.Data;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.Common.Data;

namespace FENROVAN.WinLABS.Data
{
    public class VersionProvider : 
        DataProvider<VersionProvider, FENROVAN.WinLABS.Entities.Version>,
        FENROVAN.WinLABS.Data.IVersionProvider,
		IProvider<Entities.Version>,
		IGetProvider<Entities.Version>,
		ISaveProvider<Entities.Version>,
		IDeleteProvider<Entities.Version>
    {
        public VersionProvider()
            : base()
        {
        }

        /// <summary>
        /// Takes the active connection string and provider name from the database configuration
        /// instead of the base default. The connection string name stays empty.
        /// </summary>
        public VersionProvider(FENROVAN.WinLABS.Common.IDatabaseConfiguration configuration)
        {
            this.ConnectionString = configuration.ActiveConnectionString;
            this.ProviderName = configuration.ProviderName;
            this.ConnectionStringName = "";
        }

		public Entities.Version Get(long id)
        {
            var sp = "usp_Version_SelectById_gen";

            var parms = new List<DbParameter> { 
                base.ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.Input, id) };

            var result = Get<Entities.Version>(sp , parms);

            return result;
        }

        public List<Entities.Version> Get()
        {
            var sp = "usp_Version_SelectAll_gen";

            var parms = new List<DbParameter> {  };

            var result = GetList<Entities.Version>(sp , parms);

            return result;
        }

		/// <summary>
		/// The ids are sent as a single table-valued parameter built by DataTableParamCreator
		/// rather than as one parameter per id.
		/// </summary>
		public List<Entities.Version> Get(IEnumerable<long> idList)
		{
			var sp = "usp_Version_SelectByIdList_gen";

			var idListParam = DataTableParamCreator.GetSqlParameter(idList, "@IdList");

			var parms = new List<DbParameter> { idListParam };

			var result = GetList<Entities.Version>(sp, parms);

			return result;
		}

		/// <summary>
		/// Returns whatever count the base Delete reports for the procedure call.
		/// </summary>
		public int Delete(long id)
		{
			var sp = "usp_Version_Delete_gen";

			var parms = new List<DbParameter> { 
                base.ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.Input, id) };

			var resultSet = Delete(sp, parms);

			return resultSet;
		}

        public override long Save(Entities.Version entity)
        {
            var sp = "usp_Version_Save_gen";
            var parms = new List<DbParameter>
                {
                    base.ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.InputOutput, entity.Id),
                    base.ProviderFactory.CreateParameter().SetParameter("@VersionNumber", DbType.String, ParameterDirection.Input, entity.VersionNumber),
                    base.ProviderFactory.CreateParameter().SetParameter("@Status", DbType.String, ParameterDirection.Input, entity.Status),    
                    base.ProviderFactory.CreateParameter().SetParameter("@DatabaseLock", DbType.Boolean, ParameterDirection.Input, entity.DatabaseLock)  
                    };

            Save(sp, parms);

            // Save must run first, because before it the parameter still holds the entity's
            // original id.
            var newIdObj = parms.First(x => x.ParameterName == "@Id").Value;
            var newId = DataConverter.GetIdInt(newIdObj);

            entity.Id = newId;

            return newId;
        }

        /// <summary>
        /// Passes the name "Version" to the base counting helper.
        /// </summary>
        public int GetCount()
        {
            return base.GetCount("Version");
        }
    }
}
