CREATE TABLE [CentroCosteDocumento] (
	[IdCentroCosteDocumento] BIGINT IDENTITY PRIMARY KEY,
	[IdCentroCoste] INT NOT NULL,
	[IdTabla] INT NOT NULL,
	[IdDocumento] NVARCHAR(30) COLLATE NOCASE NOT NULL,
	[PorcentajePropiedad] DECIMAL(18, 6) NOT NULL,
	[Observaciones] NVARCHAR(2048) COLLATE NOCASE,
	[ImporteAsignado] MONEY NOT NULL
);
