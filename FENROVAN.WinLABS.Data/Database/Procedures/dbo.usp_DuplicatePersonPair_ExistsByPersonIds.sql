-- @Exists: whether the two people are already stored as a pair, in either order.
CREATE PROCEDURE dbo.usp_DuplicatePersonPair_ExistsByPersonIds
    @Exists bit = 0 OUTPUT,
    @FirstPersonID bigint,
    @SecondPersonID bigint
AS
BEGIN
    SET NOCOUNT ON;

    SET @Exists = CASE WHEN EXISTS (SELECT 1 FROM dbo.DuplicatePersonPair
                                    WHERE (FirstPersonID = @FirstPersonID AND SecondPersonID = @SecondPersonID)
                                        OR (FirstPersonID = @SecondPersonID AND SecondPersonID = @FirstPersonID))
                       THEN 1 ELSE 0 END;
END
