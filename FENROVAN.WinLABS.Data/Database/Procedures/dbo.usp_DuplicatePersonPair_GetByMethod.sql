-- The stored pairs found by one method.
CREATE PROCEDURE dbo.usp_DuplicatePersonPair_GetByMethod
    @Method bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        dp.ID,
        dp.FirstPersonID,
        dp.FirstPersonName,
        dp.SecondPersonID,
        dp.SecondPersonName,
        dp.Method,
        dp.IgnorePair
    FROM dbo.DuplicatePersonPair dp
    WHERE dp.Method = @Method;
END
