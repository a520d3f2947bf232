-- Memberships changed since the last transmittal and not kept back from it, with the national
-- id of their person.
CREATE PROCEDURE dbo.usp_BowlerMembership_SelectAllForTransmittal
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
        p.NationalIDPrefix,
        p.NationalIDSuffix
    FROM dbo.BowlerMembership bm
        INNER JOIN dbo.Person p ON p.ID = bm.PersonID
    WHERE bm.XmitChangeFlag = 1
        AND bm.DoNotTransmit = 0;
END
