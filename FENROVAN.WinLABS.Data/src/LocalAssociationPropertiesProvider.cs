/*
 * Loads and saves the LocalAssociationProperties record through stored procedures on the generic
 * DataProvider base. Get sends only the id to the select procedure. Save turns every property of
 * the entity into its own typed parameter, runs the update procedure and returns the value found
 * on @ID afterwards. The parameters carry the association's name, address and contact details. For
 * each of four bodies they add a bank name, a bonding amount, an association number and two annual
 * meeting dates. Delegate limits, dues, officer lists and flags follow.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;
using DBParameters = System.Collections.Generic.List<System.Data.Common.DbParameter>;

namespace FENROVAN.WinLABS.Data
{
    /// <summary>
    /// Binds the base DataProvider to this provider type and the LocalAssociationProperties entity.
    /// </summary>
    public class LocalAssociationPropertiesProvider : DataProvider<LocalAssociationPropertiesProvider, LocalAssociationProperties>,
        ILocalAssociationPropertiesProvider
    {
        /// <summary>
        /// Sets no connection details, leaving them to the base class.
        /// </summary>
        public LocalAssociationPropertiesProvider()
        {
        }

        /// <summary>
        /// Copies the active connection string and provider name once, at construction, and blanks
        /// ConnectionStringName, as the other providers here do.
        /// </summary>
        public LocalAssociationPropertiesProvider(IConfiguration configuration)
        {
            ConnectionString = configuration.ActiveConnectionString;
            ProviderName = configuration.ProviderName;
            ConnectionStringName = "";
        }

        #region ILocalAssociationPropertiesProvider Members

        /// <summary>
        /// Builds one Int64 input parameter for the id and returns the entity that the base Get
        /// produces from the select procedure.
        /// </summary>
        public LocalAssociationProperties Get(long id)
        {
            var prc = @"usp_LocalAssociationProperties_SelectById";
            var parms = new DBParameters
                {
                    ProviderFactory.CreateParameter()
                                   .SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)
                };
            var result = Get(prc, parms);
            return result;
        }

        #endregion

        /// <summary>
        /// Unlike the options provider, this method replaces no null argument; each property goes
        /// to the procedure as it stands.
        /// </summary>
        public override long Save(LocalAssociationProperties props)
        {
            // The update procedure receives the full set of fields on every call, so a caller
            // cannot change one field without supplying all the others.
            const string prc = @"usp_LocalAssociationProperties_Update";
            // Each entity property gets its own named, typed parameter: text fields as String,
            // bonding amounts as Double, meeting dates as DateTime, both delegate counts and
            // NationalIDPrefix as Int16, and the two flags as Boolean. @ID is declared Input only,
            // while the options provider declares its id InputOutput. Two names differ from the
            // entity: @Vacancies is fed from DirectorVacancies, and @XmitChangeFlag from the
            // lower-case xmitChangeFlag. Each of the four bodies contributes the same five fields:
            // bank name, bonding amount, association number, and last and next annual meeting
            // dates.
            var parms = new DBParameters
                    {
                        ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, props.Id),
                        ProviderFactory.CreateParameter().SetParameter("@AssociationName", DbType.String, ParameterDirection.Input, props.AssociationName),
                        ProviderFactory.CreateParameter().SetParameter("@Address1", DbType.String, ParameterDirection.Input, props.Address1),
                        ProviderFactory.CreateParameter().SetParameter("@Address2", DbType.String, ParameterDirection.Input, props.Address2),
                        ProviderFactory.CreateParameter().SetParameter("@City", DbType.String, ParameterDirection.Input, props.City),
                        ProviderFactory.CreateParameter().SetParameter("@State", DbType.String, ParameterDirection.Input, props.State),
                        ProviderFactory.CreateParameter().SetParameter("@Zip", DbType.String, ParameterDirection.Input, props.Zip),
                        ProviderFactory.CreateParameter().SetParameter("@Country", DbType.String, ParameterDirection.Input, props.Country),
                        ProviderFactory.CreateParameter().SetParameter("@Phone", DbType.String, ParameterDirection.Input, props.Phone),
                        ProviderFactory.CreateParameter().SetParameter("@Fax", DbType.String, ParameterDirection.Input, props.Fax),
                        ProviderFactory.CreateParameter().SetParameter("@Email", DbType.String, ParameterDirection.Input, props.Email),
                        ProviderFactory.CreateParameter().SetParameter("@ABCBankName", DbType.String, ParameterDirection.Input, props.ABCBankName),
                        ProviderFactory.CreateParameter().SetParameter("@ABCBondingAmount", DbType.Double, ParameterDirection.Input, props.ABCBondingAmount),
                        ProviderFactory.CreateParameter().SetParameter("@WIBCBankName", DbType.String, ParameterDirection.Input, props.WIBCBankName),
                        ProviderFactory.CreateParameter().SetParameter("@WIBCBondingAmount", DbType.Double, ParameterDirection.Input, props.WIBCBondingAmount),
                        ProviderFactory.CreateParameter().SetParameter("@YABABankName", DbType.String, ParameterDirection.Input, props.YABABankName),
                        ProviderFactory.CreateParameter().SetParameter("@YABABondingAmount", DbType.Double, ParameterDirection.Input, props.YABABondingAmount),
                        ProviderFactory.CreateParameter().SetParameter("@FENROVANBankName", DbType.String, ParameterDirection.Input, props.FENROVANBankName),
                        ProviderFactory.CreateParameter().SetParameter("@FENROVANBondingAmount", DbType.Double, ParameterDirection.Input, props.FENROVANBondingAmount),
                        ProviderFactory.CreateParameter().SetParameter("@ActualState", DbType.String, ParameterDirection.Input, props.ActualState),
                        ProviderFactory.CreateParameter().SetParameter("@AssociationType", DbType.String, ParameterDirection.Input, props.AssociationType),
                        ProviderFactory.CreateParameter().SetParameter("@ABCAssociationNo", DbType.String, ParameterDirection.Input, props.ABCAssociationNo),
                        ProviderFactory.CreateParameter().SetParameter("@ABCLastAnnualMeeting", DbType.DateTime, ParameterDirection.Input, props.ABCLastAnnualMeeting),
                        ProviderFactory.CreateParameter().SetParameter("@ABCNextAnnualMeeting", DbType.DateTime, ParameterDirection.Input, props.ABCNextAnnualMeeting),
                        ProviderFactory.CreateParameter().SetParameter("@WIBCAssociationNo", DbType.String, ParameterDirection.Input, props.WIBCAssociationNo),
                        ProviderFactory.CreateParameter().SetParameter("@WIBCLastAnnualMeeting", DbType.DateTime, ParameterDirection.Input, props.WIBCLastAnnualMeeting),
                        ProviderFactory.CreateParameter().SetParameter("@WIBCNextAnnualMeeting", DbType.DateTime, ParameterDirection.Input, props.WIBCNextAnnualMeeting),
                        ProviderFactory.CreateParameter().SetParameter("@YABAAssociationNo", DbType.String, ParameterDirection.Input, props.YABAAssociationNo),
                        ProviderFactory.CreateParameter().SetParameter("@YABALastAnnualMeeting", DbType.DateTime, ParameterDirection.Input, props.YABALastAnnualMeeting),
                        ProviderFactory.CreateParameter().SetParameter("@YABANextAnnualMeeting", DbType.DateTime, ParameterDirection.Input, props.YABANextAnnualMeeting),
                        ProviderFactory.CreateParameter().SetParameter("@FENROVANAssociationNo", DbType.String, ParameterDirection.Input, props.FENROVANAssociationNo),
                        ProviderFactory.CreateParameter().SetParameter("@FENROVANLastAnnualMeeting", DbType.DateTime, ParameterDirection.Input, props.FENROVANLastAnnualMeeting),
                        ProviderFactory.CreateParameter().SetParameter("@FENROVANNextAnnualMeeting", DbType.DateTime, ParameterDirection.Input, props.FENROVANNextAnnualMeeting),
                        ProviderFactory.CreateParameter().SetParameter("@FENROVANMaximumDelegates", DbType.Int16, ParameterDirection.Input, props.FENROVANMaximumDelegates),
                        ProviderFactory.CreateParameter().SetParameter("@FENROVANAdjustedMaximumDelegates", DbType.Int16, ParameterDirection.Input, props.FENROVANAdjustedMaximumDelegates),
                        ProviderFactory.CreateParameter().SetParameter("@AdultDues", DbType.String, ParameterDirection.Input, props.AdultDues),
                        ProviderFactory.CreateParameter().SetParameter("@YouthDues", DbType.String, ParameterDirection.Input, props.YouthDues),
                        ProviderFactory.CreateParameter().SetParameter("@Officers", DbType.String, ParameterDirection.Input, props.Officers),
                        ProviderFactory.CreateParameter().SetParameter("@Directors", DbType.String, ParameterDirection.Input, props.Directors),
                        ProviderFactory.CreateParameter().SetParameter("@Vacancies", DbType.String, ParameterDirection.Input, props.DirectorVacancies),
                        ProviderFactory.CreateParameter().SetParameter("@YouthDirectors", DbType.String, ParameterDirection.Input, props.YouthDirectors),
                        ProviderFactory.CreateParameter().SetParameter("@TestDatabaseFlag", DbType.Boolean, ParameterDirection.Input, props.TestDatabaseFlag),
                        ProviderFactory.CreateParameter().SetParameter("@XmitChangeFlag", DbType.Boolean, ParameterDirection.Input, props.xmitChangeFlag),
                        ProviderFactory.CreateParameter().SetParameter("@AssociationWebsite", DbType.String, ParameterDirection.Input, props.AssociationWebsite),
                        ProviderFactory.CreateParameter().SetParameter("@NationalIDPrefix", DbType.Int16, ParameterDirection.Input, props.NationalIDPrefix),
                    };
            // Runs the update; the @ID read below uses this same parameter list, so it must follow
            // this call.
            Save(prc, parms);
            // First throws if no parameter is named exactly "@ID", so this name is tied to the one
            // built at the top of the list.
            var result = parms.First(x => x.ParameterName == "@ID").Value;
            // GetIdInt turns the parameter's value into the long returned to callers.
            return result.GetIdInt();
        }
    }
}
