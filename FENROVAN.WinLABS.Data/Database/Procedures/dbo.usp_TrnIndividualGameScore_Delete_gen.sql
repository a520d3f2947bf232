CREATE PROCEDURE dbo.usp_TrnIndividualGameScore_Delete_gen
    @ID bigint
AS
BEGIN
    -- No SET NOCOUNT ON: the caller gets the number of rows deleted.
    DELETE FROM dbo.TrnIndividualGameScore
    WHERE ID = @ID;
END
