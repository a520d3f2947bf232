#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Data.Helpers;
using FENROVAN.WinLABS.Entities;

#endregion

namespace FENROVAN.WinLABS.Data
{
    /// <summary>
    /// Defines the BowlerMembershipProvider class.
    /// </summary>
    public class BowlerMembershipProvider : DataProvider<BowlerMembershipProvider, BowlerMembership>,		
	IBowlerMembershipProvider
    {
   
        /// <summary>
        /// Return true if a bowler membership exists for the membership product identifier.
        /// </summary>
        /// <param name="id">Membership product id.</param>
        /// <returns>True/False</returns>
        public bool ExistsByMembershipProductId(long id)
        {
            const string spName = "usp_BowlerMembership_ExistsByMembershipProductId";

            const string idParamName = "@ID";
            List<DbParameter> parameterList = new List<DbParameter>();
            parameterList.Add(ProviderFactory.CreateInputParameter(idParamName, id));
            // The flag is InputOutput with a starting value of false, so it has a defined value
            // even if the procedure never sets it.
            DbParameter existsOut = ProviderFactory.CreateParameter().SetParameter("@Exists", DbType.Boolean,
                ParameterDirection.InputOutput, false);
            parameterList.Add(existsOut);

            // The answer comes back only through the output parameter; no result set or row count
            // is read.
            ExecuteNonQuery(spName, parameterList);
            // A null or non-boolean output value becomes false through the nullable cast, so a
            // missing result reads as "does not exist", never as an exception.
            return (existsOut.Value as bool?).GetValueOrDefault();
        }

        /// <summary>
        /// This method returns a list of all of the persons BowlerMembership.
        /// </summary>
        /// <param name="personId">Person identifier.</param>
        /// <returns>Collection of all the persons BowlerMemberships</returns>
        public List<BowlerMembership> GetByPersonId(long personId)
        {
            // Uses a different procedure and parameter name from GetBowlerMembershipsByPersonId,
            // although both look up memberships for one person.
            const string spName = "usp_BowlerMembership_SelectAll_ByPersonId";
            const string eParamName = "@PersonId";

            List<DbParameter> parameterList = new List<DbParameter>
                {
                    ProviderFactory.CreateParameter().SetParameter(eParamName, DbType.Int64,
                        ParameterDirection.Input, personId)
                };
            List<BowlerMembership> bmList = GetList<BowlerMembership>(spName, parameterList);

            return bmList;
        }

        /// <summary>
        /// This method queries for all BowlerMembership's available and returns
        /// a list of transmittal header
        /// </summary>
        /// <returns>
        /// Returns a list of bowler membership transmittal headers.
        /// </returns>
        public IEnumerable<BowlerMembershipTransmittalHeader> SelectAllForTransmittalHeader()
        {
            const string spName = "usp_BowlerMembership_SelectAllForTransmittalHeader";
            List<DbParameter> parameterList = new List<DbParameter>();
            // Takes no parameters; the procedure alone decides which memberships the headers
            // cover.
            List<BowlerMembershipTransmittalHeader> bmtList =
                GetList<BowlerMembershipTransmittalHeader>(spName, parameterList);
            return bmtList;
        }

        /// <summary>
        /// This method queries for all BowlerMembership's available
        /// for batch transmittal.
        /// </summary>
        /// <returns>
        /// Returns all of the BowlerMemberships for batch transmittal
        /// </returns>
        public List<BowlerMembership> SelectAllForTransmittal()
        {
            // Takes no parameters; which rows are ready for transmittal is decided inside the
            // procedure.
            const string spName = "usp_BowlerMembership_SelectAllForTransmittal";
            List<DbParameter> parameterList = new List<DbParameter>();
            List<BowlerMembership> bmList = GetList<BowlerMembership>(spName, parameterList);
            return bmList;
        }

        /// <summary>
        /// Returns a collection of bowler memberships for the bowlers associated with the persons.
        /// </summary>
        /// <param name="personIds">A list of person identifiers.</param>
        /// <returns>
        /// Returns a list of bowler memberships for the
        /// corresponding persons.
        /// </returns>
        public List<BowlerMembership> GetByPersonIds(List<long> personIds)
        {
            const string spName = "usp_BowlerMembership_SelectAll_ByPersonIds";
            List<DbParameter> parameterList = new List<DbParameter>
                {
                    DataTableParamCreator.GetSqlParameter(personIds, "@IdList")
                };
            List<BowlerMembership> bmList = GetList<BowlerMembership>(spName, parameterList);
            return bmList;
        }


        /// <summary>
        /// This method deletes a BowlerMembership record from the database with a 
        /// list of BowlerMembership ids
        /// </summary>
        /// <param name="idList">List of bowler membership ids.</param>
        public void DeleteByIdList(IEnumerable<long> idList)
        {
            const string spName = "usp_BowlerMembership_DeleteByIdList";
            List<DbParameter> parameterList = new List<DbParameter>
                {
                    DataTableParamCreator.GetSqlParameter(idList, "@IdList")
                };

            // Deletes every id in the list in a single call. Ids that match no row are left to the
            // procedure, and no count of deleted rows is returned.
            ExecuteNonQuery(spName, parameterList);
         }

        /// <summary>
        /// Gets a collection of bowler memberships for a session.
        /// </summary>
        /// <param name="sessionId">A long value indicating the session id.</param>
        /// <returns>
        /// Returns a list of bowler memberships for the
        /// corresponding session id.
        /// </returns>
        public List<BowlerMembership> GetBySessionId(long sessionId)
        {
            // This procedure is keyed by @SessionId, unlike GetBowlerMembershipsByOBSessionId,
            // which uses a different procedure and the @ID parameter.
            const string spName = "usp_BowlerMembership_SelectBy_BySession";
            List<DbParameter> parameterList = new List<DbParameter>
                {
                    ProviderFactory.CreateParameter().SetParameter("@SessionId", DbType.Int64, ParameterDirection.Input,
                        sessionId)
                };
            List<BowlerMembership> bmList = GetList<BowlerMembership>(spName, parameterList);
            return bmList;
        }

        /// <summary>
        /// This method returns the total of the national
        /// dues of all the bowler memberships.
        /// </summary>
        /// <returns>
        /// The total of the national
        /// dues of all the bowler memberships.
        /// </returns>
        public float GetTotalDuesToNational()
        {
            const string spName = "usp_BowlerMembershipNationalDuesSummation";
            List<DbParameter> paramList = new List<DbParameter>();

            // The sum is worked out by the stored procedure; this method only reads its single
            // scalar result.
            object result = ExecuteScalar(spName, paramList);
            // The scalar is passed to the converter as it is, because the sum may come back empty
            // (for example, no rows), and the converter decides what that yields. The result is
            // returned as float, while the dues columns are saved as Double in Save, so large
            // totals can lose precision here.
            return DataConverter.GetFloat(result);
        }

        /// <summary>
        /// This method deletes the records from the bowlermembership table.
        /// </summary>
        /// <param name="cutoff">
        /// The date to use as a cutoff.
        /// </param>
        public void DeletePrimaryMembershipOfPersonsWithGoodThroughBefore(DateTime cutoff)
        {
            const string spName = "usp_BowlerMembership_DeletePrimaryMembershipOfPersonsWithGoodThroughBefore";
            List<DbParameter> paramemters = new List<DbParameter>()
                {
                    ProviderFactory.CreateInputParameter("@Cutoff", DbType.DateTime, cutoff)
                };
            // The cutoff is compared in the stored procedure. Only primary memberships whose
            // good-through date falls before the cutoff are removed, and nothing is returned to
            // show how many were deleted.
            ExecuteNonQuery(spName, paramemters);
        }

        
        /// <summary>
        /// This method returns a list of all of the persons BowlerMembership.
        /// </summary>
        /// <param name="peopleIds">An ienumerable of person identifiers.</param>
        /// <returns>Collection of all the persons BowlerMemberships</returns>
        public List<BowlerMembership> GetPrimaryMembershipsByPersonId(IEnumerable<long> peopleIds)
        {
            const string spName = "usp_BowlerMembership_SelectPrimaryByPeopleIdList";
           
            // One table-valued parameter carries every person id. An empty sequence still sends a
            // table, so the procedure, not this method, decides what an empty list returns.
            SqlParameter idListParam = DataTableParamCreator.GetSqlParameter(peopleIds, "@IdList");
            List<DbParameter> parameterList = new List<DbParameter>();
            parameterList.Add(idListParam);
            List<BowlerMembership> bmList = GetList<BowlerMembership>(spName, parameterList);

            return bmList;
        }

        /// <summary>
        /// Gets a collection of bowler memberships
        /// with a good through date before the cutoff.
        /// </summary>
        /// <param name="cutoff">
        /// The date to use as the cutoff.
        /// </param>
        /// <returns>
        /// Returns a list of bowler memberships.
        /// </returns>
        public List<BowlerMembership> GetWithGoodThroughBefore(DateTime cutoff)
        {
            const string spName = "usp_BowlerMembership_GetWithGoodThroughBefore";
            List<DbParameter> parameterList = new List<DbParameter>()
                {
                    ProviderFactory.CreateInputParameter("@Cutoff", DbType.DateTime, cutoff)
                };
            // Reads the same set of rows that the cutoff delete acts on, given the same cutoff, so
            // callers can inspect them before deleting.
            List<BowlerMembership> bmList = GetList<BowlerMembership>(spName, parameterList);

            return bmList;
        }


        /// <summary>
        /// This method retrieves a bowler membership by person id.
        /// </summary>
        /// <param name="personID">person id.</param>
        /// <returns>
        /// Bowler membership object.
        /// </returns>
        public BowlerMembership GetPrimaryByPersonId(long personID)
        {
            const string spName = "usp_BowlerMembership_SelectPrimaryByPersonId";
            List<DbParameter> parameterList = new List<DbParameter>
                {
                    ProviderFactory.CreateParameter().SetParameter("@personID", DbType.Int64,
                        ParameterDirection.Input, personID)
                };
            // Get returns a single entity, so when the procedure yields several rows, which one
            // the caller receives depends on the base Get.
            BowlerMembership bm = Get<BowlerMembership>(spName, parameterList);

            return bm;
        }
 
      
        /// <summary>
        /// Resets the refulfill card values of the bowler memberships.
        /// </summary>
        /// <returns>The number of rows affected.</returns>
        public int RefulfillCard()
        {
            string spName = "usp_BowlerMembership_Reset_RefulfillCard";
            // Returns the row count from the base call, so a result of zero means no membership
            // had a refulfill value to reset.
            return base.ExecuteNonQuery(spName);
        }


        /// <summary>
        /// This method runs the after transmittal processing on the
        /// bowlermembership table.
        /// </summary>
        public void AfterTransmittalProcess()
        {
            const string spName = "usp_BowlerMembership_AfterTransmittalProcess";

            // Clears or resets flags after a batch has been sent, so it belongs after the
            // transmittal has been built from SelectAllForTransmittal. Running it earlier would
            // change which rows the next selection returns.
            ExecuteNonQuery(spName);
        }
        


        /// <summary>
        /// This method updates the DuesSentToNational column in the bowlermembership table.
        /// </summary>
        public void UpdateDuesSentToNational()
        {
            const string spName = "usp_BowlerMembership_UpdateDuesSentToNational";

            // No parameters are passed. The procedure decides which rows it updates, so every call
            // affects the table as a whole, not a single record.
            base.ExecuteNonQuery(spName);
        }



        #region constructors
        /// <summary>
        /// Leaves the connection settings to the base class defaults.
        /// </summary>
        public BowlerMembershipProvider()
        {
        }
        /// <summary>
        /// This constructor takes an IDatabaseConfiguration object to build it.
        /// </summary>
        /// <param name="configuration">The ConfigurationObject</param>
        /// <permission cref="System.Security.PermissionSet">Public Access.</permission>
        public BowlerMembershipProvider(IDatabaseConfiguration configuration)
        {
            //set properties
            this.ConnectionString = configuration.ActiveConnectionString;
            this.ProviderName = configuration.ProviderName;
            ConnectionStringName = "";
        }
        #endregion Constructors


        #region Base CRUD

        #region Get
        /// <summary>
        /// This method retrieves a BowlerMembership by its id.
        /// </summary>
        /// <param name="id">The ID of the object to retrieve</param>
        /// <returns>The BowlerMembership object with the given id</returns>
        /// <permission cref="System.Security.PermissionSet">Public Access.</permission>
        public BowlerMembership Get(long id)
        {
            const string spName = "usp_BowlerMembership_SelectById_gen";
            const string idParamName = "@ID";
            List<DbParameter> parameterList = new List<DbParameter>
			{
				this.ProviderFactory.CreateParameter().SetParameter(idParamName, DbType.Int64, ParameterDirection.Input, id)
			};
            BowlerMembership result = Get<BowlerMembership>(spName, parameterList);
            return result;
        }

        /// <summary>
        /// This method retrieves all BowlerMembership records.
        /// </summary>
        /// <returns>The list of BowlerMembership objects corresponding to all records of this type</returns>
        /// <permission cref="System.Security.PermissionSet">Public Access.</permission>
        public List<BowlerMembership> Get()
        {
            const string spName = "usp_BowlerMembership_SelectAll_gen";
            List<DbParameter> parameterList = new List<DbParameter>();
            List<BowlerMembership> result = GetList<BowlerMembership>(spName, parameterList);
            return result;
        }

        /// <summary>
        /// This method queries for all BowlerMembership's available by a list of ids
        /// </summary>
        /// <param name="idList">A list of BowlerMembership ids</param>
        /// <returns>A list of all BowlerMembership's available in the database with an associated idList</returns>
        /// <permission cref="System.Security.PermissionSet">Public Access.</permission>
        public List<BowlerMembership> Get(IEnumerable<long> idList)
        {
            const string spName = "usp_BowlerMembership_SelectByIdList_gen";
            // An empty idList still produces a parameter; whatever comes back is decided by the
            // procedure.
            SqlParameter idListParam = DataTableParamCreator.GetSqlParameter(idList, "@IdList");
            List<DbParameter> parameterList = new List<DbParameter>();
            parameterList.Add(idListParam);
            List<BowlerMembership> result = GetList<BowlerMembership>(spName, parameterList);
            return result;
        }
        #endregion Get



        #region GetForeignKey
        /// <summary>
        /// This method queries for BowlerMembership's available by directly
        /// associated foreign keys: [MembershipProductID]
        /// </summary>
        /// <param name="membershipProductIds">The collection of membershipProductIds</param>
        /// <returns>Returns a list of typed BowlerMembership's associated with
        /// the provided via the [MembershipProductID]
        /// </returns>
        /// <permission cref="System.Security.PermissionSet">Public Access.</permission>
        public List<BowlerMembership> GetBowlerMembershipsByMembershipProductIds(IEnumerable<long> membershipProductIds)
        {
            const string spName = "usp_BowlerMembership_SelectByMembershipProductIds_gen";
            // Sends all product ids in a single table-valued parameter.
            SqlParameter idListParam = DataTableParamCreator.GetSqlParameter(membershipProductIds, "@IdList");
            List<DbParameter> parameterList = new List<DbParameter>();
            parameterList.Add(idListParam);
            List<BowlerMembership> result = GetList<BowlerMembership>(spName, parameterList);
            return result;
        }

        /// <summary>
        /// This method queries for BowlerMembership's available by directly
        /// associated foreign keys: [MembershipProductID]
        /// </summary>
        /// <param name="id">The membershipProductId</param>
        /// <returns>Returns a list of typed BowlerMembership's associated with
        /// the provided via the [MembershipProductID]
        /// </returns>
        /// <permission cref="System.Security.PermissionSet">Public Access.</permission>
        public List<BowlerMembership> GetBowlerMembershipsByMembershipProductId(long id)
        {
            const string spName = "usp_BowlerMembership_SelectByMembershipProductId_gen";
            const string eParamName = "@ID";
            
            DbParameter paramValue = this.ProviderFactory.CreateParameter().SetParameter(
            			eParamName,
            			DbType.Int64,
            			ParameterDirection.Input,
            			id
            		);
            List<DbParameter> parameterList = new List<DbParameter>();
            parameterList.Add(paramValue);
            List<BowlerMembership> result = GetList<BowlerMembership>(spName, parameterList);
            return result;
        }

        /// <summary>
        /// This method queries for BowlerMembership's available by directly
        /// associated foreign keys: [OBSessionID]
        /// </summary>
        /// <param name="oBSessionIds">The collection of oBSessionIds</param>
        /// <returns>Returns a list of typed BowlerMembership's associated with
        /// the provided via the [OBSessionID]
        /// </returns>
        /// <permission cref="System.Security.PermissionSet">Public Access.</permission>
        public List<BowlerMembership> GetBowlerMembershipsByOBSessionIds(IEnumerable<long> oBSessionIds)
        {
            const string spName = "usp_BowlerMembership_SelectByOBSessionIds_gen";
            // Sends all session ids in a single table-valued parameter.
            SqlParameter idListParam = DataTableParamCreator.GetSqlParameter(oBSessionIds, "@IdList");
            List<DbParameter> parameterList = new List<DbParameter>();
            parameterList.Add(idListParam);
            List<BowlerMembership> result = GetList<BowlerMembership>(spName, parameterList);
            return result;
        }

        /// <summary>
        /// This method queries for BowlerMembership's available by directly
        /// associated foreign keys: [OBSessionID]
        /// </summary>
        /// <param name="id">The oBSessionId</param>
        /// <returns>Returns a list of typed BowlerMembership's associated with
        /// the provided via the [OBSessionID]
        /// </returns>
        /// <permission cref="System.Security.PermissionSet">Public Access.</permission>
        public List<BowlerMembership> GetBowlerMembershipsByOBSessionId(long id)
        {
            const string spName = "usp_BowlerMembership_SelectByOBSessionId_gen";
            const string eParamName = "@ID";
            
            DbParameter paramValue = this.ProviderFactory.CreateParameter().SetParameter(
            			eParamName,
            			DbType.Int64,
            			ParameterDirection.Input,
            			id
            		);
            List<DbParameter> parameterList = new List<DbParameter>();
            parameterList.Add(paramValue);
            List<BowlerMembership> result = GetList<BowlerMembership>(spName, parameterList);
            return result;
        }

        /// <summary>
        /// This method queries for BowlerMembership's available by directly
        /// associated foreign keys: [PersonID]
        /// </summary>
        /// <param name="personIds">The collection of personIds</param>
        /// <returns>Returns a list of typed BowlerMembership's associated with
        /// the provided via the [PersonID]
        /// </returns>
        /// <permission cref="System.Security.PermissionSet">Public Access.</permission>
        public List<BowlerMembership> GetBowlerMembershipsByPersonIds(IEnumerable<long> personIds)
        {
            const string spName = "usp_BowlerMembership_SelectByPersonIds_gen";
            // Sends all person ids in a single table-valued parameter.
            SqlParameter idListParam = DataTableParamCreator.GetSqlParameter(personIds, "@IdList");
            List<DbParameter> parameterList = new List<DbParameter>();
            parameterList.Add(idListParam);
            List<BowlerMembership> result = GetList<BowlerMembership>(spName, parameterList);
            return result;
        }

        /// <summary>
        /// This method queries for BowlerMembership's available by directly
        /// associated foreign keys: [PersonID]
        /// </summary>
        /// <param name="id">The personId</param>
        /// <returns>Returns a list of typed BowlerMembership's associated with
        /// the provided via the [PersonID]
        /// </returns>
        /// <permission cref="System.Security.PermissionSet">Public Access.</permission>
        public List<BowlerMembership> GetBowlerMembershipsByPersonId(long id)
        {
            // Unlike its sibling methods, this one calls the non-"_gen" procedure, so its results
            // can differ from GetBowlerMembershipsByPersonIds given a single id.
            const string spName = "usp_BowlerMembership_SelectByPersonId";
            const string eParamName = "@ID";
            
            DbParameter paramValue = this.ProviderFactory.CreateParameter().SetParameter(
            			eParamName,
            			DbType.Int64,
            			ParameterDirection.Input,
            			id
            		);
            List<DbParameter> parameterList = new List<DbParameter>();
            parameterList.Add(paramValue);
            List<BowlerMembership> result = GetList<BowlerMembership>(spName, parameterList);
            return result;
        }
        #endregion GetForeignKey



        #region Delete

        /// <summary>
        /// This method deletes a BowlerMembership record from the database with a
        /// particular id, returning the number of rows affected.
        /// </summary>
        /// <param name="id">The BowlerMembership id</param>
        /// <returns>The number of rows affected by delete</returns>
        /// <permission cref="System.Security.PermissionSet">Public Access.</permission>
        public int Delete(long id)
        {
            const string spName = "usp_BowlerMembership_Delete_gen";
            const string idParamName = "@ID";
            List<DbParameter> parameterList = new List<DbParameter>
			{
				this.ProviderFactory.CreateParameter().SetParameter(idParamName, DbType.Int64, ParameterDirection.Input, id)
			};
            // Returns the affected-row count from the base Delete, so a result of zero means no
            // row had this id.
            int result = Delete(spName, parameterList);
            return result;
        }
        #endregion Delete



        #region Save

        /// <summary>
        /// This method saves a BowlerMembership record to the database.
        /// </summary>
        /// <returns>The id of the saved record</returns>
        /// <permission cref="System.Security.PermissionSet">Public Access.</permission>
        public override long Save(BowlerMembership entity)
        {
            // An id of zero marks a new record. A fresh id is made here so the record has its key
            // before the save runs. Any non-zero id is passed through unchanged.
            if (entity.Id == 0)
            {
                entity.Id = IdGenerator.CreateId();
            }
            
            const string spName = "usp_BowlerMembership_Save_gen";
            
            List<DbParameter> parameterList = new List<DbParameter>
			{
				this.ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.InputOutput, entity.Id),
				this.ProviderFactory.CreateParameter().SetParameter("@PersonID", DbType.Int64, ParameterDirection.Input, entity.PersonId),
				this.ProviderFactory.CreateParameter().SetParameter("@PurchaseDate", DbType.DateTime, ParameterDirection.Input, entity.PurchaseDate),
				this.ProviderFactory.CreateParameter().SetParameter("@BowlingYear", DbType.Int16, ParameterDirection.Input, entity.BowlingYear),
				this.ProviderFactory.CreateParameter().SetParameter("@Season", DbType.String, ParameterDirection.Input, entity.Season),
				this.ProviderFactory.CreateParameter().SetParameter("@MembershipProductID", DbType.Int64, ParameterDirection.Input, entity.MembershipProductId),
				this.ProviderFactory.CreateParameter().SetParameter("@GoodFrom", DbType.DateTime, ParameterDirection.Input, entity.GoodFrom),
				this.ProviderFactory.CreateParameter().SetParameter("@GoodThrough", DbType.DateTime, ParameterDirection.Input, entity.GoodThrough),
				this.ProviderFactory.CreateParameter().SetParameter("@PrimaryMembership", DbType.Boolean, ParameterDirection.Input, entity.PrimaryMembership),
				this.ProviderFactory.CreateParameter().SetParameter("@CollectLocalFrom", DbType.String, ParameterDirection.Input, entity.CollectLocalFrom),
				this.ProviderFactory.CreateParameter().SetParameter("@CollectStateFrom", DbType.String, ParameterDirection.Input, entity.CollectStateFrom),
				this.ProviderFactory.CreateParameter().SetParameter("@CollectNationalFrom", DbType.String, ParameterDirection.Input, entity.CollectNationalFrom),
				this.ProviderFactory.CreateParameter().SetParameter("@CreditCardNo", DbType.String, ParameterDirection.Input, entity.CreditCardNo),
				this.ProviderFactory.CreateParameter().SetParameter("@CreditCardExpDate", DbType.String, ParameterDirection.Input, entity.CreditCardExpDate),
				this.ProviderFactory.CreateParameter().SetParameter("@Voided", DbType.Boolean, ParameterDirection.Input, entity.Voided),
				this.ProviderFactory.CreateParameter().SetParameter("@Validated", DbType.Boolean, ParameterDirection.Input, entity.Validated),
				this.ProviderFactory.CreateParameter().SetParameter("@Transmitted", DbType.Boolean, ParameterDirection.Input, entity.Transmitted),
				this.ProviderFactory.CreateParameter().SetParameter("@XmitChangeFlag", DbType.Boolean, ParameterDirection.Input, entity.XmitChangeFlag),
				this.ProviderFactory.CreateParameter().SetParameter("@DateFulfilled", DbType.DateTime, ParameterDirection.Input, entity.DateFulfilled),
				this.ProviderFactory.CreateParameter().SetParameter("@DateTransmitted", DbType.DateTime, ParameterDirection.Input, entity.DateTransmitted),
				this.ProviderFactory.CreateParameter().SetParameter("@DoNotTransmit", DbType.Boolean, ParameterDirection.Input, entity.DoNotTransmit),
				this.ProviderFactory.CreateParameter().SetParameter("@LocalDues", DbType.Double, ParameterDirection.Input, entity.LocalDues),
				this.ProviderFactory.CreateParameter().SetParameter("@StateDues", DbType.Double, ParameterDirection.Input, entity.StateDues),
				this.ProviderFactory.CreateParameter().SetParameter("@NationalDues", DbType.Double, ParameterDirection.Input, entity.NationalDues),
				this.ProviderFactory.CreateParameter().SetParameter("@TotalDuesToNational", DbType.Double, ParameterDirection.Input, entity.TotalDuesToNational),
				this.ProviderFactory.CreateParameter().SetParameter("@DuesSentToNational", DbType.Double, ParameterDirection.Input, entity.DuesSentToNational),
				this.ProviderFactory.CreateParameter().SetParameter("@OBSessionID", DbType.Int64, ParameterDirection.Input, entity.OBSessionId),
				this.ProviderFactory.CreateParameter().SetParameter("@PriorYearAverage", DbType.Int16, ParameterDirection.Input, entity.PriorYearAverage),
				this.ProviderFactory.CreateParameter().SetParameter("@RefulfillCard", DbType.String, ParameterDirection.Input, entity.RefulfillCard),
				this.ProviderFactory.CreateParameter().SetParameter("@VoidReason", DbType.String, ParameterDirection.Input, entity.VoidReason),
				this.ProviderFactory.CreateParameter().SetParameter("@VoidSignature", DbType.String, ParameterDirection.Input, entity.VoidSignature),
				this.ProviderFactory.CreateParameter().SetParameter("@VoidDate", DbType.DateTime, ParameterDirection.Input, entity.VoidDate),
				this.ProviderFactory.CreateParameter().SetParameter("@ReplicationLock", DbType.Int16, ParameterDirection.Input, entity.ReplicationLock),
				this.ProviderFactory.CreateParameter().SetParameter("@DoNotAllowUpdates", DbType.Boolean, ParameterDirection.Input, entity.DoNotAllowUpdates),
				this.ProviderFactory.CreateParameter().SetParameter("@PurchasedFromNationalID", DbType.Int16, ParameterDirection.Input, entity.PurchasedFromNationalId),
				this.ProviderFactory.CreateParameter().SetParameter("@SystemOfRecordKey", DbType.Int64, ParameterDirection.Input, entity.SystemOfRecordKey),
				this.ProviderFactory.CreateParameter().SetParameter("@SystemOfRecordID", DbType.Int16, ParameterDirection.Input, entity.SystemOfRecordId),
				this.ProviderFactory.CreateParameter().SetParameter("@DateModified", DbType.DateTime, ParameterDirection.Input, entity.DateModified),
				this.ProviderFactory.CreateParameter().SetParameter("@IsYouth", DbType.Boolean, ParameterDirection.Input, entity.IsYouth),
			};
            Save(spName, parameterList);

            // Looked up by name rather than index, so reordering the parameter list above does not
            // break reading the id back.
            DbParameter idParam = parameterList.First(x => x.ParameterName == "@ID");
            object idValue = idParam.Value;
            // The procedure may replace the id sent in, so the value written back to @ID is taken
            // as the record's id and copied onto the entity. Callers should use the returned id,
            // not the one they passed in.
            long id = DataConverter.GetIdInt(idValue);
            entity.Id = id;

            return id;
        }

        #endregion Save
        #endregion Base CRUD

        public int GetCount()
        {
            // The table name is passed literally, so renaming the table means changing this string
            // too.
            return base.GetCount("BowlerMembership");
        }
    }
}
