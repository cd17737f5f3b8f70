CREATE TABLE [FacturacionEntreCentros] (
	[IdLineaFacturaEntreCentros] BIGINT NOT NULL PRIMARY KEY,
	[IdProyecto] NVARCHAR(15) COLLATE NOCASE NOT NULL,
	[IdCentroCoste] INT NOT NULL,
	[Descripcion] NVARCHAR(255) COLLATE NOCASE,
	[EstadoFacturaEntreCentros] INT NOT NULL,
	[FechaFactura] DATETIME NOT NULL,
	[ImporteTotal] MONEY NOT NULL,
	[FechaPago] DATETIME
);
