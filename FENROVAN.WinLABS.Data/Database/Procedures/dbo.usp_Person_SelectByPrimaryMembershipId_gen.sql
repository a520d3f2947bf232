-- The Person rows whose PrimaryMembershipID is @ID.
CREATE PROCEDURE dbo.usp_Person_SelectByPrimaryMembershipId_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID,
        NationalIDPrefix,
        NationalIDSuffix,
        SuffixCounter,
        LastName,
        FirstName,
        MiddleInit,
        Lineage,
        Address1,
        Address2,
        City,
        State,
        Zip,
        DaytimePhone,
        Birthdate,
        Gender,
        ExcludeFromMailings,
        XmitChangeFlag,
        PrimaryMembershipID,
        Transmitted,
        StoredBookPins,
        StoredCompositePins,
        EveningPhone,
        SuspensionDate,
        SuspensionType,
        DeceasedDate,
        EmailAddress,
        SystemOfRecordID,
        SystemOfRecordKey,
        AccountPassword,
        ExcludeFromEmail,
        Country,
        SSN,
        IsYouth
    FROM dbo.Person
    WHERE PrimaryMembershipID = @ID;
END
