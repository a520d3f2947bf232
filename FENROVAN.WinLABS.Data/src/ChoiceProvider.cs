/*
 * Reads, lists, deletes and saves choice entries by stored procedure, each keyed by a collection
 * and a code. Every method builds a list of provider parameters and hands it with a procedure name
 * to the inherited Get, GetList, Delete or Save helpers. The constructors only set the connection
 * details those helpers use.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Data.Interfaces;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.Common.Data;

namespace FENROVAN.WinLABS.Data
{
    /// <summary>
    /// Data access for choice-list entries, which are keyed by a collection and a code.
    /// </summary>
    public class ChoiceProvider :
        DataProvider<ChoiceProvider, Choice>
    {
        /// <summary>
        /// Leaves all connection settings to the base constructor.
        /// </summary>
        public ChoiceProvider()
            : base()
        {
        }

        public ChoiceProvider(FENROVAN.WinLABS.Common.IDatabaseConfiguration configuration)
        {
            this.ConnectionString = configuration.ActiveConnectionString;
            this.ProviderName = configuration.ProviderName;
            // The connection string is set directly here, so no connection string name is given.
            this.ConnectionStringName = "";
        }

        /// <summary>
        /// Lets callers pass a raw connection string; the provider defaults to the SQL Server
        /// client.
        /// </summary>
        public ChoiceProvider(string connectionString, string providerName = "System.Data.SqlClient")
        {
            this.ConnectionString = connectionString;
            // With no provider name given, the SQL Server client name from the default value is
            // used.
            this.ProviderName = providerName;
            this.ConnectionStringName = "";
        }
        /// <summary>
        /// Looks up one entry by both keys, sent as string input parameters; the base Get maps the
        /// result onto a Choice.
        /// </summary>
        public Choice Get(string collection, string code)
        {
            var sp = "usp_Choice_SelectById";

            var parms = new List<DbParameter> { 
                base.ProviderFactory.CreateParameter().SetParameter("@Collection", DbType.String, ParameterDirection.Input, collection),
                base.ProviderFactory.CreateParameter().SetParameter("@Code", DbType.String, ParameterDirection.Input, code)  
            };

            var result = Get<Choice>(sp , parms);

            return result;
        }

        /// <summary>
        /// Loads every choice entry with no filter.
        /// </summary>
        public List<Choice> Get()
        {
            var sp = "usp_Choice_SelectAll_gen";

            // The list stays empty because the select-all procedure takes no parameters.
            var parms = new List<DbParameter> {  };

            var result = GetList<Choice>(sp , parms);

            return result;
        }

        /// <summary>
        /// Returns the count the base Delete reports for the call.
        /// </summary>
        public int Delete(string collection, string code)
        {
            var sp = "usp_Choice_Delete_gen";

            var parms = new List<DbParameter> { 
                base.ProviderFactory.CreateParameter().SetParameter("@Collection", DbType.String, ParameterDirection.Input, collection),
                base.ProviderFactory.CreateParameter().SetParameter("@Code", DbType.String, ParameterDirection.Input, code)  

            };

            var resultSet = Delete(sp, parms);

            return resultSet;
        }

        /// <summary>
        /// Collection and Code are InputOutput, so the procedure can send values back through them.
        /// </summary>
        public override long Save(Choice entity)
        {
            var sp = "usp_Choice_Save_gen";
            var parms = new List<DbParameter>
                {
                    base.ProviderFactory.CreateParameter().SetParameter("@Collection", DbType.String, ParameterDirection.InputOutput, entity.Collection),
                    base.ProviderFactory.CreateParameter().SetParameter("@Code", DbType.String, ParameterDirection.InputOutput, entity.Code),
                    base.ProviderFactory.CreateParameter().SetParameter("@Rank", DbType.Int32, ParameterDirection.Input, entity.Rank),    
                    base.ProviderFactory.CreateParameter().SetParameter("@Name", DbType.String, ParameterDirection.Input, entity.Name)  
                    };

            // Values the procedure writes back into @Collection and @Code stay in parms and are
            // not copied to the entity.
            Save(sp, parms);

            // Every call that gets past Save returns 1, whatever the procedure did.
            var newId = 1;

            return newId;
        }
    }
}
