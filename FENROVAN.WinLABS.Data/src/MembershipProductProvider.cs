/*
 * Reads and writes MembershipProduct records. Each public method picks a fixed command name and
 * builds a list of DbParameter objects through ProviderFactory or DataTableParamCreator. It then
 * hands both to an inherited helper (Get, GetList, Delete, Save, GetCount or ExecuteNonQuery),
 * which runs the command. Reads return a list, a single entity or a count; writes return a row
 * count or the saved id. Save is the only method that changes its argument, assigning an id before
 * the command runs and the read-back id afterwards. The connection settings are the only state the
 * methods share, and they are fixed by whichever constructor built the provider.
 */
#region

using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Data.Helpers;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Enums;

#endregion

namespace FENROVAN.WinLABS.Data
{
    /// <summary>
    /// Provider for MembershipProduct, inheriting the command-running helpers from DataProvider and
    /// exposing them through IMembershipProductProvider; every method builds a fresh parameter
    /// list, so no parameter objects are shared between calls.
    /// </summary>
    public class MembershipProductProvider : DataProvider<MembershipProductProvider, MembershipProduct>,
        IMembershipProductProvider
    {
        #region Constructor

        /// <summary>
        /// Sets no connection details itself, so whatever ConnectionString and ProviderName the
        /// base class holds are used unchanged.
        /// </summary>
        public MembershipProductProvider()
        {
        }

        /// <summary>
        /// Copies the connection settings out of the configuration once; later changes to that
        /// configuration object are not seen by this provider, and a null configuration throws here
        /// rather than at the first query.
        /// </summary>
        public MembershipProductProvider(IDatabaseConfiguration configuration)
        {
            ConnectionString     = configuration.ActiveConnectionString;
            ProviderName         = configuration.ProviderName;
            ConnectionStringName = "";
        }

        #endregion

        #region Provider details
        /// <summary>
        /// Looks up one product by its key, passing the id as a 64-bit input parameter and
        /// returning whatever single entity the inherited Get helper materialises from the result.
        /// </summary>
        public MembershipProduct Get(long id)
        {
            const string cmdText = "usp_MembershipProduct_SelectById_gen";
            var          parameters = new List<DbParameter>
                                      {
                                          ProviderFactory.CreateParameter().SetParameter("@ID",
                                                                                         DbType.Int64,
                                                                                         ParameterDirection.Input,
                                                                                         id)
                                      };
            // The generic helper both runs the command and maps the row, so the value returned
            // here depends entirely on what the command yields for the given id.
            MembershipProduct retVal = Get<MembershipProduct>(cmdText, parameters);
            return retVal;
        }

        /// <summary>
        /// Returns every product the command selects; an empty parameter list is still passed
        /// because the helper takes a list, not a null.
        /// </summary>
        public List<MembershipProduct> Get()
        {
            const string        cmdText    = "usp_MembershipProduct_SelectAll_gen";
            List<DbParameter>   parameters = new List<DbParameter>();
            List<MembershipProduct> retVal = GetList<MembershipProduct>(cmdText, parameters);
            return retVal;
        }

        public List<MembershipProduct> Get(IEnumerable<long> idList)
        {
            const string cmdText = "usp_MembershipProduct_SelectByIdList";
            var parameters =
                new List<DbParameter>
                {
                    DataTableParamCreator.GetSqlParameter(idList, "@IdList")
                };
            List<MembershipProduct> retVal = GetList<MembershipProduct>(cmdText, parameters);
            return retVal;
        }

        /// <summary>
        /// Removes one product by key and returns the integer the inherited Delete helper reports,
        /// letting callers tell whether anything was affected.
        /// </summary>
        public int Delete(long id)
        {
            const string cmdText = "usp_MembershipProduct_Delete_gen";
            var          parameters = new List<DbParameter>
                                      {
                                          ProviderFactory.CreateParameter().SetParameter("@ID",
                                                                                         DbType.Int64,
                                                                                         ParameterDirection.Input,
                                                                                         id)
                                      };
            int retVal = Delete(cmdText, parameters);
            return retVal;
        }

        /// <summary>
        /// Inserts or updates one product, returning the id it ends up with and writing that same
        /// id back onto the entity.
        /// </summary>
        public override long Save(MembershipProduct entity)
        {
            // An id of zero marks a new entity, so a key is created in code before the command
            // runs rather than left for the database to invent; a non-zero id is sent unchanged
            // and treated as the row to save.
            if (entity.Id == 0)
            {
                // For example, a new entity with Id 0 receives the generated value here, and that
                // value is what @ID carries into the command.
                entity.Id = IdGenerator.CreateId();
            }
            const string cmdText = "usp_MembershipProduct_Save_gen";
            // The parameter order and names must match what the save command expects; each entity
            // property maps to one parameter of the listed DbType, with DateTime, Double, Boolean
            // and String chosen to match the property.
            var parameters       = new List<DbParameter>
                                   {
                                       ProviderFactory.CreateParameter().SetParameter("@ID",
                                                                                      DbType.Int64,
                                                                                      ParameterDirection.InputOutput,
                                                                                      entity.Id),
                                       ProviderFactory.CreateParameter().SetParameter("@ProductOwner",
                                                                                      DbType.String,
                                                                                      ParameterDirection.Input,
                                                                                      entity.ProductOwner),
                                       ProviderFactory.CreateParameter().SetParameter("@Name",
                                                                                      DbType.String,
                                                                                      ParameterDirection.Input,
                                                                                      entity.Name),
                                       ProviderFactory.CreateParameter().SetParameter("@Abbreviation",
                                                                                      DbType.String,
                                                                                      ParameterDirection.Input,
                                                                                      entity.Abbreviation),
                                       ProviderFactory.CreateParameter().SetParameter("@NationalCode",
                                                                                      DbType.String,
                                                                                      ParameterDirection.Input,
                                                                                      entity.NationalCode),
                                       ProviderFactory.CreateParameter().SetParameter("@IncludesLocal",
                                                                                      DbType.Boolean,
                                                                                      ParameterDirection.Input,
                                                                                      entity.IncludesLocal),
                                       ProviderFactory.CreateParameter().SetParameter("@CollectLocalFrom",
                                                                                      DbType.String,
                                                                                      ParameterDirection.Input,
                                                                                      entity.CollectLocalFrom),
                                       ProviderFactory.CreateParameter().SetParameter("@IncludesState",
                                                                                      DbType.Boolean,
                                                                                      ParameterDirection.Input,
                                                                                      entity.IncludesState),
                                       ProviderFactory.CreateParameter().SetParameter("@CollectStateFrom",
                                                                                      DbType.String,
                                                                                      ParameterDirection.Input,
                                                                                      entity.CollectStateFrom),
                                       ProviderFactory.CreateParameter().SetParameter("@IncludesNational",
                                                                                      DbType.Boolean,
                                                                                      ParameterDirection.Input,
                                                                                      entity.IncludesNational),
                                       ProviderFactory.CreateParameter().SetParameter("@CollectNationalFrom",
                                                                                      DbType.String,
                                                                                      ParameterDirection.Input,
                                                                                      entity.CollectNationalFrom),
                                       ProviderFactory.CreateParameter().SetParameter("@ValidationRequired",
                                                                                      DbType.Boolean,
                                                                                      ParameterDirection.Input,
                                                                                      entity.ValidationRequired),
                                       ProviderFactory.CreateParameter().SetParameter("@Seniors",
                                                                                      DbType.Boolean,
                                                                                      ParameterDirection.Input,
                                                                                      entity.Seniors),
                                       ProviderFactory.CreateParameter().SetParameter("@SoldFromNational",
                                                                                      DbType.Boolean,
                                                                                      ParameterDirection.Input,
                                                                                      entity.SoldFromNational),
                                       ProviderFactory.CreateParameter().SetParameter("@Hidden",
                                                                                      DbType.Boolean,
                                                                                      ParameterDirection.Input,
                                                                                      entity.Hidden),
                                       ProviderFactory.CreateParameter().SetParameter("@AvailableFrom",
                                                                                      DbType.DateTime,
                                                                                      ParameterDirection.Input,
                                                                                      entity.AvailableFrom),
                                       ProviderFactory.CreateParameter().SetParameter("@AvailableThru",
                                                                                      DbType.DateTime,
                                                                                      ParameterDirection.Input,
                                                                                      entity.AvailableThru),
                                       ProviderFactory.CreateParameter().SetParameter("@DuesWorkSheetCategory",
                                                                                      DbType.String,
                                                                                      ParameterDirection.Input,
                                                                                      entity.DuesWorkSheetCategory),
                                       ProviderFactory.CreateParameter().SetParameter("@XmitChangeFlag",
                                                                                      DbType.Boolean,
                                                                                      ParameterDirection.Input,
                                                                                      entity.XmitChangeFlag),
                                       ProviderFactory.CreateParameter().SetParameter("@LocalDues",
                                                                                      DbType.Double,
                                                                                      ParameterDirection.Input,
                                                                                      entity.LocalDues),
                                       ProviderFactory.CreateParameter().SetParameter("@StateDues",
                                                                                      DbType.Double,
                                                                                      ParameterDirection.Input,
                                                                                      entity.StateDues),
                                       ProviderFactory.CreateParameter().SetParameter("@NationalDues",
                                                                                      DbType.Double,
                                                                                      ParameterDirection.Input,
                                                                                      entity.NationalDues),
                                       ProviderFactory.CreateParameter().SetParameter("@Alias",
                                                                                      DbType.String,
                                                                                      ParameterDirection.Input,
                                                                                      entity.Alias),
                                       ProviderFactory.CreateParameter().SetParameter("@MaxLocalDues",
                                                                                      DbType.Double,
                                                                                      ParameterDirection.Input,
                                                                                      entity.MaxLocalDues),
                                       ProviderFactory.CreateParameter().SetParameter("@MaxStateDues",
                                                                                      DbType.Double,
                                                                                      ParameterDirection.Input,
                                                                                      entity.MaxStateDues),
                                       ProviderFactory.CreateParameter().SetParameter("@NationalAvailableFrom",
                                                                                      DbType.DateTime,
                                                                                      ParameterDirection.Input,
                                                                                      entity.NationalAvailableFrom),
                                       ProviderFactory.CreateParameter().SetParameter("@NationalAvailableThru",
                                                                                      DbType.DateTime,
                                                                                      ParameterDirection.Input,
                                                                                      entity.NationalAvailableThru),
                                       ProviderFactory.CreateParameter().SetParameter("@IsSport",
                                                                                      DbType.Boolean,
                                                                                      ParameterDirection.Input,
                                                                                      entity.IsSport),
                                       ProviderFactory.CreateParameter().SetParameter("@AgeCategory",
                                                                                      DbType.String,
                                                                                      ParameterDirection.Input,
                                                                                      entity.AgeCategory),
                                       ProviderFactory.CreateParameter().SetParameter("@IsAssociate",
                                                                                      DbType.Boolean,
                                                                                      ParameterDirection.Input,
                                                                                      entity.IsAssociate),
                                       ProviderFactory.CreateParameter().SetParameter("@IsNationalAssociate",
                                                                                      DbType.Boolean,
                                                                                      ParameterDirection.Input,
                                                                                      entity.IsNationalAssociate),
                                       ProviderFactory.CreateParameter().SetParameter("@StateType",
                                                                                      DbType.String,
                                                                                      ParameterDirection.Input,
                                                                                      entity.StateType)
                                   };
            // The same list instance is passed to Save and searched afterwards, so any value the
            // command writes into the @ID parameter object is still reachable through this list.
            Save(cmdText, parameters);
            // @ID is declared InputOutput, so after the call its Value holds what the command
            // returned; First cannot fail here because @ID is always the first entry.
            object outputId = parameters.First(x => x.ParameterName == "@ID").Value;
            // DataConverter turns the raw output object into a long; with a returned value equal
            // to the generated id, the entity keeps that id.
            long   result   = DataConverter.GetIdInt(outputId);
            // Writing the id back keeps the caller's object in step with the stored row, so a
            // second Save of the same instance goes down the update path.
            entity.Id = result;
            return result;
        }

        /// <summary>
        /// Delegates to the inherited counter, identifying the records by the literal name
        /// "MembershipProduct".
        /// </summary>
        public int GetCount() { return GetCount("MembershipProduct"); }
        #endregion

        #region Additional Methods

        /// <summary>
        /// Returns the products chosen by usp_MembershipProduct_SelectAllFenrovan. This method takes
        /// no parameters.
        /// </summary>
        public List<MembershipProduct> GetAllFenrovanProducts()
        {
            const string cmdText = "usp_MembershipProduct_SelectAllFenrovan";
            var          parameters = new List<DbParameter>();
            var          retVal     = GetList<MembershipProduct>(cmdText, parameters);
            return retVal;
        }


        public List<MembershipProduct> Get(List<long> productIds)
        {
            const string cmdText = "usp_MembershipProduct_SelectByIdList";
            var parameters       = new List<DbParameter> { DataTableParamCreator.GetSqlParameter(productIds, "@IdList") };
            var retVal           = GetList<MembershipProduct>(cmdText, parameters);
            return retVal;
        }

        /// <summary>
        /// Returns the rows chosen by the filtering command; the declared type is IEnumerable, but
        /// the object handed back is the List built by GetList, already fully loaded.
        /// </summary>
        public IEnumerable<MembershipProduct> GetFilteredList()
        {
            const string      cmdText    = "usp_MembershipProduct_SelectFiltered";
            List<DbParameter> parameters = new List<DbParameter>();
            List<MembershipProduct> retVal = GetList<MembershipProduct>(cmdText, parameters);
            return retVal;
        }

        public List<MembershipProduct> GetProductsOn(System.DateTime date, bool? hidden)
        {
            const string cmdText = "usp_MembershipProduct_SelectByDate";
            var          parameters = new List<DbParameter>
                                      {
                                          ProviderFactory.CreateInputParameter("@Date", DbType.DateTime, date),
                                          ProviderFactory.CreateInputParameter("@Hidden", DbType.Boolean, hidden)
                                      };
            var lst = GetList<MembershipProduct>(cmdText, parameters);
            return lst;
        }

        /// <summary>
        /// Lists products the command finds expiring on or after the supplied date; only the date
        /// is sent, so any other filtering is done by the command itself.
        /// </summary>
        public List<MembershipProduct> GetExpiringOnOrAfter(System.DateTime date)
        {
            const string cmdText = "usp_MembershipProduct_GetExpiringOnOrAfter";
            var          parameters = new List<DbParameter>
                                      {
                                          ProviderFactory.CreateInputParameter("@Date", DbType.DateTime, date)
                                      };
            var lst = GetList<MembershipProduct>(cmdText, parameters);
            return lst;
        }

        public List<MembershipProduct> GetUniqueByNationalCodeByNationalDate(System.DateTime fromDate, System.DateTime toDate)
        {
            const string cmdText = "usp_MembershipProduct_UniqueByNationalCodeByNationalDate";
            var          parameters = new List<DbParameter>
                                      {
                                          ProviderFactory.CreateInputParameter("@FromDate", DbType.DateTime, fromDate),
                                          ProviderFactory.CreateInputParameter("@ToDate", DbType.DateTime, toDate)
                                      };
            var lst = GetList<MembershipProduct>(cmdText, parameters);
            return lst;
        }

        /// <summary>
        /// Reads a single integer from the command through an output parameter instead of a result
        /// set, which is why ExecuteNonQuery is used rather than GetList.
        /// </summary>
        public int GetUniqueCount(long id)
        {
            const string cmdText = "usp_MembershipProduct_GetUniqueCount";
            // @Count starts at 0 and is InputOutput, so the value read afterwards is whatever the
            // command leaves in it.
            var          count = ProviderFactory.CreateParameter().SetParameter("@Count", DbType.Int32, ParameterDirection.InputOutput, 0);
            var parameters = new List<DbParameter>
                             {
                                 ProviderFactory.CreateInputParameter("@Id", DbType.Int64, id),
                                 count
                             };
            ExecuteNonQuery(cmdText, parameters);
            // The parameter object is kept in a local variable so its Value can be read after the
            // call without searching the list; the cast unboxes that value, so it must come back
            // as a 32-bit integer for this to succeed.
            return (int)count.Value;
        }

        /// <summary>
        /// Filters products by the Code of the given age category; a null category throws before
        /// any command is run because Code is read while building the parameter.
        /// </summary>
        public List<MembershipProduct> GetAgeCateogoryProducts(AgeCategories category)
        {
            const string cmdText = "usp_MembershipProduct_SelectByAgeCategory";
            var          parameters = new List<DbParameter>
                                      {
                                          ProviderFactory.CreateInputParameter("@ageCategory", DbType.String, category.Code),
                                      };
            var lst = GetList<MembershipProduct>(cmdText, parameters);
            return lst;

        }

        /// <summary>
        /// Looks up the product for a national code and national-thru date; nationalThruValue is
        /// nullable and is passed as given.
        /// </summary>
        public MembershipProduct GetNationalThruByNationalCodeAndNatThru(string nationalCode,
                                                                         System.DateTime? nationalThruValue)
        {
            const string cmdText = "usp_MembershipProduct_GetNatLatestByNatCodeAndNatThru";
            var          parameters =
                new List<DbParameter>
                {
                    ProviderFactory.CreateInputParameter("@NationalCode", DbType.String, nationalCode),
                    ProviderFactory.CreateInputParameter("@NationalThruValue", DbType.DateTime, nationalThruValue)
                };
            var lst = GetList<MembershipProduct>(cmdText, parameters);
            // Only the first row is used, so if the command returns several rows its own ordering
            // decides which one wins; an empty result gives the type's default value rather than
            // an exception.
            return lst.FirstOrDefault();
        }

        /// <summary>
        /// Same inputs and single-row shape as GetNationalThruByNationalCodeAndNatThru, but sent to
        /// a different command, so callers choose between the two by which lookup rule they need.
        /// </summary>
        public MembershipProduct GetClosestNationalThruByNationalCodeAndNatThru(string nationalCode,
                                                                                System.DateTime? nationalThruValue)
        {
            const string cmdText = "usp_MembershipProduct_GetClosestNatLatestByNatCodeAndNatThru";
            var          parameters =
                new List<DbParameter>
                {
                    ProviderFactory.CreateInputParameter("@NationalCode", DbType.String, nationalCode),
                    ProviderFactory.CreateInputParameter("@NationalThruValue", DbType.DateTime, nationalThruValue)
                };
            var lst = GetList<MembershipProduct>(cmdText, parameters);
            // As above, the first row is returned and an empty result yields the default value, so
            // callers must handle a missing product.
            return lst.FirstOrDefault();
        }

        #endregion
    }
}
