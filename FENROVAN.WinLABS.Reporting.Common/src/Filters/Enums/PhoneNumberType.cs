/*
 * Phone kinds numbered 0 to 4. DayTime and Day are aliases that share 0 with Daytime, which is
 * also the default value.
 */
namespace FENROVAN.WinLABS.Reporting.Common.Filters.Enums
{
    public enum PhoneNumberType
    {
        Daytime = 0,
        Evening = 1,
        Fax = 2,
        Primary = 3,
        Secondary = 4,
        DayTime = Daytime,
        Day = Daytime
    }
}
