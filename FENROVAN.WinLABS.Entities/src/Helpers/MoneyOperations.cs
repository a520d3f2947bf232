/*
 * Rounds float amounts to two decimal places, and IsZero treats an amount as zero when it rounds
 * to 0.00, as 0.004 does.
 */
using System;

namespace FENROVAN.WinLABS.Entities.Helpers
{
    public static class MoneyOperations
    {
        public static float RoundMoney(float value)
        {
            return ((float) Math.Round(value, 2));
        }

        public static bool IsZero(this float amount)
        {
            return Math.Round((decimal) amount, 2) == 0;
        }
    }
}
