-- Inserts or updates one TransmitConfiguration row; a new row takes the next identity value, which goes back in @Id.
CREATE PROCEDURE dbo.usp_TransmitConfiguration_Save_gen
	@Id int OUTPUT,
	@Class nvarchar(255),
	@Property nvarchar(255),
	@TransmittalCode nvarchar(255),
	@Padding tinyint,
	@AttributeType nvarchar(255),
	@TransmittalFieldOrder int,
	@TransmittalEntityOrder int,
	@AssociationFieldOrder int,
	@AssociationEntityOrder int
AS
BEGIN
	SET NOCOUNT ON;
	IF EXISTS (SELECT 1 FROM dbo.TransmitConfiguration WHERE ID = @Id)
		UPDATE dbo.TransmitConfiguration
		SET Class = @Class,
			Property = @Property,
			TransmittalCode = @TransmittalCode,
			Padding = @Padding,
			AttributeType = @AttributeType,
			TransmittalFieldOrder = @TransmittalFieldOrder,
			TransmittalEntityOrder = @TransmittalEntityOrder,
			AssociationFieldOrder = @AssociationFieldOrder,
			AssociationEntityOrder = @AssociationEntityOrder
		WHERE ID = @Id;
	ELSE
	BEGIN
		INSERT INTO dbo.TransmitConfiguration (Class, Property, TransmittalCode, Padding, AttributeType, TransmittalFieldOrder, TransmittalEntityOrder, AssociationFieldOrder, AssociationEntityOrder)
		VALUES (@Class, @Property, @TransmittalCode, @Padding, @AttributeType, @TransmittalFieldOrder, @TransmittalEntityOrder, @AssociationFieldOrder, @AssociationEntityOrder);
		SET @Id = SCOPE_IDENTITY();
	END
END
