/*
 * Builds one-row DataTableReaders and maps them to Person with the mapper from MapperFactory, then
 * checks which properties were filled and with what values.
 */
using System;
using System.Data;
using FENROVAN.WinLABS.Data.Providers;
using FENROVAN.WinLABS.Entities;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Data
{
    /// <summary>
    /// How a result row becomes an entity (the path of every provider's Get/GetList): columns are
    /// matched to properties by name in any case, values are converted to the property's type,
    /// and NULL or 1/1/1900 leave the property at its default.
    /// </summary>
    public class MapperTests
    {
        /// <summary>
        /// Each tuple gives a column's name, type and value; the reader is advanced to its only row
        /// before being returned, so MapTo receives it already on that row.
        /// </summary>
        private static DataTableReader Reader(params (string Name, Type Type, object Value)[] columns)
        {
            var table = new DataTable();
            var row = new object[columns.Length];
            for (var i = 0; i < columns.Length; i++)
            {
                table.Columns.Add(columns[i].Name, columns[i].Type);
                row[i] = columns[i].Value;
            }
            table.Rows.Add(row);
            var reader = table.CreateDataReader();
            reader.Read();
            return reader;
        }

        [Fact]
        public void Columns_fill_the_properties_of_the_same_name_in_any_case()
        {
            // ID, firstname and LASTNAME differ in case from the properties; int columns go into
            // short and long? properties; a column with no matching property must be ignored
            // without an error.
            var reader = Reader(
                ("ID", typeof(long), 2015000000017L),
                ("firstname", typeof(string), "Ann"),
                ("LASTNAME", typeof(string), "Lee"),
                ("NationalIDPrefix", typeof(int), 12),           // int column, short property
                ("PrimaryMembershipID", typeof(int), 44),        // int column, long? property
                ("ColumnWithoutProperty", typeof(string), "x"));

            var person = MapperFactory.GetMapper<Person>().MapTo(reader);

            Assert.Equal(2015000000017L, person.Id);
            Assert.Equal("Ann", person.FirstName);
            Assert.Equal("Lee", person.LastName);
            Assert.Equal((short)12, person.NationalIDPrefix);
            Assert.Equal(44L, person.PrimaryMembershipId);
        }

        /// <summary>
        /// A new TheoryData is built on every read. Midnight on 1/1/1900 counts as empty, but one
        /// second later is kept, so only that exact value is treated as default.
        /// </summary>
        public static TheoryData<object, DateTime?> BirthdateValues => new TheoryData<object, DateTime?>
        {
            { DBNull.Value, null },
            { new DateTime(1900, 1, 1), null },
            { new DateTime(1900, 1, 1, 0, 0, 1), new DateTime(1900, 1, 1, 0, 0, 1) },
            { new DateTime(1961, 5, 4), new DateTime(1961, 5, 4) },
        };

        [Theory]
        [MemberData(nameof(BirthdateValues))]
        public void Null_and_1_1_1900_leave_the_property_at_its_default(object value, DateTime? expected)
        {
            // The Birthdate column is typed DateTime, yet it can hold DBNull.Value for the null
            // case.
            var reader = Reader(("Id", typeof(long), 1L), ("Birthdate", typeof(DateTime), value));

            var person = MapperFactory.GetMapper<Person>().MapTo(reader);

            Assert.Equal(expected, person.Birthdate);
        }

        [Fact]
        public void Each_reader_is_mapped_by_its_own_column_order()
        {
            // One mapper is reused; the second reader swaps the column order, so a mapper that
            // kept column positions from the first reader would put "Bob" into Id.
            var mapper = MapperFactory.GetMapper<Person>();

            var first = mapper.MapTo(Reader(("Id", typeof(long), 1L), ("FirstName", typeof(string), "Ann")));
            var second = mapper.MapTo(Reader(("FirstName", typeof(string), "Bob"), ("Id", typeof(long), 2L)));

            Assert.Equal(1L, first.Id);
            Assert.Equal("Ann", first.FirstName);
            Assert.Equal(2L, second.Id);
            Assert.Equal("Bob", second.FirstName);
        }
    }
}
