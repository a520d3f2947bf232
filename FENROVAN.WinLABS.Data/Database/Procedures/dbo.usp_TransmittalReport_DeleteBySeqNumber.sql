-- Deletes the report lines of one transmittal batch; the caller gets the number of rows deleted.
CREATE PROCEDURE dbo.usp_TransmittalReport_DeleteBySeqNumber
	@LastTransmittalBatchNo int
AS
BEGIN
	DELETE FROM dbo.TransmittalReport
	WHERE LastTransmittalBatchNo = @LastTransmittalBatchNo;
END
