-- A person's composite averages: the pins and games of all the person's valid averages of a
-- bowling year and game format added together, for years with at least @GamesRequired games.
-- @DefaultSeason is a DefaultAverageSeasons code: A winter only, B summer only, C winter, or
-- summer where the year has no winter average, anything else winter and summer (a season other
-- than W counts as summer). Sport averages (AB) also come back converted to American ten pin
-- (AA) through the AverageConversion ranges, marked Converted.
CREATE PROCEDURE dbo.usp_BowlerAverage_SelectCompositeByPerson
    @PersonId bigint,
    @GamesRequired int,
    @DefaultSeason nvarchar(10)
AS
BEGIN
    SET NOCOUNT ON;

    WITH Averages AS
    (
        SELECT
            ba.ID,
            ba.PersonID,
            ba.BowlingYear,
            ba.GameFormat,
            CASE WHEN ba.Season = N'W' THEN 1 ELSE 0 END AS IsWinter,
            ISNULL(ba.Pins, 0) AS Pins,
            ba.Games,
            ba.Hand
        FROM dbo.BowlerAverage ba
        WHERE ba.PersonID = @PersonId
            AND ba.IsVoided = 0
            AND ba.BowlingYear IS NOT NULL
    ),
    Counted AS
    (
        SELECT a.*
        FROM Averages a
        WHERE (@DefaultSeason = N'A' AND a.IsWinter = 1)
            OR (@DefaultSeason = N'B' AND a.IsWinter = 0)
            OR (@DefaultSeason = N'C'
                AND (a.IsWinter = 1
                     OR NOT EXISTS (SELECT 1 FROM Averages w
                                    WHERE w.BowlingYear = a.BowlingYear
                                        AND w.GameFormat = a.GameFormat
                                        AND w.IsWinter = 1)))
            OR ISNULL(@DefaultSeason, N'') NOT IN (N'A', N'B', N'C')
    ),
    Composite AS
    (
        SELECT
            c.PersonID,
            c.BowlingYear,
            c.GameFormat,
            SUM(c.Pins) AS Pins,
            SUM(CAST(c.Games AS int)) AS Games
        FROM Counted c
        GROUP BY c.PersonID, c.BowlingYear, c.GameFormat
        HAVING SUM(CAST(c.Games AS int)) >= @GamesRequired
            AND SUM(CAST(c.Games AS int)) > 0
    )
    SELECT
        co.PersonID,
        CAST(co.BowlingYear AS int) AS BowlingYear,
        co.GameFormat,
        co.Pins,
        co.Games,
        co.Pins / co.Games AS Average,
        h.Hand,
        CAST(0 AS bit) AS Converted
    FROM Composite co
        OUTER APPLY (SELECT TOP (1) c.Hand
                     FROM Counted c
                     WHERE c.BowlingYear = co.BowlingYear
                         AND c.GameFormat = co.GameFormat
                     ORDER BY c.Games DESC, c.ID) h
    UNION ALL
    SELECT
        co.PersonID,
        CAST(co.BowlingYear AS int) AS BowlingYear,
        N'AA' AS GameFormat,
        co.Pins,
        co.Games,
        CASE WHEN co.Pins / co.Games + conv.Adjustment > 300 THEN 300
             ELSE co.Pins / co.Games + conv.Adjustment END AS Average,
        h.Hand,
        CAST(1 AS bit) AS Converted
    FROM Composite co
        CROSS APPLY (SELECT TOP (1) ac.Adjustment
                     FROM dbo.AverageConversion ac
                     WHERE co.Pins / co.Games BETWEEN ac.MinAverage AND ac.MaxAverage
                     ORDER BY ac.ID) conv
        OUTER APPLY (SELECT TOP (1) c.Hand
                     FROM Counted c
                     WHERE c.BowlingYear = co.BowlingYear
                         AND c.GameFormat = co.GameFormat
                     ORDER BY c.Games DESC, c.ID) h
    WHERE co.GameFormat = N'AB'
    ORDER BY BowlingYear;
END
