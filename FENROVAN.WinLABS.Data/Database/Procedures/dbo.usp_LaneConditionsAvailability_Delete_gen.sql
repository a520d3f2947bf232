CREATE PROCEDURE dbo.usp_LaneConditionsAvailability_Delete_gen
    @Id bigint
AS
BEGIN
    SET NOCOUNT OFF;

    DELETE FROM dbo.LaneConditionsAvailability
    WHERE Id = @Id;
END
