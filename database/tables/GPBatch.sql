CREATE TABLE [GPBatch] (
	[IdBatch] INT NOT NULL PRIMARY KEY,
	[IdSysArticulo] BIGINT NOT NULL,
	[FechaInicio] DATETIME NOT NULL,
	[FechaFin] DATETIME,
	[Unidades] DECIMAL(18, 6),
	[UnidadesProg] DECIMAL(18, 6) NOT NULL,
	[IdSysSiloDestino] INT,
	[Medicado] BIT NOT NULL,
	[Manual] BIT NOT NULL,
	[IdParteOF] BIGINT NOT NULL,
	[IdOF] BIGINT NOT NULL,
	[IdGPArticulo] BIGINT,
	[IdSysFormula] BIGINT NOT NULL,
	[IdOP] BIGINT,
	[IdGranulacion] BIGINT
);
