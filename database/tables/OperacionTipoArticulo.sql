CREATE TABLE [OperacionTipoArticulo] (
	[IdOperacion] INT NOT NULL,
	[IdTipoArticulo] INT NOT NULL,
	PRIMARY KEY ([IdOperacion], [IdTipoArticulo])
);
