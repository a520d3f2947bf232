-- The DuplicatePersonPair rows whose FirstPersonID is in @IdList.
CREATE PROCEDURE dbo.usp_DuplicatePersonPair_SelectByFirstPersonIds_gen
    @IdList dbo.IdListTable READONLY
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
    WHERE FirstPersonID IN (SELECT IDParameter FROM @IdList);
END
