/*
 * Reads and writes SequenceNumber rows through stored procedures. Each row holds a table name,
 * field name, sequence key and LastSequenceNumber value. The standard methods build a DbParameter
 * list, pass it to an inherited helper, and for Save read the InputOutput @Id back onto the
 * entity. Two extra lookups filter by sequence key alone, or by key, table and field together.
 * FixMissingSequenceNumber runs a maintenance procedure that takes no parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
  public class SequenceNumberProvider : DataProvider<SequenceNumberProvider, SequenceNumber>, ISequenceNumberProvider
  {
    public SequenceNumberProvider() : base()
    {
    }

    public SequenceNumberProvider(IDatabaseConfiguration configuration)
      : this()
    {
      this.ConnectionString = configuration.ActiveConnectionString;
      this.ProviderName = configuration.ProviderName;
      this.ConnectionStringName = "";
    }
    
    public SequenceNumber Get(long id)
    {
      const string spName = "usp_SequenceNumber_SelectById_gen";
      var parameters = new List<DbParameter>
						{
							ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.Input, id)
						};

      SequenceNumber item = Get<SequenceNumber>(spName, parameters);
      return item;
    }

    public List<SequenceNumber> Get()
    {
      const string spName = "usp_SequenceNumber_SelectAll_gen";
      var parameters = new List<DbParameter>();

      List<SequenceNumber> list = GetList<SequenceNumber>(spName, parameters);
      return list;
    }

    /// <summary>
    /// Sends every requested id in one SqlParameter built by DataTableParamCreator, so any number
    /// of ids costs a single procedure call.
    /// </summary>
    public List<SequenceNumber> Get(IEnumerable<Int64> idList)
    {
      const string spName = "usp_SequenceNumber_SelectByIdList_gen";
      SqlParameter paramList = DataTableParamCreator.GetSqlParameter(idList, "@IdList");

      var parameters = new List<DbParameter>();
      parameters.Add(paramList);

      List<SequenceNumber> list = GetList<SequenceNumber>(spName, parameters);
      return list;
    }
    
    public int Delete(long id)
    {
      const string spName = "usp_SequenceNumber_Delete_gen";
      var parameters = new List<DbParameter>
						{
							ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.Input, id)
						};

      int record = Delete(spName, parameters);
      return record;
    }

    /// <summary>
    /// Returns the stored Id and also assigns it to entity.Id, so the object is updated in place.
    /// </summary>
    public override long Save(SequenceNumber entity)
    {
      const string spName = "usp_SequenceNumber_Save_gen";
      var parameters = new List<DbParameter>
						{
							ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int32, ParameterDirection.InputOutput, entity.Id),
							ProviderFactory.CreateParameter().SetParameter("@TableName", DbType.String, ParameterDirection.Input, entity.TableName),
							ProviderFactory.CreateParameter().SetParameter("@FieldName", DbType.String, ParameterDirection.Input, entity.FieldName),
							ProviderFactory.CreateParameter().SetParameter("@SequenceKey", DbType.String, ParameterDirection.Input, entity.SequenceKey),
							ProviderFactory.CreateParameter().SetParameter("@LastSequenceNumber", DbType.Int64, ParameterDirection.Input, entity.LastSequenceNumber)
						};

      Save(spName, parameters);

      // @Id was sent as InputOutput, so after Save runs, its Value holds what the procedure wrote
      // back. It is looked up by name in the same list that was passed to Save, converted by
      // DataConverter.GetIdInt into a long, and stored on the entity.
      object id = parameters.First(x => x.ParameterName == "@Id").Value;
      long idInt = DataConverter.GetIdInt(id);
      entity.Id = idInt;
      return idInt;
    }

    public int GetCount()
    {
      // Passes the literal table name to the inherited GetCount. It is independent of the
      // procedure names, so a table rename must update it separately.
      int count = GetCount("SequenceNumber");
      return count;
    }
    /// <summary>
    /// Returns every row the procedure yields for this key as a list, so callers must handle zero,
    /// one or several matches themselves.
    /// </summary>
    public List<SequenceNumber> GetSequenceNumberBySequenceKey(string sequenceKey)
    {
      const string spName = "usp_SequenceNumber_SelectBySequenceKey";
      var parameters = new List<DbParameter>
              {
                ProviderFactory.CreateParameter().SetParameter("@SequenceKey", DbType.String, ParameterDirection.Input, sequenceKey)
              };

      var list = GetList<SequenceNumber>(spName, parameters);
      return list;
    }
    /// <summary>
    /// Narrows the lookup to one key, table and field combination. The result is still a list, so a
    /// caller expecting one row must choose it when more than one comes back.
    /// </summary>
    public List<SequenceNumber> GetSequenceNumberBySequenceKeyAndTableNameAndFieldName(string sequenceKey, string TableName, string FieldName)
    {
      const string spName = "usp_SequenceNumber_SelectBySequenceKeyAndTableNameAndFieldName";
      var parameters = new List<DbParameter>
              {
                ProviderFactory.CreateParameter().SetParameter("@SequenceKey", DbType.String, ParameterDirection.Input, sequenceKey),
                ProviderFactory.CreateParameter().SetParameter("@TableName", DbType.String, ParameterDirection.Input, TableName),
                ProviderFactory.CreateParameter().SetParameter("@FieldName", DbType.String, ParameterDirection.Input, FieldName)
              };

      var list = GetList<SequenceNumber>(spName, parameters);
      return list;
    }

    /// <summary>
    /// Calls the procedure through ExecuteScalar with only its name and no parameters. Any scalar
    /// it returns is discarded, so the caller learns nothing about what was changed.
    /// </summary>
    public void FixMissingSequenceNumber()
    {
      const string spName = "usp_SequenceNumber_FixMissing";

      ExecuteScalar(spName);
    }
  }
}
