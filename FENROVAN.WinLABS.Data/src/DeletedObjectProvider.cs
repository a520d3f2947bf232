/*
 * Reads, writes and deletes deleted-object records by calling named stored procedures through the
 * base DataProvider, and builds each call's parameters with SetParameter. Each method opens and
 * closes its own connection through the base class, so the provider holds nothing between calls
 * except its connection settings. Save is the only method that assigns an id. A new record gets
 * one before the call, and the id the procedure leaves in its InputOutput parameter is then copied
 * back onto the entity.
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
 /// <summary>
 /// Data access for the records of deleted objects (type code and id of each removed row), run
 /// through stored procedures. Ids are assigned here on first save.
 /// </summary>
 public class DeletedObjectProvider : DataProvider<DeletedObjectProvider, DeletedObject>, IDeletedObjectProvider
{
#region constructors

public DeletedObjectProvider()
{
}

/// <summary>
/// ConnectionStringName is set empty, so the connectionStrings lookup is never consulted. An empty
/// ProviderName from the configuration falls back to System.Data.SqlClient when the factory is
/// made.
/// </summary>
public DeletedObjectProvider(IDatabaseConfiguration configuration)
{
ConnectionString = configuration.ActiveConnectionString;
ProviderName = configuration.ProviderName;
ConnectionStringName = "";
}

#endregion




public DeletedObject Get ( long id )
{
string cmdText = @"usp_DeletedObject_SelectById_gen";
List<DbParameter> parameterList=
new List<DbParameter>
{
ProviderFactory.CreateParameter().SetParameter(@"@ID", DbType.Int64, ParameterDirection.Input, id)
}
;
var _deletedObject = Get<DeletedObject>( cmdText, parameterList);
return _deletedObject;
}


public List<DeletedObject> Get ()
{
string cmdText = @"usp_DeletedObject_SelectAll_gen";
// The list is empty rather than null, which still makes the base run the command as a stored
// procedure.
List<DbParameter> parameterList=
new List<DbParameter>()
{
};
var _deletedObjectList=
GetList<DeletedObject>( cmdText, parameterList);
return _deletedObjectList;
}

/// <summary>
/// Sends all ids in one table-valued SqlParameter, so a single SQL Server call returns the matching
/// records.
/// </summary>
public List<DeletedObject> Get(IEnumerable<long> idList)
{
string cmdText = @"usp_DeletedObject_SelectByIdList_gen";

SqlParameter p = DataTableParamCreator.GetSqlParameter(idList, "@IdList");


var paramList = new List<DbParameter>();
paramList.Add(p);

return  GetList<DeletedObject>(cmdText, paramList);
}

/// <summary>
/// The records of one object type code, e.g. 1000 for people.
/// </summary>
public List<DeletedObject> SelectByType(int type)
{
string cmdText = @"usp_DeletedObject_SelectByType";
List<DbParameter> parameterList=
new List<DbParameter>
{
ProviderFactory.CreateParameter().SetParameter(@"@ObjectType", DbType.Int32, ParameterDirection.Input, type)
}
;
return GetList<DeletedObject>(cmdText, parameterList);
}


public int Delete(long id)
{

string cmdText = @"usp_DeletedObject_Delete_gen";
List<DbParameter> parameterList=
new List<DbParameter>
{
ProviderFactory.CreateParameter().SetParameter(@"@ID", DbType.Int64, ParameterDirection.Input, id)
}
;
return Delete(cmdText, parameterList);
}

public override long Save ( DeletedObject entity )
{
// An Id of 0 marks a record that was never saved; any other Id is sent as it is, so a saved record
// keeps its id.
if (entity.Id == 0)
{
  entity.Id =  IdGenerator.CreateId();
}

string cmdText = @"usp_DeletedObject_Save_gen";
List<DbParameter> parameterList=
new List<DbParameter>
{
ProviderFactory.CreateParameter().SetParameter(@"@ID", DbType.Int64, ParameterDirection.InputOutput, entity.Id),
ProviderFactory.CreateParameter().SetParameter(@"@ObjectType", DbType.Int32, ParameterDirection.Input, entity.ObjectType),
ProviderFactory.CreateParameter().SetParameter(@"@ObjectID", DbType.Int64, ParameterDirection.Input, entity.ObjectId)
}
;
Save(cmdText, parameterList);
// The base leaves the caller's parameter objects holding their output values after the call, so
// the @ID value is read from this list rather than from the command.
var returnedIdValue = parameterList.First(x => x.ParameterName == @"@ID").Value;
var id = returnedIdValue.GetIdInt();
 entity.Id = id;
return id;
}



public int GetCount()
{
return GetCount("DeletedObject");
}


}
}
