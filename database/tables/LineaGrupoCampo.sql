CREATE TABLE [LineaGrupoCampo] (
	[IdLineaGrupoCampo] INT NOT NULL PRIMARY KEY,
	[IdGrupoCampo] INT NOT NULL,
	[IdCampo] INT NOT NULL
);
