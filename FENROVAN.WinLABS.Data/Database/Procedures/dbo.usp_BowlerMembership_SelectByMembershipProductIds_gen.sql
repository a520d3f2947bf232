-- The BowlerMembership rows whose MembershipProductID is in @IdList.
CREATE PROCEDURE dbo.usp_BowlerMembership_SelectByMembershipProductIds_gen
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID,
        PersonID,
        PurchaseDate,
        BowlingYear,
        Season,
        MembershipProductID,
        GoodFrom,
        GoodThrough,
        PrimaryMembership,
        CollectLocalFrom,
        CollectStateFrom,
        CollectNationalFrom,
        CreditCardNo,
        CreditCardExpDate,
        Voided,
        Validated,
        Transmitted,
        XmitChangeFlag,
        DateFulfilled,
        DateTransmitted,
        DoNotTransmit,
        LocalDues,
        StateDues,
        NationalDues,
        TotalDuesToNational,
        DuesSentToNational,
        OBSessionID,
        PriorYearAverage,
        RefulfillCard,
        VoidReason,
        VoidSignature,
        VoidDate,
        ReplicationLock,
        DoNotAllowUpdates,
        PurchasedFromNationalID,
        SystemOfRecordKey,
        SystemOfRecordID,
        DateModified,
        IsYouth
    FROM dbo.BowlerMembership
    WHERE MembershipProductID IN (SELECT IDParameter FROM @IdList);
END
