CREATE TABLE [DetallePack] (
	[IdDetallePack] BIGINT NOT NULL PRIMARY KEY,
	[IdPack] INT NOT NULL,
	[IdSysArticulo] BIGINT NOT NULL,
	[Unidades] DECIMAL(18, 6) NOT NULL,
	[IdGPArticulo] BIGINT,
	[TipoTratamientoPack] INT
);
