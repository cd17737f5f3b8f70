CREATE TABLE [ActivoNodo] (
	[IdActivo] INT NOT NULL,
	[IdNode] INT NOT NULL,
	PRIMARY KEY ([IdActivo], [IdNode])
);
