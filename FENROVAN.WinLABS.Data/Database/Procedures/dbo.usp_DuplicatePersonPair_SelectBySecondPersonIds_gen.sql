-- The DuplicatePersonPair rows whose SecondPersonID is in @IdList.
CREATE PROCEDURE dbo.usp_DuplicatePersonPair_SelectBySecondPersonIds_gen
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
    WHERE SecondPersonID IN (SELECT IDParameter FROM @IdList);
END
