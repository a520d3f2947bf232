-- The memberships of the people in @IdList.
CREATE PROCEDURE dbo.usp_BowlerMembership_SelectAll_ByPersonIds
    @IdList dbo.IdListTable READONLY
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
        bm.IsYouth,
        mp.Alias
    FROM dbo.BowlerMembership bm
        LEFT JOIN dbo.MembershipProduct mp ON mp.ID = bm.MembershipProductID
    WHERE bm.PersonID IN (SELECT IDParameter FROM @IdList);
END
