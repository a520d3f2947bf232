/*
 * Tests the client-side key generator. Keys made one after another must rise, and the creation
 * time decoded from a key must fall within a second of when it was made, even across a run of ten
 * thousand keys. A key of fifteen or more digits decodes to DateTime.MinValue.
 */
using System;
using FENROVAN.WinLABS.Data.Helpers;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Data
{
    /// <summary>
    /// Client-made keys: the seconds since 1 March 1997 followed by a four-digit sequence.
    /// </summary>
    public class IdGeneratorTests
    {
        [Fact]
        public void Ids_rise_from_call_to_call_and_carry_the_time_they_were_made()
        {
            // The key holds only whole seconds, so the window is widened by one second on each
            // side.
            var before = DateTime.Now.AddSeconds(-1);
            var first = IdGenerator.CreateId();
            var second = IdGenerator.CreateId();
            var after = DateTime.Now.AddSeconds(1);

            Assert.True(second > first);
            var created = IdGenerator.GetCreatedDate(second);
            Assert.InRange(created, before, after);
        }

        [Fact]
        public void An_id_of_fifteen_or_more_digits_has_no_creation_date()
        {
            // 100000000000000 is 10^14, the smallest fifteen-digit value.
            Assert.Equal(DateTime.MinValue, IdGenerator.GetCreatedDate(100000000000000L));
        }

        [Fact]
        public void Ids_made_past_the_ten_thousandth_of_a_run_still_carry_the_time_they_were_made()
        {
            var before = DateTime.Now.AddSeconds(-1);

            // Exactly 10000 ids, so the sequence ends where it began for the other tests.
            for (var i = 0; i < 10000; i++)
            {
                var id = IdGenerator.CreateId();
                // The upper bound is read afresh on each pass, because the loop may run for more
                // than a second.
                Assert.InRange(IdGenerator.GetCreatedDate(id), before, DateTime.Now.AddSeconds(1));
            }
        }
    }
}
