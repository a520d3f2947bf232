/*
 * Reads, saves and deletes TrnIndividualGameScore records by calling named stored procedures
 * through the inherited DataProvider helpers, and also returns TrnGamesBowled rows for a person.
 * Each method builds a stored-procedure name and a list of DbParameter objects, then passes both
 * to an inherited Get, GetList, Delete, Save or GetCount call. Single ids travel as Int64 input
 * parameters named @ID, and id collections as one @IdList parameter from DataTableParamCreator.
 * Save may assign a new id before the call and then takes the final id back from the @ID
 * parameter. GetGamesBowled and SelectAllForTransmittal use their own procedures and parameter
 * names outside that pattern.
 */
namespace FENROVAN.WinLABS.Data
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Linq;

    using FENROVAN.Common.Data;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.Common.Utilities;
    using FENROVAN.WinLABS.Data.Helpers;
    using FENROVAN.WinLABS.Data.Interfaces;
    using FENROVAN.WinLABS.Entities;

    using GamesBowled = FENROVAN.WinLABS.Entities.TrnGamesBowled;

    /// <summary>
    /// The class holds no state beyond the connection settings, so every query is independent and
    /// none depends on another being called first.
    /// </summary>
    public class TrnIndividualGameScoreProvider : DataProvider<TrnIndividualGameScoreProvider, TrnIndividualGameScore>, ITrnIndividualGameScoreProvider
    {        
        #region - Constructors -

        public TrnIndividualGameScoreProvider()
        {
        }

        /// <summary>
        /// Copies the active connection string and provider name from the configuration at
        /// construction, so later edits to that configuration object are not seen here.
        /// </summary>
        public TrnIndividualGameScoreProvider(IDatabaseConfiguration configuration)
        {
            ConnectionString = configuration.ActiveConnectionString;
            ProviderName = configuration.ProviderName;
            ConnectionStringName = "";
        }

        #endregion

        #region - IProvider Implementation -
        
        public TrnIndividualGameScore Get(long id)
        {
            string spName = "usp_TrnIndividualGameScore_SelectById_gen";
            DbParameter p = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);            
            var parameters = new List<DbParameter>
                                 {
                                 p
                                 };

            TrnIndividualGameScore result = Get<TrnIndividualGameScore>(spName, parameters);
            return result;
        }

        public List<TrnIndividualGameScore> Get()
        {
            string spName = "usp_TrnIndividualGameScore_SelectAll_gen";
            var parameters = new List<DbParameter>
                                 {
                                 };

            List<TrnIndividualGameScore> result = GetList<TrnIndividualGameScore>(spName, parameters);
            return result;
        }        
        
        public List<TrnIndividualGameScore> Get(IEnumerable<long> idList)
        {
            string spName = "usp_TrnIndividualGameScore_SelectByIdList_gen";
            var table = DataTableParamCreator.GetSqlParameter(idList, "@IdList");
            var parameters = new List<DbParameter>
                                 {
                                 table
                                 };

            List<TrnIndividualGameScore> result = GetList<TrnIndividualGameScore>(spName, parameters);
            return result;
        }              
        
        #endregion

        #region - ITrnIndividualGameScoreProvider Implementation -

        public List<TrnIndividualGameScore> GetTrnIndividualGameScoresByTrnTeamParticipantIds(IEnumerable<long> trnTeamParticipantIds)
        {
            string spName = "usp_TrnIndividualGameScore_SelectByTrnTeamParticipantIds_gen";

            var table = DataTableParamCreator.GetSqlParameter(trnTeamParticipantIds, "@IdList");

            var parameters = new List<DbParameter>
                                     {
                                         table
                                     };
            List<TrnIndividualGameScore> result = GetList<TrnIndividualGameScore>(spName, parameters);
            return result;
        }

        public List<TrnIndividualGameScore> GetTrnIndividualGameScoresByTrnTeamParticipantId(long id)
        {
            string spName = "usp_TrnIndividualGameScore_SelectByTrnTeamParticipantId_gen";

            DbParameter p = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
            var parameters = new List<DbParameter>
                                     {
                                         p
                                     };
            List<TrnIndividualGameScore> result = GetList<TrnIndividualGameScore>(spName, parameters);
            return result;
        }

        public List<TrnIndividualGameScore> GetTrnIndividualGameScoresByPersonIds(IEnumerable<long> personIds)
        {
            string spName = "usp_TrnIndividualGameScore_SelectByPersonIds_gen";

            var table = DataTableParamCreator.GetSqlParameter(personIds, "@IdList");

            var parameters = new List<DbParameter>
                                     {
                                         table
                                     };
            List<TrnIndividualGameScore> result = GetList<TrnIndividualGameScore>(spName, parameters);
            return result;
        }

        public List<TrnIndividualGameScore> GetTrnIndividualGameScoresByPersonId(long id)
        {
            string spName = "usp_TrnIndividualGameScore_SelectByPersonId_gen";

            DbParameter p = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
            var parameters = new List<DbParameter>
                                     {
                                         p
                                     };
            List<TrnIndividualGameScore> result = GetList<TrnIndividualGameScore>(spName, parameters);
            return result;
        }

        /// <summary>
        /// Returns the int from the inherited Delete without change.
        /// </summary>
        public int Delete(long id)
        {
            string spName = "usp_TrnIndividualGameScore_Delete_gen";
            var p = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
            var parameters = new List<DbParameter>
                                 {
                                 p
                                 };

            return Delete(spName, parameters);
        }        
        
        public override long Save(TrnIndividualGameScore entity)
        {
           if(entity.Id == 0)
            {
                entity.Id = IdGenerator.CreateId();
            }
            
            string spName = "usp_TrnIndividualGameScore_Save_gen";
            // @ID is the only InputOutput parameter; it lets the procedure return an id in the
            // same slot, and the seven fields after it are input only.
            var p1 = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.InputOutput, entity.Id);            
            var p2 = ProviderFactory.CreateParameter().SetParameter("@PersonID", DbType.Int64, ParameterDirection.Input, entity.PersonId);            
            var p3 = ProviderFactory.CreateParameter().SetParameter("@TrnTeamParticipantID", DbType.Int64, ParameterDirection.Input, entity.TrnTeamParticipantId);            
            // GameNumber, Score, StartingFrame and EndingFrame are all declared to the database as
            // Int16, so their values must fit a 16-bit signed range.
            var p4 = ProviderFactory.CreateParameter().SetParameter("@GameNumber", DbType.Int16, ParameterDirection.Input, entity.GameNumber);            
            var p5 = ProviderFactory.CreateParameter().SetParameter("@Score", DbType.Int16, ParameterDirection.Input, entity.Score);            
            var p6 = ProviderFactory.CreateParameter().SetParameter("@XmitChangeFlag", DbType.Boolean, ParameterDirection.Input, entity.XmitChangeFlag);            
            var p7 = ProviderFactory.CreateParameter().SetParameter("@StartingFrame", DbType.Int16, ParameterDirection.Input, entity.StartingFrame);            
            var p8 = ProviderFactory.CreateParameter().SetParameter("@EndingFrame", DbType.Int16, ParameterDirection.Input, entity.EndingFrame);
            var parameters = new List<DbParameter>
                                 {
                                     p1, p2, p3, p4, p5, p6, p7, p8
                                 };

            Save(spName, parameters);
            // Reading @ID back after Save, not entity.Id, makes any value the procedure wrote the
            // entity's Id and the return value; First throws if no parameter is named exactly @ID.
            object newId = parameters.First(x => x.ParameterName == "@ID").Value;
            long convid = DataConverter.GetIdInt(newId);
            entity.Id = convid;
            return convid;
        }        
        
        /// <summary>
        /// Passes the literal name TrnIndividualGameScore to the inherited GetCount.
        /// </summary>
        public int GetCount()
        {
            return GetCount("TrnIndividualGameScore");
        }

        /// <summary>
        /// Unlike the other queries, this maps rows into TrnGamesBowled through the GamesBowled
        /// alias, filtering by one person, one virtual event and a list of event ids.
        /// </summary>
        public List<GamesBowled> GetGamesBowled(List<long> eventIds, long trnVirtualEventID, long personId)
        {
            var sp = "usp_TrnGamesBowled_ByPersonAndEvent";
            // The event ids are bundled into a single parameter named @eventIdList, and the
            // procedure uses lower-case names such as @personId instead of the @ID and @IdList
            // convention.
            var eventIdDbParameter = DataTableParamCreator.GetSqlParameter(eventIds, "@eventIdList");
            var personIdDbParameter = this.ProviderFactory.CreateParameter().SetParameter("@personId", DbType.Int64, ParameterDirection.Input, personId);
            var virtualEventIdDbParameter = this.ProviderFactory.CreateParameter().SetParameter("@virtualEventId", DbType.Int64, ParameterDirection.Input, trnVirtualEventID);
            var dbParameters = new List<DbParameter>()
                                   {
                                       personIdDbParameter,
                                       virtualEventIdDbParameter,
                                       eventIdDbParameter,
                                   };

            // The result element type comes from the GetList type argument, so this call returns
            // GamesBowled objects rather than TrnIndividualGameScore ones.
            var gamesBowled = this.GetList<GamesBowled>(sp, dbParameters);
            return gamesBowled;
        }

        #endregion

        #region ITRNIndividualGameScoreProvider Implementation
        /// <summary> Selects all for transmittal. </summary>
        /// <returns> 
        /// List of TrnIndividualGameScore entities.
        /// </returns>
        public List<TrnIndividualGameScore> SelectAllForTransmittal()
        {
            // No parameters are sent, so which rows count as ready for transmittal is decided
            // entirely by the procedure named here.
            string spName = "usp_TrnIndividualGameScore_SelectAllForTransmittal";

            var parameters = new List<DbParameter>
            {            
            };
            return GetList<TrnIndividualGameScore>(spName, parameters);
        }
        #endregion

    }
}
