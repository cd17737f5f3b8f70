CREATE TABLE [OperacionTipoParametro] (
	[IdOperacion] INT NOT NULL,
	[IdTipoParametro] INT NOT NULL,
	[Observaciones] NVARCHAR(2048) COLLATE NOCASE,
	PRIMARY KEY ([IdOperacion], [IdTipoParametro])
);
