/*
 * Reads and writes RingDesignTop records through stored procedures. Each public method names a
 * procedure, builds its DbParameter list through ProviderFactory, and hands both to an inherited
 * helper (Get, GetList, Delete, Save or GetCount) that makes the call. Save sends the entity's Id
 * in both directions and copies the value the procedure returns back onto the entity, so the
 * caller can read the stored key from the same object afterwards.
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
  public class RingDesignTopProvider : DataProvider<RingDesignTopProvider, RingDesignTop>, IRingDesignTopProvider
  {
    public RingDesignTopProvider() : base()
    {
    }

    /// <summary>
    /// Takes the connection string and provider name from the configuration instead of looking them
    /// up by name. Chaining to this() runs the base constructor first, so these assignments happen
    /// after it.
    /// </summary>
    public RingDesignTopProvider(IDatabaseConfiguration configuration)
      : this()
    {
      this.ConnectionString = configuration.ActiveConnectionString;
      this.ProviderName = configuration.ProviderName;
      this.ConnectionStringName = "";
    }
    
    public RingDesignTop Get(long id)
    {
      const string spName = "usp_RingDesignTop_SelectById_gen";
      var parameters = new List<DbParameter>
						{
							ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)
						};

      RingDesignTop item = Get<RingDesignTop>(spName, parameters);
      return item;
    }

    public List<RingDesignTop> Get()
    {
      const string spName = "usp_RingDesignTop_SelectAll_gen";
      var parameters = new List<DbParameter>();

      List<RingDesignTop> list = GetList<RingDesignTop>(spName, parameters);
      return list;
    }

    public List<RingDesignTop> Get(IEnumerable<Int64> idList)
    {
      const string spName = "usp_RingDesignTop_SelectByIdList_gen";
      SqlParameter paramList = DataTableParamCreator.GetSqlParameter(idList, "@IdList");

      var parameters = new List<DbParameter>();
      parameters.Add(paramList);

      List<RingDesignTop> list = GetList<RingDesignTop>(spName, parameters);
      return list;
    }

    public int Delete(long id)
    {
      const string spName = "usp_RingDesignTop_Delete_gen";
      var parameters = new List<DbParameter>
						{
							ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)
						};

      int record = Delete(spName, parameters);
      return record;
    }

    /// <summary>
    /// Returns the Id after saving and also writes it onto the entity, so callers holding the
    /// object see the key without reading the return value.
    /// </summary>
    public override long Save(RingDesignTop entity)
    {
      const string spName = "usp_RingDesignTop_Save_gen";
      var parameters = new List<DbParameter>
						{
							ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.InputOutput, entity.Id),
							ProviderFactory.CreateParameter().SetParameter("@Code", DbType.String, ParameterDirection.Input, entity.Code),
							ProviderFactory.CreateParameter().SetParameter("@Rank", DbType.Int16, ParameterDirection.Input, entity.Rank),
							ProviderFactory.CreateParameter().SetParameter("@Name", DbType.String, ParameterDirection.Input, entity.Name),
							ProviderFactory.CreateParameter().SetParameter("@HasPinTop", DbType.Boolean, ParameterDirection.Input, entity.HasPinTop)
						};

      Save(spName, parameters);

      // @ID is InputOutput: the entity's current Id goes in, and the value the procedure writes
      // back is read from this same parameter object. For that to work, parameters must stay the
      // exact list passed to Save. DataConverter.GetIdInt then turns the returned object into a
      // long.
      object id = parameters.First(x => x.ParameterName == "@ID").Value;
      long idInt = DataConverter.GetIdInt(id);
      entity.Id = idInt;
      return idInt;
    }

    public int GetCount()
    {
      // Passes the literal table name to the inherited GetCount. The string is not derived from
      // the procedure names above, so a table rename must change it separately.
      int count = GetCount("RingDesignTop");
      return count;
    }
  }
}
