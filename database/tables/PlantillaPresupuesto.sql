CREATE TABLE [PlantillaPresupuesto] (
	[IdPlantillaPresupuesto] BIGINT NOT NULL PRIMARY KEY,
	[Nombre] NVARCHAR(75) COLLATE NOCASE NOT NULL,
	[DescripcionPlantillaPresupuesto] NVARCHAR(255) COLLATE NOCASE,
	[PeriodoRecurrencia] INT NOT NULL,
	[TipoDocumento] NVARCHAR(2) COLLATE NOCASE NOT NULL,
	[TipoItemEstimable] NVARCHAR(20) COLLATE NOCASE,
	[TipoPropiedad] INT NOT NULL,
	[PeriodoPresupuesto] INT NOT NULL,
	[AdmiteRevision] BIT NOT NULL,
	[IdDominioUnidad] INT
);
