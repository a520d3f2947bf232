/*
 * Reads and writes DuplicatePersonPair rows by calling named stored procedures through the
 * inherited DataProvider helpers. Each method builds a list of DbParameter objects with
 * ProviderFactory or DataTableParamCreator. It passes that list with a procedure name to GetList,
 * Get, ExecuteNonQuery, Delete or Save, and returns the result. Connection settings either stay as
 * the base class sets them or are copied from an IDatabaseConfiguration. ExistsByPersonIds and
 * Save read their answers back out of parameters after the call, so they keep those parameter
 * objects and look them up again.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Data.Helpers;
using FENROVAN.WinLABS.Entities;
using System.Data.SqlClient;
using FENROVAN.Common.Data;

namespace FENROVAN.WinLABS.Data
{	public class DuplicatePersonPairProvider : DataProvider<DuplicatePersonPairProvider, DuplicatePersonPair>, IDuplicatePersonPairProvider
	{
		/// <summary>
		/// The flag is the only parameter. Any filtering by tournament participation happens inside
		/// the procedure, and GetList returns the matching rows as a list.
		/// </summary>
		public List<DuplicatePersonPair> FindDuplicates(bool onlyTournamentParticipants)
		{
			var functionName = "usp_DuplicatePersonPair_FindDuplicates";

			var parms = new List<DbParameter>
                            {
                                ProviderFactory.CreateInputParameter("@OnlyTournamentParticipants", onlyTournamentParticipants),
                            };
			var itemList = GetList<DuplicatePersonPair>(functionName, parms);
			return itemList;
		}

		public bool ExistsByPersonIds(long firstPersonID, long secondPersonID)
		{
			var functionName = "usp_DuplicatePersonPair_ExistsByPersonIds";

			// @Exists is InputOutput and starts at 0 so the procedure can overwrite it. The same
			// object is held in resultParm so its Value can be read once the call returns.
			var resultParm = ProviderFactory.CreateParameter().SetParameter("@Exists", DbType.Boolean,
					ParameterDirection.InputOutput, 0);
			var parms = new List<DbParameter>
                            {
                                ProviderFactory.CreateInputParameter("@FirstPersonID", firstPersonID),                                
                                ProviderFactory.CreateInputParameter("@SecondPersonID", secondPersonID),                                
                                resultParm,
                            };
			ExecuteNonQuery(functionName, parms);
			// The direct cast needs the procedure to leave a boolean in @Exists. Null or any other
			// type there would make the cast throw.
			return (bool)resultParm.Value;
		}

		public List<DuplicatePersonPair> GetByMethod(int method)
		{
			var functionName = "usp_DuplicatePersonPair_GetByMethod";

			// The int method is widened to long before it becomes @Method, while Save sends the
			// Method field as Int32.
			var parms = new List<DbParameter>
                            {
                                ProviderFactory.CreateInputParameter("@Method", (long)method),
                            };
			var itemList = GetList<DuplicatePersonPair>(functionName, parms);
			return itemList;
		}

		public DuplicatePersonPairProvider()
        {
        }

        /// <summary>
        /// Copies the active connection string and provider name from the configuration and sets
        /// ConnectionStringName to an empty string. With the parameterless constructor these stay
        /// as the base class sets them.
        /// </summary>
        public DuplicatePersonPairProvider(IDatabaseConfiguration configuration)
        {
            ConnectionString = configuration.ActiveConnectionString;
            ProviderName = configuration.ProviderName;
            ConnectionStringName = "";
        }

		public DuplicatePersonPair Get(long id)
		{
		    const string funcstring = "usp_DuplicatePersonPair_SelectById_gen";

		    List<DbParameter> parms = new List<DbParameter>()
                            {
                                ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id),
                            };

		    DuplicatePersonPair item = Get<DuplicatePersonPair>(funcstring, parms);
		    return item;
		}

		public List<DuplicatePersonPair> Get()
        {
			const string funcstring = "usp_DuplicatePersonPair_SelectAll_gen";

			List<DbParameter> parms = new List<DbParameter>()
                            {
                            };

			List<DuplicatePersonPair> itemList = GetList<DuplicatePersonPair>(funcstring, parms);
			return itemList;
		}

		public List<DuplicatePersonPair> Get(IEnumerable<long> idList)
        {
			const string funcstring = "usp_DuplicatePersonPair_SelectByIdList_gen";

			// The whole id sequence becomes one parameter named @IdList, so the procedure gets
			// every id in a single call instead of one call per id.
			var idListParameter = DataTableParamCreator.GetSqlParameter(idList, "@IdList");

			List<DbParameter> parms = new List<DbParameter>
                                          {
                                              idListParameter,
                                          };

			List<DuplicatePersonPair> itemList = GetList<DuplicatePersonPair>(funcstring, parms);
			return itemList;
        }

        public List<DuplicatePersonPair> GetDuplicatePersonPairsByFirstPersonIds(IEnumerable<long> firstPersonIds)
        {
			const string funcstring = "usp_DuplicatePersonPair_SelectByFirstPersonIds_gen";

			// The first-person ids use the same @IdList name as Get(IEnumerable<long>). Only the
			// procedure name tells the two queries apart.
			var firstPersonIdsParameter = DataTableParamCreator.GetSqlParameter(firstPersonIds, "@IdList");			

			var parms = new List<DbParameter>
                            {
                                firstPersonIdsParameter,
							};

			var itemList = GetList<DuplicatePersonPair>(funcstring, parms);
			return itemList;
        }

		public List<DuplicatePersonPair> GetDuplicatePersonPairsByFirstPersonId(long id)
		{
			const string funcstring = "usp_DuplicatePersonPair_SelectByFirstPersonId_gen";

			// The single-id variant sends @ID as Int64 input, the same form that Get(long) and
			// Delete use.
			DbParameter idParam = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);

			List<DbParameter> parms = new List<DbParameter>();
			parms.Add(idParam);

			var itemList = GetList<DuplicatePersonPair>(funcstring, parms);
			return itemList;
		}

        public List<DuplicatePersonPair> GetDuplicatePersonPairsBySecondPersonIds(IEnumerable<long> secondPersonIds)
        {
			const string funcstring = "usp_DuplicatePersonPair_SelectBySecondPersonIds_gen";

			// Same shape as the first-person list query. The sequence is bundled into @IdList and
			// the procedure chooses which column to match.
			var secondPersonIdsParameter = DataTableParamCreator.GetSqlParameter(secondPersonIds, "@IdList");			

			var parms = new List<DbParameter>
                            {
                                secondPersonIdsParameter,
							};

			var itemList = GetList<DuplicatePersonPair>(funcstring, parms);
			return itemList;
        }

		public List<DuplicatePersonPair> GetDuplicatePersonPairsBySecondPersonId(long id)
		{
			const string funcstring = "usp_DuplicatePersonPair_SelectBySecondPersonId_gen";

			DbParameter idParam = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);

			List<DbParameter> parms = new List<DbParameter>();
			parms.Add(idParam);

			var itemList = GetList<DuplicatePersonPair>(funcstring, parms);
			return itemList;
		}

		public int Delete(long id)
        {
		    const string funcstring = "usp_DuplicatePersonPair_Delete_gen";

		    List<DbParameter> parms = new List<DbParameter>()
                            {
                                ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id),
                            };

		    int result = Delete(funcstring, parms);
		    return result;
        }

        public override long Save(DuplicatePersonPair entity)
        {
            // An Id of 0 marks an unsaved pair. The entity gets an id from IdGenerator before the
            // parameters are built, so @ID carries that id instead of 0.
            if (entity.Id == 0)
            {
                entity.Id = IdGenerator.CreateId();
            }
            const string funcstring = "usp_DuplicatePersonPair_Save_gen";

            // @ID is InputOutput so the procedure can write back an id. Every other field is input
            // only.
            List<DbParameter> parms = new List<DbParameter>()
                            {
								ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.InputOutput, entity.Id),								
                                ProviderFactory.CreateParameter().SetParameter("@FirstPersonID", DbType.Int64, ParameterDirection.Input, entity.FirstPersonId),                                
                                ProviderFactory.CreateParameter().SetParameter("@FirstPersonName", DbType.String, ParameterDirection.Input, entity.FirstPersonName),                                
                                ProviderFactory.CreateParameter().SetParameter("@SecondPersonID", DbType.Int64, ParameterDirection.Input, entity.SecondPersonId),                                
                                ProviderFactory.CreateParameter().SetParameter("@SecondPersonName", DbType.String, ParameterDirection.Input, entity.SecondPersonName),                                
                                ProviderFactory.CreateParameter().SetParameter("@Method", DbType.Int32, ParameterDirection.Input, entity.Method),                                
                                ProviderFactory.CreateParameter().SetParameter("@IgnorePair", DbType.Boolean, ParameterDirection.Input, entity.IgnorePair),                                
                            };

		    Save(funcstring, parms);
			// Looks the id parameter up again by its exact name, and First throws if nothing
			// matches "@ID" character for character. For example, a new pair gets an id from
			// CreateId, and the procedure may leave it unchanged or replace it. Whatever @ID holds
			// after Save goes through GetIdInt, then becomes both the entity's Id and the return
			// value.
			var idParameter = parms.First(x => x.ParameterName == "@ID").Value;
			var resultId = idParameter.GetIdInt();
			entity.Id = resultId;
			return resultId;
        }

		public int GetCount()
		{
			// Hands the literal name DuplicatePersonPair to the base GetCount, so the string must
			// stay in step with whatever that method expects.
			return GetCount("DuplicatePersonPair");
		}			
	}
}
