-- The primary membership (Person.PrimaryMembershipID) of each person in @IdList.
CREATE PROCEDURE dbo.usp_BowlerMembership_SelectPrimaryByPeopleIdList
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
        bm.IsYouth
    FROM dbo.Person p
        INNER JOIN dbo.BowlerMembership bm ON bm.ID = p.PrimaryMembershipID
    WHERE p.ID IN (SELECT IDParameter FROM @IdList);
END
