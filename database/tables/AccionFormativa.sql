CREATE TABLE [AccionFormativa] (
	[IdAccionFormativa] INT NOT NULL PRIMARY KEY,
	[Nombre] NVARCHAR(75) COLLATE NOCASE,
	[DescripcionAccionFormativa] NVARCHAR(2048) COLLATE NOCASE,
	[IdTipoFormacion] INT,
	[Duracion] DECIMAL(18, 6),
	[Bonificado] BIT NOT NULL,
	[CosteAccionFormativa] MONEY,
	[UnidadPeriodicidadAccionFormativa] BIGINT,
	[IdUnidadPeriodicidadAccionFormativa] NVARCHAR(10) COLLATE NOCASE,
	[ListaNotificar] NVARCHAR(1024) COLLATE NOCASE
);
