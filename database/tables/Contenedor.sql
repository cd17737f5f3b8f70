CREATE TABLE [Contenedor] (
	[IdSysContenedor] BIGINT NOT NULL PRIMARY KEY,
	[CodigoContainer] NVARCHAR(25) COLLATE NOCASE NOT NULL,
	[CodigoPrecintoContainer] NVARCHAR(25) COLLATE NOCASE NOT NULL,
	[Capacidad] DECIMAL(18, 6),
	[Descargado] BIT NOT NULL,
	[Despachado] BIT NOT NULL,
	[IdUnidadBase] NVARCHAR(10) COLLATE NOCASE,
	[IdSysImportacion] BIGINT NOT NULL,
	[TipoContenedor] NVARCHAR(10) COLLATE NOCASE
);
