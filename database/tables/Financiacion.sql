CREATE TABLE [Financiacion] (
	[IdFinanciacion] INT NOT NULL PRIMARY KEY,
	[DiasPrimerPago] INT NOT NULL,
	[Interes] DECIMAL(18, 6) NOT NULL,
	[DiasPrimerPago2] INT NOT NULL
);
