-- One TransmitConfiguration row by its id.
CREATE PROCEDURE dbo.usp_TransmitConfiguration_SelectById_gen
	@Id int
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, Class, Property, TransmittalCode, Padding, AttributeType, TransmittalFieldOrder, TransmittalEntityOrder, AssociationFieldOrder, AssociationEntityOrder
	FROM dbo.TransmitConfiguration
	WHERE ID = @Id;
END
