CREATE TABLE [LineaOperacionFormula] (
	[IdLineaOperacionFormula] BIGINT NOT NULL PRIMARY KEY,
	[IdSysFormula] BIGINT NOT NULL,
	[IdOperacion] INT NOT NULL,
	[TiempoPreparacion] DECIMAL(18, 6) NOT NULL,
	[TiempoOperacion] DECIMAL(18, 6) NOT NULL,
	[IdCentroTrabajo] INT,
	[ObservacionesOperacion] NVARCHAR(512) COLLATE NOCASE,
	[Unidades] DECIMAL(18, 6) NOT NULL,
	[IdUnidadTiempo] NVARCHAR(10) COLLATE NOCASE,
	[Predecesoras] NVARCHAR(100) COLLATE NOCASE,
	[IdFormula] NVARCHAR(20) COLLATE NOCASE,
	[GeneraProducto] BIT NOT NULL
);
