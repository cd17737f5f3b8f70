CREATE TABLE [PackMedicadoLineaOrdenCarga] (
	[IdLineaOrdenCarga] BIGINT NOT NULL,
	[IdReceta] INT NOT NULL,
	PRIMARY KEY ([IdLineaOrdenCarga], [IdReceta])
);
