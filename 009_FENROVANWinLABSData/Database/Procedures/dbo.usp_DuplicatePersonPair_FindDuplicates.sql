-- Pairs of people that look like the same person (lower id first), by method:
-- 1 same national id, 2 same first and last name and birthdate, 3 same first and last name and
-- address. A pair can come back under more than one method. With @OnlyTournamentParticipants
-- set, at least one of the two must be on a tournament roster.
CREATE PROCEDURE dbo.usp_DuplicatePersonPair_FindDuplicates
    @OnlyTournamentParticipants bit
AS
BEGIN
    SET NOCOUNT ON;

    WITH Pairs AS
    (
        SELECT p1.ID AS FirstPersonID, p2.ID AS SecondPersonID, 1 AS Method
        FROM dbo.Person p1
            INNER JOIN dbo.Person p2 ON p2.NationalIDPrefix = p1.NationalIDPrefix
                AND p2.NationalIDSuffix = p1.NationalIDSuffix
                AND p2.ID > p1.ID
        WHERE p1.NationalIDPrefix <> 0
            AND p1.NationalIDSuffix <> 0
        UNION ALL
        SELECT p1.ID, p2.ID, 2
        FROM dbo.Person p1
            INNER JOIN dbo.Person p2 ON p2.FirstName = p1.FirstName
                AND p2.LastName = p1.LastName
                AND CAST(p2.Birthdate AS date) = CAST(p1.Birthdate AS date)
                AND p2.ID > p1.ID
        UNION ALL
        SELECT p1.ID, p2.ID, 3
        FROM dbo.Person p1
            INNER JOIN dbo.Person p2 ON p2.FirstName = p1.FirstName
                AND p2.LastName = p1.LastName
                AND p2.Address1 = p1.Address1
                AND p2.ID > p1.ID
        WHERE ISNULL(p1.Address1, N'') <> N''
    )
    SELECT
        CAST(0 AS bigint) AS ID,
        pr.FirstPersonID,
        LTRIM(RTRIM(ISNULL(p1.FirstName, N'') + N' ' + ISNULL(p1.MiddleInit, N'') + N' ' + ISNULL(p1.LastName, N'') + N' ' + ISNULL(p1.Lineage, N''))) AS FirstPersonName,
        pr.SecondPersonID,
        LTRIM(RTRIM(ISNULL(p2.FirstName, N'') + N' ' + ISNULL(p2.MiddleInit, N'') + N' ' + ISNULL(p2.LastName, N'') + N' ' + ISNULL(p2.Lineage, N''))) AS SecondPersonName,
        pr.Method,
        CAST(0 AS bit) AS IgnorePair
    FROM Pairs pr
        INNER JOIN dbo.Person p1 ON p1.ID = pr.FirstPersonID
        INNER JOIN dbo.Person p2 ON p2.ID = pr.SecondPersonID
    WHERE @OnlyTournamentParticipants = 0
        OR EXISTS (SELECT 1 FROM dbo.TrnRosterParticipant rp
                   WHERE rp.PersonID = pr.FirstPersonID OR rp.PersonID = pr.SecondPersonID)
    ORDER BY pr.FirstPersonID, pr.SecondPersonID, pr.Method;
END
