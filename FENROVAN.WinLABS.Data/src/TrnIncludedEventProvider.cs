/*
 * Reads, saves and deletes TrnIncludedEvent records by calling named stored procedures through the
 * inherited DataProvider helpers. Every method builds a stored-procedure name and a list of
 * DbParameter objects, then hands both to an inherited Get, GetList, Delete, Save or GetCount
 * call. A single id travels as an Int64 input parameter named @ID, while an id collection travels
 * as one @IdList parameter built by DataTableParamCreator. Save is the one method that reads a
 * parameter back: it may assign a new id first, then takes the final id from @ID after the call.
 */
namespace FENROVAN.WinLABS.Data
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Linq;

    using FENROVAN.Common.Data;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.Common.Utilities;
    using FENROVAN.WinLABS.Data.Helpers;
    using FENROVAN.WinLABS.Data.Interfaces;
    using FENROVAN.WinLABS.Entities;

    /// <summary>
    /// No state is held beyond the connection settings, so each call builds fresh parameters and
    /// the methods can be called in any order.
    /// </summary>
    public class TrnIncludedEventProvider : DataProvider<TrnIncludedEventProvider, TrnIncludedEvent>, ITrnIncludedEventProvider
    {        
        #region - Constructors -

        public TrnIncludedEventProvider()
        {
        }

        /// <summary>
        /// The connection string and provider name are read from the configuration once, here, so
        /// later changes to that configuration object do not reach this provider.
        /// </summary>
        public TrnIncludedEventProvider(IDatabaseConfiguration configuration)
        {
            ConnectionString = configuration.ActiveConnectionString;
            ProviderName = configuration.ProviderName;
            ConnectionStringName = "";
        }

        #endregion

        #region - IProvider Implementation -
        
        public TrnIncludedEvent Get(long id)
        {
            string spName = "usp_TrnIncludedEvent_SelectById_gen";
            DbParameter p = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);            
            var parameters = new List<DbParameter>
                                 {
                                 p
                                 };

            TrnIncludedEvent result = Get<TrnIncludedEvent>(spName, parameters);
            return result;
        }

        public List<TrnIncludedEvent> Get()
        {
            string spName = "usp_TrnIncludedEvent_SelectAll_gen";
            var parameters = new List<DbParameter>
                                 {
                                 };

            List<TrnIncludedEvent> result = GetList<TrnIncludedEvent>(spName, parameters);
            return result;
        }        
        
        public List<TrnIncludedEvent> Get(IEnumerable<long> idList)
        {
            string spName = "usp_TrnIncludedEvent_SelectByIdList_gen";
            var table = DataTableParamCreator.GetSqlParameter(idList, "@IdList");
            var parameters = new List<DbParameter>
                                 {
                                 table
                                 };

            List<TrnIncludedEvent> result = GetList<TrnIncludedEvent>(spName, parameters);
            return result;
        }              
        
        #endregion

        #region - ITrnIncludedEventProvider Implementation -

        public List<TrnIncludedEvent> GetTrnIncludedEventsByTrnBowledEventIds(IEnumerable<long> trnBowledEventIds)
        {
            string spName = "usp_TrnIncludedEvent_SelectByTrnBowledEventIds_gen";

            var table = DataTableParamCreator.GetSqlParameter(trnBowledEventIds, "@IdList");

            var parameters = new List<DbParameter>
                                     {
                                         table
                                     };
            List<TrnIncludedEvent> result = GetList<TrnIncludedEvent>(spName, parameters);
            return result;
        }

        public List<TrnIncludedEvent> GetTrnIncludedEventsByTrnBowledEventId(long id)
        {
            string spName = "usp_TrnIncludedEvent_SelectByTrnBowledEventId_gen";

            DbParameter p = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
            var parameters = new List<DbParameter>
                                     {
                                         p
                                     };
            List<TrnIncludedEvent> result = GetList<TrnIncludedEvent>(spName, parameters);
            return result;
        }

        public List<TrnIncludedEvent> GetTrnIncludedEventsByTrnVirtualEventIds(IEnumerable<long> trnVirtualEventIds)
        {
            string spName = "usp_TrnIncludedEvent_SelectByTrnVirtualEventIds_gen";

            var table = DataTableParamCreator.GetSqlParameter(trnVirtualEventIds, "@IdList");

            var parameters = new List<DbParameter>
                                     {
                                         table
                                     };
            List<TrnIncludedEvent> result = GetList<TrnIncludedEvent>(spName, parameters);
            return result;
        }

        public List<TrnIncludedEvent> GetTrnIncludedEventsByTrnVirtualEventId(long id)
        {
            string spName = "usp_TrnIncludedEvent_SelectByTrnVirtualEventId_gen";

            DbParameter p = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
            var parameters = new List<DbParameter>
                                     {
                                         p
                                     };
            List<TrnIncludedEvent> result = GetList<TrnIncludedEvent>(spName, parameters);
            return result;
        }

        /// <summary>
        /// The int from the inherited Delete is returned unchanged.
        /// </summary>
        public int Delete(long id)
        {
            string spName = "usp_TrnIncludedEvent_Delete_gen";
            var p = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
            var parameters = new List<DbParameter>
                                 {
                                 p
                                 };

            return Delete(spName, parameters);
        }        
        
        /// <summary>
        /// An Id of 0 marks a new entity: it gets IdGenerator.CreateId() before the call, while any
        /// other Id, say 42, is sent as it is.
        /// </summary>
        public override long Save(TrnIncludedEvent entity)
        {
           if(entity.Id == 0)
            {
                entity.Id = IdGenerator.CreateId();
            }
            
            string spName = "usp_TrnIncludedEvent_Save_gen";
            // @ID is InputOutput so the procedure can hand a value back in the same parameter; the
            // other three are input only.
            var p1 = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.InputOutput, entity.Id);            
            var p2 = ProviderFactory.CreateParameter().SetParameter("@TrnVirtualEventID", DbType.Int64, ParameterDirection.Input, entity.TrnVirtualEventId);            
            var p3 = ProviderFactory.CreateParameter().SetParameter("@TrnBowledEventID", DbType.Int64, ParameterDirection.Input, entity.TrnBowledEventId);            
            var p4 = ProviderFactory.CreateParameter().SetParameter("@XmitChangeFlag", DbType.Boolean, ParameterDirection.Input, entity.XmitChangeFlag);
            var parameters = new List<DbParameter>
                                 {
                                     p1, p2, p3, p4
                                 };

            Save(spName, parameters);
            // The id is read from the parameter after Save rather than from entity.Id, so whatever
            // the procedure leaves in @ID becomes both the entity's Id and the return value; First
            // throws if no parameter is named exactly @ID, so this string must match p1.
            object newId = parameters.First(x => x.ParameterName == "@ID").Value;
            long convid = DataConverter.GetIdInt(newId);
            entity.Id = convid;
            return convid;
        }        
        
        /// <summary>
        /// Passes the literal name TrnIncludedEvent to the inherited GetCount.
        /// </summary>
        public int GetCount()
        {
            return GetCount("TrnIncludedEvent");
        }        
        
        #endregion
    }
}
