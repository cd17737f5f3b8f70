CREATE TABLE [TipoPlantillaAnalitica] (
	[IdTipoPlantillaAnalitica] INT NOT NULL PRIMARY KEY,
	[TipoPlantillaAnalitica] NVARCHAR(150) COLLATE NOCASE NOT NULL
);
