-- Pairs of people that look like the same person (lower id first), by the rules of
-- DuplicateReconciliationRules, each under its code: 1 initial and address, 2 initial and evening
-- phone, 3 initial and day phone, 4 birth date and initial, 5 birth date and last name, 6 birth
-- date and address, 7 birth date and evening phone, 8 birth date and day phone. The initial is the
-- first letter of the first name; blank values match nothing. A pair can come back under more than
-- one rule. With @OnlyTournamentParticipants set, at least one of the two must be on a tournament
-- roster.
CREATE PROCEDURE dbo.usp_DuplicatePersonPair_FindDuplicates
    @OnlyTournamentParticipants bit
AS
BEGIN
    SET NOCOUNT ON;

    WITH Keys AS
    (
        SELECT p.ID, k.Method, k.MatchKey
        FROM dbo.Person p
            CROSS APPLY (SELECT NULLIF(LEFT(LTRIM(p.FirstName), 1), N'') AS Initial,
                                CONVERT(nchar(8), p.Birthdate, 112) AS BirthDate,
                                NULLIF(LTRIM(RTRIM(p.LastName)), N'') AS LastName,
                                NULLIF(LTRIM(RTRIM(p.Address1)), N'') AS Address,
                                NULLIF(LTRIM(RTRIM(p.EveningPhone)), N'') AS EveningPhone,
                                NULLIF(LTRIM(RTRIM(p.DaytimePhone)), N'') AS DayPhone) v
            CROSS APPLY (VALUES
                (1, v.Initial + N'|' + v.Address),
                (2, v.Initial + N'|' + v.EveningPhone),
                (3, v.Initial + N'|' + v.DayPhone),
                (4, v.BirthDate + N'|' + v.Initial),
                (5, v.BirthDate + N'|' + v.LastName),
                (6, v.BirthDate + N'|' + v.Address),
                (7, v.BirthDate + N'|' + v.EveningPhone),
                (8, v.BirthDate + N'|' + v.DayPhone)) k (Method, MatchKey)
        WHERE k.MatchKey IS NOT NULL
    ),
    Pairs AS
    (
        SELECT k1.ID AS FirstPersonID, k2.ID AS SecondPersonID, k1.Method
        FROM Keys k1
            INNER JOIN Keys k2 ON k2.Method = k1.Method
                AND k2.MatchKey = k1.MatchKey
                AND k2.ID > k1.ID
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
