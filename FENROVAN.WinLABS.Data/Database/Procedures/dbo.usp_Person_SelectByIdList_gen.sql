-- The Person rows whose ids are in @IdList.
CREATE PROCEDURE dbo.usp_Person_SelectByIdList_gen
    @IdList dbo.IdListTable READONLY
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
    WHERE ID IN (SELECT IDParameter FROM @IdList);
END
