-- The DuplicatePersonPair rows whose FirstPersonID is @ID.
CREATE PROCEDURE dbo.usp_DuplicatePersonPair_SelectByFirstPersonId_gen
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
    WHERE FirstPersonID = @ID;
END
