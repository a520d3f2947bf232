/*
 * Reads and writes BowlerAchievement rows through named stored procedures, one procedure per
 * operation. Each method builds a list of DbParameter objects and hands it, with the procedure
 * name, to a helper of the DataProvider base class: GetList, Get, Save, Delete, ExecuteNonQuery or
 * GetCount. That helper runs the procedure and shapes the result. Most lookups come in pairs: a
 * single-id form that sends one Int64 @ID, and a list form that packs a whole id sequence into one
 * @IdList parameter through DataTableParamCreator. Save is the only method that writes back into
 * its argument. It sets an id before the call and copies the procedure's @ID output into the
 * entity afterwards.
 */
#region Using directives

using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Data.Helpers;

using System.Data.SqlClient;
using FENROVAN.Common.Data;
using System.ComponentModel;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Data.Interfaces;

#endregion

namespace FENROVAN.WinLABS.Data
{
    /// <summary>
    /// DataObject (System.ComponentModel) marks the class so design-time data binding tools, such
    /// as ObjectDataSource, list its public methods as data operations. The base class is given
    /// this type and the entity type, and the interface lets callers depend on the contract rather
    /// than on this class.
    /// </summary>
    [DataObject]
    public class BowlerAchievementProvider : DataProvider<BowlerAchievementProvider, BowlerAchievement>, IBowlerAchievementProvider
    {
        /// <summary>
        /// Returns the achievements whose application status the procedure matches to appStatus.
        /// This method applies no trimming, case folding or null check of its own, so those rules
        /// sit in the procedure or in SetParameter.
        /// </summary>
        public List<BowlerAchievement> GetBowlerAchievementByStatus(string appStatus)
        {
            const string spName = "usp_BowlerAchievement_SelectByApplicationStatus";
            // The status travels as a DbType.String input. A null appStatus is handed to
            // SetParameter unchanged, and how it becomes a database value is decided by that
            // helper.
            var parameters = new List<DbParameter> 
            {
                ProviderFactory.CreateParameter()
                .SetParameter("@appStatus", DbType.String, ParameterDirection.Input, appStatus)
            };

            // GetList from the base class turns the procedure's result into the list, which is
            // returned as is, with no filtering or sorting added here.
            List<BowlerAchievement> achvToReturn = GetList<BowlerAchievement>(spName, parameters);

            return achvToReturn;
        }

        /// <summary>
        /// Runs a parameterless procedure for its side effects only, and returns nothing. Nothing
        /// in this class ties the call to SelectAllForTransmittal, so the caller owns the order in
        /// which the two run and whether a selection happens first.
        /// </summary>
        public void AfterTransmittalProcess()
        {
            const string spName = "usp_BowlerAchievement_AfterTransmittalProcess";
            // ExecuteNonQuery is called without a parameter list, so the procedure must not
            // require any parameters. Any affected-row count it reports is dropped here.
            ExecuteNonQuery(spName);
        }

        /// <summary>
        /// Fetches the rows the procedure treats as ready for transmittal. Since no parameters are
        /// sent, the whole selection rule lives in the procedure.
        /// </summary>
        public List<BowlerAchievement> SelectAllForTransmittal()
        {
            const string spName = "usp_BowlerAchievement_SelectAllForTransmittal";
            // An empty list is passed rather than no list, the same shape GetList receives from
            // Get() for an unfiltered read.
            var parms = new List<DbParameter>();

            return GetList<BowlerAchievement>(spName, parms);
        }

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public BowlerAchievementProvider()
        {
        }
        
        /// <summary>
        /// Builds a provider bound to an explicit configuration instead of the default
        /// constructor's setup. The connection string and provider name are read from the
        /// configuration once, here, so this instance keeps the values it saw at construction.
        /// </summary>
        public BowlerAchievementProvider(IDatabaseConfiguration configuration)
        {
            ConnectionString = configuration.ActiveConnectionString;
            ProviderName = configuration.ProviderName;
            ConnectionStringName = "";
        }

        #region Entity methods

        /// <summary>
        /// Gets a BowlerAchievement object from the datasource based on the Id key.
        /// </summary>
        /// <returns>BowlerAchievement object.</returns>
        public BowlerAchievement Get(long id)
        {
            // Looks up one row by primary key. The base Get helper produces a single entity from
            // the procedure's result, and what comes back when no row matches is decided there,
            // not in this method.
            const string spName = "usp_BowlerAchievement_SelectById_gen";
            var parameters = new List<DbParameter>
								{
                                       ProviderFactory.CreateParameter()
									   .SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)
								};

            var objectToReturn = Get<BowlerAchievement>(spName, parameters);

            return objectToReturn;
        }

        /// <summary>
        /// Returns every row the procedure yields, with no paging or filtering, so the list and the
        /// call's cost grow with the table.
        /// </summary>
        public List<BowlerAchievement> Get()
        {
            const string spName = "usp_BowlerAchievement_SelectAll_gen";
            var parms = new List<DbParameter>();

            var objectToReturn = GetList<BowlerAchievement>(spName, parms);

            return objectToReturn;
        }

        /// <summary>
        /// Loads many rows in one round trip instead of calling Get(long) once per id. For ids 5, 9
        /// and 9 a single call is made with one parameter built from that sequence. How the
        /// duplicate 9, or an empty sequence, is handled is left to DataTableParamCreator and the
        /// procedure.
        /// </summary>
        public List<BowlerAchievement> Get(IEnumerable<long> idList)
        {
            const string spName = "usp_BowlerAchievement_SelectByIdList_gen";

            // The name given here must match the procedure's parameter name exactly. Every
            // list-based lookup in this class reuses the same @IdList name, so each of their
            // procedures must declare it that way.
            var IdListParameter = DataTableParamCreator.GetSqlParameter(idList, "@IdList");

            var parms = new List<DbParameter>
			{
				IdListParameter
			};

            // The result holds only the rows the procedure finds. An id with no row adds nothing,
            // so the list can be shorter than idList.
            var objectToReturn = GetList<BowlerAchievement>(spName, parms);

            return objectToReturn;
        }

        public List<BowlerAchievement> GetBowlerAchievementsByAchievementIds(IEnumerable<long> achievementIds)
        {
            const string spName = "usp_BowlerAchievement_SelectByAchievementIds_gen";

            var IdListParameter = DataTableParamCreator.GetSqlParameter(achievementIds, "@IdList");

            var parms = new List<DbParameter>
			{
				IdListParameter
			};

            var objectToReturn = GetList<BowlerAchievement>(spName, parms);

            return objectToReturn;
        }

        public List<BowlerAchievement> GetBowlerAchievementsByAchievementId(long id)
		{
			const string spName = "usp_BowlerAchievement_SelectByAchievementId_gen";
			
			var achievementIDParameter = ProviderFactory.CreateParameter()
				.SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);

			var parms = new List<DbParameter>
								{
									achievementIDParameter
								};

			var objectToReturn = GetList<BowlerAchievement>(spName, parms);

			return objectToReturn;
        }

        public List<BowlerAchievement> GetBowlerAchievementsByLocalAwardIds(IEnumerable<long> localAwardIds)
        {
            const string spName = "usp_BowlerAchievement_SelectByLocalAwardIds_gen";

            var IdListParameter = DataTableParamCreator.GetSqlParameter(localAwardIds, "@IdList");

            var parms = new List<DbParameter>
			{
				IdListParameter
			};

            var objectToReturn = GetList<BowlerAchievement>(spName, parms);

            return objectToReturn;
        }

        public List<BowlerAchievement> GetBowlerAchievementsByLocalAwardId(long id)
		{
			const string spName = "usp_BowlerAchievement_SelectByLocalAwardId_gen";
			
			var localAwardIDParameter = ProviderFactory.CreateParameter()
				.SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);

			var parms = new List<DbParameter>
								{
									localAwardIDParameter
								};

			var objectToReturn = GetList<BowlerAchievement>(spName, parms);

			return objectToReturn;
        }

        public List<BowlerAchievement> GetBowlerAchievementsByNationalAwardIds(IEnumerable<long> nationalAwardIds)
        {
            const string spName = "usp_BowlerAchievement_SelectByNationalAwardIds_gen";

            var IdListParameter = DataTableParamCreator.GetSqlParameter(nationalAwardIds, "@IdList");

            var parms = new List<DbParameter>
			{
				IdListParameter
			};

            var objectToReturn = GetList<BowlerAchievement>(spName, parms);

            return objectToReturn;
        }

        public List<BowlerAchievement> GetBowlerAchievementsByNationalAwardId(long id)
		{
			const string spName = "usp_BowlerAchievement_SelectByNationalAwardId_gen";
			
			var nationalAwardIDParameter = ProviderFactory.CreateParameter()
				.SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);

			var parms = new List<DbParameter>
								{
									nationalAwardIDParameter
								};

			var objectToReturn = GetList<BowlerAchievement>(spName, parms);

			return objectToReturn;
        }

        public List<BowlerAchievement> GetBowlerAchievementsByOBSessionIds(IEnumerable<long> oBSessionIds)
        {
            const string spName = "usp_BowlerAchievement_SelectByOBSessionIds_gen";

            var IdListParameter = DataTableParamCreator.GetSqlParameter(oBSessionIds, "@IdList");

            var parms = new List<DbParameter>
			{
				IdListParameter
			};

            var objectToReturn = GetList<BowlerAchievement>(spName, parms);

            return objectToReturn;
        }

        public List<BowlerAchievement> GetBowlerAchievementsByOBSessionId(long id)
		{
			const string spName = "usp_BowlerAchievement_SelectByOBSessionId_gen";
			
			var oBSessionIDParameter = ProviderFactory.CreateParameter()
				.SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);

			var parms = new List<DbParameter>
								{
									oBSessionIDParameter
								};

			var objectToReturn = GetList<BowlerAchievement>(spName, parms);

			return objectToReturn;
        }

        /// <summary>
        /// Returns the rows for any of the given person ids. This is the batch form used when
        /// achievements for several people are needed at once.
        /// </summary>
        public List<BowlerAchievement> GetBowlerAchievementsByPersonIds(IEnumerable<long> personIds)
        {
            const string spName = "usp_BowlerAchievement_SelectByPersonIds_gen";

            var IdListParameter = DataTableParamCreator.GetSqlParameter(personIds, "@IdList");

            var parms = new List<DbParameter>
			{
				IdListParameter
			};

            var objectToReturn = GetList<BowlerAchievement>(spName, parms);

            return objectToReturn;
        }

        public List<BowlerAchievement> GetBowlerAchievementsByPersonId(long id)
		{
			const string spName = "usp_BowlerAchievement_SelectByPersonId_gen";
			
			var personIDParameter = ProviderFactory.CreateParameter()
				.SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);

			var parms = new List<DbParameter>
								{
									personIDParameter
								};

			var objectToReturn = GetList<BowlerAchievement>(spName, parms);

			return objectToReturn;
        }

        public List<BowlerAchievement> GetBowlerAchievementsByHomeAssociationIds(IEnumerable<long> homeAssociationIds)
        {
            const string spName = "usp_BowlerAchievement_SelectByHomeAssociationIds_gen";

            var IdListParameter = DataTableParamCreator.GetSqlParameter(homeAssociationIds, "@IdList");

            var parms = new List<DbParameter>
			{
				IdListParameter
			};

            var objectToReturn = GetList<BowlerAchievement>(spName, parms);

            return objectToReturn;
        }

        public List<BowlerAchievement> GetBowlerAchievementsByHomeAssociationId(long id)
		{
			const string spName = "usp_BowlerAchievement_SelectByHomeAssociationId_gen";
			
			var homeAssociationIDParameter = ProviderFactory.CreateParameter()
				.SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);

			var parms = new List<DbParameter>
								{
									homeAssociationIDParameter
								};

			var objectToReturn = GetList<BowlerAchievement>(spName, parms);

			return objectToReturn;
        }

        /// <summary>
        /// Deletes a bowlerAchievement object from the datasource based on the Id key.
        /// </summary>
        public int Delete(long id)
        {
            // The key is sent as an Int64 @ID input, and the procedure decides what is removed for
            // that key.
            const string spName = "usp_BowlerAchievement_Delete_gen";
            
            var parameters = new List<DbParameter>
								{
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)
								};



            // Delete from the base class runs the procedure, and its int result is passed straight
            // back. This method adds no check of its own for an id that matches no row.
            return Delete(spName, parameters);
        }

        /// <summary>
        /// Saves a BowlerAchievement object.
        /// </summary>
        /// <returns>Id of the saved BowlerAchievement.</returns>
        public override long Save(BowlerAchievement entity)
        {
            // A zero Id marks a new entity, so an id is generated before the call and the row
            // reaches the procedure with its key already set. A nonzero Id, say 42, is sent as is,
            // and what the procedure does with an existing key is up to it.
            if (entity.Id == 0)
                entity.Id = IdGenerator.CreateId();

            const string spName = "usp_BowlerAchievement_Save_gen";
			
			// Each property is sent under the procedure's parameter name with an explicit DbType.
			// Only @ID is InputOutput, so it is the one value the procedure can hand back. Scores,
			// averages, games in average, pin point counts, ReplicationLock and SystemOfRecordID
			// go as Int16 and must fit in -32768 to 32767. Association, certification and sanction
			// numbers and TopDesign go as Int32, and RingSize goes as Double. A new entity
			// property is not saved until it is added here with a matching name and type.
			var parameters = new List<DbParameter>
								{
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@ID", DbType.Int64, ParameterDirection.InputOutput, entity.Id),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@PersonID", DbType.Int64, ParameterDirection.Input, entity.PersonId),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@DateBowled", DbType.DateTime, ParameterDirection.Input, entity.DateBowled),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@AchievementID", DbType.Int64, ParameterDirection.Input, entity.AchievementId),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@XmitChangeFlag", DbType.Boolean, ParameterDirection.Input, entity.XmitChangeFlag),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@Printed700Flag", DbType.Boolean, ParameterDirection.Input, entity.Printed700Flag),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@Transmitted", DbType.Boolean, ParameterDirection.Input, entity.Transmitted),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@NationalAwardID", DbType.Int64, ParameterDirection.Input, entity.NationalAwardId),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@LocalAwardID", DbType.Int64, ParameterDirection.Input, entity.LocalAwardId),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@DateReceivedAtLocal", DbType.DateTime, ParameterDirection.Input, entity.DateReceivedAtLocal),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@GameScore1", DbType.Int16, ParameterDirection.Input, entity.GameScore1),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@GameScore2", DbType.Int16, ParameterDirection.Input, entity.GameScore2),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@GameScore3", DbType.Int16, ParameterDirection.Input, entity.GameScore3),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@SeriesScore", DbType.Int16, ParameterDirection.Input, entity.SeriesScore),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@MakeOfBall", DbType.String, ParameterDirection.Input, entity.MakeOfBall),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@SerialNumber", DbType.String, ParameterDirection.Input, entity.SerialNumber),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@BowlerHomeAssociationNumber", DbType.Int32, ParameterDirection.Input, entity.BowlerHomeAssociationNumber),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@CenterCertificationNumber", DbType.Int32, ParameterDirection.Input, entity.CenterCertificationNumber),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@LanesBowledOn", DbType.String, ParameterDirection.Input, entity.LanesBowledOn),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@MembershipVerified", DbType.Boolean, ParameterDirection.Input, entity.MembershipVerified),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@BowledIn", DbType.String, ParameterDirection.Input, entity.BowledIn),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@BowledInName", DbType.String, ParameterDirection.Input, entity.BowledInName),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@BowledInSanctionNumber", DbType.Int32, ParameterDirection.Input, entity.BowledInSanctionNumber),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@BowlerCurrentAverage", DbType.Int16, ParameterDirection.Input, entity.BowlerCurrentAverage),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@GamesInAverage", DbType.Int16, ParameterDirection.Input, entity.GamesInAverage),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@JacketOrShirtSize", DbType.String, ParameterDirection.Input, entity.JacketOrShirtSize),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@AppSignedByLeagueOrTournament", DbType.Boolean, ParameterDirection.Input, entity.AppSignedByLeagueOrTournament),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@ApplicationStatus", DbType.String, ParameterDirection.Input, entity.ApplicationStatus),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@IsValidAchievement", DbType.Boolean, ParameterDirection.Input, entity.IsValidAchievement),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@AchievementInvalidReasons", DbType.String, ParameterDirection.Input, entity.AchievementInvalidReasons),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@NationalAwardNotAcceptedReasons", DbType.String, ParameterDirection.Input, entity.NationalAwardNotAcceptedReasons),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@FollowUpNotes", DbType.String, ParameterDirection.Input, entity.FollowUpNotes),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@AwardChoiceSignedByBowler", DbType.Boolean, ParameterDirection.Input, entity.AwardChoiceSignedByBowler),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@StoredPinPointsUsed", DbType.Int16, ParameterDirection.Input, entity.StoredPinPointsUsed),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@PinPointsRedeemed", DbType.Int16, ParameterDirection.Input, entity.PinPointsRedeemed),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@MailToName", DbType.String, ParameterDirection.Input, entity.MailToName),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@MailToAddress1", DbType.String, ParameterDirection.Input, entity.MailToAddress1),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@MailToAddress2", DbType.String, ParameterDirection.Input, entity.MailToAddress2),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@MailToCity", DbType.String, ParameterDirection.Input, entity.MailToCity),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@MailToState", DbType.String, ParameterDirection.Input, entity.MailToState),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@MailToZip", DbType.String, ParameterDirection.Input, entity.MailToZip),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@LocalCopyOnly", DbType.Boolean, ParameterDirection.Input, entity.LocalCopyOnly),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@CenterName", DbType.String, ParameterDirection.Input, entity.CenterName),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@SendTo", DbType.String, ParameterDirection.Input, entity.SendTo),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@NationalAwardDateFulfilled", DbType.DateTime, ParameterDirection.Input, entity.NationalAwardDateFulfilled),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@LocalAwardDateFulfilled", DbType.DateTime, ParameterDirection.Input, entity.LocalAwardDateFulfilled),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@NationalAwardDateReceivedAtLocal", DbType.DateTime, ParameterDirection.Input, entity.NationalAwardDateReceivedAtLocal),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@NationalAwardDateAccepted", DbType.DateTime, ParameterDirection.Input, entity.NationalAwardDateAccepted),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@LocalAwardDateAccepted", DbType.DateTime, ParameterDirection.Input, entity.LocalAwardDateAccepted),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@RulesViolated", DbType.String, ParameterDirection.Input, entity.RulesViolated),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@ApplicationClosed", DbType.Boolean, ParameterDirection.Input, entity.ApplicationClosed),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@DateSubmitted", DbType.DateTime, ParameterDirection.Input, entity.DateSubmitted),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@NationalFulfilledBy", DbType.String, ParameterDirection.Input, entity.NationalFulfilledBy),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@EngravedLastName", DbType.String, ParameterDirection.Input, entity.EngravedLastName),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@EngravedFirstName", DbType.String, ParameterDirection.Input, entity.EngravedFirstName),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@EngravedMiddleInit", DbType.String, ParameterDirection.Input, entity.EngravedMiddleInit),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@EngravedLineage", DbType.String, ParameterDirection.Input, entity.EngravedLineage),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@RingSize", DbType.Double, ParameterDirection.Input, entity.RingSize),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@OBSessionID", DbType.Int64, ParameterDirection.Input, entity.OBSessionId),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@GameFormat", DbType.String, ParameterDirection.Input, entity.GameFormat),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@LanesPassedInspection", DbType.Boolean, ParameterDirection.Input, entity.LanesPassedInspection),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@PinPointItemsAndQuantity", DbType.String, ParameterDirection.Input, entity.PinPointItemsAndQuantity),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@ReplicationLock", DbType.Int16, ParameterDirection.Input, entity.ReplicationLock),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@MailToCountry", DbType.String, ParameterDirection.Input, entity.MailToCountry),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@HandUsed", DbType.String, ParameterDirection.Input, entity.HandUsed),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@ModelOfBall", DbType.String, ParameterDirection.Input, entity.ModelOfBall),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@SerialNumberOnBall", DbType.Boolean, ParameterDirection.Input, entity.SerialNumberOnBall),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@NationalSendTo", DbType.String, ParameterDirection.Input, entity.NationalSendTo),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@NationalMailToName", DbType.String, ParameterDirection.Input, entity.NationalMailToName),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@NationalMailToAddress1", DbType.String, ParameterDirection.Input, entity.NationalMailToAddress1),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@NationalMailToAddress2", DbType.String, ParameterDirection.Input, entity.NationalMailToAddress2),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@NationalMailToCity", DbType.String, ParameterDirection.Input, entity.NationalMailToCity),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@NationalMailToState", DbType.String, ParameterDirection.Input, entity.NationalMailToState),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@NationalMailToZip", DbType.String, ParameterDirection.Input, entity.NationalMailToZip),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@NationalMailToCountry", DbType.String, ParameterDirection.Input, entity.NationalMailToCountry),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@SystemOfRecordKey", DbType.Int64, ParameterDirection.Input, entity.SystemOfRecordKey),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@SystemOfRecordID", DbType.Int16, ParameterDirection.Input, entity.SystemOfRecordId),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@BowlerHomeAssocAffiliation", DbType.String, ParameterDirection.Input, entity.BowlerHomeAssocAffiliation),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@HomeAssociationID", DbType.Int64, ParameterDirection.Input, entity.HomeAssociationId),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@AddPersonalizations", DbType.Boolean, ParameterDirection.Input, entity.AddPersonalizations),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@RingPersonalization1", DbType.String, ParameterDirection.Input, entity.RingPersonalization1),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@RingPersonalization2", DbType.String, ParameterDirection.Input, entity.RingPersonalization2),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@JacketPersonalization1", DbType.String, ParameterDirection.Input, entity.JacketPersonalization1),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@JacketPersonalization2", DbType.String, ParameterDirection.Input, entity.JacketPersonalization2),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@NumberOfScores", DbType.String, ParameterDirection.Input, entity.NumberOfScores),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@SecondPlusAwardOfSeason", DbType.String, ParameterDirection.Input, entity.SecondPlusAwardOfSeason),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@TopDesign", DbType.Int32, ParameterDirection.Input, entity.TopDesign),
						  			ProviderFactory.CreateParameter()
						  				.SetParameter("@IsYouth", DbType.Boolean, ParameterDirection.Input, entity.IsYouth)
								};

            // The base Save runs the procedure with this same list. The parameter objects in it
            // are the ones read afterwards, so the list must not be rebuilt or copied between this
            // call and the @ID lookup.
            Save(spName, parameters);
            
            // The @ID value after the call is found by name and converted through
            // DataConverter.GetIdInt. First throws InvalidOperationException when no parameter is
            // named exactly @ID, so renaming that entry in the list breaks every save.
            long newId = DataConverter.GetIdInt(parameters.First(x => x.ParameterName == "@ID").Value);
            // The entity is updated in place, so a caller holding the object sees the final id. An
            // entity saved with Id 0 ends up with the generated id, or with the value the
            // procedure wrote into @ID if it changed it.
            entity.Id = newId;
            // The same id is returned, so callers can use either the return value or entity.Id
            // after the call.
            return newId;
        }

        public int GetCount()
        {
            // The literal string is the only input the base count helper gets. It must stay in
            // step with whatever name that helper expects for this entity's data, or the count
            // will refer to something else.
            return GetCount("BowlerAchievement");
        }
        #endregion

    }
}
