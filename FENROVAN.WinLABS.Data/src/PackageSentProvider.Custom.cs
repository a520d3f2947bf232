/*
 * Loads, saves, deletes and counts sent-package rows, mostly by building a DbParameter list and
 * passing it with a stored procedure name to the DataProvider base methods. The lookup methods
 * pass either a single Int64 @ID or one list parameter built by DataTableParamCreator, and the
 * base Get or GetList maps the rows to PackageSent. Save fills in an id when the entity has none,
 * sends every column as a parameter, and then reads the output @ID back onto the entity. The
 * configuration constructor copies the active connection string and provider name into the base
 * class properties.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data.Helpers;
using System.Linq;

namespace FENROVAN.WinLABS.Data
{
	public partial class PackageSentProvider : DataProvider<PackageSentProvider, PackageSent>, IPackageSentProvider
	{
        /// <summary>
        /// Second half of the partial provider for sent packages; it follows the same pattern as
        /// the received-package provider.
        /// </summary>
        public PackageSentProvider() { }
		/// <summary>
		/// Reads both settings from the configuration on each construction and clears
		/// ConnectionStringName.
		/// </summary>
		public PackageSentProvider(IDatabaseConfiguration configuration)
		{
			this.ConnectionString = configuration.ActiveConnectionString;
			this.ProviderName = configuration.ProviderName;
			this.ConnectionStringName = "";
		}
		
		public PackageSent Get(Int64 id)
		{
			string sql = "usp_PackageSent_SelectById_gen";
			
			var prms = new List<DbParameter>()
			{	
				
				ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id),
				
				
			};

			var toReturn = Get<PackageSent>(sql, prms);
			return toReturn;
		}
		/// <summary>
		/// This calls usp_PackageSent_SelectAll, without the _gen suffix the other procedures here
		/// use, so renaming it to match would call a different procedure.
		/// </summary>
		public List<PackageSent> Get()
		{
			string sql = "usp_PackageSent_SelectAll";

			var prms = new List<DbParameter>() { };
			var toReturn = GetList<PackageSent>(sql, prms);
			return toReturn;
		}
		public List<PackageSent> Get(IEnumerable<Int64> idList)
		{
			string sql = "usp_PackageSent_SelectByIdList_gen";
			
			var prms = new List<DbParameter>()
			{				
				DataTableParamCreator.GetSqlParameter(idList, "@IdList"),
			};

			var toReturn = GetList<PackageSent>(sql, prms);
			return toReturn;
		}
		

		
		public List<PackageSent> GetPackageSentsByLocalAssociationIds(IEnumerable<Int64> localAssociationIds)
		{
			string sql = "usp_PackageSent_SelectByLocalAssociationIds_gen";
							
			var prms = new List<DbParameter>()
			{				
				DataTableParamCreator.GetSqlParameter(localAssociationIds, "@IdList"),
			};

			var toReturn = GetList<PackageSent>(sql, prms);
			return toReturn;
		}
		
		
		
		
		public List<PackageSent> GetPackageSentsByLocalAssociationId(Int64 id)
		{
			string sql = "usp_PackageSent_SelectByLocalAssociationId_gen";
			
						var prms = new List<DbParameter>()
			{				
				ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id),
			};

			var toReturn = GetList<PackageSent>(sql, prms);
			return toReturn;
		}
		

		
		
		
		
		public int Delete(Int64 id)
		{
			string sql = "usp_PackageSent_Delete_gen";

			var prms = new List<DbParameter>()
			{				
				ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id),
				
			};

			return Delete(sql, prms);
		}
		

		public override Int64 Save(PackageSent entity)
		{
			if (entity.Id == 0)
			{
				entity.Id = IdGenerator.CreateId();
			}


			string sql = "usp_PackageSent_Save_gen";
			
			var prms = new List<DbParameter>()
			{				
				ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.InputOutput, entity.Id),
				ProviderFactory.CreateParameter().SetParameter("@LocalAssociationID", DbType.Int64, ParameterDirection.Input, entity.LocalAssociationId),
				ProviderFactory.CreateParameter().SetParameter("@Topic", DbType.String, ParameterDirection.Input, entity.Topic),
				ProviderFactory.CreateParameter().SetParameter("@SequenceNo", DbType.Int32, ParameterDirection.Input, entity.SequenceNo),
				ProviderFactory.CreateParameter().SetParameter("@FileName", DbType.String, ParameterDirection.Input, entity.FileName),
				ProviderFactory.CreateParameter().SetParameter("@Created", DbType.DateTime, ParameterDirection.Input, entity.Created),
				ProviderFactory.CreateParameter().SetParameter("@Contents", DbType.String, ParameterDirection.Input, entity.Contents),
				ProviderFactory.CreateParameter().SetParameter("@CSZFileName", DbType.String, ParameterDirection.Input, entity.CSZFileName),
				ProviderFactory.CreateParameter().SetParameter("@Sent", DbType.DateTime, ParameterDirection.Input, entity.Sent),
				ProviderFactory.CreateParameter().SetParameter("@ResponseRequired", DbType.Boolean, ParameterDirection.Input, entity.ResponseRequired),
				ProviderFactory.CreateParameter().SetParameter("@ResponseReceivedID", DbType.Int64, ParameterDirection.Input, entity.ResponseReceivedId),
				ProviderFactory.CreateParameter().SetParameter("@Status", DbType.Int16, ParameterDirection.Input, entity.Status),
				ProviderFactory.CreateParameter().SetParameter("@Stats", DbType.String, ParameterDirection.Input, entity.Stats),
			};

			Save(sql,prms);
			// Only valid after Save(sql, prms), since @ID is filled in on output.
			var idVal = prms.First(x=>x.ParameterName == "@ID").Value;
			// The output value arrives typed as object and is converted by DataConverter.GetIdInt
			// before it is written back to the entity.
			var retId = DataConverter.GetIdInt(idVal);
			entity.Id = retId;
			return retId;

		}
		
		/// <summary>
		/// Counts through the base class using the table name PackageSent.
		/// </summary>
		public int GetCount()
		{
			// The table name is a literal here, so a table rename needs this string changed too.
			return base.GetCount("PackageSent");
		}
		
	}
}
