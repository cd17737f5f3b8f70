CREATE TABLE [ArchivosActivos] (
	[IdActivo] INT NOT NULL,
	[IdArchivo] BIGINT NOT NULL,
	PRIMARY KEY ([IdActivo], [IdArchivo])
);
