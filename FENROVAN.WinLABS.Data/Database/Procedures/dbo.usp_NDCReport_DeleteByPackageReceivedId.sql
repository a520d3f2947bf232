-- Deletes the data-change lines of one received package; the caller gets the number of rows deleted.
CREATE PROCEDURE dbo.usp_NDCReport_DeleteByPackageReceivedId
	@PackageReceived bigint
AS
BEGIN
	DELETE FROM dbo.NDCReport
	WHERE PackageReceived = @PackageReceived;
END
