-- Bowlers of the session.
CREATE PROCEDURE dbo.usp_Person_SelectBySessionId
    @SessionID bigint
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
    WHERE EXISTS (SELECT 1
                  FROM dbo.OBParticipant op
                  WHERE op.PersonID = p.ID
                      AND op.OBSessionID = @SessionID)
    ORDER BY p.LastName, p.FirstName, p.ID;
END
