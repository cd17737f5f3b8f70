CREATE TABLE [LineaOperacionFormulaNodo] (
	[IdLineaOperacionFormula] BIGINT NOT NULL,
	[IdNode] INT NOT NULL,
	PRIMARY KEY ([IdLineaOperacionFormula], [IdNode])
);
