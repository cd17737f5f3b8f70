CREATE TABLE [GPDetallePesadaSalida] (
	[IdSysDetallePesada] BIGINT NOT NULL PRIMARY KEY,
	[IdSysPesada] BIGINT NOT NULL,
	[IdSysArticulo] BIGINT NOT NULL,
	[IdLote] NVARCHAR(30) COLLATE NOCASE NOT NULL,
	[Unidades] DECIMAL(18, 6) NOT NULL,
	[IdGPArticulo] BIGINT,
	[IdSysSilo] INT,
	[IdSysFormula] BIGINT
);
