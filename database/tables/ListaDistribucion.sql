CREATE TABLE [ListaDistribucion] (
	[IdListaDistribucion] BIGINT NOT NULL PRIMARY KEY,
	[Nombre] NVARCHAR(75) COLLATE NOCASE NOT NULL,
	[EMail] NVARCHAR(100) COLLATE NOCASE,
	[IdSysRelObject] BIGINT,
	[TipoElementoDistribucion] INT NOT NULL,
	[IdListaDistribucionPadre] BIGINT,
	[Observaciones] NVARCHAR(2048) COLLATE NOCASE,
	[IdSysInternal] BIT NOT NULL
);
