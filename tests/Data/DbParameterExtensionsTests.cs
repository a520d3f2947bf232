/*
 * Uses SqlClientFactory as a concrete provider to build parameters through the three helper paths,
 * and checks how each one stores a null value.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using FENROVAN.Common.Data;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Data
{
    /// <summary>
    /// Parameters as every provider builds them: ProviderFactory.CreateParameter().SetParameter(...)
    /// inside a list initializer, or ProviderFactory.CreateInputParameter(...).
    /// </summary>
    public class DbParameterExtensionsTests
    {
        /// <summary>
        /// This is the shared singleton factory.
        /// </summary>
        private static readonly SqlClientFactory Factory = SqlClientFactory.Instance;

        [Fact]
        public void A_null_value_is_sent_as_DBNull()
        {
            var set = Factory.CreateParameter().SetParameter("@Birthdate", DbType.DateTime, ParameterDirection.Input, null);
            var input = Factory.CreateInputParameter("@Address1", null);
            var typedInput = Factory.CreateInputParameter("@Cutoff", DbType.DateTime, (DateTime?)null);

            // Assert.Same requires the DBNull singleton itself, not just an equal value.
            Assert.Same(DBNull.Value, set.Value);
            Assert.Same(DBNull.Value, input.Value);
            Assert.Same(DBNull.Value, typedInput.Value);
        }
    }
}
