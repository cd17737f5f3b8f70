CREATE TABLE [Seguridad] (
	[TipoObjeto] INT NOT NULL,
	[IdObjeto] BIGINT NOT NULL,
	[IdTarget] BIGINT NOT NULL,
	[Token] INT,
	[Filtro] NVARCHAR(1024) COLLATE NOCASE,
	[Orden] INT NOT NULL,
	[FiltroRegistro] NVARCHAR(1024) COLLATE NOCASE,
	PRIMARY KEY ([TipoObjeto], [IdObjeto], [IdTarget])
);
