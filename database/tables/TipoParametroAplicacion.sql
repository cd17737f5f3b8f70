CREATE TABLE [TipoParametroAplicacion] (
	[IdTipoParametroAplicacion] BIGINT IDENTITY PRIMARY KEY,
	[NombreTipoParametro] NVARCHAR(150) COLLATE NOCASE NOT NULL,
	[EsquemaParametro] NVARCHAR(4000) COLLATE NOCASE NOT NULL
);
