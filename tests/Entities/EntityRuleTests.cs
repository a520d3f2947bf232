using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Attributes;
using FENROVAN.WinLABS.Entities.Helpers;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Entities
{
    /// <summary>
    /// Rules the entities hold for the jobs above them: the transmittal type of an entity (read
    /// from its key field), the date range a SQL date field accepts, which sponsors count as the
    /// association's own, and when a money amount is zero.
    /// </summary>
    public class EntityRuleTests
    {
        public static TheoryData<EntityBase, string> TypeCodes => new TheoryData<EntityBase, string>
        {
            { new BowlerAverage(), "600" },       // TransmittalCode("0600", TransmittalType.N, 15, ...)
            { new ZipCode(), "3500" },            // TransmittalCode("3500", 15, 0, 1, 0, 1)
            { new TrnCheck(), "2400" },
            { new LocalAssociationOfficial(), "-1" }, // no transmittal code on its key
        };

        [Theory]
        [MemberData(nameof(TypeCodes))]
        public void The_transmittal_type_of_an_entity_is_the_code_on_its_key_field(EntityBase entity, string code)
        {
            Assert.Equal(code, entity.BaseTransmittalCode);
            Assert.Equal(int.Parse(code), entity.BaseTransmittalCodeNumber);
        }

        public static TheoryData<SQLDateAttribute, object, bool> SqlDates => new TheoryData<SQLDateAttribute, object, bool>
        {
            { new SQLDateAttribute(true), null, true },
            { new SQLDateAttribute(), null, false },
            { new SQLDateAttribute(true), new DateTime(1899, 12, 31), false },
            { new SQLDateAttribute(true), new DateTime(1900, 1, 1), true },
            { new SQLDateAttribute(), new DateTime(9999, 12, 31), true },
            { new SQLDateAttribute(), "not a date", false },
        };

        [Theory]
        [MemberData(nameof(SqlDates))]
        public void A_sql_date_is_a_date_from_1900_on_or_null_where_allowed(SQLDateAttribute attribute, object value, bool valid)
        {
            Assert.Equal(valid, attribute.IsValid(value));
        }

        [Fact]
        public void An_imported_transaction_without_its_date_fails_validation()
        {
            // The import checks each entity's attributes this way before it saves it.
            var transaction = new TrnEntryAcctTransaction { Description = "Entry fee" };
            var results = new List<ValidationResult>();

            Assert.False(Validator.TryValidateObject(transaction, new ValidationContext(transaction), results, true));
            Assert.Contains(results, r => r.MemberNames.Contains("TransactionDate"));

            transaction.TransactionDate = new DateTime(2015, 9, 1);
            Assert.True(Validator.TryValidateObject(transaction, new ValidationContext(transaction), new List<ValidationResult>(), true));
        }

        [Theory]
        [InlineData("B", null, null, true)]     // Local: always the association's own
        [InlineData("U", null, null, true)]     // FENROVAN
        [InlineData("D", 1234, null, true)]     // ABC, for an association with an ABC number
        [InlineData("D", 0, null, false)]       // ABC number 0 is no ABC number
        [InlineData("D", null, null, false)]
        [InlineData("E", 1234, null, false)]    // WIBC needs a WIBC number, not an ABC one
        [InlineData("F", null, 77, true)]       // YABA
        [InlineData("X", 1234, 77, false)]      // unknown sponsor code
        public void A_national_sponsor_is_affiliated_only_where_the_association_holds_its_number(string sponsorCode, int? abcNo, int? yabaNo, bool affiliated)
        {
            var association = new LocalAssociation { ABCAssociationNo = abcNo, YABAAssociationNo = yabaNo };

            Assert.Equal(affiliated, SponsorChoices.IsAffiliated(sponsorCode, association));
            Assert.False(SponsorChoices.IsAffiliated(sponsorCode, null));
        }

        [Theory]
        [InlineData(0f, true)]
        [InlineData(0.004f, true)]
        [InlineData(-0.004f, true)]
        [InlineData(0.006f, false)]
        [InlineData(-25f, false)]
        public void An_amount_under_half_a_cent_is_zero(float amount, bool zero)
        {
            Assert.Equal(zero, amount.IsZero());
        }

        [Fact]
        public void Dues_collected_for_national_count_toward_and_national_dues_kept_locally_against_the_dues_paid_to_the_association()
        {
            var membership = new BowlerMembership
            {
                LocalDues = 10, CollectLocalFrom = CollectFromChoices.ABC.Code,
                StateDues = 5, CollectStateFrom = CollectFromChoices.League.Code,
                NationalDues = 20, CollectNationalFrom = CollectFromChoices.League.Code
            };

            Assert.Equal(-10f, membership.TotalDuesFromNational);
        }
    }
}
