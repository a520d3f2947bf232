-- The person with the national id prefix-suffix and the first and last name.
CREATE PROCEDURE dbo.usp_Person_SelectByNationalIDFNameLName
    @NationalIDPrefix int,
    @NationalIDSuffix int,
    @FirstName nvarchar(20),
    @LastName nvarchar(30)
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        p.ID,
        p.NationalIDPrefix,
        p.NationalIDSuffix,
        p.SuffixCounter,
        p.LastName,
        p.FirstName,
        p.MiddleInit,
        p.Lineage,
        p.Address1,
        p.Address2,
        p.City,
        p.State,
        p.Zip,
        p.DaytimePhone,
        p.Birthdate,
        p.Gender,
        p.ExcludeFromMailings,
        p.XmitChangeFlag,
        p.PrimaryMembershipID,
        p.Transmitted,
        p.StoredBookPins,
        p.StoredCompositePins,
        p.EveningPhone,
        p.SuspensionDate,
        p.SuspensionType,
        p.DeceasedDate,
        p.EmailAddress,
        p.SystemOfRecordID,
        p.SystemOfRecordKey,
        p.AccountPassword,
        p.ExcludeFromEmail,
        p.Country,
        p.SSN,
        p.IsYouth
    FROM dbo.Person p
    WHERE p.NationalIDPrefix = @NationalIDPrefix
        AND p.NationalIDSuffix = @NationalIDSuffix
        AND p.FirstName = @FirstName
        AND p.LastName = @LastName
    ORDER BY p.ID;
END
