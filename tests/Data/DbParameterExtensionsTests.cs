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
        private static readonly SqlClientFactory Factory = SqlClientFactory.Instance;

        [Fact]
        public void SetParameter_fills_the_parameter_and_hands_back_the_same_object()
        {
            var parameter = Factory.CreateParameter();

            var result = parameter.SetParameter("@ID", DbType.Int64, ParameterDirection.InputOutput, 17L);

            // Providers read the saved key back from this very object, by its name.
            Assert.Same(parameter, result);
            Assert.Equal("@ID", result.ParameterName);
            Assert.Equal(DbType.Int64, result.DbType);
            Assert.Equal(ParameterDirection.InputOutput, result.Direction);
            Assert.Equal(17L, result.Value);
        }

        [Fact]
        public void A_null_value_is_sent_as_DBNull()
        {
            var set = Factory.CreateParameter().SetParameter("@Birthdate", DbType.DateTime, ParameterDirection.Input, null);
            var input = Factory.CreateInputParameter("@Address1", null);
            var typedInput = Factory.CreateInputParameter("@Cutoff", DbType.DateTime, (DateTime?)null);

            Assert.Same(DBNull.Value, set.Value);
            Assert.Same(DBNull.Value, input.Value);
            Assert.Same(DBNull.Value, typedInput.Value);
        }

        [Fact]
        public void An_input_parameter_takes_its_type_from_the_value_unless_one_is_given()
        {
            var inferred = Factory.CreateInputParameter("@Id", 5L);
            var given = Factory.CreateInputParameter("@BowlingYear", DbType.Int16, 2020);

            Assert.Equal(DbType.Int64, inferred.DbType);
            Assert.Equal(ParameterDirection.Input, inferred.Direction);
            Assert.Equal(DbType.Int16, given.DbType);
            Assert.Equal(ParameterDirection.Input, given.Direction);
        }
    }
}
