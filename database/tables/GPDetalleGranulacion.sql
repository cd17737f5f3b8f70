CREATE TABLE [GPDetalleGranulacion] (
	[IdDetalleGranulacion] BIGINT NOT NULL PRIMARY KEY,
	[IdGranulacion] BIGINT NOT NULL,
	[IdSysArticulo] BIGINT,
	[IdLote] NVARCHAR(30) COLLATE NOCASE,
	[Unidades] DECIMAL(18, 6) NOT NULL,
	[IdLineaParteOF] BIGINT,
	[IdGPArticulo] BIGINT,
	[IdSysFormula] BIGINT,
	[IdSysSilo] INT
);
