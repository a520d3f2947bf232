/*
 * Calls the static and extension helpers of FENROVAN.Data directly with fixed inputs and compares
 * the exact strings they return. Each group covers one formatting rule used on printed reports:
 * names, phone numbers, address lines, averages and check amounts written out in words. Empty,
 * blank, null and DBNull inputs are included to pin down what prints as nothing.
 */
using System;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Reports
{
    using Data = FENROVAN.Data;

    /// <summary>
    /// The text rules the reports print by: names as NameCreator builds them, phone numbers with
    /// their kind, address lines that leave out empty parts, averages and check amounts.
    /// </summary>
    public class DataTests
    {
        /// <summary>
        /// A middle initial gains a period. Lineage follows a space in last-first form but a comma
        /// in first-first form. Without a middle name, last-first becomes "Smith, John, Jr".
        /// Surrounding spaces are trimmed, and all-empty input yields an empty string.
        /// </summary>
        [Theory]
        [InlineData("John", "Q", "Smith", "Jr", "Smith, John Q. Jr", "John Q. Smith, Jr")]
        [InlineData("John", "", "Smith", "Jr", "Smith, John, Jr", "John Smith, Jr")]
        [InlineData("John", "Q", "Smith", "", "Smith, John Q.", "John Q. Smith")]
        [InlineData(" John ", null, "Smith", null, "Smith, John", "John Smith")]
        [InlineData("", "", "", "", "", "")]
        public void Names_leave_out_empty_parts_with_their_punctuation(string first, string middle, string last, string lineage, string lastFirst, string firstFirst)
        {
            // The static form, the extension form on the first name, and the first-name-first form
            // are all checked against the same row.
            Assert.Equal(lastFirst, Data.GetLastNameFirst(first, middle, last, lineage));
            Assert.Equal(lastFirst, first.GetLastNameFirst(middle, last, lineage, null));
            Assert.Equal(firstFirst, Data.GetFirstNameFirst(first, middle, last, lineage, null));
        }

        /// <summary>
        /// Daytime, evening and fax numbers get "Day:", "Eve:" and "Fax:" prefixes while a primary
        /// number has none; trailing spaces are trimmed, and blank or null input gives "".
        /// </summary>
        [Theory]
        [InlineData("313/555-1234", PhoneNumberType.Daytime, "Day:313/555-1234")]
        [InlineData("313/555-1234 ", PhoneNumberType.Evening, "Eve:313/555-1234")]
        [InlineData("313/555-9999", PhoneNumberType.Fax, "Fax:313/555-9999")]
        [InlineData("313/555-1234", PhoneNumberType.Primary, "313/555-1234")]
        [InlineData("  ", PhoneNumberType.Evening, "")]
        [InlineData(null, PhoneNumberType.Daytime, "")]
        public void Phone_numbers_carry_their_kind_and_blank_ones_print_nothing(string number, PhoneNumberType type, string expected)
        {
            Assert.Equal(expected, Data.GetPhoneNumber(number, type));
        }

        [Fact]
        public void Address_lines_skip_what_is_empty()
        {
            var nl = Environment.NewLine;

            // Without a city, the comma goes too, leaving only "MI 48226".
            Assert.Equal("Detroit, MI 48226", Data.GetCityStateZip("Detroit", "MI", "48226"));
            Assert.Equal("MI 48226", Data.GetCityStateZip("", "MI", "48226"));
            // A second address line holding only a space is left out, together with its line
            // break.
            Assert.Equal("1 Main St" + nl + "Detroit, MI 48226", Data.GetFullAddress("1 Main St", " ", "Detroit", "MI", "48226"));
            Assert.Equal("1 Main St" + nl + "Apt 2", "1 Main St".ConcatWithNewLine("Apt 2"));
            // Concat drops the separator when one part is empty; without a separator argument, the
            // parts are joined by a single space.
            Assert.Equal("Detroit", Data.Concat("Detroit", "", ", "));
            Assert.Equal("Smith, John (42)", Data.Concat("Smith, John", "(42)"));
            // DBNull and null both convert to an empty string.
            Assert.Equal(string.Empty, Data.ObjectToString(DBNull.Value));
            Assert.Equal(string.Empty, ((object)null).ObjectToString());
        }

        /// <summary>
        /// Averages are truncated, not rounded (187.9 prints as "187"), and a zero average prints
        /// blank.
        /// </summary>
        [Theory]
        [InlineData(187.9, "187")]
        [InlineData(200, "200")]
        [InlineData(0, "")]
        [InlineData(null, "")]
        public void Averages_print_whole_and_a_missing_or_zero_average_prints_blank(object average, string expected)
        {
            // A null row is passed in as DBNull.Value, the value a missing database field has.
            Assert.Equal(expected, Data.GetAverageFromFieldsObject(average ?? DBNull.Value));
        }

        /// <summary>
        /// Cents always print as two digits over 100 (20.07 gives "07/100"), whole amounts give
        /// "00/100", and amounts under one dollar start with "Zero"; FirstCharToUpper capitalizes
        /// only the first word.
        /// </summary>
        [Theory]
        [InlineData(1234.5, "One thousand two hundred thirty-four and 50/100")]
        [InlineData(20.07, "Twenty and 07/100")]
        [InlineData(1000000, "One million and 00/100")]
        [InlineData(0.99, "Zero and 99/100")]
        [InlineData(115, "One hundred fifteen and 00/100")]
        public void Check_amounts_are_written_in_words_with_the_cents_as_a_fraction(double amount, string expected)
        {
            Assert.Equal(expected, Data.FirstCharToUpper(Data.ToWords(amount)));
        }
    }
}
