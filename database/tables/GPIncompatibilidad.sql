CREATE TABLE [GPIncompatibilidad] (
	[IdIncompatibilidad] INT NOT NULL PRIMARY KEY,
	[IdNodePrevious] INT NOT NULL,
	[IdTipoIncompatibilidad] INT NOT NULL,
	[IdNodeNext] INT NOT NULL
);
