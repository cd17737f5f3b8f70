CREATE TABLE [PackMedicadoOF] (
	[IdOF] BIGINT NOT NULL,
	[IdReceta] INT NOT NULL,
	PRIMARY KEY ([IdOF], [IdReceta])
);
