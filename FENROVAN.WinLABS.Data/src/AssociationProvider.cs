/*
 * Reads, lists, deletes, counts and saves Association records by naming a stored procedure and
 * passing a parameter list to the inherited helpers Get<T>, GetList<T>, Delete, Save and GetCount.
 * Most methods build their parameters through ProviderFactory and SetParameter. The id-list lookup
 * instead uses a SqlParameter from DataTableParamCreator. Save is the one method that writes back
 * into the caller's object: it may assign a new Id before the call and then replaces Id with the
 * value read from the @ID parameter afterwards. Connection settings are either left to the base
 * class or copied from an IDatabaseConfiguration given to the constructor.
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
 public class AssociationProvider : DataProvider<AssociationProvider, Association>, IAssociationProvider
{
#region constructors

public AssociationProvider()
{
}

/// <summary>
/// Copies the configuration's active connection string and provider name onto this instance and
/// clears ConnectionStringName rather than taking a name from the configuration; the parameterless
/// constructor above sets none of these.
/// </summary>
public AssociationProvider(IDatabaseConfiguration configuration)
{
ConnectionString = configuration.ActiveConnectionString;
ProviderName = configuration.ProviderName;
ConnectionStringName = "";
}

#endregion




public Association Get ( long id )
{
string cmdText = @"usp_Association_SelectById_gen";
List<DbParameter> parameterList=
new List<DbParameter>
{
ProviderFactory.CreateParameter().SetParameter(@"@ID", DbType.Int64, ParameterDirection.Input, id)
}
;
var _association = Get<Association>( cmdText, parameterList);
return _association;
}


/// <summary>
/// An empty parameter list, not null, is handed to GetList because the SelectAll procedure is
/// called with no arguments.
/// </summary>
public List<Association> Get ()
{
string cmdText = @"usp_Association_SelectAll_gen";
List<DbParameter> parameterList=
new List<DbParameter>()
{
};
var _associationList=
GetList<Association>( cmdText, parameterList);
return _associationList;
}

public List<Association> Get(IEnumerable<long> idList)
{
string cmdText = @"usp_Association_SelectByIdList_gen";

// All ids travel in one parameter, @IdList, built by DataTableParamCreator rather than
// ProviderFactory, so this overload produces a SqlParameter from SqlClient whatever ProviderName
// holds; for ids {5, 9} the procedure still receives one @IdList value, not two parameters.
SqlParameter p = DataTableParamCreator.GetSqlParameter(idList, "@IdList");


var paramList = new List<DbParameter>();
paramList.Add(p);

return  GetList<Association>(cmdText, paramList);
}


/// <summary>
/// Deletes by key through the Delete procedure and returns the int from the inherited Delete
/// unchanged.
/// </summary>
public int Delete(long id)
{

string cmdText = @"usp_Association_Delete_gen";
List<DbParameter> parameterList=
new List<DbParameter>
{
ProviderFactory.CreateParameter().SetParameter(@"@ID", DbType.Int64, ParameterDirection.Input, id)
}
;
return Delete(cmdText, parameterList);
}

/// <summary>
/// The same procedure is called whether or not the entity had a key; only an Id of 0 triggers key
/// generation, and any nonzero Id is sent as it is.
/// </summary>
public override long Save ( Association entity )
{
if (entity.Id == 0)
{
  entity.Id =  IdGenerator.CreateId();
}

string cmdText = @"usp_Association_Save_gen";
// @ID is the only InputOutput entry, so it both carries the key in and is the slot the procedure
// can write a key back into; every other property goes in as Input, each paired with the DbType
// shown, for example NationalIDPrefix as Int16 and LocalAssociationNo as Int32.
List<DbParameter> parameterList=
new List<DbParameter>
{
ProviderFactory.CreateParameter().SetParameter(@"@ID", DbType.Int64, ParameterDirection.InputOutput, entity.Id),
ProviderFactory.CreateParameter().SetParameter(@"@NationalAffiliation", DbType.String, ParameterDirection.Input, entity.NationalAffiliation),
ProviderFactory.CreateParameter().SetParameter(@"@LocalAssociationNo", DbType.Int32, ParameterDirection.Input, entity.LocalAssociationNo),
ProviderFactory.CreateParameter().SetParameter(@"@LocalAssociationName", DbType.String, ParameterDirection.Input, entity.LocalAssociationName),
ProviderFactory.CreateParameter().SetParameter(@"@State", DbType.String, ParameterDirection.Input, entity.State),
ProviderFactory.CreateParameter().SetParameter(@"@NationalIDPrefix", DbType.Int16, ParameterDirection.Input, entity.NationalIDPrefix),
ProviderFactory.CreateParameter().SetParameter(@"@AssociationType", DbType.String, ParameterDirection.Input, entity.AssociationType),
ProviderFactory.CreateParameter().SetParameter(@"@NationalID", DbType.Int64, ParameterDirection.Input, entity.NationalId),
ProviderFactory.CreateParameter().SetParameter(@"@Password", DbType.String, ParameterDirection.Input, entity.Password),
ProviderFactory.CreateParameter().SetParameter(@"@Affiliate", DbType.Boolean, ParameterDirection.Input, entity.Affiliate),
ProviderFactory.CreateParameter().SetParameter(@"@Status", DbType.String, ParameterDirection.Input, entity.Status),
ProviderFactory.CreateParameter().SetParameter(@"@RecordProcessed", DbType.Boolean, ParameterDirection.Input, entity.RecordProcessed),
ProviderFactory.CreateParameter().SetParameter(@"@AssociationAddress1", DbType.String, ParameterDirection.Input, entity.AssociationAddress1),
ProviderFactory.CreateParameter().SetParameter(@"@AssociationAddress2", DbType.String, ParameterDirection.Input, entity.AssociationAddress2),
ProviderFactory.CreateParameter().SetParameter(@"@AssociationCity", DbType.String, ParameterDirection.Input, entity.AssociationCity),
ProviderFactory.CreateParameter().SetParameter(@"@AssociationState", DbType.String, ParameterDirection.Input, entity.AssociationState),
ProviderFactory.CreateParameter().SetParameter(@"@AssociationZIP", DbType.String, ParameterDirection.Input, entity.AssociationZIP),
ProviderFactory.CreateParameter().SetParameter(@"@AssociationCountry", DbType.String, ParameterDirection.Input, entity.AssociationCountry),
ProviderFactory.CreateParameter().SetParameter(@"@AssociationPhone", DbType.String, ParameterDirection.Input, entity.AssociationPhone),
ProviderFactory.CreateParameter().SetParameter(@"@AssociationFax", DbType.String, ParameterDirection.Input, entity.AssociationFax),
ProviderFactory.CreateParameter().SetParameter(@"@AssociationEmail", DbType.String, ParameterDirection.Input, entity.AssociationEmail),
ProviderFactory.CreateParameter().SetParameter(@"@AssociationWebsite", DbType.String, ParameterDirection.Input, entity.AssociationWebsite),
ProviderFactory.CreateParameter().SetParameter(@"@AssociationStatus", DbType.String, ParameterDirection.Input, entity.AssociationStatus),
ProviderFactory.CreateParameter().SetParameter(@"@AssociationStatusDate", DbType.String, ParameterDirection.Input, entity.AssociationStatusDate),
ProviderFactory.CreateParameter().SetParameter(@"@PresidentName", DbType.String, ParameterDirection.Input, entity.PresidentName),
ProviderFactory.CreateParameter().SetParameter(@"@PresidentAddress1", DbType.String, ParameterDirection.Input, entity.PresidentAddress1),
ProviderFactory.CreateParameter().SetParameter(@"@PresidentAddress2", DbType.String, ParameterDirection.Input, entity.PresidentAddress2),
ProviderFactory.CreateParameter().SetParameter(@"@PresidentCity", DbType.String, ParameterDirection.Input, entity.PresidentCity),
ProviderFactory.CreateParameter().SetParameter(@"@PresidentState", DbType.String, ParameterDirection.Input, entity.PresidentState),
ProviderFactory.CreateParameter().SetParameter(@"@PresidentZIP", DbType.String, ParameterDirection.Input, entity.PresidentZIP),
ProviderFactory.CreateParameter().SetParameter(@"@PresidentCountry", DbType.String, ParameterDirection.Input, entity.PresidentCountry),
ProviderFactory.CreateParameter().SetParameter(@"@PresidentPhone", DbType.String, ParameterDirection.Input, entity.PresidentPhone),
ProviderFactory.CreateParameter().SetParameter(@"@PresidentEmail", DbType.String, ParameterDirection.Input, entity.PresidentEmail),
ProviderFactory.CreateParameter().SetParameter(@"@ManagerName", DbType.String, ParameterDirection.Input, entity.ManagerName),
ProviderFactory.CreateParameter().SetParameter(@"@ManagerAddress1", DbType.String, ParameterDirection.Input, entity.ManagerAddress1),
ProviderFactory.CreateParameter().SetParameter(@"@ManagerAddress2", DbType.String, ParameterDirection.Input, entity.ManagerAddress2),
ProviderFactory.CreateParameter().SetParameter(@"@ManagerCity", DbType.String, ParameterDirection.Input, entity.ManagerCity),
ProviderFactory.CreateParameter().SetParameter(@"@ManagerState", DbType.String, ParameterDirection.Input, entity.ManagerState),
ProviderFactory.CreateParameter().SetParameter(@"@ManagerZIP", DbType.String, ParameterDirection.Input, entity.ManagerZIP),
ProviderFactory.CreateParameter().SetParameter(@"@ManagerCountry", DbType.String, ParameterDirection.Input, entity.ManagerCountry),
ProviderFactory.CreateParameter().SetParameter(@"@ManagerPhone", DbType.String, ParameterDirection.Input, entity.ManagerPhone),
ProviderFactory.CreateParameter().SetParameter(@"@ManagerEmail", DbType.String, ParameterDirection.Input, entity.ManagerEmail)
}
;
// Save must run before the read below; until the command executes, @ID still holds the Id that was
// sent.
Save(cmdText, parameterList);
// The parameter is found by name, not position; if this "@ID" text and the one in the list above
// stop matching exactly, First throws InvalidOperationException.
var returnedIdValue = parameterList.First(x => x.ParameterName == @"@ID").Value;
// The value from GetIdInt is written onto the entity as well as returned, so the caller's object
// and the return value agree.
var id = returnedIdValue.GetIdInt();
 entity.Id = id;
return id;
}



/// <summary>
/// Counts rows by passing the name "Association" to the inherited GetCount; no procedure name is
/// built here.
/// </summary>
public int GetCount()
{
return GetCount("Association");
}


/// <summary>
/// Returns a single Association through Get&lt;T&gt; using the SelectByNationalId procedure, with
/// the key sent as Int64 like NationalID in Save.
/// </summary>
public Association GetByNationalId(long nationalId)
{

string cmdText = "usp_Association_SelectByNationalId";
List<DbParameter> parameterList=
new List<DbParameter>
{
ProviderFactory.CreateParameter().SetParameter(@"@nationalId", DbType.Int64, ParameterDirection.Input, nationalId)
}
;
var _association = Get<Association>( cmdText, parameterList);
return _association;
}


/// <summary>
/// Returns a single Association matched on LocalAssociationNo, sent as Int32, the same type Save
/// uses for that field.
/// </summary>
public Association GetByLocalAssociationNumber(int localAssociationNo)
{

string cmdText = "usp_Association_SelectByLocalAssociationNo";
List<DbParameter> parameterList=
new List<DbParameter>
{
ProviderFactory.CreateParameter().SetParameter(@"@LocalAssociationNo", DbType.Int32, ParameterDirection.Input, localAssociationNo)
}
;
var _association = Get<Association>( cmdText, parameterList);
return _association;
}


/// <summary>
/// Unlike the other lookups, this one goes through GetList, so every matching row for the
/// affiliation code comes back as a list.
/// </summary>
public List<Association> GetByNationalAffiliationCode(string nationalAffiliation)
{

string cmdText = "usp_Association_SelectByNationalAffiliation";
List<DbParameter> parameterList=
new List<DbParameter>
{
ProviderFactory.CreateParameter().SetParameter(@"@NationalAffiliation", DbType.String, ParameterDirection.Input, nationalAffiliation)
}
;
var _association = GetList<Association>( cmdText, parameterList);
return _association;
}


public Association GetByNationalIdPrefix(int nationalIdPrefix)
{

string cmdText = "usp_Association_SelectByNationalIdPrefix";
List<DbParameter> parameterList=
new List<DbParameter>
{
ProviderFactory.CreateParameter().SetParameter(@"@nationalIdPrefix", DbType.Int16, ParameterDirection.Input, nationalIdPrefix)
}
;
var _association = Get<Association>( cmdText, parameterList);
return _association;
}


}
}
