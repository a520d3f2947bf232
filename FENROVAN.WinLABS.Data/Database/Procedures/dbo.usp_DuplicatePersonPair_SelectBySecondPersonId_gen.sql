-- The DuplicatePersonPair rows whose SecondPersonID is @ID.
CREATE PROCEDURE dbo.usp_DuplicatePersonPair_SelectBySecondPersonId_gen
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
    WHERE SecondPersonID = @ID;
END
