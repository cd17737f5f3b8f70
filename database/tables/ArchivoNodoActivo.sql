CREATE TABLE [ArchivoNodoActivo] (
	[IdArchivo] BIGINT NOT NULL,
	[IdNode] INT NOT NULL,
	PRIMARY KEY ([IdArchivo], [IdNode])
);
