CREATE TABLE [LoteLineaAlbaran] (
	[IdLineaAlbaran] BIGINT NOT NULL,
	[IdLote] NVARCHAR(30) COLLATE NOCASE NOT NULL,
	[Unidades] DECIMAL(18, 6) NOT NULL,
	[Aviso] BIT NOT NULL,
	[ObservacionesLote] NVARCHAR(255) COLLATE NOCASE,
	[IdDocCertificadoAnalisis] NVARCHAR(15) COLLATE NOCASE,
	[PrecioCoste] MONEY NOT NULL,
	[IdSysAlmacen] INT,
	[Medicado] BIT NOT NULL,
	[IdLoteLineaAlbaran] BIGINT IDENTITY PRIMARY KEY
);
