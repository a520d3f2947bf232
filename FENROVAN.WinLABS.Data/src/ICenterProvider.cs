/*
 * Reads, writes and deletes Center records by calling named stored procedures, one procedure per
 * operation. Each method builds a list of DbParameter objects and passes it with the procedure
 * name to the inherited Get, GetList, Save, Delete or ExecuteNonQuery helpers. The list holds one
 * of three things: a single Int64 @ID, one @IdList built from a collection, or the full set of
 * saved fields. Save and ExistByCertificationNo read their results back from InputOutput
 * parameters after the call. For that reason those parameter objects are kept in a variable, or
 * looked up by name, once the procedure has run.
 */
using System.Data;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;

namespace FENROVAN.WinLABS.Data
{ 
    //Entity Provider: Center
    public interface ICenterProvider : IProvider<Center>, IGetProvider<Center>, ISaveProvider<Center>, IDeleteProvider<Center>
    {
        Center Get(long id);
        List<Center> Get();
        List<Center> Get(IEnumerable<long> idList);
        List<Center> GetCentersByLocalAssociationIds(IEnumerable<long> localAssociationIds);
        List<Center> GetCentersByLocalAssociationId(long id);
        List<Center> GetCentersByManagerIds(IEnumerable<long> managerIds);
        List<Center> GetCentersByManagerId(long id);
        List<Center> GetCentersByOwnerIds(IEnumerable<long> ownerIds);
        List<Center> GetCentersByOwnerId(long id);
        int Delete(long id);
        /// <summary>
        /// Returns only a flag; GetByCertificationNo is the matching call that returns the record
        /// itself.
        /// </summary>
        bool ExistByCertificationNo(int certificationNumber);
        Center GetByCertificationNo(int certificationNumber);
        int GetCount();
    } //Interface: ICenterProvider

    public class CenterProvider : DataProvider<CenterProvider, Center>, ICenterProvider
    {
        public CenterProvider()
        {
        }

        /// <summary>
        /// Reads the connection string and provider name from the configuration once, here at
        /// construction, and stores them on this provider.
        /// </summary>
        public CenterProvider(IDatabaseConfiguration configuration)
        {
            ConnectionString = configuration.ActiveConnectionString;
            ProviderName = configuration.ProviderName;
            ConnectionStringName = "";
        }

        public Center Get(long id)
        {
            // Single-row lookup: the id goes to the procedure as an Int64 input named @ID, and the
            // inherited Get<Center> maps the result to one Center.
            string query = @"usp_Center_SelectById_gen";
            var parameters = new List<DbParameter>()
            {
                ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id),
            };
            
            var result = Get<Center>(query, parameters);

            return result;
        }

        public List<Center> Get()
        {
            string query = @"usp_Center_SelectAll_gen";
            // The select-all procedure is called with an empty parameter list, so no filtering
            // happens in this method and the list holds whatever rows the procedure returns.
            var parameters = new List<DbParameter>()
            {
            };
            
            var result = GetList<Center>(query, parameters);

            return result;
        }

        public List<Center> Get(IEnumerable<long> idList)
        {
            string query = @"usp_Center_SelectByIdList_gen";            
            // The whole id collection travels as one parameter named @IdList, built by
            // DataTableParamCreator. Any number of ids therefore costs one procedure call rather
            // than one call per id.
            var sqlParam = DataTableParamCreator.GetSqlParameter(idList, "@IdList");
            var parameters = new List<DbParameter> { sqlParam };
            var result = GetList<Center>(query, parameters);            
            return result;
        }

        public List<Center> GetCentersByLocalAssociationIds(IEnumerable<long> localAssociationIds)
        {
            string query = @"usp_Center_SelectByLocalAssociationIds_gen";            
            // This reuses the @IdList name from the id-list lookup even though these are
            // association ids. Stored procedure parameters bind by name, so the procedure must
            // declare its list under that exact name.
            var sqlParam = DataTableParamCreator.GetSqlParameter(localAssociationIds, "@IdList");
            var parameters = new List<DbParameter> { sqlParam };
            var result = GetList<Center>(query, parameters);            
            return result;
        }

        public List<Center> GetCentersByLocalAssociationId(long id)
        {
            string query = @"usp_Center_SelectByLocalAssociationId_gen";
            // Single-id variant of the association lookup: the same @ID Int64 input the by-id
            // lookup uses, but the result may hold several centers, so GetList is used instead of
            // Get.
            var param = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
            var parameters = new List<DbParameter> { param };
            var result = GetList<Center>(query, parameters);            
            return result;
        }
        
        public List<Center> GetCentersByManagerIds(IEnumerable<long> managerIds)
        {
            string query = @"usp_Center_SelectByManagerIds_gen";            
            // Same @IdList packing as the other collection lookups, sent to the manager-id
            // procedure.
            var sqlParam = DataTableParamCreator.GetSqlParameter(managerIds, "@IdList");
            var parameters = new List<DbParameter> { sqlParam };
            var result = GetList<Center>(query, parameters);            
            return result;
        }

        public List<Center> GetCentersByManagerId(long id)
        {
            string query = @"usp_Center_SelectByManagerId_gen";
            var param = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
            var parameters = new List<DbParameter> { param };
            var result = GetList<Center>(query, parameters);            
            return result;
        }
        
        public List<Center> GetCentersByOwnerIds(IEnumerable<long> ownerIds)
        {
            string query = @"usp_Center_SelectByOwnerIds_gen";            
            // Same @IdList packing, sent to the owner-id procedure.
            var sqlParam = DataTableParamCreator.GetSqlParameter(ownerIds, "@IdList");
            var parameters = new List<DbParameter> { sqlParam };
            var result = GetList<Center>(query, parameters);            
            return result;
        }

        public List<Center> GetCentersByOwnerId(long id)
        {
            string query = @"usp_Center_SelectByOwnerId_gen";
            var param = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
            var parameters = new List<DbParameter> { param };
            var result = GetList<Center>(query, parameters);            
            return result;
        }
        
        public int Delete(long id)
        {
            string query = @"usp_Center_Delete_gen";
            var parameters = new List<DbParameter>()
            {
                ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id),
            };
            
            return Delete(query, parameters);
        }
        
        public override long Save(Center entity)
        {
            // An Id of zero is replaced by a value from IdGenerator before the call. The procedure
            // therefore receives the generated id in @ID instead of zero.
            if (entity.Id == 0)
            {
                entity.Id = Data.Helpers.IdGenerator.CreateId();
            }

            string query = @"usp_Center_Save_gen";
            // Only @ID is InputOutput, which lets the procedure write back the id it stored. Each
            // DbType must fit the entity value it carries, for example Int16 for Lanes and
            // DateTime for DateLastInspected.
            var parameters = new List<DbParameter>()
            {
                ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.InputOutput, entity.Id),
                ProviderFactory.CreateParameter().SetParameter("@LocalAssociationID", DbType.Int64, ParameterDirection.Input, entity.LocalAssociationId),
                ProviderFactory.CreateParameter().SetParameter("@Name", DbType.String, ParameterDirection.Input, entity.Name),
                ProviderFactory.CreateParameter().SetParameter("@Address1", DbType.String, ParameterDirection.Input, entity.Address1),
                ProviderFactory.CreateParameter().SetParameter("@Address2", DbType.String, ParameterDirection.Input, entity.Address2),
                ProviderFactory.CreateParameter().SetParameter("@City", DbType.String, ParameterDirection.Input, entity.City),
                ProviderFactory.CreateParameter().SetParameter("@State", DbType.String, ParameterDirection.Input, entity.State),
                ProviderFactory.CreateParameter().SetParameter("@Zip", DbType.String, ParameterDirection.Input, entity.Zip),
                ProviderFactory.CreateParameter().SetParameter("@Phone", DbType.String, ParameterDirection.Input, entity.Phone),
                ProviderFactory.CreateParameter().SetParameter("@Fax", DbType.String, ParameterDirection.Input, entity.Fax),
                ProviderFactory.CreateParameter().SetParameter("@Lanes", DbType.Int16, ParameterDirection.Input, entity.Lanes),
                ProviderFactory.CreateParameter().SetParameter("@DateLastInspected", DbType.DateTime, ParameterDirection.Input, entity.DateLastInspected),
                ProviderFactory.CreateParameter().SetParameter("@ManagerID", DbType.Int64, ParameterDirection.Input, entity.ManagerId),
                ProviderFactory.CreateParameter().SetParameter("@OwnerID", DbType.Int64, ParameterDirection.Input, entity.OwnerId),
                ProviderFactory.CreateParameter().SetParameter("@YearBookAbbrev", DbType.String, ParameterDirection.Input, entity.YearBookAbbrev),
                ProviderFactory.CreateParameter().SetParameter("@XmitChangeFlag", DbType.Boolean, ParameterDirection.Input, entity.XmitChangeFlag),
                ProviderFactory.CreateParameter().SetParameter("@CertificationNo", DbType.Int32, ParameterDirection.Input, entity.CertificationNo),
                ProviderFactory.CreateParameter().SetParameter("@EmailAddress", DbType.String, ParameterDirection.Input, entity.EmailAddress),
                ProviderFactory.CreateParameter().SetParameter("@Country", DbType.String, ParameterDirection.Input, entity.Country),
                ProviderFactory.CreateParameter().SetParameter("@IsHidden", DbType.Boolean, ParameterDirection.Input, entity.IsHidden),
                ProviderFactory.CreateParameter().SetParameter("@IsYouth", DbType.Boolean, ParameterDirection.Input, entity.IsYouth),
                ProviderFactory.CreateParameter().SetParameter("@IsTraveling", DbType.Boolean, ParameterDirection.Input, entity.IsTraveling),
            };
            
            Save(query, parameters);
            
            // The id is read back by name from the @ID parameter, so an id assigned by the
            // procedure overrides the one generated above. Example: Id 0 becomes a generated
            // value, is sent as @ID, comes back unchanged, is converted, and is then written onto
            // the entity and returned.
            object idValue = parameters.First(x => x.ParameterName == "@ID").Value;
            var identity = DataConverter.GetIdInt(idValue);
            entity.Id = identity;
            return identity;
        }    

        public int GetCount()
        {
            // Counts through the inherited GetCount with the literal name Center, not through a
            // stored procedure.
            return GetCount(@"Center");
        }

        public bool ExistByCertificationNo(int certificationNumber)
        {
            string query = @"usp_Center_ExistByCertificationNo";
            var parameters = new List<DbParameter>();
            parameters.Add(ProviderFactory.CreateInputParameter("@CertificationNumber", certificationNumber));
            // @Exists is seeded with false and marked InputOutput so the procedure can overwrite
            // it. It is held in a variable so its value can be read after ExecuteNonQuery.
            var param = ProviderFactory.CreateParameter().SetParameter("@Exists", DbType.Boolean, ParameterDirection.InputOutput, false);
            parameters.Add(param);
            ExecuteNonQuery(query, parameters);
            // The 'as bool?' cast turns DBNull, or any value that is not a bool, into null. The ??
            // then yields false, so an answer that never came back counts as not existing.
            return (param.Value as bool?) ?? false;
        }

        public Center GetByCertificationNo(int certificationNumber)
        {
            string query = @"usp_Center_GetByCertificationNo";
            var parameters = new List<DbParameter>();
            // Uses the same @CertificationNumber name as ExistByCertificationNo but a different
            // procedure, one whose result Get<Center> maps to a single Center.
            parameters.Add(ProviderFactory.CreateInputParameter("@CertificationNumber", certificationNumber));
            var result = Get<Center>(query, parameters);
            return result;
        }
    } // DataProvider: CenterProvider
}
