CREATE TABLE [ParametrosEspecificacionesArticulos] (
	[IdArticuloParametroEspecificacion] INT NOT NULL PRIMARY KEY,
	[IdArticulo] NVARCHAR(20) COLLATE NOCASE NOT NULL,
	[IdParametroEspecificacion] INT NOT NULL,
	[ValorMaximo] NVARCHAR(4000) COLLATE NOCASE,
	[ValorMinimo] NVARCHAR(4000) COLLATE NOCASE,
	[Observaciones] NVARCHAR(2048) COLLATE NOCASE
);
