CREATE TABLE [PlantillaIncidencia] (
	[IdPlantillaIncidencia] INT NOT NULL PRIMARY KEY,
	[Nombre] NVARCHAR(75) COLLATE NOCASE NOT NULL,
	[IdTabla] INT NOT NULL,
	[IdDocumento] NVARCHAR(30) COLLATE NOCASE,
	[Observaciones] NVARCHAR(1500) COLLATE NOCASE,
	[IdTipoNoConformidad] NVARCHAR(5) COLLATE NOCASE,
	[IdTipoIncidencia] INT,
	[IdTipoGravedad] INT,
	[IdCargoRespIncidencia] NVARCHAR(15) COLLATE NOCASE,
	[Asunto] NVARCHAR(150) COLLATE NOCASE,
	[ListaDepartamentos] NVARCHAR(1024) COLLATE NOCASE,
	[ListaNotificar] NVARCHAR(1024) COLLATE NOCASE,
	[IdTipoPlantillaIncidencia] INT NOT NULL,
	[IdSysCentroProductivo] INT
);
