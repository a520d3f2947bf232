CREATE PROCEDURE dbo.usp_BowlerSession_GetByParticipantId
    @ParticipantId bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        p.ID AS Id,
        p.ID AS ParticipantId,
        p.PersonID AS PersonId,
        pe.NationalIDPrefix,
        pe.NationalIDSuffix,
        pe.LastName,
        pe.FirstName,
        pe.MiddleInit,
        pe.Lineage,
        pe.Address1,
        pe.City,
        pe.State,
        pe.Zip,
        pe.DaytimePhone,
        pe.EveningPhone,
        pe.EmailAddress,
        s.ID AS SessionId,
        ob.Name AS SessionName,
        s.BowlingYear,
        s.Season,
        p.Active,
        p.PrimaryAverageID AS BowlerAverageId,
        ba.Pins,
        ba.Games,
        ba.Average,
        CAST(CASE WHEN ba.Games > 0 THEN ISNULL(ba.Pins, 0) / ba.Games ELSE 0 END AS smallint) AS CalculatedAverage,
        CAST(CASE WHEN pe.DeceasedDate IS NULL THEN 0 ELSE 1 END AS bit) AS IsDeceased,
        CAST(CASE WHEN pe.SuspensionDate IS NOT NULL AND ISNULL(pe.SuspensionType, N'') <> N'' THEN 1 ELSE 0 END AS bit) AS IsSuspended,
        ISNULL(ba.DoNotAllowUpdates, 0) AS DoNotAllowUpdates
    FROM dbo.OBParticipant p
        INNER JOIN dbo.Person pe ON pe.ID = p.PersonID
        INNER JOIN dbo.OBSession s ON s.ID = p.OBSessionID
        LEFT JOIN dbo.OrganizedBowling ob ON ob.ID = s.OrganizedBowlingID
        LEFT JOIN dbo.BowlerAverage ba ON ba.ID = p.PrimaryAverageID
    WHERE p.ID = @ParticipantId;
END
