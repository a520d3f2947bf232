/*
 * Reads, saves, deletes and counts LocalAssociation records by calling stored procedures. Each
 * method picks a procedure name, builds a list of DbParameter objects through ProviderFactory and
 * SetParameter (or DataTableParamCreator for a list of ids), and hands both to an inherited helper
 * that runs the call and maps any result. Save is the only method that writes back into the entity
 * it is given: it assigns an id first when Id is 0, sends @ID as input-output, then copies the
 * value found in @ID after the call back into entity.Id. No method here opens a connection or
 * reads rows itself; all of that goes through the inherited helpers.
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
using FENROVAN.WinLABS.Data.Helpers;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    /// <summary>
    /// Data access for the LocalAssociation entity, built on the generic DataProvider base and
    /// exposed through ILocalAssociationProvider. It holds no state of its own beyond the
    /// connection settings it inherits, so each call stands alone and methods can be called in any
    /// order; Save is the only method that changes the entity passed to it.
    /// </summary>
    public class LocalAssociationProvider : DataProvider<LocalAssociationProvider, LocalAssociation>, ILocalAssociationProvider
    {
        #region Constructors
        /// <summary>
        /// Sets nothing itself, so ConnectionString, ProviderName and ConnectionStringName keep
        /// whatever the base class gives them. Use the configuration overload when the connection
        /// must come from an IDatabaseConfiguration.
        /// </summary>
        public LocalAssociationProvider()
        { }
        /// <summary>
        /// Takes the connection details directly from the configuration object. A null
        /// configuration throws a NullReferenceException on the first property read below, before
        /// any setting is changed.
        /// </summary>
        public LocalAssociationProvider(IDatabaseConfiguration configuration)
        {
            // The active connection string is copied as it is at construction time; a later change
            // to the configuration's active connection is not picked up by this instance.
            ConnectionString = configuration.ActiveConnectionString;
            // The provider name travels with the connection string, so the two must describe the
            // same database; they are read from the same configuration object so that they stay
            // matched.
            ProviderName = configuration.ProviderName;
            ConnectionStringName = "";
        }
        #endregion

        #region Methods

        #region generated
        /// <summary>
        /// Gets a modal object
        /// </summary>
        /// <param name="id">Value for id</param>
        public LocalAssociation Get(long id)
        {
            // Single-row lookup by primary key. What comes back when no row has this id depends on
            // the procedure and on the inherited Get helper; callers should not assume a non-null
            // entity.
            var storedProcedure = "usp_LocalAssociation_SelectById_gen";
            // One input parameter, typed Int64 so it matches the long id, is the only argument the
            // procedure receives.
            var parameters = new List<DbParameter>
                                 {
                                     ProviderFactory.CreateParameter().SetParameter("@ID",
                                                                                    DbType.Int64,
                                                                                    ParameterDirection.Input,
                                                                                    id)
                                 };
            // The generic Get helper runs the procedure with these parameters and builds one
            // LocalAssociation from its result.
            var entity = Get<LocalAssociation>(storedProcedure, parameters);
            return entity;
        }

        /// <summary>
        /// Gets a collection of LocalAssociation objects
        /// </summary>
        /// <returns>A collection of LocalAssociation objects</returns>
        public List<LocalAssociation> Get()
        {
            // Reads every LocalAssociation row through the select-all procedure; unlike the
            // id-list overload, no filtering happens on this side.
            var storedProcedure = "usp_LocalAssociation_SelectAll_gen";
            // The procedure takes no arguments, but an empty list is still passed so the call has
            // the same shape as the other GetList calls.
            var parameters = new List<DbParameter>
                                 {

                                 };
            // GetList maps each returned row to a LocalAssociation; the order of the list is
            // whatever the procedure returns.
            var list = GetList<LocalAssociation>(storedProcedure, parameters);
            return list;
        }

        /// <summary>
        /// Gets a collection of LocalAssociation objects by idList
        /// </summary>
        /// <param name="idList">Value for idList</param>
        /// <returns>A collection of LocalAssociation objects</returns>
        public List<LocalAssociation> Get(IEnumerable<long> idList)
        {
            // Fetches many rows in one call instead of calling Get(long) once per id, so a long
            // list costs a single round trip.
            var storedProcedure = "usp_LocalAssociation_SelectByIdList_gen";
            // The whole sequence of ids becomes one parameter named @IdList, built by
            // DataTableParamCreator rather than through ProviderFactory as the other methods do.
            // Duplicate or missing ids are handled however the procedure treats them; nothing here
            // removes duplicates or checks that the list is non-empty.
            var idListParam = DataTableParamCreator.GetSqlParameter(idList, "@IdList");
            // The helper's result goes into the same List<DbParameter> shape as every other call,
            // so GetList can treat it like any other argument.
            var parameters = new List<DbParameter> { idListParam };
            // Rows whose ids are not found simply do not appear; the returned list can be shorter
            // than idList and need not follow its order.
            var list = GetList<LocalAssociation>(storedProcedure, parameters);
            return list;
        }
        /// <summary>
        /// Deletes the specified id
        /// </summary>
        /// <param name="id">Value for id</param>
        /// <returns>
        /// An integer with the number of affected rows
        /// </returns> 
        public int Delete(long id)
        {
            // Removes one row by primary key using the delete procedure; no entity object is
            // touched, so a caller still holding the entity keeps its old Id.
            var storedProcedure = "usp_LocalAssociation_Delete_gen";
            // Same single Int64 @ID input as Get(long id), so a value that reads a row also
            // identifies it for deletion.
            var parameters = new List<DbParameter>
                                 {
                                     ProviderFactory.CreateParameter().SetParameter("@ID",
                                                                                    DbType.Int64,
                                                                                    ParameterDirection.Input,
                                                                                    id)
                                 };
            // Returns the inherited Delete helper's result unchanged; a return of 0 lets callers
            // tell that no row matched the id.
            return Delete(storedProcedure, parameters);

        }
        #endregion


        public override long Save(LocalAssociation entity)
        {
            // An Id of 0 marks an entity that has no id yet. This check must run before the
            // parameter list is built, because @ID takes its starting value from entity.Id at that
            // moment; moving it later would send 0 to the procedure.
            if (entity.Id == 0)
            {
                //LocalAssociation needs the id value.
                entity.Id = Helpers.IdGenerator.CreateId();
            }
            // The same procedure is used whether the id was just created or already existed; the
            // code here does not tell inserts and updates apart.
            var storedProcedure = "usp_LocalAssociation_Save_gen";
            // Each entry pairs a parameter name with one entity property and a DbType: Int16,
            // Int32 and Int64 for whole numbers, Double for money and bonding amounts, DateTime
            // for dates, Boolean for flags and String for text. Only @ID is InputOutput, so it is
            // the only value the procedure can send back. The names are what tie each value to the
            // procedure's arguments, so a property added to the entity must be added both here and
            // in the procedure.
            var parameters = new List<DbParameter>
                                 {
                                     ProviderFactory.CreateParameter().SetParameter("@ID",
                                                                                  DbType.Int64,
                                                                                  ParameterDirection.InputOutput,
                                                                                  entity.Id),
                                   ProviderFactory.CreateParameter().SetParameter("@AssociationName",
                                                                                  DbType.String,
                                                                                  ParameterDirection.Input,
                                                                                  entity.AssociationName),
                                   ProviderFactory.CreateParameter().SetParameter("@Address1",
                                                                                  DbType.String,
                                                                                  ParameterDirection.Input,
                                                                                  entity.Address1),
                                   ProviderFactory.CreateParameter().SetParameter("@Address2",
                                                                                  DbType.String,
                                                                                  ParameterDirection.Input,
                                                                                  entity.Address2),
                                   ProviderFactory.CreateParameter().SetParameter("@City",
                                                                                  DbType.String,
                                                                                  ParameterDirection.Input,
                                                                                  entity.City),
                                   ProviderFactory.CreateParameter().SetParameter("@State",
                                                                                  DbType.String,
                                                                                  ParameterDirection.Input,
                                                                                  entity.State),
                                   ProviderFactory.CreateParameter().SetParameter("@Zip",
                                                                                  DbType.String,
                                                                                  ParameterDirection.Input,
                                                                                  entity.Zip),
                                   ProviderFactory.CreateParameter().SetParameter("@Phone",
                                                                                  DbType.String,
                                                                                  ParameterDirection.Input,
                                                                                  entity.Phone),
                                   ProviderFactory.CreateParameter().SetParameter("@Fax",
                                                                                  DbType.String,
                                                                                  ParameterDirection.Input,
                                                                                  entity.Fax),
                                   ProviderFactory.CreateParameter().SetParameter("@Email",
                                                                                  DbType.String,
                                                                                  ParameterDirection.Input,
                                                                                  entity.Email),
                                   ProviderFactory.CreateParameter().SetParameter("@ActualState",
                                                                                  DbType.String,
                                                                                  ParameterDirection.Input,
                                                                                  entity.ActualState),
                                   ProviderFactory.CreateParameter().SetParameter("@ABCAssociationNo",
                                                                                  DbType.Int32,
                                                                                  ParameterDirection.Input,
                                                                                  entity.ABCAssociationNo),
                                   ProviderFactory.CreateParameter().SetParameter("@WIBCAssociationNo",
                                                                                  DbType.Int32,
                                                                                  ParameterDirection.Input,
                                                                                  entity.WIBCAssociationNo),
                                   ProviderFactory.CreateParameter().SetParameter("@YABAAssociationNo",
                                                                                  DbType.Int32,
                                                                                  ParameterDirection.Input,
                                                                                  entity.YABAAssociationNo),
                                   ProviderFactory.CreateParameter().SetParameter("@NationalIDPrefix",
                                                                                  DbType.Int16,
                                                                                  ParameterDirection.Input,
                                                                                  entity.NationalIDPrefix),
                                   ProviderFactory.CreateParameter().SetParameter("@DefaultAverageYear",
                                                                                  DbType.String,
                                                                                  ParameterDirection.Input,
                                                                                  entity.DefaultAverageYear),
                                   ProviderFactory.CreateParameter().SetParameter("@DefaultAverageSeasons",
                                                                                  DbType.String,
                                                                                  ParameterDirection.Input,
                                                                                  entity.DefaultAverageSeasons),
                                   ProviderFactory.CreateParameter().SetParameter("@DefaultAverageMinGames",
                                                                                  DbType.Int16,
                                                                                  ParameterDirection.Input,
                                                                                  entity.DefaultAverageMinGames),
                                   ProviderFactory.CreateParameter().SetParameter("@CheckAverageMath",
                                                                                  DbType.Boolean,
                                                                                  ParameterDirection.Input,
                                                                                  entity.CheckAverageMath),
                                   ProviderFactory.CreateParameter().SetParameter("@DefaultZip",
                                                                                  DbType.String,
                                                                                  ParameterDirection.Input,
                                                                                  entity.DefaultZip),
                                   ProviderFactory.CreateParameter().SetParameter("@DefaultGender",
                                                                                  DbType.String,
                                                                                  ParameterDirection.Input,
                                                                                  entity.DefaultGender),
                                   ProviderFactory.CreateParameter().SetParameter("@DefaultAreaCode",
                                                                                  DbType.String,
                                                                                  ParameterDirection.Input,
                                                                                  entity.DefaultAreaCode),
                                   ProviderFactory.CreateParameter().SetParameter("@DefaultExportFormat",
                                                                                  DbType.String,
                                                                                  ParameterDirection.Input,
                                                                                  entity.DefaultExportFormat),
                                   ProviderFactory.CreateParameter().SetParameter("@FinalAverageNote",
                                                                                  DbType.String,
                                                                                  ParameterDirection.Input,
                                                                                  entity.FinalAverageNote),
                                   ProviderFactory.CreateParameter().SetParameter("@MembershipValidationNote",
                                                                                  DbType.String,
                                                                                  ParameterDirection.Input,
                                                                                  entity.MembershipValidationNote),
                                   ProviderFactory.CreateParameter().SetParameter("@LastTransmittalBatchNo",
                                                                                  DbType.Int32,
                                                                                  ParameterDirection.Input,
                                                                                  entity.LastTransmittalBatchNo),
                                   ProviderFactory.CreateParameter().SetParameter("@TestDatabaseFlag",
                                                                                  DbType.Boolean,
                                                                                  ParameterDirection.Input,
                                                                                  entity.TestDatabaseFlag),
                                   ProviderFactory.CreateParameter().SetParameter("@XmitChangeFlag",
                                                                                  DbType.Boolean,
                                                                                  ParameterDirection.Input,
                                                                                  entity.XmitChangeFlag),
                                   ProviderFactory.CreateParameter().SetParameter("@DisableZipCodeLookup",
                                                                                  DbType.Boolean,
                                                                                  ParameterDirection.Input,
                                                                                  entity.DisableZipCodeLookup),
                                   ProviderFactory.CreateParameter().SetParameter("@DefaultStartingField",
                                                                                  DbType.String,
                                                                                  ParameterDirection.Input,
                                                                                  entity.DefaultStartingField),
                                   ProviderFactory.CreateParameter().SetParameter("@MembershipProgram",
                                                                                  DbType.String,
                                                                                  ParameterDirection.Input,
                                                                                  entity.MembershipProgram),
                                   ProviderFactory.CreateParameter().SetParameter("@AgeAsOf",
                                                                                  DbType.DateTime,
                                                                                  ParameterDirection.Input,
                                                                                  entity.AgeAsOf),
                                   ProviderFactory.CreateParameter().SetParameter("@LastDatabaseChangeDate",
                                                                                  DbType.DateTime,
                                                                                  ParameterDirection.Input,
                                                                                  entity.LastDatabaseChangeDate),
                                   ProviderFactory.CreateParameter().SetParameter("@LastTransmittalDate",
                                                                                  DbType.DateTime,
                                                                                  ParameterDirection.Input,
                                                                                  entity.LastTransmittalDate),
                                   ProviderFactory.CreateParameter().SetParameter("@LastCommunication",
                                                                                  DbType.DateTime,
                                                                                  ParameterDirection.Input,
                                                                                  entity.LastCommunication),
                                   ProviderFactory.CreateParameter().SetParameter("@MostRecentMembershipDeleteDate",
                                                                                  DbType.DateTime,
                                                                                  ParameterDirection.Input,
                                                                                  entity.MostRecentMembershipDeleteDate),
                                   ProviderFactory.CreateParameter().SetParameter("@ResyncNeeded",
                                                                                  DbType.Boolean,
                                                                                  ParameterDirection.Input,
                                                                                  entity.ResyncNeeded),
                                   ProviderFactory.CreateParameter().SetParameter("@AcceptsCreditCards",
                                                                                  DbType.Boolean,
                                                                                  ParameterDirection.Input,
                                                                                  entity.AcceptsCreditCards),
                                   ProviderFactory.CreateParameter().SetParameter("@OldestDataNotInATransmittal",
                                                                                  DbType.DateTime,
                                                                                  ParameterDirection.Input,
                                                                                  entity.OldestDataNotInATransmittal),
                                   ProviderFactory.CreateParameter().SetParameter("@OldestDataNotSent",
                                                                                  DbType.DateTime,
                                                                                  ParameterDirection.Input,
                                                                                  entity.OldestDataNotSent),
                                   ProviderFactory.CreateParameter().SetParameter("@TransmittalWarningsGiven",
                                                                                  DbType.Int16,
                                                                                  ParameterDirection.Input,
                                                                                  entity.TransmittalWarningsGiven),
                                   ProviderFactory.CreateParameter().SetParameter("@DateToSendDatabaseBackup",
                                                                                  DbType.DateTime,
                                                                                  ParameterDirection.Input,
                                                                                  entity.DateToSendDatabaseBackup),
                                   ProviderFactory.CreateParameter().SetParameter("@AssociationType",
                                                                                  DbType.String,
                                                                                  ParameterDirection.Input,
                                                                                  entity.AssociationType),
                                   ProviderFactory.CreateParameter().SetParameter("@ABCLastAnnualMeeting",
                                                                                  DbType.DateTime,
                                                                                  ParameterDirection.Input,
                                                                                  entity.ABCLastAnnualMeeting),
                                   ProviderFactory.CreateParameter().SetParameter("@ABCNextAnnualMeeting",
                                                                                  DbType.DateTime,
                                                                                  ParameterDirection.Input,
                                                                                  entity.ABCNextAnnualMeeting),
                                   ProviderFactory.CreateParameter().SetParameter("@ABCBankName",
                                                                                  DbType.String,
                                                                                  ParameterDirection.Input,
                                                                                  entity.ABCBankName),
                                   ProviderFactory.CreateParameter().SetParameter("@ABCBondingAmount",
                                                                                  DbType.Double,
                                                                                  ParameterDirection.Input,
                                                                                  entity.ABCBondingAmount),
                                   ProviderFactory.CreateParameter().SetParameter("@ABCMaximumDelegates",
                                                                                  DbType.Int16,
                                                                                  ParameterDirection.Input,
                                                                                  entity.ABCMaximumDelegates),
                                   ProviderFactory.CreateParameter().SetParameter("@ABCAdjustedMaximumDelegates",
                                                                                  DbType.Int16,
                                                                                  ParameterDirection.Input,
                                                                                  entity.ABCAdjustedMaximumDelegates),
                                   ProviderFactory.CreateParameter().SetParameter("@WIBCLastAnnualMeeting",
                                                                                  DbType.DateTime,
                                                                                  ParameterDirection.Input,
                                                                                  entity.WIBCLastAnnualMeeting),
                                   ProviderFactory.CreateParameter().SetParameter("@WIBCNextAnnualMeeting",
                                                                                  DbType.DateTime,
                                                                                  ParameterDirection.Input,
                                                                                  entity.WIBCNextAnnualMeeting),
                                   ProviderFactory.CreateParameter().SetParameter("@WIBCBankName",
                                                                                  DbType.String,
                                                                                  ParameterDirection.Input,
                                                                                  entity.WIBCBankName),
                                   ProviderFactory.CreateParameter().SetParameter("@WIBCBondingAmount",
                                                                                  DbType.Double,
                                                                                  ParameterDirection.Input,
                                                                                  entity.WIBCBondingAmount),
                                   ProviderFactory.CreateParameter().SetParameter("@WIBCMaximumDelegates",
                                                                                  DbType.Int16,
                                                                                  ParameterDirection.Input,
                                                                                  entity.WIBCMaximumDelegates),
                                   ProviderFactory.CreateParameter().SetParameter("@WIBCAdjustedMaximumDelegates",
                                                                                  DbType.Int16,
                                                                                  ParameterDirection.Input,
                                                                                  entity.WIBCAdjustedMaximumDelegates),
                                   ProviderFactory.CreateParameter().SetParameter("@YABALastAnnualMeeting",
                                                                                  DbType.DateTime,
                                                                                  ParameterDirection.Input,
                                                                                  entity.YABALastAnnualMeeting),
                                   ProviderFactory.CreateParameter().SetParameter("@YABANextAnnualMeeting",
                                                                                  DbType.DateTime,
                                                                                  ParameterDirection.Input,
                                                                                  entity.YABANextAnnualMeeting),
                                   ProviderFactory.CreateParameter().SetParameter("@YABABankName",
                                                                                  DbType.String,
                                                                                  ParameterDirection.Input,
                                                                                  entity.YABABankName),
                                   ProviderFactory.CreateParameter().SetParameter("@YABABondingAmount",
                                                                                  DbType.Double,
                                                                                  ParameterDirection.Input,
                                                                                  entity.YABABondingAmount),
                                   ProviderFactory.CreateParameter().SetParameter("@ABCDelegateWarningGiven",
                                                                                  DbType.DateTime,
                                                                                  ParameterDirection.Input,
                                                                                  entity.ABCDelegateWarningGiven),
                                   ProviderFactory.CreateParameter().SetParameter("@WIBCDelegateWarningGiven",
                                                                                  DbType.DateTime,
                                                                                  ParameterDirection.Input,
                                                                                  entity.WIBCDelegateWarningGiven),
                                   ProviderFactory.CreateParameter().SetParameter("@DefaultCountry",
                                                                                  DbType.String,
                                                                                  ParameterDirection.Input,
                                                                                  entity.DefaultCountry),
                                   ProviderFactory.CreateParameter().SetParameter("@Country",
                                                                                  DbType.String,
                                                                                  ParameterDirection.Input,
                                                                                  entity.Country),
                                   ProviderFactory.CreateParameter().SetParameter("@TournamentCopy",
                                                                                  DbType.Boolean,
                                                                                  ParameterDirection.Input,
                                                                                  entity.TournamentCopy),
                                   ProviderFactory.CreateParameter().SetParameter("@FENROVANAssociationNo",
                                                                                  DbType.Int32,
                                                                                  ParameterDirection.Input,
                                                                                  entity.FENROVANAssociationNo),
                                   ProviderFactory.CreateParameter().SetParameter("@FENROVANLastAnnualMeeting",
                                                                                  DbType.DateTime,
                                                                                  ParameterDirection.Input,
                                                                                  entity.FENROVANLastAnnualMeeting),
                                   ProviderFactory.CreateParameter().SetParameter("@FENROVANNextAnnualMeeting",
                                                                                  DbType.DateTime,
                                                                                  ParameterDirection.Input,
                                                                                  entity.FENROVANNextAnnualMeeting),
                                   ProviderFactory.CreateParameter().SetParameter("@FENROVANDelegateWarningGiven",
                                                                                  DbType.DateTime,
                                                                                  ParameterDirection.Input,
                                                                                  entity.FENROVANDelegateWarningGiven),
                                   ProviderFactory.CreateParameter().SetParameter("@FENROVANBankName",
                                                                                  DbType.String,
                                                                                  ParameterDirection.Input,
                                                                                  entity.FENROVANBankName),
                                   ProviderFactory.CreateParameter().SetParameter("@FENROVANBondingAmount",
                                                                                  DbType.Double,
                                                                                  ParameterDirection.Input,
                                                                                  entity.FENROVANBondingAmount),
                                   ProviderFactory.CreateParameter().SetParameter("@FENROVANMaximumDelegates",
                                                                                  DbType.Int16,
                                                                                  ParameterDirection.Input,
                                                                                  entity.FENROVANMaximumDelegates),
                                   ProviderFactory.CreateParameter().SetParameter("@FENROVANAdjustedMaximumDelegates",
                                                                                  DbType.Int16,
                                                                                  ParameterDirection.Input,
                                                                                  entity.FENROVANAdjustedMaximumDelegates),
                                   ProviderFactory.CreateParameter().SetParameter("@CurrentDues",
                                                                                  DbType.Double,
                                                                                  ParameterDirection.Input,
                                                                                  entity.CurrentDues),
                                   ProviderFactory.CreateParameter().SetParameter("@FENROVANStatus",
                                                                                  DbType.String,
                                                                                  ParameterDirection.Input,
                                                                                  entity.FENROVANStatus),
                                   ProviderFactory.CreateParameter().SetParameter("@ProcessAsABC",
                                                                                  DbType.Boolean,
                                                                                  ParameterDirection.Input,
                                                                                  entity.ProcessAsABC),
                                   ProviderFactory.CreateParameter().SetParameter("@ProcessAsWIBC",
                                                                                  DbType.Boolean,
                                                                                  ParameterDirection.Input,
                                                                                  entity.ProcessAsWIBC),
                                   ProviderFactory.CreateParameter().SetParameter("@ProcessAsYABA",
                                                                                  DbType.Boolean,
                                                                                  ParameterDirection.Input,
                                                                                  entity.ProcessAsYABA),
                                   ProviderFactory.CreateParameter().SetParameter("@AdultDues",
                                                                                  DbType.Double,
                                                                                  ParameterDirection.Input,
                                                                                  entity.AdultDues),
                                   ProviderFactory.CreateParameter().SetParameter("@YouthDues",
                                                                                  DbType.Double,
                                                                                  ParameterDirection.Input,
                                                                                  entity.YouthDues),
                                   ProviderFactory.CreateParameter().SetParameter("@Officers",
                                                                                  DbType.Int32,
                                                                                  ParameterDirection.Input,
                                                                                  entity.Officers),
                                   ProviderFactory.CreateParameter().SetParameter("@Directors",
                                                                                  DbType.Int32,
                                                                                  ParameterDirection.Input,
                                                                                  entity.Directors),
                                   ProviderFactory.CreateParameter().SetParameter("@Vacancies",
                                                                                  DbType.Int32,
                                                                                  ParameterDirection.Input,
                                                                                  entity.Vacancies),
                                   ProviderFactory.CreateParameter().SetParameter("@YouthDirectors",
                                                                                  DbType.Int32,
                                                                                  ParameterDirection.Input,
                                                                                  entity.YouthDirectors),
                                   ProviderFactory.CreateParameter().SetParameter("@AssociationWebSite",
                                                                                  DbType.String,
                                                                                  ParameterDirection.Input,
                                                                                  entity.AssociationWebSite)
            };

            // Runs the save procedure with the full list; its return value is ignored, because the
            // id is read from the @ID parameter instead.
            Save(storedProcedure, parameters);

            // Looks up the @ID entry by its exact name and reads whatever Value it holds after
            // Save returns. If the name in the list and this string ever differ, First finds
            // nothing and throws InvalidOperationException.
            var id = parameters.First(x => x.ParameterName == "@ID").Value;
            // Value comes back as an object, so DataConverter.GetIdInt turns it into the numeric
            // id used for entity.Id and the return value.
            var idval = DataConverter.GetIdInt(id);

            // Writing the id back keeps the caller's entity in step with the database, so a later
            // Save of the same object skips id generation because Id is no longer 0.
            entity.Id = idval;
            // The same value is stored on the entity and returned, so callers that keep the entity
            // and callers that use only the result see the same id.
            return idval;

        }
        #region Custom Methods
        /// <summary>
        /// Row count for LocalAssociation, exposed without arguments so callers do not have to
        /// supply a name.
        /// </summary>
        public int GetCount()
        {
            // Forwards to the inherited string-taking GetCount with the literal LocalAssociation;
            // that string is the only thing that picks what is counted, so it must stay in step
            // with the name the helper expects.
            return GetCount("LocalAssociation");
        }

        public void UpdateLastDataBaseChangeDate()
        {
            // Unlike the procedures above, this name has no _gen suffix, and the procedure takes
            // no parameters; which rows it changes and what date it writes are decided inside it.
            const string storedProcedure = "usp_LocalAssociation_UpdateDatabaseChangeDate";
            // Run as a non-query: nothing is read back, and neither a row count nor a new date
            // reaches the caller, since the method returns void.
            ExecuteNonQuery(storedProcedure);
        }
        #endregion

        #endregion
    }
}
