/*
 * Reads, saves and deletes mailing group rows by calling named stored procedures through the
 * inherited DataProvider helpers. Each method puts its arguments into a list of DbParameter
 * objects and passes the procedure name with that list to the base Get, GetList, Save or Delete.
 * Save gives new entities a generated id, sends @ID as input-output, and copies the returned value
 * back onto the entity. DeleteMailingGroupWithMembers uses its own procedure, separate from the
 * plain Delete.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;


using Microsoft.SqlServer.Server;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Data.Helpers;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
#endregion


namespace FENROVAN.WinLABS.Data
{
    public  class MailingGroupProvider : DataProvider<MailingGroupProvider, MailingGroup>,  IMailingGroupProvider
    {
        
         #region constructors
        public MailingGroupProvider()
        {
        }
         /// <summary>
         /// Copies the active connection string and provider name from the configuration and blanks
         /// ConnectionStringName. The parameterless constructor leaves all three to the base class.
         /// </summary>
         public MailingGroupProvider(IDatabaseConfiguration configuration)
        {
           ConnectionString = configuration.ActiveConnectionString;
			ProviderName = configuration.ProviderName;
			ConnectionStringName = string.Empty;
        }
        #endregion

        public MailingGroup Get(long id)
        {
            const string strStoredProcName = "usp_MailingGroup_SelectById_gen";
            var p = new List<DbParameter> {  ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id) };
            // Get returns a single entity; the list readers below go through GetList.
            var results = Get<MailingGroup>(strStoredProcName, p);
            return results;
         }

        public List<MailingGroup> Get()
        {
            const string strStoredProcName = "usp_MailingGroup_SelectAll_gen";
            var p = new List<DbParameter>();
            var results = GetList<MailingGroup>(strStoredProcName, p);
            return results;
        }

        public List<MailingGroup> Get(IEnumerable<long> idList)
        {
            const string strStoredProcName = "usp_MailingGroup_SelectByIdList_gen";
            // The ids travel together as one @IdList parameter, so a single call covers the whole
            // collection.
            var paramIdList = DataTableParamCreator.GetSqlParameter(idList, "@IdList");
            var p = new List<DbParameter>();
            p.Add(paramIdList);
            var results = GetList<MailingGroup>(strStoredProcName, p);
            return results;
        }

        
        public int Delete(long id)
        {
            const string strStoredProcName = "usp_MailingGroup_Delete_gen";
            var p = new List<DbParameter> {  ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id) };
            // The int returned by the inherited Delete comes back unchanged.
            return Delete(strStoredProcName, p);
        }

        public override long Save(MailingGroup entity)
        {

            // Id 0 means the group is new, so it receives an id from IdGenerator before the save.
            // The procedure then never sees 0 for a group created through this method.
            if (entity.Id == 0)
            {
                entity.Id = IdGenerator.CreateId();
            }
            const string strStoredProcName = "usp_MailingGroup_Save_gen";
            // Name and MailingNote are sent as strings and the two dates as DateTime, all of them
            // input-only. Only @ID is input-output, so the id is the only value read back after
            // the call.
            var p = new List<DbParameter>
                        {
                            ProviderFactory.CreateParameter().SetParameter(
                                "@ID"
                                ,DbType.Int64
                                ,ParameterDirection.InputOutput
                                ,entity.Id),
							ProviderFactory.CreateParameter().SetParameter(
                                "@Name"
                                ,DbType.String
                                ,ParameterDirection.Input
                                ,entity.Name),
							ProviderFactory.CreateParameter().SetParameter(
                                "@MailingNote"
                                ,DbType.String
                                ,ParameterDirection.Input
                                ,entity.MailingNote),
							ProviderFactory.CreateParameter().SetParameter(
                                "@DateCreated"
                                ,DbType.DateTime
                                ,ParameterDirection.Input
                                ,entity.DateCreated),
							ProviderFactory.CreateParameter().SetParameter(
                                "@DateModified"
                                ,DbType.DateTime
                                ,ParameterDirection.Input
                                ,entity.DateModified)
                        };
            Save(strStoredProcName, p);
            // The read must follow Save, because the parameter holds the procedure's value only
            // after the call. First always succeeds because @ID is the first entry in p.
            var idParam = p.First(x => x.ParameterName == "@ID");
            var id = idParam.Value;
            // DataConverter.GetIdInt converts the returned value, and that result is both written
            // to entity.Id and returned.
            var recId = DataConverter.GetIdInt(id);
            entity.Id = recId;

            return recId;

        }
        public int GetCount()
        {
			// Passes the table name to the inherited GetCount, which does the counting.
			return GetCount("MailingGroup");
      }

         public int DeleteMailingGroupWithMembers(long id)
        {
            // Takes the same @ID input and goes through the same base Delete as Delete(long). The
            // only difference is this procedure, and its result is returned unchanged.
            const string strStoredProcName = "usp_MailingGroup_DeleteWithMembers";
            var p = new List<DbParameter> {  ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id) };
            return Delete(strStoredProcName, p);
        }


    }
}
