-- A bowler's handicap over @Games games in a tournament session: in @TrnDivisionID when given,
-- else in the first handicapped division of the session whose age, gender and average limits
-- the bowler meets (see fn_GetTeamDivisionHandicap); 0 when there is none.
CREATE FUNCTION dbo.fn_GetSingleHandicap
(
	@OBSessionID bigint,
	@EnteringAverage int,
	@BirthDate datetime,
	@Games int,
	@Gender nvarchar(10),
	@TrnDivisionID bigint
)
RETURNS int
AS
BEGIN
	IF @TrnDivisionID IS NULL
	BEGIN
		DECLARE @Age int = dbo.fn_GetAge(@BirthDate, GETDATE());
		SELECT TOP 1 @TrnDivisionID = d.ID
		FROM dbo.TrnEvent e
			INNER JOIN dbo.TrnDivision d ON d.TrnEventID = e.ID
		WHERE e.OBSessionID = @OBSessionID
			AND d.Type = 'A'
			AND (ISNULL(d.MinimumAge, 0) = 0 OR @Age >= d.MinimumAge)
			AND (ISNULL(d.MaximumAge, 0) = 0 OR @Age <= d.MaximumAge)
			AND (ISNULL(d.RequiredGender, '') = '' OR d.RequiredGender = @Gender)
			AND (ISNULL(d.MinimumEnteringAvg, 0) = 0 OR @EnteringAverage >= d.MinimumEnteringAvg)
			AND (ISNULL(d.MaximumEnteringAvg, 0) = 0 OR @EnteringAverage <= d.MaximumEnteringAvg)
		ORDER BY e.ID, d.ChoiceNumber, d.ID;
	END

	IF @TrnDivisionID IS NULL
		RETURN 0;
	RETURN dbo.fn_GetTeamDivisionHandicap(@TrnDivisionID, @EnteringAverage, @Games, 1);
END
