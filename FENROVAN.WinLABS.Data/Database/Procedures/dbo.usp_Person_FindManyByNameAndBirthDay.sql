-- People with the given first and last name; a birthdate, when given, must fall on the same day.
CREATE PROCEDURE dbo.usp_Person_FindManyByNameAndBirthDay
    @FirstName nvarchar(20),
    @LastName nvarchar(30),
    @Birthdate datetime = NULL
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
    WHERE p.FirstName = @FirstName
        AND p.LastName = @LastName
        AND (@Birthdate IS NULL OR CAST(p.Birthdate AS date) = CAST(@Birthdate AS date))
    ORDER BY p.ID;
END
