/*
 * Reads, lists, deletes, counts and saves AverageConversion records, each with FromToGameFormat,
 * MinAverage, MaxAverage and Adjustment, by calling stored procedures through the inherited
 * helpers. Save assigns an IdGenerator key when Id is 0, sends it as the InputOutput @ID
 * parameter, and after the call copies @ID's value back onto the entity. The other methods only
 * read, delete or count.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data.Helpers;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Common.Utilities;
namespace FENROVAN.WinLABS.Data
{
 public class AverageConversionProvider : DataProvider<AverageConversionProvider, AverageConversion>, IAverageConversionProvider
{
#region constructors

public AverageConversionProvider()
{
}

/// <summary>
/// Takes the active connection string and provider name from the configuration;
/// ConnectionStringName is cleared rather than set from it.
/// </summary>
public AverageConversionProvider(IDatabaseConfiguration configuration)
{
ConnectionString = configuration.ActiveConnectionString;
ProviderName = configuration.ProviderName;
ConnectionStringName = "";
}

#endregion




public AverageConversion Get ( long id )
{
string cmdText = @"usp_AverageConversion_SelectById_gen";
List<DbParameter> parameterList=
new List<DbParameter>
{
ProviderFactory.CreateParameter().SetParameter(@"@ID", DbType.Int64, ParameterDirection.Input, id)
}
;
var _averageConversion = Get<AverageConversion>( cmdText, parameterList);
return _averageConversion;
}


public List<AverageConversion> Get ()
{
string cmdText = @"usp_AverageConversion_SelectAll_gen";
List<DbParameter> parameterList=
new List<DbParameter>()
{
};
var _averageConversionList=
GetList<AverageConversion>( cmdText, parameterList);
return _averageConversionList;
}

public List<AverageConversion> Get(IEnumerable<long> idList)
{
string cmdText = @"usp_AverageConversion_SelectByIdList_gen";

// One SqlParameter named @IdList carries the whole id collection, built by DataTableParamCreator
// instead of ProviderFactory.
SqlParameter p = DataTableParamCreator.GetSqlParameter(idList, "@IdList");


var paramList = new List<DbParameter>();
paramList.Add(p);

return  GetList<AverageConversion>(cmdText, paramList);
}


public int Delete(long id)
{

string cmdText = @"usp_AverageConversion_Delete_gen";
List<DbParameter> parameterList=
new List<DbParameter>
{
ProviderFactory.CreateParameter().SetParameter(@"@ID", DbType.Int64, ParameterDirection.Input, id)
}
;
return Delete(cmdText, parameterList);
}

public override long Save ( AverageConversion entity )
{
if (entity.Id == 0)
{
  entity.Id =  IdGenerator.CreateId();
}

string cmdText = @"usp_AverageConversion_Save_gen";
// MinAverage, MaxAverage and Adjustment are all sent as 16-bit integers, and only @ID is
// InputOutput.
List<DbParameter> parameterList=
new List<DbParameter>
{
ProviderFactory.CreateParameter().SetParameter(@"@ID", DbType.Int64, ParameterDirection.InputOutput, entity.Id),
ProviderFactory.CreateParameter().SetParameter(@"@FromToGameFormat", DbType.String, ParameterDirection.Input, entity.FromToGameFormat),
ProviderFactory.CreateParameter().SetParameter(@"@MinAverage", DbType.Int16, ParameterDirection.Input, entity.MinAverage),
ProviderFactory.CreateParameter().SetParameter(@"@MaxAverage", DbType.Int16, ParameterDirection.Input, entity.MaxAverage),
ProviderFactory.CreateParameter().SetParameter(@"@Adjustment", DbType.Int16, ParameterDirection.Input, entity.Adjustment)
}
;
Save(cmdText, parameterList);
// @ID is read only after Save, since that is when a value written back by the procedure is
// present; the lookup by name throws if "@ID" is spelled differently from the list entry.
var returnedIdValue = parameterList.First(x => x.ParameterName == @"@ID").Value;
var id = returnedIdValue.GetIdInt();
 entity.Id = id;
return id;
}



/// <summary>
/// Counts rows by passing the name "AverageConversion" to the inherited GetCount.
/// </summary>
public int GetCount()
{
return GetCount("AverageConversion");
}


}
}
