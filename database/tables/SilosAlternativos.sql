CREATE TABLE [SilosAlternativos] (
	[IdSysSiloAlternativo] BIGINT NOT NULL PRIMARY KEY,
	[IdTabla] INT NOT NULL,
	[IdDocumento] NVARCHAR(30) COLLATE NOCASE,
	[IdSysSilo] INT NOT NULL,
	[Orden] INT NOT NULL,
	[IdOperacion] INT NOT NULL
);
