CREATE TABLE [DosificadorNodo] (
	[IdDosificador] INT NOT NULL,
	[IdNode] INT NOT NULL,
	PRIMARY KEY ([IdDosificador], [IdNode])
);
