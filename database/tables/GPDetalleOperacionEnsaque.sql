CREATE TABLE [GPDetalleOperacionEnsaque] (
	[IdDetalleEnsaque] BIGINT NOT NULL PRIMARY KEY,
	[IdEnsaque] BIGINT NOT NULL,
	[IdSysArticulo] BIGINT,
	[IdLote] NVARCHAR(30) COLLATE NOCASE,
	[Unidades] DECIMAL(18, 6) NOT NULL,
	[IdGPArticulo] BIGINT,
	[TipoDetalleEnsaque] INT NOT NULL,
	[IdSysFormula] BIGINT,
	[IdSysSilo] INT
);
