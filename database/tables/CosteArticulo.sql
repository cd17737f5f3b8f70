CREATE TABLE [CosteArticulo] (
	[Ejercicio] INT NOT NULL,
	[IdArticulo] NVARCHAR(20) COLLATE NOCASE NOT NULL,
	[CosteMateriaPrima] MONEY NOT NULL,
	[CosteProduccion] MONEY NOT NULL,
	[CostesIndirectos] MONEY NOT NULL,
	PRIMARY KEY ([Ejercicio], [IdArticulo])
);
