CREATE TABLE [LineaPlantillaAnalitica] (
	[IdLineaPlantillaAnalitica] INT NOT NULL PRIMARY KEY,
	[IdParametroCC] NVARCHAR(5) COLLATE NOCASE NOT NULL,
	[ValorPropiedad] NVARCHAR(4000) COLLATE NOCASE,
	[IdUnidadBase] NVARCHAR(10) COLLATE NOCASE,
	[IdSysAxType] INT NOT NULL,
	[IdPlantillaAnalitica] INT NOT NULL
);
