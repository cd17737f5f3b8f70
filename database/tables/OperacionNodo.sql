CREATE TABLE [OperacionNodo] (
	[IdOperacion] INT NOT NULL,
	[IdNode] INT NOT NULL,
	PRIMARY KEY ([IdOperacion], [IdNode])
);
