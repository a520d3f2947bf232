-- Deletes the data-change lines of the package with a sequence number, whether the line
-- carries the number itself or belongs to a received package with that number.
CREATE PROCEDURE dbo.usp_NDCReport_DeleteByPackageSequenceNumber
	@SequenceNo int
AS
BEGIN
	DELETE FROM dbo.NDCReport
	WHERE SequenceNo = @SequenceNo
		OR PackageReceived IN (SELECT ID FROM dbo.PackageReceived WHERE SequenceNo = @SequenceNo);
END
