CREATE TABLE [PlantillaAnalitica] (
	[IdPlantillaAnalitica] INT NOT NULL PRIMARY KEY,
	[PlantillaAnalitica] NVARCHAR(150) COLLATE NOCASE NOT NULL,
	[DescripcionAnalitica] NVARCHAR(255) COLLATE NOCASE,
	[ObservacionesAnalitica] NVARCHAR(1024) COLLATE NOCASE,
	[IdTipoPlantillaAnalitica] INT,
	[RequiereSiembra] BIT NOT NULL
);
