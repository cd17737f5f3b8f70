CREATE TABLE [PlantillaAnaliticaArticulo] (
	[IdPlantillaAnalitica] INT NOT NULL,
	[IdArticulo] NVARCHAR(20) COLLATE NOCASE NOT NULL,
	PRIMARY KEY ([IdPlantillaAnalitica], [IdArticulo])
);
