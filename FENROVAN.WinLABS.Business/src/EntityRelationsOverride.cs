/*
 * Saves an entity and, when the save throws, retries after clearing nullable foreign keys that
 * point at rows that no longer exist. Foreign keys are found from ForeignKeyAttribute on the
 * entity's properties. GetProvider maps the referenced table name to a data provider that looks
 * the parent row up. The first failure is reported through the SaveResponse rather than thrown.
 */
using System;
using System.Linq;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;
using System.Reflection;
using FENROVAN.WinLABS.Entities.Attributes;
using System.Linq.Expressions;

namespace FENROVAN.WinLABS.Business
{
    internal static class EntityRelationsOverride
    {
        public static SaveResponse SaveEntity<T>(T entity, ISaveProvider<T> provider, SaveResponse response, string message, int lineNumber, IConfiguration config) where T: EntityBase
        {
            // Set only when a retry save reports at least one row, and it suppresses the original
            // error message.
            bool retried = false;
            try
            {
                provider.Save(entity);
            }
            catch (Exception ex)
            {
                Type t = entity.GetType();
                PropertyInfo[] props = t.GetProperties();

                foreach (PropertyInfo prop in props)
                {
                    var fkAtt = prop.GetCustomAttributes(typeof(ForeignKeyAttribute), false).OfType<ForeignKeyAttribute>();
                    foreach (var att in fkAtt)
                    {
                        if (att.IsNullable)
                        {
                            // The table name picks the provider; names GetProvider does not know
                            // yield a Person, which the next line skips.
                            dynamic logicProvider = GetProvider(att.PrimaryKeyTable, config);
                            if (logicProvider is Person) continue;
                            dynamic val = prop.GetValue(entity, null);
                            if (val == null) continue;
                            dynamic fkEntity;

                            // The key value is converted to long before the lookup; a null result
                            // means the referenced row is missing.
                            fkEntity = logicProvider.Get(DataConverter.GetLong(val));

                            if (fkEntity == null)
                            {
                                // Clearing and saving happen once per dangling key, so an entity
                                // with two missing parents is saved twice, the second time with
                                // both keys cleared.
                                prop.SetValue(entity, null, null);
                                try
                                {
                                    long rowsSaved = provider.Save(entity);
                                    if (rowsSaved > 0)
                                    {
                                        retried = true;
                                        response.AddWarningMessage(string.Format("While saving {0} - could not find corresponding {1}, with ID = {2}.  Saved record after setting {1} ID to NULL.", t.Name, att.PrimaryKeyTable, val));
                                    }
                                }
                                catch(Exception e1)
                                {
                                    response.AddErrorMessage(e1.Message);
                                    // A failed retry is recorded and then rethrown, unlike the
                                    // first failure, which is only recorded.
                                    throw;
                                }
                            }
                        }
                    }
                }

                if (!retried)
                {
                    // If no retry saved a row, the original exception message is the error
                    // recorded and the method still returns normally.
                    response.AddErrorMessage(ex.Message);
                }

            }
            return response;
        }

        /// <summary>
        /// Returns a new provider for each known table name, or a Person as the fallback marker;
        /// the result is used dynamically, so each provider must expose a Get that takes a long.
        /// </summary>
        public static object GetProvider(string name, IConfiguration config)
        {
            if (name == "OBSession")
            {
                return new OBSessionProvider(config);
            }
            else if (name == "BowlerMembership")
            {
                return new BowlerMembershipProvider(config);
            }
            else if (name == "BowlerAchievement")
            {
                return new BowlerAchievementProvider(config);
            }
            else if (name == "BowlerAverage")
            {
                return new BowlerAverageProvider(config);
            }
            else if (name == "Award")
            {
                return new AwardProvider(config);
            }
            else
            {
                return new Person();
            }
        }
    }
}
