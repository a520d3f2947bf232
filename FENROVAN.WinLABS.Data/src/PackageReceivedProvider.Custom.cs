/*
 * Reads, saves, deletes and counts received-package rows, mostly by naming a stored procedure and
 * handing it, with a list of DbParameter objects, to the DataProvider base methods Get, GetList,
 * Save or Delete. Single ids go as Int64 inputs, and id collections go as one list parameter from
 * DataTableParamCreator. Save is the only method here that changes its argument: it assigns an id
 * when none is set, then copies the procedure's output @ID back onto the entity.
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
	public partial class PackageReceivedProvider : DataProvider<PackageReceivedProvider, PackageReceived>, IPackageReceivedProvider
	{
        /// <summary>
        /// Second half of the partial provider for received packages; the constructors and CRUD
        /// methods sit in this file.
        /// </summary>
        public PackageReceivedProvider() { }
		/// <summary>
		/// Same configuration handling as the other providers: the connection string comes from the
		/// active configuration and the name is left empty.
		/// </summary>
		public PackageReceivedProvider(IDatabaseConfiguration configuration)
		{
			this.ConnectionString = configuration.ActiveConnectionString;
			this.ProviderName = configuration.ProviderName;
			this.ConnectionStringName = "";
		}
		
		public PackageReceived Get(Int64 id)
		{
			string sql = "usp_PackageReceived_SelectById_gen";
			
			var prms = new List<DbParameter>()
			{	
				
				ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id),
				
				
			};

			var toReturn = Get<PackageReceived>(sql, prms);
			return toReturn;
		}
		/// <summary>
		/// Sends no parameters, so the procedure alone decides which rows come back; GetPackages in
		/// the other half of this class filters this list in memory.
		/// </summary>
		public List<PackageReceived> Get()
		{
			string sql = "usp_PackageReceived_SelectAll_gen";

			var prms = new List<DbParameter>() { };
			var toReturn = GetList<PackageReceived>(sql, prms);
			return toReturn;
		}
		/// <summary>
		/// The whole id collection travels as one parameter from DataTableParamCreator, so there is
		/// one database call however many ids are given.
		/// </summary>
		public List<PackageReceived> Get(IEnumerable<Int64> idList)
		{
			string sql = "usp_PackageReceived_SelectByIdList_gen";
			
			var prms = new List<DbParameter>()
			{				
				DataTableParamCreator.GetSqlParameter(idList, "@IdList"),
			};

			var toReturn = GetList<PackageReceived>(sql, prms);
			return toReturn;
		}
		

		
		public List<PackageReceived> GetPackageReceivedsByLocalAssociationIds(IEnumerable<Int64> localAssociationIds)
		{
			string sql = "usp_PackageReceived_SelectByLocalAssociationIds_gen";
							
			var prms = new List<DbParameter>()
			{				
				DataTableParamCreator.GetSqlParameter(localAssociationIds, "@IdList"),
			};

			var toReturn = GetList<PackageReceived>(sql, prms);
			return toReturn;
		}
		
		
		
		
		public List<PackageReceived> GetPackageReceivedsByLocalAssociationId(Int64 id)
		{
			string sql = "usp_PackageReceived_SelectByLocalAssociationId_gen";
			
						var prms = new List<DbParameter>()
			{				
				ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id),
			};

			var toReturn = GetList<PackageReceived>(sql, prms);
			return toReturn;
		}
		

		
		
		
		
		public int Delete(Int64 id)
		{
			string sql = "usp_PackageReceived_Delete_gen";

			var prms = new List<DbParameter>()
			{				
				ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id),
				
			};

			return Delete(sql, prms);
		}
		

		public override Int64 Save(PackageReceived entity)
		{
			if (entity.Id == 0)
			{
				entity.Id = IdGenerator.CreateId();
			}


			string sql = "usp_PackageReceived_Save_gen";
			
			var prms = new List<DbParameter>()
			{				
				ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.InputOutput, entity.Id),
				ProviderFactory.CreateParameter().SetParameter("@LocalAssociationID", DbType.Int64, ParameterDirection.Input, entity.LocalAssociationId),
				ProviderFactory.CreateParameter().SetParameter("@SCZFileName", DbType.String, ParameterDirection.Input, entity.SCZFileName),
				ProviderFactory.CreateParameter().SetParameter("@Received", DbType.DateTime, ParameterDirection.Input, entity.Received),
				ProviderFactory.CreateParameter().SetParameter("@Topic", DbType.String, ParameterDirection.Input, entity.Topic),
				ProviderFactory.CreateParameter().SetParameter("@SequenceNo", DbType.Int32, ParameterDirection.Input, entity.SequenceNo),
				ProviderFactory.CreateParameter().SetParameter("@FileName", DbType.String, ParameterDirection.Input, entity.FileName),
				ProviderFactory.CreateParameter().SetParameter("@Processed", DbType.Boolean, ParameterDirection.Input, entity.Processed),
				ProviderFactory.CreateParameter().SetParameter("@ResultsPrinted", DbType.DateTime, ParameterDirection.Input, entity.ResultsPrinted),
				ProviderFactory.CreateParameter().SetParameter("@Status", DbType.Int16, ParameterDirection.Input, entity.Status),
				ProviderFactory.CreateParameter().SetParameter("@Subject", DbType.String, ParameterDirection.Input, entity.Subject),
			};

			Save(sql,prms);
			// Read after Save so the output value of @ID is present.
			var idVal = prms.First(x=>x.ParameterName == "@ID").Value;
			// The parameter value comes back as an object, so it goes through
			// DataConverter.GetIdInt before being stored on the entity.
			var retId = DataConverter.GetIdInt(idVal);
			entity.Id = retId;
			return retId;

		}
		
		public int GetCount()
		{
			// The table name is a string literal, so renaming the table means updating this
			// literal as well.
			return base.GetCount("PackageReceived");
		}
		
	}
}
