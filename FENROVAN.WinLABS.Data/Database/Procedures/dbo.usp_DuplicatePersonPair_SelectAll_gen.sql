-- All DuplicatePersonPair rows.
CREATE PROCEDURE dbo.usp_DuplicatePersonPair_SelectAll_gen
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
    FROM dbo.DuplicatePersonPair;
END
