CREATE TABLE [Images] (
	[IdSysImage] BIGINT NOT NULL PRIMARY KEY,
	[IdSysRelObject] BIGINT,
	[IdTabla] INT,
	[Imagen] VARBINARY,
	[IdSysInternal] BIT NOT NULL,
	[TipoImagen] NVARCHAR(50) COLLATE NOCASE
);
