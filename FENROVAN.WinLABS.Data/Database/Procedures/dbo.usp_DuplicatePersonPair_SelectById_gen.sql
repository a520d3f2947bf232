-- The DuplicatePersonPair row with id @ID.
CREATE PROCEDURE dbo.usp_DuplicatePersonPair_SelectById_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID,
        FirstPersonID,
        FirstPersonName,
        SecondPersonID,
        SecondPersonName,
        Method,
        IgnorePair
    FROM dbo.DuplicatePersonPair
    WHERE ID = @ID;
END
