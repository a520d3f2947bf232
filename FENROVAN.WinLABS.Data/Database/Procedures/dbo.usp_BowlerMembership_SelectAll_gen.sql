-- All BowlerMembership rows.
CREATE PROCEDURE dbo.usp_BowlerMembership_SelectAll_gen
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
    FROM dbo.BowlerMembership;
END
