-- Every TransmitConfiguration row.
CREATE PROCEDURE dbo.usp_TransmitConfiguration_SelectAll_gen
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, Class, Property, TransmittalCode, Padding, AttributeType, TransmittalFieldOrder, TransmittalEntityOrder, AssociationFieldOrder, AssociationEntityOrder
	FROM dbo.TransmitConfiguration;
END
