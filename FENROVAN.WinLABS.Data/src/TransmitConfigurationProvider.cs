/*
 * Reads, deletes, saves and counts transmit configuration rows, each tying a Class and Property
 * pair to a transmittal code, padding, attribute type and field and entity ordering values. Every
 * method builds DbParameter objects and passes a procedure name to the inherited Get, GetList,
 * Delete or Save, or a table name to GetCount. Unlike the tournament provider, Save generates no
 * id: the entity's Id is sent as it stands, and the value read back from @Id replaces it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using FENROVAN.Common.Notifications;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Data.Helpers;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    /// <summary>
    /// Provider for the field-mapping settings used when transmitting records, all through stored
    /// procedures.
    /// </summary>
    public class TransmitConfigurationProvider : DataProvider<TransmitConfigurationProvider, TransmitConfiguration>, ITransmitConfigurationProvider
    {
        /// <summary>
        /// Relies on the base class for all connection settings.
        /// </summary>
        public TransmitConfigurationProvider() { }

        /// <summary>
        /// Takes connection details from the configuration and clears the named connection string,
        /// as the session provider does.
        /// </summary>
        public TransmitConfigurationProvider(IDatabaseConfiguration configuration)
        {
            ConnectionString = configuration.ActiveConnectionString;
            ProviderName = configuration.ProviderName;
            ConnectionStringName = "";
        }

        #region Get Section

        public TransmitConfiguration Get(long id)
        {
            // The key parameter here is spelled @Id, not @ID as in the session procedures; each
            // name has to match its own procedure.
            const string procedure = "usp_TransmitConfiguration_SelectById_gen";
            var parameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.Input, id)
            };

            var result = Get<TransmitConfiguration>(procedure, parameters);

            return result;
        }

        public List<TransmitConfiguration> Get()
        {
            const string procedure = "usp_TransmitConfiguration_SelectAll_gen";
            // An empty list is passed so the base helper still receives a collection.
            var parameters = new List<DbParameter>()
            { };

            var result = GetList<TransmitConfiguration>(procedure, parameters);

            return result;
        }

        public List<TransmitConfiguration> Get(IEnumerable<long> idList)
        {
            const string procedure = "usp_TransmitConfiguration_SelectByIdList_gen";
            // All requested ids travel in one @IdList collection parameter, so the lookup is a
            // single procedure run whatever the count.
            var collectionParam = DataTableParamCreator.GetSqlParameter(idList, "@IdList");
            var parameters = new List<DbParameter>
            {
                collectionParam
            };

            var result = GetList<TransmitConfiguration>(procedure, parameters);

            return result;
        }

        #endregion

        #region Delete Section

        public int Delete(long id)
        {
            // Deletion is by key only, and the base Delete's result is returned as is.
            const string procedure = "usp_TransmitConfiguration_Delete_gen";
            var parameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.Input, id)
            };

            return Delete(procedure, parameters);
        }

        #endregion

        #region Save Section

        public override long Save(TransmitConfiguration entity)
        {
            // No id is generated here, so a new row depends on the procedure filling @Id; for
            // example an entity with Id 0 goes out as 0 and takes whatever value comes back.
            const string procedure = "usp_TransmitConfiguration_Save_gen";

            // @Id is sent as Int32, not Int64, so the key range is that of a 32-bit integer.
            var parameters = new List<DbParameter>
                {
                     ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int32, ParameterDirection.InputOutput, entity.Id),
                     ProviderFactory.CreateParameter().SetParameter("@Class", DbType.String, ParameterDirection.Input, entity.Class),
                     ProviderFactory.CreateParameter().SetParameter("@Property", DbType.String, ParameterDirection.Input, entity.Property),
                     ProviderFactory.CreateParameter().SetParameter("@TransmittalCode", DbType.String, ParameterDirection.Input, entity.TransmittalCode),
                     ProviderFactory.CreateParameter().SetParameter("@Padding", DbType.Byte, ParameterDirection.Input, entity.Padding),
                     ProviderFactory.CreateParameter().SetParameter("@AttributeType", DbType.String, ParameterDirection.Input, entity.AttributeType),
                     ProviderFactory.CreateParameter().SetParameter("@TransmittalFieldOrder", DbType.Int32, ParameterDirection.Input, entity.TransmittalFieldOrder),
                     ProviderFactory.CreateParameter().SetParameter("@TransmittalEntityOrder", DbType.Int32, ParameterDirection.Input, entity.TransmittalEntityOrder),
                     ProviderFactory.CreateParameter().SetParameter("@AssociationFieldOrder", DbType.Int32, ParameterDirection.Input, entity.AssociationFieldOrder),
                     ProviderFactory.CreateParameter().SetParameter("@AssociationEntityOrder", DbType.Int32, ParameterDirection.Input, entity.AssociationEntityOrder)

                };

            // The stored id is read back from the InputOutput @Id once the call returns, then
            // written to the entity and returned.
            Save(procedure, parameters);
            // The value is read only after Save, because before the call the parameter still holds
            // the input id.
            var idObj = parameters.First(x => x.ParameterName == "@Id").Value;
            var id = DataConverter.GetIdInt(idObj);
            entity.Id = id;
            return id;
        }

        #endregion Save Section

        /// <summary>
        /// Counts rows in the TransmitConfiguration table through the base helper.
        /// </summary>
        public int GetCount()
        {
            // The literal has to match the table name, since no procedure stands between it and
            // the count.
            return GetCount("TransmitConfiguration");
        }
    }

}
