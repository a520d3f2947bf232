/*
 * Values take their numbers from zero in declared order, so reordering the members changes their
 * numeric values.
 */
namespace FENROVAN.WinLABS.Business
{
    public enum LeagueRegisterTypes
    {
        PaymentsOrRefund,
        BalanceForward,
        ProductPurchaseOrRefund,
    }
}
