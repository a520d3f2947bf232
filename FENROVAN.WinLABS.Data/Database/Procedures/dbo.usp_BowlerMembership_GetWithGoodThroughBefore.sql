-- The memberships that ran out before @Cutoff.
CREATE PROCEDURE dbo.usp_BowlerMembership_GetWithGoodThroughBefore
    @Cutoff datetime
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        bm.ID,
        bm.PersonID,
        bm.PurchaseDate,
        bm.BowlingYear,
        bm.Season,
        bm.MembershipProductID,
        bm.GoodFrom,
        bm.GoodThrough,
        bm.PrimaryMembership,
        bm.CollectLocalFrom,
        bm.CollectStateFrom,
        bm.CollectNationalFrom,
        bm.CreditCardNo,
        bm.CreditCardExpDate,
        bm.Voided,
        bm.Validated,
        bm.Transmitted,
        bm.XmitChangeFlag,
        bm.DateFulfilled,
        bm.DateTransmitted,
        bm.DoNotTransmit,
        bm.LocalDues,
        bm.StateDues,
        bm.NationalDues,
        bm.TotalDuesToNational,
        bm.DuesSentToNational,
        bm.OBSessionID,
        bm.PriorYearAverage,
        bm.RefulfillCard,
        bm.VoidReason,
        bm.VoidSignature,
        bm.VoidDate,
        bm.ReplicationLock,
        bm.DoNotAllowUpdates,
        bm.PurchasedFromNationalID,
        bm.SystemOfRecordKey,
        bm.SystemOfRecordID,
        bm.DateModified,
        bm.IsYouth
    FROM dbo.BowlerMembership bm
    WHERE bm.GoodThrough < @Cutoff;
END
