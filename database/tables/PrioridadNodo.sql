CREATE TABLE [PrioridadNodo] (
	[IdArticulo] NVARCHAR(20) COLLATE NOCASE NOT NULL,
	[IdNode] INT NOT NULL,
	[Orden] INT NOT NULL,
	PRIMARY KEY ([IdArticulo], [IdNode])
);
