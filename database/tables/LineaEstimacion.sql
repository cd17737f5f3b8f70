CREATE TABLE [LineaEstimacion] (
	[IdLineaEstimacion] BIGINT NOT NULL PRIMARY KEY,
	[IdSysEstimacion] BIGINT NOT NULL,
	[Fecha] DATETIME NOT NULL,
	[UnidadesEstimadas] DECIMAL(18, 6) NOT NULL,
	[UnidadesConsolidadas] DECIMAL(18, 6)
);
