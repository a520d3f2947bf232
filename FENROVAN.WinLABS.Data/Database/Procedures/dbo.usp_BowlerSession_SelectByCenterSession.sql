CREATE PROCEDURE dbo.usp_BowlerSession_SelectByCenterSession
    @CenterId bigint = NULL,
    @SessionId bigint = NULL,
    @lastName nvarchar(50) = NULL,
    @firstName nvarchar(50) = NULL,
    @nationalId nvarchar(20) = NULL,
    @primary nvarchar(20) = NULL,
    @secondary nvarchar(20) = NULL,
    @email nvarchar(100) = NULL,
    @active bit = NULL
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
    WHERE (@CenterId IS NULL OR s.CenterID = @CenterId)
        AND (@SessionId IS NULL OR p.OBSessionID = @SessionId)
        AND (ISNULL(@lastName, N'') = N'' OR pe.LastName LIKE @lastName + N'%')
        AND (ISNULL(@firstName, N'') = N'' OR pe.FirstName LIKE @firstName + N'%')
        AND (ISNULL(@nationalId, N'') = N''
             OR CAST(pe.NationalIDPrefix AS nvarchar(10)) + N'-' + CAST(pe.NationalIDSuffix AS nvarchar(20)) LIKE @nationalId + N'%')
        AND (ISNULL(@primary, N'') = N'' OR pe.EveningPhone LIKE N'%' + @primary + N'%')
        AND (ISNULL(@secondary, N'') = N'' OR pe.DaytimePhone LIKE N'%' + @secondary + N'%')
        AND (ISNULL(@email, N'') = N'' OR pe.EmailAddress LIKE N'%' + @email + N'%')
        AND (@active IS NULL OR p.Active = @active)
    ORDER BY pe.LastName, pe.FirstName;
END
