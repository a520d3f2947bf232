using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Collections.Generic;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    /// <summary>
    /// Encapsulate all interaction with NationalAwardData table.
    /// </summary>
    public class NationalAwardDataProvider : DataProvider<NationalAwardDataProvider, NationalAwardData>, INationalAwardDataProvider
    {

        public NationalAwardDataProvider()
        {
        }

        public NationalAwardDataProvider(IDatabaseConfiguration configuration)
        {
            // Settings come from the supplied configuration. The connection string name stays
            // empty because the active connection string is passed directly.
            this.ConnectionString = configuration.ActiveConnectionString;
            this.ProviderName = configuration.ProviderName;
            this.ConnectionStringName = "";
        }

        /// <summary>
        /// Get a <see cref="NationalAwardData">NationalAwardData</see> entity by id.
        /// </summary>
        /// <param name="id">id of NationalAwardData entity to retrieve.</param>
        /// <returns>An NationalAwardData entity.</returns>
        public NationalAwardData Get(Int64 id)
        {
            // These procedures take the key as @ID (upper case), unlike the MergingImportMap
            // procedures, which use @Id; the name must match the procedure's declaration.
            var sqlStoredProcName = "usp_NationalAwardData_SelectById_gen";
            var paramList = new List<DbParameter>()
            {
                this.ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)
            };

            var entity = this.Get<NationalAwardData>(sqlStoredProcName, paramList);

            return entity;
        }

        /// <summary>
        /// Get all <see cref="NationalAwardData">NationalAwardData</see> entities.
        /// </summary>
        /// <returns>A List containing the NationalAwardData entities.</returns>
        public List<NationalAwardData> Get()
        {
            var sqlStoredProcName = "usp_NationalAwardData_SelectAll_gen";
            var paramList = new List<DbParameter>();

            var entity = this.GetList<NationalAwardData>(sqlStoredProcName, paramList);

            return entity;
        }

        /// <summary>
        /// Get a list of <see cref="NationalAwardData">NationalAwardData</see> entities by a list of ids.
        /// </summary>
        /// <param name="idList">ids of NationalAwardData entities to retrieve.</param>
        /// <returns>A List containing the NationalAwardData entities.</returns>
        public List<NationalAwardData> Get(IEnumerable<Int64> idList)
        {
            var sqlStoredProcName = "usp_NationalAwardData_SelectByIdList_gen";
            var sqlParam = DataTableParamCreator.GetSqlParameter(idList, "@IdList");
            var paramList = new List<DbParameter>();

            paramList.Add(sqlParam);

            var nationalAwardData = this.GetList<NationalAwardData>(sqlStoredProcName, paramList);

            return nationalAwardData;
        }

        /// <summary>
        /// Gets a list of <see cref="NationalAwardData">NationalAwardData</see> by AwardIds.
        /// </summary>
        /// <param name="awardIds">List of award ids to retrieve NationalAwardData for.</param>
        /// <returns>A List containing NationalAwardData Data.</returns>
        public List<NationalAwardData> GetNationalAwardDatasByAwardIds(IEnumerable<Int64> awardIds)
        {
            var sqlStoredProcName = "usp_NationalAwardData_SelectByAwardIds_gen";
            // The award ids travel as a table-valued parameter under the name @IdList, the same
            // name the id-list lookup uses, even though they are award ids rather than row ids.
            var sqlParam = DataTableParamCreator.GetSqlParameter(awardIds, "@IdList");
            var paramList = new List<DbParameter>();

            paramList.Add(sqlParam);

            var list = this.GetList<NationalAwardData>(sqlStoredProcName, paramList);

            return list;

        }


        /// <summary>
        /// Gets a list of <see cref="NationalAwardData">NationalAwardData</see> by AwardId.
        /// </summary>
        /// <param name="id">award id to retrieve NationalAwardData for.</param>
        /// <returns>A List containing NationalAwardData Data.</returns>
        public List<NationalAwardData> GetNationalAwardDatasByAwardId(Int64 id)
        {
            var sqlStoredProcName = "usp_NationalAwardData_SelectByAwardId_gen";
            // The single-award lookup reuses the @ID name for the award id, so the procedure
            // treats @ID here as an AwardId, not as the row key.
            var param = this.ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
            var paramList = new List<DbParameter>();

            paramList.Add(param);

            var list = this.GetList<NationalAwardData>(sqlStoredProcName, paramList);

            return list;

        }


        /// <summary>
        /// Delete a <see cref="NationalAwardData">NationalAwardData</see> entity.
        /// </summary>
        /// <param name="id">NationalAwardData to delete.</param>
        /// <returns>The number of rows retrieved.</returns>
        public Int32 Delete(Int64 id)
        {
            var sqlStoredProcName = "usp_NationalAwardData_Delete_gen";
            var paramList = new List<DbParameter>()
            {
                this.ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)
            };

            return this.Delete(sqlStoredProcName, paramList);
        }

        /// <summary>
        /// Save a <see cref="NationalAwardData">NationalAwardData</see> entity.
        /// </summary>
        /// <param name="entity">NationalAwardData to save.</param>
        /// <returns>The id of the saved entity.</returns>
        public override Int64 Save(NationalAwardData entity)
        {
            // Insert-or-update keyed on @ID. The database returns the stored row's id through the
            // InputOutput parameter.
            var sqlStoredProcName = "usp_NationalAwardData_Save_gen";
            var paramList = new List<DbParameter>()
            {
                this.ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int32, ParameterDirection.InputOutput, entity.Id),
                this.ProviderFactory.CreateParameter().SetParameter("@AwardId", DbType.Int64, ParameterDirection.Input, entity.AwardId),
                this.ProviderFactory.CreateParameter().SetParameter("@NationalCode", DbType.String, ParameterDirection.Input, entity.NationalCode),
                this.ProviderFactory.CreateParameter().SetParameter("@IsPersonalizable", DbType.Boolean, ParameterDirection.Input, entity.IsPersonalizable),
                this.ProviderFactory.CreateParameter().SetParameter("@IsUpgradable", DbType.Boolean, ParameterDirection.Input, entity.IsUpgradable),
                this.ProviderFactory.CreateParameter().SetParameter("@IsPersonalizableJacket", DbType.Boolean, ParameterDirection.Input, entity.IsPersonalizableJacket),
                this.ProviderFactory.CreateParameter().SetParameter("@IsPendant", DbType.Boolean, ParameterDirection.Input, entity.IsPendant),
                this.ProviderFactory.CreateParameter().SetParameter("@IsMileStonePin", DbType.Boolean, ParameterDirection.Input, entity.IsMileStonePin),
                this.ProviderFactory.CreateParameter().SetParameter("@IsMileStoneEmblem", DbType.Boolean, ParameterDirection.Input, entity.IsMileStoneEmblem),
                this.ProviderFactory.CreateParameter().SetParameter("@IsMileStoneMedallion", DbType.Boolean, ParameterDirection.Input, entity.IsMileStoneMedallion),
                this.ProviderFactory.CreateParameter().SetParameter("@IsSeniorEmblem", DbType.Boolean, ParameterDirection.Input, entity.IsSeniorEmblem),
                this.ProviderFactory.CreateParameter().SetParameter("@RingSizeDivisor", DbType.Byte, ParameterDirection.Input, entity.RingSizeDivisor)
            };

            this.Save(sqlStoredProcName, paramList);

            // Read only after Save has run; the name must match "@ID" exactly, case included, or
            // First throws.
            var returnValue = paramList.First(x => x.ParameterName == "@ID").Value;
            var id = returnValue.GetIdInt();
            // Writes the database-assigned id back onto the caller's entity.
            entity.Id = id;

            return id;
        }

        /// <summary>
        /// Gets the number of rows in the table.
        /// </summary>
        /// <returns>The number of rows in the table.</returns>
        public Int32 GetCount()
        {
            // Row count comes from the base class by table name.
            return this.GetCount("NationalAwardData");
        }
    }
}
