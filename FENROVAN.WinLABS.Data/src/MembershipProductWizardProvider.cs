/*
 * Reads, writes, deletes and counts membership product wizard rows. Each method names a stored
 * procedure, builds a DbParameter list and hands both to the inherited DataProvider helpers (Get,
 * GetList, Save, Delete, GetCount). Apart from the connection settings, the class keeps no state
 * between calls. The configuration constructor sets those settings, and the parameterless one
 * leaves them to the base class. Save is the one method here that reads a value back: its "@ID"
 * parameter is InputOutput, and the value found there after the procedure runs is converted and
 * written onto the entity.
 */
#region

using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Entities;
using System.Linq;

#endregion

namespace FENROVAN.WinLABS.Data
{
    /// <summary>
    /// Data access for the wizard settings of membership products. The wizard is stored in its own
    /// table and has its own procedures.
    /// </summary>
    public class MembershipProductWizardProvider : DataProvider<MembershipProductWizardProvider, MembershipProductWizard>,
        IMembershipProductWizardProvider
    {
        #region Constructor

        /// <summary>
        /// Sets nothing itself, so ConnectionString, ProviderName and ConnectionStringName keep
        /// whatever values the base class gives them by default.
        /// </summary>
        public MembershipProductWizardProvider()
        {
        }

        /// <summary>
        /// Takes its connection details from the supplied configuration. ConnectionStringName is
        /// left empty.
        /// </summary>
        public MembershipProductWizardProvider(IDatabaseConfiguration configuration)
        {
            // The configuration is dereferenced right away, so passing null throws a
            // NullReferenceException before any connection property is assigned.
            ConnectionString     = configuration.ActiveConnectionString;
            ProviderName         = configuration.ProviderName;
            ConnectionStringName = "";
        }

        #endregion

        #region Provider details
        /// <summary>
        /// Returns the wizard settings row with the given id.
        /// </summary>
        public MembershipProductWizard Get(long id)
        {
            // The procedure name is a fixed constant. If it does not match a procedure in the
            // database, the error only appears at run time, when the base Get executes the
            // command.
            const string cmdText = "usp_MembershipProductWizard_SelectById_gen";
            // The id goes in as a single Int64 input parameter named "@ID", which must match the
            // procedure's parameter name.
            var          parameters = new List<DbParameter>
                                      {
                                          ProviderFactory.CreateParameter().SetParameter("@ID",
                                                                                         DbType.Int64,
                                                                                         ParameterDirection.Input,
                                                                                         id)
                                      };
            MembershipProductWizard retVal = Get<MembershipProductWizard>(cmdText, parameters);
            return retVal;
        }

        /// <summary>
        /// An empty parameter list is still passed because GetList takes one, even though the
        /// procedure has no arguments.
        /// </summary>
        public List<MembershipProductWizard> Get()
        {
            const string             cmdText    = "usp_MembershipProductWizard_SelectAll_gen";
            List<DbParameter>        parameters = new List<DbParameter>();
            List<MembershipProductWizard> retVal = GetList<MembershipProductWizard>(cmdText, parameters);
            return retVal;
        }

        public List<MembershipProductWizard> Get(IEnumerable<long> idList)
        {
            // This overload calls the generated "_gen" id-list procedure.
            const string cmdText = "usp_MembershipProductWizard_SelectByIdList_gen";
            var parameters =
                new List<DbParameter>
                {
                    DataTableParamCreator.GetSqlParameter(idList, "@IdList")
                };
            // The list comes back in whatever order the procedure returns its rows. Nothing here
            // sorts or removes duplicates.
            List<MembershipProductWizard> retVal = GetList<MembershipProductWizard>(cmdText, parameters);
            return retVal;
        }

        /// <summary>
        /// Deletes the wizard row with the given id and returns the count reported by the base
        /// Delete.
        /// </summary>
        public int Delete(long id)
        {
            const string cmdText = "usp_MembershipProductWizard_Delete_gen";
            var          parameters = new List<DbParameter>
                                      {
                                          ProviderFactory.CreateParameter().SetParameter("@ID",
                                                                                         DbType.Int64,
                                                                                         ParameterDirection.Input,
                                                                                         id)
                                      };
            // This calls the inherited Delete overload that takes command text and parameters.
            // This method only chooses the procedure and binds the id.
            int retVal = Delete(cmdText, parameters);
            return retVal;
        }

        /// <summary>
        /// Saves the wizard settings. Unlike products, no id is generated here, so a zero id is
        /// sent to the procedure as it stands.
        /// </summary>
        public override long Save(MembershipProductWizard entity)
        {
            // The parameter names below must stay in step with the procedure's signature. A new
            // wizard property needs a matching parameter here and in the procedure, or it will not
            // be stored.
            const string cmdText = "usp_MembershipProductWizard_Save_gen";
            // "@ID" is InputOutput so the same parameter carries the entity's current id in and
            // the stored id out. With a zero id, the value read afterwards is whatever the
            // procedure assigns.
            var          parameters = new List<DbParameter>
                                      {
                                          ProviderFactory.CreateParameter().SetParameter("@ID",
                                                                                         DbType.Int32,
                                                                                         ParameterDirection.InputOutput,
                                                                                         entity.Id),
                                          ProviderFactory.CreateParameter().SetParameter("@NationalCode",
                                                                                         DbType.String,
                                                                                         ParameterDirection.Input,
                                                                                         entity.NationalCode),
                                          ProviderFactory.CreateParameter().SetParameter("@LocalStateAssocCode",
                                                                                         DbType.String,
                                                                                         ParameterDirection.Input,
                                                                                         entity.LocalStateAssocCode),
                                          ProviderFactory.CreateParameter().SetParameter("@UseBA",
                                                                                         DbType.Boolean,
                                                                                         ParameterDirection.Input,
                                                                                         entity.UseBA),
                                          ProviderFactory.CreateParameter().SetParameter("@UseWBA",
                                                                                         DbType.Boolean,
                                                                                         ParameterDirection.Input,
                                                                                         entity.UseWBA),
                                          ProviderFactory.CreateParameter().SetParameter("@UseAdultMerged",
                                                                                         DbType.Boolean,
                                                                                         ParameterDirection.Input,
                                                                                         entity.UseAdultMerged),
                                          ProviderFactory.CreateParameter().SetParameter("@UseAllMerged",
                                                                                         DbType.Boolean,
                                                                                         ParameterDirection.Input,
                                                                                         entity.UseAllMerged)
                                      };
            // After the procedure runs, the "@ID" output holds the stored id, and that id is
            // written back onto the entity.
            Save(cmdText, parameters);
            // Looked up by name, so renaming "@ID" in the list breaks this lookup.
            object outputId = parameters.First(x => x.ParameterName == "@ID").Value;
            // The output comes back as an untyped object, so DataConverter.GetIdInt turns it into
            // the long that Save returns.
            long   result   = DataConverter.GetIdInt(outputId);
            // Writing the id back means the caller's instance holds the stored id, even when the
            // caller ignores the return value.
            entity.Id = result;
            return result;
        }

        /// <summary>
        /// Counts rows through the base GetCount, keyed by the name "MembershipProductWizard".
        /// </summary>
        public int GetCount() { return GetCount("MembershipProductWizard"); }
        #endregion

        #region Additional Methods
        #endregion
    }
}
