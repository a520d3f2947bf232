/*
 * Reads, saves and deletes mailing group member rows, each pairing a mailing group id with a
 * person id, by calling named stored procedures through the inherited DataProvider helpers. Every
 * method packs its arguments into a list of DbParameter objects and passes the procedure name and
 * that list to the base Get, GetList, Save or Delete. A single id goes in as an Int64 input named
 * @ID, and an id collection goes in as one @IdList parameter built by DataTableParamCreator. Both
 * save paths send @ID as input-output, then read the value back from that parameter after the call
 * and write it onto the entity.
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
    public  class MailingGroupMemberProvider : DataProvider<MailingGroupMemberProvider, MailingGroupMember>,  IMailingGroupMemberProvider
    {
        
         #region constructors
        public MailingGroupMemberProvider()
        {
        }
         /// <summary>
         /// Takes the connection string and provider name from the supplied configuration and sets
         /// ConnectionStringName to empty. The parameterless constructor sets none of these itself.
         /// </summary>
         public MailingGroupMemberProvider(IDatabaseConfiguration configuration)
        {
           ConnectionString = configuration.ActiveConnectionString;
			ProviderName = configuration.ProviderName;
			ConnectionStringName = string.Empty;
        }
        #endregion

        public MailingGroupMember Get(long id)
        {
            const string strStoredProcName = "usp_MailingGroupMember_SelectById_gen";
            var p = new List<DbParameter> {  ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id) };
            // The generic Get returns one entity rather than a list. The other readers in this
            // class use GetList instead.
            var results = Get<MailingGroupMember>(strStoredProcName, p);
            return results;
         }

        public List<MailingGroupMember> Get()
        {
            const string strStoredProcName = "usp_MailingGroupMember_SelectAll_gen";
            var p = new List<DbParameter>();
            var results = GetList<MailingGroupMember>(strStoredProcName, p);
            return results;
        }

        public List<MailingGroupMember> Get(IEnumerable<long> idList)
        {
            const string strStoredProcName = "usp_MailingGroupMember_SelectByIdList_gen";
            // The whole id collection becomes one parameter, so the procedure receives every id in
            // a single call, however many there are.
            var paramIdList = DataTableParamCreator.GetSqlParameter(idList, "@IdList");
            var p = new List<DbParameter>();
            p.Add(paramIdList);
            var results = GetList<MailingGroupMember>(strStoredProcName, p);
            return results;
        }

        public List<MailingGroupMember> GetMailingGroupMembersByMailingGroupIds(IEnumerable<long> mailingGroupIds)
        {
            const string strStoredProcName = "usp_MailingGroupMember_SelectByMailingGroupIds_gen";
            // The ids here are mailing group ids, not member ids, so the result can hold the
            // members of several groups at once.
            var paramIdList = DataTableParamCreator.GetSqlParameter(mailingGroupIds, "@IdList");
            var p = new List<DbParameter>();
            p.Add(paramIdList);
            var results = GetList<MailingGroupMember>(strStoredProcName, p);
            return results;
        }

        public List<MailingGroupMember> GetMailingGroupMembersByMailingGroupId(long id)
        {
            // GetMembersDemogrpaphicsList calls this same procedure with the same @ID parameter,
            // so for a given group id both methods return the same rows.
            const string strStoredProcName = "usp_MailingGroupMember_SelectByMailingGroupId";
            var param = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
            var p = new List<DbParameter>();
            p.Add(param);
            var results = GetList<MailingGroupMember>(strStoredProcName, p);
            return results;
        }

        
        public List<MailingGroupMember> GetMailingGroupMembersByPersonIds(IEnumerable<long> personIds)
        {
            const string strStoredProcName = "usp_MailingGroupMember_SelectByPersonIds_gen";
            // Person ids are matched here, so one person who belongs to several groups yields one
            // member row per group.
            var paramIdList = DataTableParamCreator.GetSqlParameter(personIds, "@IdList");
            var p = new List<DbParameter>();
            p.Add(paramIdList);
            var results = GetList<MailingGroupMember>(strStoredProcName, p);
            return results;
         }
        
        public List<MailingGroupMember> GetMailingGroupMembersByPersonId(long id)
        {
            const string strStoredProcName = "usp_MailingGroupMember_SelectByPersonId_gen";
            var param = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
            var p = new List<DbParameter>();
            p.Add(param);
            var results = GetList<MailingGroupMember>(strStoredProcName, p);
            return results;
        }
        
        public int Delete(long id)
        {
            const string strStoredProcName = "usp_MailingGroupMember_Delete_gen";
            var p = new List<DbParameter> {  ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id) };
            // The int returned by the inherited Delete is passed straight back to the caller
            // unchanged.
            return Delete(strStoredProcName, p);
        }

        public override long Save(MailingGroupMember entity)
        {

            // An id of 0 marks a member that has not been stored yet. It gets an id from
            // IdGenerator before the procedure runs, so a new row arrives with its id already
            // assigned.
            if (entity.Id == 0)
            {
                entity.Id = IdGenerator.CreateId();
            }
            const string strStoredProcName = "usp_MailingGroupMember_Save_gen";
            // @ID is input-output so the procedure can hand back the id it stored. For example, a
            // new entity given 5001 by IdGenerator sends 5001, and the entity ends up holding
            // whatever value the procedure leaves in @ID.
            var p = new List<DbParameter>
                        {
                            ProviderFactory.CreateParameter().SetParameter(
                                "@ID"
                                ,DbType.Int64
                                ,ParameterDirection.InputOutput
                                ,entity.Id),
							ProviderFactory.CreateParameter().SetParameter(
                                "@MailingGroupID"
                                ,DbType.Int64
                                ,ParameterDirection.Input
                                ,entity.MailingGroupId),
							ProviderFactory.CreateParameter().SetParameter(
                                "@PersonID"
                                ,DbType.Int64
                                ,ParameterDirection.Input
                                ,entity.PersonId)
                        };
            Save(strStoredProcName, p);
            // This read has to come after Save, because only then does the parameter hold the
            // value written by the procedure. First always finds @ID, since the list above adds
            // it.
            var idParam = p.First(x => x.ParameterName == "@ID");
            var id = idParam.Value;
            // The value is converted by DataConverter.GetIdInt and the same result is stored on
            // the entity and returned, so the caller and the entity agree on the id.
            var recId = DataConverter.GetIdInt(id);
            entity.Id = recId;

            return recId;

        }
        public int GetCount()
        {
			// The table name is the only argument; the counting itself happens in the inherited
			// GetCount.
			return GetCount("MailingGroupMember");
      }


 
        public List<MailingGroupMember> GetMembersDemogrpaphicsList(long mailingGroupId)
        {
            const string strStoredProcName = "usp_MailingGroupMember_SelectByMailingGroupId";
            var p = new List<DbParameter> { ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, mailingGroupId) };
            var results = GetList<MailingGroupMember>(strStoredProcName, p);
            return results;

        }
        public long SaveNoDups(MailingGroupMember entity)
        {
            const string strStoredProcName = "usp_MailingGroupMember_SaveNoDups";
            var p = new List<DbParameter>
                        {
                            ProviderFactory.CreateParameter().SetParameter(
                                "@ID"
                                ,DbType.Int64
                                ,ParameterDirection.InputOutput
                                ,entity.Id),
							ProviderFactory.CreateParameter().SetParameter(
                                "@MailingGroupID"
                                ,DbType.Int64
                                ,ParameterDirection.Input
                                ,entity.MailingGroupId),
							ProviderFactory.CreateParameter().SetParameter(
                                "@PersonID"
                                ,DbType.Int64
                                ,ParameterDirection.Input
                                ,entity.PersonId)
                        };
    
            Save(strStoredProcName, p);
            // As in Save, the id is read only after the call and then copied onto the entity, so
            // the entity reflects what the procedure returned.
            var idParam = p.First(x => x.ParameterName == "@ID");
            var id = idParam.Value;
            var recId = DataConverter.GetIdInt(id);
            entity.Id = recId;

            return recId;


        }

   

    }
}
