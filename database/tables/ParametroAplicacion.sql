CREATE TABLE [ParametroAplicacion] (
	[IdParametroAplicacion] BIGINT NOT NULL PRIMARY KEY,
	[NombreParametro] NVARCHAR(150) COLLATE NOCASE NOT NULL,
	[ValorParametro] NVARCHAR(4000) COLLATE NOCASE NOT NULL,
	[IdTipoParametroAplicacion] BIGINT
);
