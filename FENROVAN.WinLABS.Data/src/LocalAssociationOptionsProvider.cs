/*
 * Reads and saves the LocalAssociationOptions record for an id through two stored procedures,
 * using the generic DataProvider base for execution and mapping. Get sends only the id to the
 * select procedure. Saving an entity goes through the positional Save, which builds one typed
 * parameter per setting, runs the update procedure and then reads the id back from the same
 * parameter list. The configuration constructor fixes the connection when the object is built; the
 * parameterless one leaves connection settings to the base class.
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
    public class LocalAssociationOptionsProvider : DataProvider<LocalAssociationOptionsProvider, LocalAssociationOptions>,
        ILocalAssociationOptionsProvider
    {
        /// <summary>
        /// Sets no connection details itself, leaving them to the base class.
        /// </summary>
        public LocalAssociationOptionsProvider()
        {
        }

        /// <summary>
        /// Copies the active connection string and provider name once, at construction, so later
        /// changes to the configuration object do not reach this instance.
        /// </summary>
        public LocalAssociationOptionsProvider(IConfiguration configuration)
        {
            ConnectionString = configuration.ActiveConnectionString;
            ProviderName = configuration.ProviderName;
            ConnectionStringName = "";
        }

        #region ILocalAssociationOptionsProvider Members
        /// <summary>
        /// Sends the id as a single Int64 input parameter and returns whatever the base Get maps
        /// from the procedure's result.
        /// </summary>
        public LocalAssociationOptions Get(long id)
        {
            const string prc = @"usp_LocalAssociationOptions_SelectById";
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
        /// Overrides the base Save so that callers holding only the entity get the same id result
        /// as the positional overload.
        /// </summary>
        public override long Save(LocalAssociationOptions options)
        {
            // Unpacks the entity into the positional overload, so the two must list the same
            // fields in the same order.
            return Save(options.Id, options.DefaultAverageYear, options.DefaultAverageSeasons,
                options.DefaultAverageMinGames, options.CheckAverageMath, options.DefaultZip, options.DefaultGender,
                options.DefaultAreaCode, options.DefaultExportFormat, options.DisableZipCodeLookup,
                options.DefaultStartingField, options.AgeAsOf, options.DefaultCountry);
        }

        /// <summary>
        /// Takes every setting as a separate argument; the list below gives each a fixed DbType:
        /// the minimum game count as Int32, the two flags as Boolean, AgeAsOf as a nullable
        /// DateTime and the rest as strings.
        /// </summary>
        public long Save(long id, string defaultAverageYear, string defaultAverageSeasons, int defaultAverageMinGames, bool checkAverageMath, string defaultZip, string defaultGender, string defaultAreaCode, string defaultExportFormat, bool disableZipCodeLookup, string defaultStartingField, System.DateTime? ageAsOf, string defaultCountry)
        {
            // Only the gender is replaced when null, becoming an empty string; every other
            // argument goes to the procedure exactly as received.
            if (defaultGender == null)
                defaultGender = "";
            const string prc = @"usp_LocalAssociationOptions_Update";
            // @ID, first in the list, is InputOutput: the caller's id goes in as its starting
            // value, and the procedure can write back the id of the row it saved.
            var parms = new DBParameters
                    {
                        ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.InputOutput, id),
                        ProviderFactory.CreateParameter()
                                       .SetParameter("@DefaultAverageYear", DbType.String, ParameterDirection.Input,
                                                     defaultAverageYear),
                        ProviderFactory.CreateParameter()
                                       .SetParameter("@DefaultAverageSeasons", DbType.String, ParameterDirection.Input,
                                                     defaultAverageSeasons),
                        ProviderFactory.CreateParameter()
                                       .SetParameter("@DefaultAverageMinGames", DbType.Int32, ParameterDirection.Input,
                                                     defaultAverageMinGames),
                        ProviderFactory.CreateParameter()
                                       .SetParameter("@CheckAverageMath", DbType.Boolean, ParameterDirection.Input,
                                                     checkAverageMath),
                        ProviderFactory.CreateParameter().SetParameter("@DefaultZip", DbType.String, ParameterDirection.Input,
                                                                       defaultZip),
                        ProviderFactory.CreateParameter()
                                       .SetParameter("@DefaultGender", DbType.String, ParameterDirection.Input,
                                                     defaultGender),
                        ProviderFactory.CreateParameter()
                                       .SetParameter("@DefaultAreaCode", DbType.String, ParameterDirection.Input,
                                                     defaultAreaCode),
                        ProviderFactory.CreateParameter()
                                       .SetParameter("@DefaultExportFormat", DbType.String, ParameterDirection.Input,
                                                     defaultExportFormat),
                        ProviderFactory.CreateParameter()
                                       .SetParameter("@DisableZipCodeLookup", DbType.Boolean, ParameterDirection.Input,
                                                     disableZipCodeLookup),
                        ProviderFactory.CreateParameter()
                                       .SetParameter("@DefaultStartingField", DbType.String, ParameterDirection.Input,
                                                     defaultStartingField),
                        ProviderFactory.CreateParameter().SetParameter("@AgeAsOf", DbType.DateTime, ParameterDirection.Input,
                                                                       ageAsOf),
                        ProviderFactory.CreateParameter().SetParameter("@DefaultCountry", DbType.String,
                                                                       ParameterDirection.Input, defaultCountry)
                    };

            // Must run before the read below, which looks for the returned id on the same
            // parameter objects passed here.
            Save(prc, parms);
            // First matches the exact name "@ID" as built above; if that parameter is renamed
            // without updating this lookup, First throws.
            var result = parms.First(x => x.ParameterName == "@ID").Value;
            // GetIdInt converts the raw parameter value into the long returned to the caller.
            return result.GetIdInt();
        }
    }
}
