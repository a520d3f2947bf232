-- The memberships bought in one session.
CREATE PROCEDURE dbo.usp_BowlerMembership_SelectBy_BySession
    @SessionId bigint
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
    WHERE bm.OBSessionID = @SessionId;
END
