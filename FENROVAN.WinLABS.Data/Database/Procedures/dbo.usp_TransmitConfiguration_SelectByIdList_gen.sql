-- The TransmitConfiguration rows whose ids are in @IdList.
CREATE PROCEDURE dbo.usp_TransmitConfiguration_SelectByIdList_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, Class, Property, TransmittalCode, Padding, AttributeType, TransmittalFieldOrder, TransmittalEntityOrder, AssociationFieldOrder, AssociationEntityOrder
	FROM dbo.TransmitConfiguration
	WHERE ID IN (SELECT IDParameter FROM @IdList);
END
