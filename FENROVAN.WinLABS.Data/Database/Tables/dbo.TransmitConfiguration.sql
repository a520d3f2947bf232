-- How each class and property is laid out in a transmittal file.
CREATE TABLE dbo.TransmitConfiguration
(
	ID int IDENTITY(1,1) NOT NULL CONSTRAINT PK_TransmitConfiguration PRIMARY KEY,
	Class nvarchar(255) NULL,
	Property nvarchar(255) NULL,
	TransmittalCode nvarchar(255) NULL,
	Padding tinyint NULL,
	AttributeType nvarchar(255) NULL,
	TransmittalFieldOrder int NULL,
	TransmittalEntityOrder int NULL,
	AssociationFieldOrder int NULL,
	AssociationEntityOrder int NULL
);
