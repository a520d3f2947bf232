CREATE PROCEDURE dbo.usp_Center_ExistByCertificationNo
    @CertificationNumber int,
    @Exists bit OUTPUT
AS
BEGIN
    SET NOCOUNT ON;

    SET @Exists = 0;

    IF EXISTS (SELECT 1 FROM dbo.Center WHERE CertificationNo = @CertificationNumber)
        SET @Exists = 1;
END
