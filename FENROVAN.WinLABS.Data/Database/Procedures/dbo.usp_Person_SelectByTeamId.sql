-- The people on a tournament team, in the order they were put on it.
CREATE PROCEDURE dbo.usp_Person_SelectByTeamId
    @teamId bigint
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
    FROM dbo.TrnTeamParticipant tp
        INNER JOIN dbo.TrnRosterParticipant rp ON rp.ID = tp.TrnRosterParticipantID
        INNER JOIN dbo.Person p ON p.ID = rp.PersonID
    WHERE tp.TrnTeamID = @teamId
    ORDER BY tp.ID;
END
