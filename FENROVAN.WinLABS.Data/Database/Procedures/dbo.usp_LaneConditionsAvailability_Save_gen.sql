CREATE PROCEDURE dbo.usp_LaneConditionsAvailability_Save_gen
    @Id bigint OUTPUT,
    @Code nvarchar(2),
    @CodeValue int,
    @StartDate datetime,
    @EndDate datetime,
    @DefaultValue bit
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.LaneConditionsAvailability WHERE Id = @Id)
        UPDATE dbo.LaneConditionsAvailability
        SET Code = @Code,
            CodeValue = @CodeValue,
            StartDate = @StartDate,
            EndDate = @EndDate,
            DefaultValue = @DefaultValue
        WHERE Id = @Id;
    ELSE
    BEGIN
        INSERT INTO dbo.LaneConditionsAvailability
            (Code, CodeValue, StartDate, EndDate, DefaultValue)
        VALUES
            (@Code, @CodeValue, @StartDate, @EndDate, @DefaultValue);

        SET @Id = CAST(SCOPE_IDENTITY() AS bigint);
    END
END
