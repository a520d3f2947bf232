/*
 * Reads, counts, deletes and saves ScholasticAchievement rows by calling named stored procedures
 * through the DataProvider base class, which executes them and returns typed results. Each public
 * method builds a fresh parameter list, using single Int64 parameters from ProviderFactory or one
 * list parameter from DataTableParamCreator. It then hands that list and the procedure name to the
 * base Get, GetList, Delete, Save or GetCount. Lookups go either by the row's own id or by
 * DB2AchievementId. Save writes the returned id back into the entity it was given.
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
  /// <summary>
  /// Data access for ScholasticAchievement rows, including lookups by DB2AchievementId as well as
  /// by the row's own id.
  /// </summary>
  public class ScholasticAchievementProvider : DataProvider<ScholasticAchievementProvider, ScholasticAchievement>, IScholasticAchievementProvider
  {
    public ScholasticAchievementProvider() : base()
    {
    }

    /// <summary>
    /// Uses the configuration's connection string and provider directly; ConnectionStringName is
    /// set empty so the explicit values apply.
    /// </summary>
    public ScholasticAchievementProvider(IDatabaseConfiguration configuration)
      : this()
    {
      this.ConnectionString = configuration.ActiveConnectionString;
      this.ProviderName = configuration.ProviderName;
      this.ConnectionStringName = "";
    }
    
    public ScholasticAchievement Get(long id)
    {
      const string spName = "usp_ScholasticAchievement_SelectById_gen";
      var parameters = new List<DbParameter>
						{
							ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)
						};

      ScholasticAchievement item = Get<ScholasticAchievement>(spName, parameters);
      return item;
    }

    public List<ScholasticAchievement> Get()
    {
      const string spName = "usp_ScholasticAchievement_SelectAll_gen";
      var parameters = new List<DbParameter>();

      List<ScholasticAchievement> list = GetList<ScholasticAchievement>(spName, parameters);
      return list;
    }

    public List<ScholasticAchievement> Get(IEnumerable<Int64> idList)
    {
      const string spName = "usp_ScholasticAchievement_SelectByIdList_gen";
      // The whole id collection becomes one SqlClient parameter named @IdList. It is built by
      // DataTableParamCreator rather than ProviderFactory, so this call uses the SQL Server client
      // parameter type whatever ProviderName is configured.
      SqlParameter paramList = DataTableParamCreator.GetSqlParameter(idList, "@IdList");

      var parameters = new List<DbParameter>();
      parameters.Add(paramList);

      List<ScholasticAchievement> list = GetList<ScholasticAchievement>(spName, parameters);
      return list;
    }

    public List<ScholasticAchievement> GetScholasticAchievementsByDB2AchievementIds(IEnumerable<long> dB2AchievementIds)
    {
      const string spName = "usp_ScholasticAchievement_SelectByDB2AchievementIds_gen";
      // This reuses the @IdList name, but the values here are DB2AchievementIds rather than row
      // ids, and the procedure decides how they match.
      SqlParameter paramList = DataTableParamCreator.GetSqlParameter(dB2AchievementIds, "@IdList");

      var parameters = new List<DbParameter>();
      parameters.Add(paramList);

      var list = GetList<ScholasticAchievement>(spName, parameters);
      return list;
    }

    /// <summary>
    /// Returns a list rather than one item, so every row sharing the given DB2AchievementId comes
    /// back.
    /// </summary>
    public List<ScholasticAchievement> GetScholasticAchievementsByDB2AchievementId(long id)
    {
      const string spName = "usp_ScholasticAchievement_SelectByDB2AchievementId_gen";
      var parameter = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);

      var parameters = new List<DbParameter>();
      parameters.Add(parameter);

      var list = GetList<ScholasticAchievement>(spName, parameters);
      return list;
    }

    public int Delete(long id)
    {
      const string spName = "usp_ScholasticAchievement_Delete_gen";
      var parameters = new List<DbParameter>
						{
							ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)
						};

      // Passes through the integer that the base Delete returns for this procedure.
      int record = Delete(spName, parameters);
      return record;
    }

    public override long Save(ScholasticAchievement entity)
    {
      const string spName = "usp_ScholasticAchievement_Save_gen";
      // @ID is InputOutput, so the current entity.Id goes in and the procedure can replace it with
      // the id of the stored row.
      var parameters = new List<DbParameter>
						{
							ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.InputOutput, entity.Id),
							ProviderFactory.CreateParameter().SetParameter("@DB2AchievementId", DbType.Int64, ParameterDirection.Input, entity.DB2AchievementId),
							ProviderFactory.CreateParameter().SetParameter("@NationalCode", DbType.String, ParameterDirection.Input, entity.NationalCode)
						};

      Save(spName, parameters);

      // Reads the value the procedure wrote into @ID; the name must match the one declared above
      // exactly.
      object id = parameters.First(x => x.ParameterName == "@ID").Value;
      long idInt = DataConverter.GetIdInt(id);
      // Updates the caller's entity in place, so it holds the same id that is returned.
      entity.Id = idInt;
      return idInt;
    }

    public int GetCount()
    {
      // Counts by table name; this string must match the database table.
      int count = GetCount("ScholasticAchievement");
      return count;
    }
  }
}
